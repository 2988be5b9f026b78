/*
 * A serializable record of twelve public fields. It can be filled one field at a time after the
 * parameterless constructor, or all at once by the full constructor. Fields left unset stay at
 * zero or null.
 */
using System;

namespace nn.com
{
    [Serializable]
    public class estmInf
    {
        public int mSeqNo = 0;
        public string mSeqSo = null;
        public string mId = null;
        public string mName = null;
        public int mTotal = 0;
        public int mAssign = 0;
        public int mCancel = 0;
        public int mMoney = 0;
        public int mPrepay = 0;
        public Int64 mCrExp = 0;
        public int mUseCall = 0;
        public int mCallLimit = 0;

        public estmInf()
        { }

        /// <summary>
        /// Each argument is copied into the matching m-prefixed field in the same order; usedCall
        /// goes to mUseCall and limitCall to mCallLimit.
        /// </summary>
        public estmInf( int seqNo, string seqSo, string id, string name, int total, int assign, int cancel, int money, int prePay, Int64 crExp, int usedCall, int limitCall )
        {
            mSeqNo = seqNo;
            mSeqSo = seqSo;
            mId = id;
            mName = name;
            mTotal = total;
            mAssign = assign;
            mCancel = cancel;
            mMoney = money;
            mPrepay = prePay;
            mCrExp = crExp;
            mUseCall = usedCall;
            mCallLimit = limitCall;
        }
    }



   
}
