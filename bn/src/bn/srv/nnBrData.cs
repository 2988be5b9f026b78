/*
 * Defines the request messages that derive from bnData and carry their data as public fields.
 * Every constructor, including the parameterless one, sets dataType to the message's own bnType
 * tag, so an instance keeps its tag however it is built. A few messages fill list fields step by
 * step through add helpers. Some of these lists start empty and some start null until first used.
 */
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
		/// The parameterless constructor still sets the tag, so an instance built field by field
		/// reports the same dataType as one built through the full constructor.
		/// </summary>
		public bnStoreCharge() { dataType = bnType.STCHARGE; }
		public bnStoreCharge(string storeId, Int64 money, string comment) {
			dataType = bnType.STCHARGE;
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

		public bnAskShare() { dataType = bnType.ASKSHARE; }
		//새로운 업무 공유요청.
		public bnAskShare(shareType type, string fromSeq, string fromName, officeItem o) {
			// For a new share request, mTo always starts as a list holding exactly the one office
			// passed in.
			dataType = bnType.ASKSHARE;
			mType = type;
			mFrom = fromSeq;
			mFromName = fromName;
			mTo = new List<officeItem>();
			mTo.Add(o);
		}

		//공유해제 요청.
		public bnAskShare(shareType type, string fromSeq, string fromName) {
			dataType = bnType.ASKSHARE;
			mType = type;
			mFrom = fromSeq;
			mFromName = fromName;
			// The list is left empty rather than null, so code reading mTo can loop over it for
			// either kind of request.
			mTo = new List<officeItem>();
		}
	}

	[Serializable]
	public class bnStoreList : bnData {
		public int mPage;
		public int mCpp;
		public Boolean mPpay;

		public bnStoreList() { dataType = bnType.STORELIST; }
		public bnStoreList(int page, int cpp, Boolean ppay, string ordCol, string ordDir) {
			dataType = bnType.STORELIST;
			mPage = page;
			mCpp = cpp;
			// mColOrd is inherited from bnData, and the sort column and direction are written into
			// its fields instead of replacing the object.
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
		/// Carrier is created inline, so add works after either constructor.
		/// </summary>
		public List<int> Carrier = new List<int>();

		public bnStoreCarrier() { dataType = bnType.STORECARRIER; }
		public bnStoreCarrier(string store, Boolean delAll, Boolean reqList) {
			dataType = bnType.STORECARRIER;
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

		public bnSetBizInfo() { dataType = bnType.SETBIZ; }
		public bnSetBizInfo(string storeId, string bizId) {
			dataType = bnType.SETBIZ;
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

		public bnGsChange() { dataType = bnType.GSCHANGE; }
		/// <summary>
		/// The parameters are stored in a different order from their declaration, and order ends up
		/// in mOrd, not in mSeq.
		/// </summary>
		public bnGsChange(int seq, int order, int from, string fromName, int to, string toName) {
			dataType = bnType.GSCHANGE;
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

		public bnAllowShare() { dataType = bnType.ALLOWSHARE; }
		public bnAllowShare(shareType type, string from, string fromName, string to, string toName, Boolean allow) {
			dataType = bnType.ALLOWSHARE;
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

		public bnShareFin() { dataType = bnType.SHAREFIN; }
		public bnShareFin(string from, string fromName, string to, string toName) {
			dataType = bnType.SHAREFIN;
			mFrom = from;
			mFromName = fromName;
			// A null to leaves mTo null rather than an empty list, which keeps the system case
			// apart from one with no recipients.
			if(to != null) {
				mTo = new List<string>();
				mTo.Add(to);
			}
			mToName = toName;
		}

		public void addTo(string to) {
			// mTo is created on first use, so addTo also works after a null to. For example,
			// construct with null and then call addTo("7"), and mTo becomes ["7"].
			if (mTo == null)
				mTo = new List<string>();
			mTo.Add(to);
		}
	}

	[Serializable]
	public class bnAgentDel : bnData {
		public string mSeq;
		public bnAgentDel() { dataType = bnType.AGENTDEL; }
		public bnAgentDel(string seq) { dataType = bnType.AGENTDEL; mSeq = seq; }
	}

	[Serializable]
	public class bnOrdState : bnData {
		public int mOrder;
		public int mAssign;
		public changeState mState;

		public bnOrdState() { dataType = bnType.ORDSTATE; }
		public bnOrdState(int order, int assign, changeState state) {
			dataType = bnType.ORDSTATE;
			mOrder = order;
			mAssign = assign;
			mState = state;
		}
	}

	[Serializable]
	public class bnStoreAddr : bnData {
		/// <summary>
		/// Both lists exist from the start, and add picks one by argument type: a string goes to
		/// mStore and a storeAddr goes to mAddr.
		/// </summary>
		public List<string> mStore = new List<string>();
		public List<storeAddr> mAddr = new List<storeAddr>();

		public bnStoreAddr() { dataType = bnType.STOREADDR; }
		public void add(string store) { mStore.Add(store); }
		public void add(storeAddr a) { mAddr.Add(a); }
	}

	[Serializable]
	public class bnShEstm : bnData {
		public string mStart;
		public string mEnd;

		public bnShEstm() { dataType = bnType.SHAREESTM; }
		public bnShEstm(string start, string end) {
			dataType = bnType.SHAREESTM;
			mStart = start;
			mEnd = end;
		}
	}

	[Serializable]
	public class bnEditCall : bnData {
		public List<editItem> mItems;
		public bnEditCall() { dataType = bnType.EDITCALL; }
		public void add(editItem itm) {
			// mItems stays null until the first add, so an edit call with no items carries a null
			// list, not an empty one.
			if(mItems == null) {
				mItems = new List<editItem>();
			}
			mItems.Add(itm);
		}
	}

	[Serializable]
	public class bnDistPayTblDel : bnData {
		public int mSeq;
		public bnDistPayTblDel() { dataType = bnType.DISTPAYTBLDEL; }
		public bnDistPayTblDel(int tblSeq) { dataType = bnType.DISTPAYTBLDEL; mSeq = tblSeq; }
	}
}
