/*
 * Message and record types for the server protocol, each marked Serializable, with public fields
 * and a public parameterless constructor so a serializer can rebuild it. The br- classes extend
 * brData and the bn- classes extend bnData. Most of their constructors store a fixed bnType
 * constant in dataType, which tags the message kind. brIe instead takes its tag as an argument,
 * and sheEstm carries no tag at all. The other constructors only copy arguments into fields. The
 * list-holding classes offer add methods, and brAddrList also keeps a private read cursor behind
 * next and reset.
 */
using System;
using System.Net.Sockets;
using System.Security;
using System.Collections.Generic;

using nn.com;
using System.Xml.Serialization;

namespace bn.srv
{
	/// <summary>
	/// Holds two parallel sets of figures, Pt and Our, for the one office named by mOfcSeq and
	/// mOfcName.
	/// </summary>
	[Serializable]
	public class sheEstm
	{
		public string mOfcSeq, mOfcName;
		public int mPtDone, mPtCash, mPtCashPay, mPtPre, mPtPrePay, mPtPaySum;
		public int mOurDone, mOurCash, mOurCashPay, mOurPre, mOurPrePay, mOurPaySum;
		public sheEstm() { }
		public sheEstm(string ofcSeq, string ofcName,
			int ptDone, int ptCash, int ptCashPay, int ptPre, int ptPrePay,
			int ourDone, int ourCash, int ourCashPay, int ourPre, int ourPrePay)
		{
			mOfcSeq = ofcSeq;
			mOfcName = ofcName;
			mPtDone = ptDone;
			mPtCash = ptCash;
			mPtCashPay = ptCashPay;
			mPtPre = ptPre;
			mPtPrePay = ptPrePay;
			// The pay sums are derived here rather than passed in. For example, ptCashPay 3000 and
			// ptPrePay 2000 give mPtPaySum 5000. The parameterless constructor leaves both sums at
			// 0.
			mPtPaySum = ptCashPay + ptPrePay;
			mOurDone = ourDone;
			mOurCash = ourCash;
			mOurCashPay = ourCashPay;
			mOurPre = ourPre;
			mOurPrePay = ourPrePay;
			// Same derivation for the Our group. The order of the two addends does not change the
			// sum.
			mOurPaySum = ourPrePay + ourCashPay;
		}
	}

	[Serializable]
	public class brRegOrder : brData
	{
		/// <summary>
		/// Result is the suc argument. The other fields echo the order, address, count,
		/// registration and message text that the caller gives.
		/// </summary>
		public bool Result = false;
		public int Order = 0;
		public string Cnt = null;
		public string Addr = null;
		public int AddrSeq = 0;
		public string Reg = null;
		public string Msg = null;
		public brRegOrder(bool suc, int order, int addrSeq, string addr, string cnt, string reg, string msg)
		{
			dataType = bnType.REGORDER;
			Result = suc;
			Order = order;
			Cnt = cnt;
			Addr = addr;
			AddrSeq = addrSeq;
			Reg = reg;
			Msg = msg;
		}

		/// <summary>
		/// Keeps the field defaults: Result false, numbers 0 and strings null.
		/// </summary>
		public brRegOrder() { dataType = bnType.REGORDER; }
	}

	[Serializable]
	public class brIe : brData
	{
		public string Start, End;
		/// <summary>
		/// Starts as an empty list rather than null, so entries can be added to a fresh instance
		/// without a check.
		/// </summary>
		public List<nn.com.ieCnt> mCnt = new List<nn.com.ieCnt>();
		public brIe() { }
		/// <summary>
		/// The kind tag comes from the caller here, so one class serves whatever type is given. The
		/// parameterless constructor does not touch dataType.
		/// </summary>
		public brIe(int type) { dataType = type; }
	}

	[Serializable]
	public class brHelper : brData
	{
		public List<officeItem> mOfc;
		public brHelper() { dataType = bnType.HELPERLIST; }
	}

	[Serializable]
	public class brGsState : brData
	{
        public List<gsState> mGsState;
		public bool mAll = false;
		public brGsState() { dataType = bnType.GSSTATE; }
        /// <summary>
        /// Stores the caller's list reference, not a copy, so later changes to that list show up in
        /// this message.
        /// </summary>
        public brGsState(List<gsState> gsState,bool all) {
			dataType = bnType.GSSTATE;
			mGsState = gsState;
			mAll = all;
		}
	}

	[Serializable]
	public class brDistPay : brData
	{
		/// <summary>
		/// Created eagerly, so a new instance already has an empty list for add.
		/// </summary>
		public List<nn.com.distPay> mItems = new List<distPay>();
		public brDistPay() { dataType = bnType.DISTPAY; }
		public void add(nn.com.distPay item) { mItems.Add(item); }
	}

	[Serializable]
	public class brDistPayGroup : brData
	{
		public List<distPayTbl> mList;
		public brDistPayGroup() { dataType = bnType.DISTPAYGROUP; }
		/// <summary>
		/// mList stays null until the first add creates it. A group with no tables therefore has a
		/// null list, unlike the empty one in brDistPay.
		/// </summary>
		public void add(nn.com.distPayTbl tbl)
		{
			if (mList == null)
				mList = new List<distPayTbl>();
			mList.Add(tbl);
		}
	}

