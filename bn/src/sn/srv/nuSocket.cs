/*
 * Serializable messages for the sn protocol. The sr- classes extend srData and the sn- classes
 * extend snData, and each constructor stores an snType constant in dataType so the message kind
 * travels with its fields. estmPay and benefitItem are plain rows with no tag. Every class keeps a
 * public parameterless constructor so it can be rebuilt on receipt.
 */
using System;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace sn.srv
{
	[System.Serializable]
	public class srNew : srData
	{
		public bool Result = false;
		/// <summary>
		/// Starts as an empty ordInf, so a default-built message has a non-null Order. The full
		/// constructor replaces it with newOrd.
		/// </summary>
		public nn.com.ordInf Order = new nn.com.ordInf();
		public string Msg = null;
		public int mSellNo=0;
		public int mPrice=0;
		public int mRemainCall = -1;
		/// <summary>
		/// mSellNo is not among the arguments and stays 0. remainCall overwrites the -1 default.
		/// </summary>
		public srNew(bool suc, nn.com.ordInf newOrd, string msg,int price,int remainCall)
		{
			dataType = snType.NEW;
			Result = suc;
			Order = newOrd;
			Msg = msg;
			mPrice = price;
			mRemainCall = remainCall;
		}

		public srNew() { dataType = snType.NEW; }
	}

	[System.Serializable]
	public class srAssign : srData
	{
		public nn.com.ordInf mOrder;
		public srAssign(nn.com.ordInf asignOrd)
		{
			dataType = snType.ASSIGN;
			mOrder = asignOrd;
		}

		public srAssign() { dataType = snType.ASSIGN; }
	}


	[Serializable]
	public class srAd : srData
	{
		public string mUrl;
		public srAd() { dataType = snType.AD; }
		public srAd(string url)
		{
			dataType = snType.AD;
			mUrl = url;
		}
	}

	[System.Serializable]
	public class snPw : snData
	{
		public string Pw;
		public snPw() { dataType = snType.PW; }
		public snPw(string pw)
		{
			dataType = snType.PW;
			Pw = pw;
		}
	}

	[System.Serializable]
	public class snLogin : snData
	{
		public string mID;
		public string mPW;
		public string mKey;
		public snLogin() { dataType = snType.LOGIN; }

		public snLogin(string ID, string PW, string key)
		{
			dataType = snType.LOGIN;
			mID = ID;
			mPW = PW;
			mKey = key;
		}
	}

	[System.Serializable]
	public class estmPay
	{
		public string mReg;
		public int mPay;
		public string mCmt;
		public estmPay() { }
		public estmPay(string reg, int pay, string cmt)
		{
			mReg = reg;
			mPay = pay;
			mCmt = cmt;
		}
	}
	[Serializable]
	public class snEstmOrd : snData
	{
		/// <summary>
		/// Under XmlSerializer, [XmlAttribute] writes both mPage and mCpp as attributes of the
		/// element, while mState, mStart and mEnd remain child elements.
		/// </summary>
		[XmlAttribute]
		public int mPage, mCpp;
        public nn.com.ordState mState;
        public string mStart, mEnd;
		public snEstmOrd() { dataType = snType.ESTMORD; }
        public snEstmOrd(int page, int cpp, string start, string end, nn.com.ordState state)
		{
			dataType = snType.ESTMORD;
            mPage = page;
            mCpp = cpp;
            mState = state;
            mStart = start;
            mEnd = end;
		}
	}

    [Serializable]
        public class srRemain : srData
        {
            /// <summary>
            /// Remain is a long and mCall an int; both default to 0.
            /// </summary>
            public long Remain = 0;
            public int mCall = 0;
            
            public srRemain() { dataType = snType.REMAIN; }
            public srRemain(long remain,int call) { dataType = snType.REMAIN; Remain = remain; mCall = call; }
        }

	[Serializable]
	public class benefitItem
	{
		public string mReg;
		public int mCash;
		public int mCard;
		public int mOnPay;
		public benefitItem() { }
		/// <summary>
		/// One row per mReg, with the cash, card and onPay amounts copied as given.
		/// </summary>
		public benefitItem(string reg,int cash,int card,int onPay)
		{
			mReg = reg;
			mCash = cash;
			mCard = card;
			mOnPay = onPay;
		}
	}
}
