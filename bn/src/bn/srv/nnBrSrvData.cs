/*
 * Carries search filters and the response messages sent back from branch requests. searchInf holds
 * six filter values and converts them three ways: to a SEP-joined request string, from a split
 * string array starting at an offset, and to and from named XML elements. The response classes
 * derive from brData and set their bnType tag in every constructor. brGsList, brOrdList and brEstm
 * keep private cursors, so callers can step through their lists with next and start over with
 * reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using nn;
using nn.com;
using nn.util;

//--------------------------------------------------
//다양한 요청의 처리를 위한 검색 정보
namespace bn.srv {
	[Serializable]
	public class searchInf {
		//우리 지사 or 전체에 대한 정보 여부

		public string mSkAgent;
		public string mSkStartDate;
		public string mSkEndDate;
		public string mSkStore;
		public string mSkCarrier;
		public ordState mSkState;

		//우리 기사, 지점 인가.
		public Boolean mIsOurCarrier = false;
		public Boolean mIsOurStore = false;
		//제휴 기사, 지점인가
		public Boolean mIsPtCarrier = false;
		public Boolean mIsPtStore = false;

		public searchInf() { }
		public searchInf(string skAgent, string skStart, string skEnd, string skStore, Boolean isPtStore, Boolean isOurStore, string skCarrier, Boolean isPtCarrier, Boolean isOurCarrier, ordState state) {
			mSkAgent = skAgent;
			mSkStartDate = skStart;
			mSkEndDate = skEnd;
			mSkStore = skStore;
			mSkCarrier = skCarrier;
			mSkState = state;

			mIsPtCarrier = isPtCarrier;
			mIsPtStore = isPtStore;
			mIsOurCarrier = isOurCarrier;
			mIsOurStore = isOurStore;
		}

		/// <summary>
		/// Joins agent, start, end, store, carrier and state in that fixed order with bnData.SEP
		/// between them. A null field becomes an empty segment, because string concatenation treats
		/// null as empty. The order must match fromProto.
		/// </summary>
		public string toRequest() {
			return
				mSkAgent + bnData.SEP +
				mSkStartDate + bnData.SEP +
				mSkEndDate + bnData.SEP +
				mSkStore + bnData.SEP +
				mSkCarrier + bnData.SEP +
				ordStateHelper.ToString(mSkState);
		}

		/// <summary>
		/// Reads six consecutive entries starting at idx, and any entry past the array's end
		/// becomes null. For example, with prt.Length == idx + 3, agent, start and end are filled,
		/// store and carrier are null, and the state falls back to ordState.all. An empty string
		/// present in the array stays empty, not null.
		/// </summary>
		public void fromProto(string[] prt, int idx) {
			mSkAgent = (prt.Length > idx) ? prt[idx] : null;
			mSkStartDate = (prt.Length > idx + 1) ? prt[idx + 1] : null;
			mSkEndDate = (prt.Length > idx + 2) ? prt[idx + 2] : null;
			mSkStore = (prt.Length > idx + 3) ? prt[idx + 3] : null;
			mSkCarrier = (prt.Length > idx + 4) ? prt[idx + 4] : null;
			mSkState = (prt.Length > idx + 5) ? ordStateHelper.from(prt[idx + 5]) : ordState.all;
		}

		/// <summary>
		/// Gives the six entries fromProto consumes, so a caller parsing a longer array can move
		/// its index past this block.
		/// </summary>
		public int protoLength() { return 6; }

		/// <summary>
		/// The section element is opened and closed only when a non-empty name is given, so the sE
		/// and eE calls always come in pairs. Otherwise the six elements are written straight into
		/// the caller's current element.
		/// </summary>
		public void toXml(nuXml xh, string secNodeName) {
			if( secNodeName != null && secNodeName.Length > 0)
				xh.sE(secNodeName);
			// The element names here, including "star", must match the names read back in fromXml.
			xh.wE("agent", mSkAgent);
			xh.wE("star", mSkStartDate);
			xh.wE("end", mSkEndDate);
			xh.wE("store", mSkStore);
			xh.wE("carrier", mSkCarrier);
			xh.wE("state", ordStateHelper.ToString(mSkState));
			if (secNodeName != null && secNodeName.Length > 0)
				xh.eE();
		}

		public void fromXml(xmlItems items) {
			mSkAgent = items.getText("agent");
			mSkStartDate = items.getText("star");
			mSkEndDate = items.getText("end");
			mSkStore = items.getText("store");
			mSkCarrier = items.getText("carrier");
			mSkState = ordStateHelper.from(items.getText("state"));
		}

		/// <summary>
		/// Finds the item set named secNodeName and reads the filters from it through the overload
		/// above.
		/// </summary>
		public void fromXml(xmlParser xpp, string secNodeName) {
			xmlItems items = xpp.findItems(secNodeName);
			fromXml(items);
		}

	}
}

namespace bn.srv {
	//브랜치의 기사 리스트.
	[Serializable]
	public class brGsList : brData {
		/// <summary>
		/// mGs starts null and no constructor creates it, so a list must be assigned to mGs before
		/// add or next is called.
		/// </summary>
		public List<nn.com.gsInf> mGs = null;
		public int mPage = 1;
		public int mTotal = 0;
		/// <summary>
		/// This is the read cursor for next. It is private, and only next and reset move it.
		/// </summary>
		private int mAddrIdx = 0;

		public brGsList(int page, int total) { dataType = bnType.GSLIST; mPage = page; mTotal = total; }
		public void add(gsInf o) { mGs.Add(o); }

		/// <summary>
		/// Returns the item at the cursor and moves the cursor on, then returns null once every
		/// item has been read. For example, with two items, next returns the first, then the
		/// second, then null until reset.
		/// </summary>
		public gsInf next() {
			return (mGs.Count > mAddrIdx) ? mGs[mAddrIdx++] : null;
		}

		public void reset() { mAddrIdx = 0; }
		public brGsList() { dataType = bnType.GSLIST; }
	}

	[Serializable]
	public class brOrdList : brData {
		/// <summary>
		/// Like mGs in brGsList, mOrd is never created here and must be assigned before add or
		/// next.
		/// </summary>
		public List<ordInf> mOrd;
		/// <summary>
		/// mSk keeps the filters the list was built from, so the receiver can tell which search the
		/// page answers.
		/// </summary>
		public searchInf mSk;

		public int mPage = 1;
		public int mTotal = 0;
		private int mAddrIdx = 0;

		public brOrdList(int page, int total, searchInf sk) {
			dataType = bnType.ORDLIST;
			mPage = page;
			mTotal = total;
			mSk = sk;
		}
		public void add(ordInf o) { mOrd.Add(o); }

		public ordInf next() {
			return (mOrd.Count > mAddrIdx) ? mOrd[mAddrIdx++] : null;
		}

		public void reset() { mAddrIdx = 0; }
		public brOrdList() { dataType = bnType.ORDLIST; }
	}

	[Serializable]
	public class brSummary : brData {
		public int mReg;
		public int mAssign;
		public int mComplete;
		public int mCancel;
		public int mCard;
		public int mTotal;
		public int mRemain;
		public searchInf mSk;

		/// <summary>
		/// The seven counts are stored exactly as passed, with no check that they add up to mTotal.
		/// </summary>
		public brSummary(int reg, int assign, int complete, int cancel, int card, int total, int remain, searchInf sk) {
			dataType = bnType.SUMMARY;
			mSk = sk;
			mReg = reg; mAssign = assign; 
			mComplete = complete; mCancel = cancel; 
			mCard = card; mTotal = total;
			mRemain = remain;
		}
		public brSummary() { dataType = bnType.SUMMARY; }
	}

	[Serializable]
	public class brAssign : brData {
		public ordInf mOrder;

		public brAssign(ordInf doneOrder) { dataType = bnType.ASSIGN; mOrder = doneOrder; }
		public brAssign() { dataType = bnType.ASSIGN; }
	}

	[Serializable]
	public class brGsChange : brData {
		public Boolean mResult;
		public int mSeq;
		public int mFrom;
		public string mFromName;
		public int mTo;
		public string mToName;
		public string mMsg;
		public string mOfcSeq;

		public brGsChange(Boolean suc, int seq, int from, string fromName, int to, string toName, string msg, string ofcSeq) {
			dataType = bnType.GSCHANGE;
			mResult = suc; mSeq = seq; 
			mFrom = from; mTo = to; mMsg = msg; mFromName = fromName; mToName = toName;
			mOfcSeq = ofcSeq;
		}
		public brGsChange() { dataType = bnType.GSCHANGE; }
	}

	[Serializable]
	public class brGsAssign : brData {
		public Boolean mResult;
		public int mSeq;
		public int mCarrier;
		public string mCrName;
		public string mMsg;
		public string mOfcSeq;
		public string mOfcName;

		/// <summary>
		/// crofcSeq and crofcName fill mOfcSeq and mOfcName. The suc parameter becomes mResult.
		/// </summary>
		public brGsAssign(Boolean suc, int seq, int carrier, string msg, string crofcSeq, string crofcName) {
			dataType = bnType.GSASSIGN;
			mResult = suc; mSeq = seq;
			mCarrier = carrier; mMsg = msg;
			mOfcSeq = crofcSeq; mOfcName = crofcName;
		}
		public brGsAssign() { dataType = bnType.GSASSIGN; }
	}

	[Serializable]
	public class brAskShare : brData {
		public shareType mType;
		public string mFrom;
		public string mFromName;
		public string mTo;
		public string mToName;
		public List<officeItem> mMember;

		public brAskShare() { dataType = bnType.ASKSHARE; }
		public brAskShare(shareType type, string from, string fromName, string to, string toName, List<officeItem> member) {
			dataType = bnType.ASKSHARE;
			mType = type;
			mFrom = from;
			mFromName = fromName;
			mTo = to;
			mToName = toName;
			mMember = member;
		}
	}



	//정산 처리.
	[Serializable]
	public class brEstm : brData {
		public string mStart;
		public string mEnd;
		/// <summary>
		/// Each of the three lists is created inline and has its own cursor below, so the three can
		/// be read independently.
		/// </summary>
		public List<estmInf> mGsEstm = new List<estmInf>();
		public List<estmInf> mStoreEstm = new List<estmInf>();
		public List<estmBrInf> mBrEstm = new List<estmBrInf>();

		private int mGsIdx = 0;
		private int mStoreIdx = 0;
		private int mBrIdx = 0;

		public brEstm() { dataType = bnType.ESTM; }

		public void addGsEstm(estmInf e) { mGsEstm.Add(e); }
		public void addStoreEstm(estmInf e) { mStoreEstm.Add(e); }
		public void addBrEstm(estmBrInf e) { mBrEstm.Add(e); }
		/// <summary>
		/// Each next method returns null when its list is null or its cursor has passed the end,
		/// and otherwise returns the current entry and advances only that list's cursor.
		/// </summary>
		public estmInf nextGsEstm() { return (mGsEstm != null && mGsEstm.Count > mGsIdx) ? mGsEstm[mGsIdx++] : null; }
		public estmInf nextStoreEstm() { return (mStoreEstm != null && mStoreEstm.Count > mStoreIdx) ? mStoreEstm[mStoreIdx++] : null; }
		public estmBrInf nextBrEstm() { return (mBrEstm != null && mBrEstm.Count > mBrIdx) ? mBrEstm[mBrIdx++] : null; }

		/// <summary>
		/// Resets all three cursors at once, so a partly read brEstm can be read again from the
		/// start.
		/// </summary>
		public void reset() { mBrIdx = mStoreIdx = mGsIdx = 0; }
	}

	//업무 혹은 공유 수요청의 결과.
	[Serializable]
	public class brAnswer : brData {
		public Boolean Ans;
		public askType Type;
		public int Ord;
		public string Msg;

		public brAnswer() { dataType = bnType.ANSWER; }
		public brAnswer(Boolean ans, askType type, int order, string msg) {
			dataType = bnType.ANSWER;
			Ans = ans;
			Type = type;
			Ord = order;
			Msg = msg;
		}
	}

	[Serializable]
	public class brAgentDel : brData {
		public Boolean mSuc;
		public string mSeq;
		public string mMsg;
		public brAgentDel() { dataType = bnType.AGENTDEL; }
		public brAgentDel(Boolean suc, string seq, string msg) {
			dataType = bnType.AGENTDEL;
			mSuc = suc;
			mSeq = seq;
			mMsg = msg;
		}
	}

	[Serializable]
	public class brAddrDel : brData {
		public Boolean mResult;
		public string mMsg;
		public Boolean mStoreAddr = false;
		public string mStore = null;
		public List<string> mAddrSeq = new List<string>();

		public brAddrDel() { dataType = bnType.ADDRDEL; }
	}

	[Serializable]
	public class brStoreCharge : brData {
		public string mId;
		public Int64 mMoney;
		public Boolean mResult;
		public string mMsg;

		public brStoreCharge(string storeId, Int64 money, Boolean suc, string msg) {
			dataType = bnType.STCHARGE; mId = storeId; mMoney = money;
			mResult = suc; mMsg = msg;
		}
		public brStoreCharge() { dataType = bnType.STCHARGE; }
	}

	[Serializable]
	public class brSetPpay : brData {
		public string mStore;
		public string mStoreName;
		/// <summary>
		/// mResult defaults to true, so an instance made without arguments reports success.
		/// </summary>
		public Boolean mResult = true;

		public brSetPpay() { dataType = bnType.PPAYSET; }
		public brSetPpay(string store, string storeName, Boolean result) {
			dataType = bnType.PPAYSET;
			mStore = store;
			mStoreName = storeName;
			mResult = result;
		}
	}

	[Serializable]
	public class brPw : brData {
		public Boolean Suc;
		public string Msg;

		public brPw() { dataType = bnType.PW; }
		public brPw(Boolean suc, string msg) {
			dataType = bnType.PW;
			Suc = suc;
			Msg = msg;
		}
	}

	[Serializable]
	public class brPrepayList : brData {
		public List<prepayItem> mItems = new List<prepayItem>();

		public brPrepayList() { dataType = bnType.PREPAYLIST; }
	}

	//정산 품목 별 정산.
	[Serializable]
	public class brShEstm : brData {
		public List<sheEstm> mOfcEstm;
		public List<shgEstm> mGsEstm;

		public brShEstm() { dataType = bnType.SHAREESTM; }

		/// <summary>
		/// Adds up getRowCount for each entry whose mOfcEstm is not null, and skips the rest. For
		/// example, entries with 3 and 2 rows plus one with a null mOfcEstm give 5. The result is 0
		/// when mGsEstm itself is null.
		/// </summary>
		public int getGsEstmCount() {
			if (mGsEstm != null) {
				int cnt = 0;
				foreach (shgEstm shg in mGsEstm) {
					cnt += ((shg.mOfcEstm != null) ? shg.getRowCount() : 0);
				}
				return cnt;
			} else
				return 0;
		}
	}

	[Serializable]
	public class brCrMsg : brData {
		public int mOrder;
		public crMsg mMsg;
		public brCrMsg() { dataType = bnType.CRMSG; }
		public brCrMsg(int order, crMsg msg) { dataType = bnType.CRMSG; mOrder = order; mMsg = msg; }
	}

	[Serializable]
	public class brCrLoc : brData {
		public string mName;	//owner
		public int mSeq;	//store seq
		public double mLon;
		public double mLat;
		public Boolean mOnOff;

		public brCrLoc() { dataType = bnType.CRLOC; }
		public brCrLoc(string name, int seq, double lon, double lat, Boolean onoff) {
			dataType = bnType.CRLOC; mLon = lon; mLat = lat; mName = name; mSeq = seq; mOnOff = onoff;
		}
	}

	[Serializable]
	public class brSetBizInfo : brData {
		public string mStore;
		/// <summary>
		/// As in brSetPpay, the result defaults to true when no value is given.
		/// </summary>
		public Boolean mResult = true;

		public brSetBizInfo() { dataType = bnType.SETBIZ; }
		public brSetBizInfo(string storeId, Boolean result) {
			dataType = bnType.SETBIZ;
			mStore = storeId;
			mResult = result;
		}
	}
}

//--------------------------------------------------
namespace bn.srv {
	[Serializable]
	public class brIeSum : brData {
		/// <summary>
		/// With XmlSerializer, Start and End are written as attributes on this object's element
		/// rather than as child elements.
		/// </summary>
		[XmlAttribute]
		public string Start;
		[XmlAttribute]
		public string End;

		//정산합산 기간 내 투입된 기사들의 처리내역 정보.
		public List<ieGs> mGs = new List<ieGs>();
		//정산합산 기간 내 자기 지역 내 관리 접수지점들의 정보.
		public List<ieStore> mStore = new List<ieStore>();

		public brIeSum() { dataType = bnType.IESUMMARY; }
	}

	[Serializable]
	public class brNoticeList : brData {
		/// <summary>
		/// The paging numbers are XML attributes, while mToType and the notice list are serialized
		/// as child elements.
		/// </summary>
		[XmlAttribute]
		public int mPage;
		[XmlAttribute]
		public int mCpp;
		[XmlAttribute]
		public int mTotal;

		public entType mToType;

		public List<noticeItem> mNotice = new List<noticeItem>();
		public brNoticeList() { dataType = bnType.NOTICELIST; }
	}
}
