/*
 * Carries office policy settings as plain values: start, end and night numbers, office state and
 * delay, overpay and night pay, and mChrPw. Both constructors set the message type.
 */
using System;
using nn.com;
namespace bn.srv
{
    /// <summary>
    /// Office policy, message type 1027. The constructor does not set mDefDlPay.
    /// </summary>
    [Serializable]
    public class brPolicy : brData
    {
        public int mStart;
        public int mEnd;
        public int mNight;
        public int mDefDlPay;

        /// <summary>
        /// The constructor leaves mDefDlPay at 0.
        /// </summary>
        public officeState mOfcState;
        public int mOfcDelay;
        public String mChrPw;

        /// <summary>
        /// These three start as false and 0, so the parameterless constructor leaves overpay and
        /// night pay off.
        /// </summary>
        public bool mIsOverPay = false;
        public int mOverPay = 0;
        public int mNightPay = 0;

        /// <summary>
        /// The argument order differs from the field order: stat comes fourth, before ofcDelay.
        /// </summary>
        public brPolicy(int start, int end, int night, officeState stat, int ofcDelay, bool isOverpay, int overPay, int nightPay, String chrPw)
        {
            dataType = bnType.POLICY;
            mStart = start;
            mEnd = end;
            mNight = night;
            mOfcState = stat;

            mOfcDelay = ofcDelay;
            mIsOverPay = isOverpay;
            mOverPay = overPay;
            mNightPay = nightPay;
            mChrPw = chrPw;
        }
        public brPolicy()
        {
            dataType = bnType.POLICY;
        }  
    }
}
