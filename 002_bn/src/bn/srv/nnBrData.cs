using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using nn;
using nn.com;
using nn.util;

namespace bn.srv {
	[Serializable]
	public class bnStoreCharge :  bnData {
		public string mId;
		public Int64 mMoney;
		public string mComment;

		/// <summary>
		/// 1026 is the type code for this message; the reply brStoreCharge uses the same code.
		/// </summary>
		public bnStoreCharge() { dataType = 1026; }
		public bnStoreCharge(string storeId, Int64 money, string comment) {
			dataType = 1026;
			mId = storeId;
			mMoney = money;
			mComment = comment;
		}
	}

	[Serializable]
	public class bnAskShare : bnData {
		public shareType mType;
		public string mFrom;
		public string mFromName;
		public List<officeItem> mTo;

		public bnAskShare() { dataType = 1031; }
		//새로운 업무 공유요청.
		public bnAskShare(shareType type, string fromSeq, string fromName, officeItem o) {
			dataType = 1031;
			mType = type;
			mFrom = fromSeq;
			mFromName = fromName;
			mTo = new List<officeItem>();
			mTo.Add(o);
		}

		//공유해제 요청.
		public bnAskShare(shareType type, string fromSeq, string fromName) {
			dataType = 1031;
			mType = type;
			mFrom = fromSeq;
			mFromName = fromName;
			mTo = new List<officeItem>();
		}
	}

	[Serializable]
	public class bnStoreList : bnData {
		public int mPage;
		public int mCpp;
		public Boolean mPpay;

		public bnStoreList() { dataType = 1008; }
		public bnStoreList(int page, int cpp, Boolean ppay, string ordCol, string ordDir) {
			dataType = 1008;
			mPage = page;
			mCpp = cpp;
			mColOrd.mCol = ordCol; mColOrd.mDir = ordDir;
			mPpay = ppay;
		}

	}

	[Serializable]
	public class bnStoreCarrier : bnData {
		public string Store;
		public Boolean DelAll;
		public Boolean ReqList;
		/// <summary>
		/// The list starts empty, so add can be called without any setup.
		/// </summary>
		public List<int> Carrier = new List<int>();

		public bnStoreCarrier() { dataType = 1058; }
		public bnStoreCarrier(string store, Boolean delAll, Boolean reqList) {
			dataType = 1058;
			Store = store;
			DelAll = delAll;
			ReqList = reqList;
		}

		public void add(int gs) { Carrier.Add(gs); }
	}

	[Serializable]
	public class bnSetBizInfo : bnData {
		public string mStore;
		public string mBizId;

		public bnSetBizInfo() { dataType = 1055; }
		public bnSetBizInfo(string storeId, string bizId) {
			dataType = 1055;
			mStore = storeId;
			mBizId = bizId;
		}
	}

	[Serializable]
	public class bnGsChange : bnData {
		public int mSeq;
		public int mOrd;
		public int mFrom;
		public string mFromName;
		public int mTo;
		public string mToName;

		/// <summary>
		/// The request and the reply brGsChange share type code 1022.
		/// </summary>
		public bnGsChange() { dataType = 1022; }
		public bnGsChange(int seq, int order, int from, string fromName, int to, string toName) {
			dataType = 1022;
			mSeq = seq;
			mFrom = from;
			mTo = to;
			mFromName = fromName;
			mToName = toName;
			mOrd = order;
		}
	}

	//수신여부 처리.
	[Serializable]
	public class bnAllowShare : bnData {
		public shareType mType;
		public string mFrom;
		public string mFromName;
		public string mTo;
		public string mToName;
		public Boolean mAllow;

		public bnAllowShare() { dataType = 1032; }
		public bnAllowShare(shareType type, string from, string fromName, string to, string toName, Boolean allow) {
			dataType = 1032;
			mType = type;
			mFrom = from;
			mFromName = fromName;
			mTo = to;
			mToName = toName;
			mAllow = allow;
		}
	}

	//공유 마무리 일괄 처리
	[Serializable]
	public class bnShareFin : bnData {
		public string mFrom;
		public string mFromName;
		//시스템에서 처리할 경우 mTo = null
		public List<string> mTo;
		public string mToName;

		public bnShareFin() { dataType = 1033; }
		public bnShareFin(string from, string fromName, string to, string toName) {
			dataType = 1033;
			mFrom = from;
			mFromName = fromName;
			// A null target leaves mTo null, which is how a system-run finish is told apart from
			// one aimed at an office.
			if(to != null) {
				mTo = new List<string>();
				mTo.Add(to);
			}
			mToName = toName;
		}

		/// <summary>
		/// Creates the list on first use, so this works on objects built with a null target.
		/// </summary>
		public void addTo(string to) {
			if (mTo == null)
				mTo = new List<string>();
			mTo.Add(to);
		}
	}

	[Serializable]
	public class bnAgentDel : bnData {
		public string mSeq;
		public bnAgentDel() { dataType = 1040; }
		public bnAgentDel(string seq) { dataType = 1040; mSeq = seq; }
	}

	[Serializable]
	public class bnOrdState : bnData {
		public int mOrder;
		public int mAssign;
		public changeState mState;

		public bnOrdState() { dataType = 1024; }
		public bnOrdState(int order, int assign, changeState state) {
			dataType = 1024;
			mOrder = order;
			mAssign = assign;
			mState = state;
		}
	}

	[Serializable]
	public class bnStoreAddr : bnData {
		public List<string> mStore = new List<string>();
		public List<storeAddr> mAddr = new List<storeAddr>();

		public bnStoreAddr() { dataType = 1035; }
		public void add(string store) { mStore.Add(store); }
		public void add(storeAddr a) { mAddr.Add(a); }
	}

	[Serializable]
	public class bnShEstm : bnData {
		public string mStart;
		public string mEnd;

		public bnShEstm() { dataType = 1077; }
		public bnShEstm(string start, string end) {
			dataType = 1077;
			mStart = start;
			mEnd = end;
		}
	}

	[Serializable]
	public class bnEditCall : bnData {
		public List<editItem> mItems;
		public bnEditCall() { dataType = 1082; }
		public void add(editItem itm) {
			// The list stays null until the first item is added, so an empty edit sends no item
			// list at all.
			if(mItems == null) {
				mItems = new List<editItem>();
			}
			mItems.Add(itm);
		}
	}

	[Serializable]
	public class bnDistPayTblDel : bnData {
		public int mSeq;
		public bnDistPayTblDel() { dataType = 1074; }
		public bnDistPayTblDel(int tblSeq) { dataType = 1074; mSeq = tblSeq; }
	}
}
