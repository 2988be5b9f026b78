/*
 * Serializable messages: brData replies carrying store state, shared offices, stores and charge
 * results, and bnData requests for address pricing and for deletion by sequence number. Each
 * constructor stamps the inherited dataType with its bnType code.
 */
using System;
using System.Collections.Generic;

namespace bn.srv
{
    [Serializable]
    public class brStoreState : brData
    {
        public string mStSeq;
        public bool mEnable;
        public string mMsg;

        /// <summary>
        /// Defaults to false, so a reply built with the parameterless constructor reads as a
        /// failure until mResult is set.
        /// </summary>
        public bool mResult = false;
        public brStoreState(bool suc, string stSeq, bool enable, string msg)
        {
            dataType = bnType.STORESTATE;
            mResult = suc;
            mStSeq = stSeq;
            mEnable = enable;
            mMsg = msg;
        }
        public brStoreState()
        {
            dataType = bnType.STORESTATE;
        }
    }

    [Serializable]
    public class brShOfc : brData
    {
        public List<nn.com.agentInf> mOfc = new List<nn.com.agentInf>();
        public brShOfc()
        {
            dataType = bnType.SHAREOFFICE;
        }
    }
    [Serializable]
    public class brCmStore : brData
    {
        /// <summary>
        /// Unlike mOfc this list has no initializer, so it stays null after construction until it
        /// is assigned.
        /// </summary>
        public List<nn.com.storeInf> mStore;
        public brCmStore()
        {
            dataType = bnType.CMSTORE;
        }
    }
    [Serializable]
    public class brAgentCharge : brData
    {
        public string mId;
        public int mMoney;
        public bool mResult;
        public string mMsg;
        public brAgentCharge(string gsId, int money, bool suc, string msg)
        {
            // Uses the same AGENTCHARGE code as the bnAgentCharge request. The reply echoes the id
            // and amount together with the result and message.
            dataType = bnType.AGENTCHARGE;
            mId = gsId;
            mMoney = money;
            mResult = suc;
            mMsg = msg;
        }
        public brAgentCharge()
        {
            dataType = bnType.AGENTCHARGE;
        }
    }
    [Serializable]
    public class bnStoreAddrPay : bnData
    {
        public int mPay;
        /// <summary>
        /// Sequence numbers are held as strings here, while bnGsDel holds its mSeq as an int.
        /// </summary>
        public List<string> mSeq = new List<string>();
        public bnStoreAddrPay()
        {
            dataType = bnType.STOREADDRPAY;
        }
        public bnStoreAddrPay(int pay)
        {
            dataType = bnType.STOREADDRPAY;
            mPay = pay;
        }
        public void add(string seq)
        {
            // ToString on a string returns the same text. A null seq therefore throws a
            // NullReferenceException here rather than adding a null entry.
            mSeq.Add(seq.ToString());
        }
    }

    [Serializable]
    public class bnGsDel : bnData
    {
        public int mSeq;
        public bnGsDel()
        {
            dataType = bnType.GSDEL;
        }
        public bnGsDel(int seq)
        {
            dataType = bnType.GSDEL;
            mSeq = seq;
        }
    }
}
