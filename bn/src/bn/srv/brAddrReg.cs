/*
 * Response tagged bnType.ADDRREG that reports an address registration. It holds a success flag,
 * the address, an integer pay value, whether it was a modification, a sequence number and a
 * message.
 */
using System;
namespace bn.srv
{
    [Serializable]
    public class brAddrReg : brData
    {
        public bool mResult;
        public String mAddr;
        public int mPay;

        public bool mModify;
        public int mSeq;

        public String mMsg;
          
        /// <summary>
        /// suc goes to mResult; every other argument goes to its same-named field.
        /// </summary>
        public brAddrReg(bool suc, String addr, int pay, bool modify, int seq, String msg)
        {
            dataType = bnType.ADDRREG;

            mResult = suc;
            mAddr = addr;
            mPay = pay;

            mModify = modify;
            mSeq = seq;

            mMsg = msg;
        }

        //for deserialization
        public brAddrReg()
        {
            dataType = bnType.ADDRREG;
        }
    }
}
