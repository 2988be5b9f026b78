/*
 * Plain serializable record, not a bnData payload. It holds an office identifier and name and four
 * integers: mCashCall, mCashPay, mPreCall and mPrePay. The six-argument constructor copies its
 * arguments in order; the empty one leaves every field at its default.
 */
using nn.com;
using System;
namespace bn.srv
{
    [Serializable]
    public class shgEstmOfc
    {
        public String mOfcSeq;

        public String mOfcName;

        public int mCashCall;

        public int mCashPay;

        public int mPreCall;

        public int mPrePay;

        public shgEstmOfc()
        {
        }

        public shgEstmOfc(String ofcSeq, String ofcName, int cashCall, int cashPay, int preCall, int prePay)
        {
            mOfcSeq = ofcSeq;
            mOfcName = ofcName;
            mCashCall = cashCall;
            mCashPay = cashPay;
            mPreCall = preCall;
            mPrePay = prePay;
        }
    }
}
