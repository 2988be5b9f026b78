using System;
using System.Collections.Generic;

namespace bn.srv
{
    /// <summary>
    /// dataType 1028 identifies this response; both constructors set it so the receiver can route
    /// it whichever way it was built.
    /// </summary>
    [Serializable]
    public class brStoreState : brData
    {
        public string mStSeq;
        public bool mEnable;
        public string mMsg;

        /// <summary>
        /// Starts false, so an instance built with the empty constructor reports failure until set.
        /// </summary>
        public bool mResult = false;
        public brStoreState(bool suc, string stSeq, bool enable, string msg)
        {
            dataType = 1028;
            mResult = suc;
            mStSeq = stSeq;
            mEnable = enable;
            mMsg = msg;
        }
        public brStoreState()
        {
            dataType = 1028;
        }
    }

    [Serializable]
    public class brShOfc : brData
    {
        public List<nn.com.agentInf> mOfc = new List<nn.com.agentInf>();
        public brShOfc()
        {
            dataType = 1050;
        }
    }
    [Serializable]
    public class brCmStore : brData
    {
        /// <summary>
        /// Left null by the constructor; senders must assign the list before adding stores.
        /// </summary>
        public List<nn.com.storeInf> mStore;
        public brCmStore()
        {
            dataType = 1075;
        }
    }
    [Serializable]
    public class brAgentCharge : brData
    {
        public string mId;
        public int mMoney;
        public bool mResult;
        public string mMsg;
        /// <summary>
        /// Shares code 1014 with bnAgentCharge, the request; this is its reply carrying result and
        /// message.
        /// </summary>
        public brAgentCharge(string gsId, int money, bool suc, string msg)
        {
            dataType = 1014;
            mId = gsId;
            mMoney = money;
            mResult = suc;
            mMsg = msg;
        }
        public brAgentCharge()
        {
            dataType = 1014;
        }
    }
    [Serializable]
    public class bnStoreAddrPay : bnData
    {
        public int mPay;
        public List<string> mSeq = new List<string>();
        public bnStoreAddrPay()
        {
            dataType = 1037;
        }
        public bnStoreAddrPay(int pay)
        {
            dataType = 1037;
            mPay = pay;
        }
        public void add(string seq)
        {
            // seq is already a string, so a null seq throws NullReferenceException here instead of
            // adding null.
            mSeq.Add(seq.ToString());
        }
    }

    [Serializable]
    public class bnGsDel : bnData
    {
        public int mSeq;
        public bnGsDel()
        {
            dataType = 1041;
        }
        public bnGsDel(int seq)
        {
            dataType = 1041;
            mSeq = seq;
        }
    }
}