	[Serializable]
	public class brAlive : brData
	{
		public int mVal = 0;
		public brAlive() { dataType = bnType.ALIVE; }
		public brAlive(int v) { dataType = bnType.ALIVE; mVal = v; }
	}

	[Serializable]
	public class bnStoreState : bnData
	{
		public string mStSeq;
		public bool mEnable;
		public bnStoreState() { dataType = bnType.STORESTATE; }
		public bnStoreState(string stSeq, bool Enable) { dataType = bnType.STORESTATE; mStSeq = stSeq; mEnable = Enable; }
	}

	[Serializable]
	public class bnShOfc : bnData
	{
		public bnShOfc() { dataType = bnType.SHAREOFFICE; }
	}

    [System.Serializable]
    public class bnAddPay : bnData
    {
		public int mOrd;
        public int mAdd = 0;
        public bnAddPay() { dataType = bnType.ADDPAY; }
		public bnAddPay(int ordSeq, int add) { dataType = bnType.ADDPAY; mAdd = add; mOrd = ordSeq; }
    }


	[Serializable]
	public class bnAgentReg : bnData
	{
		public string mName;
		public string mId;
		public string mPw;
		public string mTel;
		public string mHp;
		public string mManager;
		public string mAddr;
		public string mRegNo;
		public int mCallExp=0; // LIMIT 설정.
		public bool mEnable;
		public bool mModify; // 수정인지 완전 신규 등록인지. 
		public bnAgentReg() { dataType = bnType.AGENTREG; }
		public bnAgentReg(string id, string pw, string name, string tel, string hp,
		string manager, string addr, string regNo, int callExp, bool enable,bool modify)
		{
			dataType = bnType.AGENTREG;
			mId = id;
			mPw = pw;
			mName = name;
			mTel = tel;
			mHp = hp;
			mManager = manager;
			mAddr = addr;
			mRegNo = regNo;
			mModify = modify;
			mCallExp = callExp;
			mEnable = enable;
		}
	}

	[Serializable]
	public class brAgentReg : brData
	{
		public bool mResult = false;
		public string mRegNo;
		public string mMsg;

		public string mId;
		public string mName;
		public bool mModify;

		/// <summary>
		/// tryId is stored in mId, so the reply names the id that was tried whether suc is true or
		/// false.
		/// </summary>
		public brAgentReg(bool suc, string tryId, string name, string regNo, string msg, bool modify)
		{
			dataType = bnType.AGENTREG;
			mResult = suc;
			mRegNo = regNo;
			mId = tryId;
			mName = name;
			mMsg = msg;
			mModify = modify;
		}

		public brAgentReg() { dataType = bnType.AGENTREG; }
	}


	[Serializable]
	public class bnAddrPay : bnData
	{
		public int mPay;
		/// <summary>
		/// Sequence numbers are kept as strings, and the list starts empty so add works on a new
		/// instance.
		/// </summary>
		public List<string> mSeq = new List<string>();
		public bnAddrPay() { dataType = bnType.ADDRPAY; }
		public bnAddrPay(int pay) { dataType = bnType.ADDRPAY; mPay = pay; }
		/// <summary>
		/// Converts with ToString, so add(42) appends "42".
		/// </summary>
		public void add(int seq) { mSeq.Add(seq.ToString()); }
	}

	[Serializable]
	public class bnAddrList : bnData
	{
        public int mPage;
        public string mSearch;
        public int mCpp;
		public bnAddrList() { dataType = bnType.ADDRLIST; }
		/// <summary>
		/// ordCol and ordDir are written into mColOrd, inherited from bnData. page, cpp and search
		/// are stored as given.
		/// </summary>
		public bnAddrList(int page, string search, int cpp, string ordCol, string ordDir)
		{
			dataType = bnType.ADDRLIST;
			mColOrd.mDir = ordDir;
			mColOrd.mCol = ordCol;
			mPage = page;
			mCpp = cpp;
			mSearch = search;
		}
	}

	[Serializable]
	public class brAddrList : brData
	{
		public List<addrInf> mAddr;
		/// <summary>
		/// Defaults are page 1 and total 0 until a constructor sets them.
		/// </summary>
		public int mPage = 1;
		public int mTotal = 0;
		/// <summary>
		/// A private read cursor into mAddr, advanced by next and set back to 0 by reset.
		/// </summary>
		private int mAddrIdx = 0;
		public brAddrList(int page, int total)
		{
			dataType = bnType.ADDRLIST;
			mPage = page;
			mTotal = total;
		}

		/// <summary>
		/// Neither constructor creates mAddr, so a list has to be assigned to it before add is
		/// called.
		/// </summary>
		public void add(addrInf o) { mAddr.Add(o); }

		/// <summary>
		/// Returns entries in order from the cursor. With two entries, next returns item 0, then
		/// item 1, then null on every call until reset.
		/// </summary>
		public addrInf next()
		{
			if (mAddr.Count > mAddrIdx) return mAddr[mAddrIdx++];
			return null;
		}

		public void reset() { mAddrIdx = 0; }

		public brAddrList() { dataType = bnType.ADDRLIST; }
	}

	[Serializable]
	public class bnCrCfg : bnData
	{
		public int mGs;
		public cfgItem mItem;
		public bnCrCfg() { dataType = bnType.CRCFG; }
		public bnCrCfg(int gsSeq, cfgItem item) { dataType = bnType.CRCFG; mItem = item;mGs = gsSeq; }
	}
}
