/*
 * Shared enums, constants and small serializable records: ordRegType with a helper that converts
 * it to and from text, editItemDef codes, and the estmBrInf and crMsg data holders.
 */
using System;
using System.Linq;
using nn.util;
using System.Xml.Serialization;

namespace nn.com {
	//--------------------------------------------------
	public enum ordRegType {
		none = 0,
		normal = 1,
		ars = 2,
		phone = 3
	}
	public class ordRegTypeHelper {
		public static string ToString(ordRegType type) {
			return type.ToString();
		}
		/// <summary>
		/// A null string gives normal, but an unknown or empty string gives none. Matching is
		/// case-sensitive, so "ARS" gives none.
		/// </summary>
		public static ordRegType from(string type) {
			if(type != null) {
				switch(type) {
					case "normal" : return ordRegType.normal;
					case "ars" : return ordRegType.ars;
					case "phone" : return ordRegType.phone;
					default: return ordRegType.none;
				}
			} else {
				return ordRegType.normal;
			}
		}

		/// <summary>
		/// normal and none both show as empty text, so only ars and phone get a visible label.
		/// </summary>
		public static string desc(ordRegType type) {
			switch(type) {
				case ordRegType.ars : return "ARS";
				case ordRegType.normal: return "";
				case ordRegType.phone: return "폰";
				default: return "";
			}
		}
	}
	public class editItemDef {
		public const int DLPAY = 1;
		public const int PRICE = 2;
	}

	[Serializable]
	public class estmBrInf {
		public string mReg;
		public int mMoney;
		public int mRmn;
		public string mCmt;
		public string mMngr;

		public estmBrInf() { }
		public estmBrInf(string reg, int money, int remain, string cmt, string mngr) {
			mReg = reg;
			mMoney = money;
			mRmn = remain;
			mCmt = cmt;
			mMngr = mngr;
		}
	}

	[Serializable]
	public class crMsg {
		public int mSeq;
		public string mTime;
		public string mMsg;
		public crMsgType mType;

		public crMsg() { }
		public crMsg(int seq, string time, string msg, crMsgType type) {
			mSeq = seq;
			mTime = time;
			mMsg = msg;
			mType = type;
		}
	}
}
