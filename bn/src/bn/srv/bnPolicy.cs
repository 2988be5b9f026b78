/*
 * POLICY message holding start, end and night values and several pay amounts; the parameterless
 * constructor leaves the over-pay flag false and every amount 0.
 */
using System;

namespace bn.srv
{
	[Serializable]
	public class bnPolicy : bnData
    {
        public int mStart;

        public int mEnd;

        public int mNight;

        public int mAgentPay;

        public int mCrpay;

        public int mDefDlPay;
	
		public bool mIsOverPay = false;

		public int mOverPay = 0;
        
		public int mNightPay = 0;
        
		public bnPolicy()
        {
            this.dataType = bnType.POLICY;
        }

		/// <summary>
		/// dlPay goes to mDefDlPay; mAgentPay and mCrpay have no parameter here and stay 0 until
		/// assigned afterwards.
		/// </summary>
		public bnPolicy(int start, int end, int night, int dlPay, bool isOverPay, int overPay, int nightPay)
        {
            this.dataType = bnType.POLICY;
            this.mStart = start;
            this.mEnd = end;
            this.mNight = night;
			this.mDefDlPay = dlPay;
            this.mIsOverPay = isOverPay;
            this.mOverPay = overPay;
            this.mNightPay = nightPay;
		}
	}
}
