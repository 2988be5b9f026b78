using System;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace sn.srv
{
	[Serializable]
	public class snEstmOrd : snData
	{
		/// <summary>
		/// XmlAttribute applies to both mPage and mCpp.
		/// </summary>
		[XmlAttribute]
		public int mPage, mCpp;
        public nn.com.ordState mState;
        public string mStart, mEnd;
		public snEstmOrd() { dataType = 16; }
        public snEstmOrd(int page, int cpp, string start, string end, nn.com.ordState state)
		{
			dataType = 16;
            mPage = page;
            mCpp = cpp;
            mState = state;
            mStart = start;
            mEnd = end;
		}
	}

    /// <summary>
    /// Message type 23. Remain is a long, while the call count is an int.
    /// </summary>
    [Serializable]
        public class srRemain : srData
        {
            public long Remain = 0;
            public int mCall = 0;
            
            public srRemain() { dataType = 23; }
            public srRemain(long remain,int call) { dataType = 23; Remain = remain; mCall = call; }
        }

	/// <summary>
	/// Plain data item with no dataType, used inside other messages.
	/// </summary>
	[Serializable]
	public class benefitItem
	{
		public string mReg;
		public int mCash;
		public int mCard;
		public int mOnPay;
		public benefitItem() { }
		public benefitItem(string reg,int cash,int card,int onPay)
		{
			mReg = reg;
			mCash = cash;
			mCard = card;
			mOnPay = onPay;
		}
	}
}
