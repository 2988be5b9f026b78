/*
 * Serializable request messages derived from bnData. Every constructor sets the inherited dataType
 * to the class's own bnType code, which is how each message kind is identified. Most classes pair
 * a parameterless constructor, which leaves payload fields at their defaults, with one that fills
 * them from arguments.
 */
using System;
using System.Collections.Generic;

namespace bn.srv
{
	//가맹점 정보
	[Serializable] 
	public class bnManInf : bnData{
		public string mAgent;
		public bnManInf(){
			dataType = bnType.MANINFO;
		}
		public bnManInf(string agent){
			dataType = bnType.MANINFO;
			mAgent = agent;
		}
	}
	[Serializable] 
	public class bnGetPpay :bnData{
		public string mStore;
		public bnGetPpay(){
			dataType = bnType.PPAYGET;
		}
		public bnGetPpay(string storeId){
			dataType = bnType.PPAYGET;
			mStore = storeId;
		}
	}
	//예상 정산 내역 가져오기(기사앱)
	[Serializable]
	public class bnEstm : bnData{
		public string mStart;
		public string mEnd;
		public bnEstm(){
			dataType = bnType.ESTM;
		}
		/// <summary>
		/// Both bounds are kept as plain strings; no format or start-before-end check happens here.
		/// </summary>
		public bnEstm(string start, string end){
			dataType = bnType.ESTM;
			mStart = start;
			mEnd = end;
		}
	}
    /// <summary>
    /// Carries no payload; the DISTPAYGROUP tag alone makes up the request, as with bnCrLocReq
    /// below.
    /// </summary>
    [Serializable]
    public class bnDistPayGroup : bnData
    {
        public bnDistPayGroup() { dataType = bnType.DISTPAYGROUP; }
    }
	[Serializable]
	public class bnCrLocReq:bnData{
		public bnCrLocReq(){dataType = bnType.CRLOCREQ;}
	}
	[Serializable]
	public class bnCfg : bnData{
		/// <summary>
		/// Initialized at declaration, so Add works right after construction and a config with no
		/// items is sent as an empty list rather than null.
		/// </summary>
		public List<nn.com.cfgItem> mItems = new List<nn.com.cfgItem>();
		public bnCfg(){
			dataType = bnType.CFG;
		}
		public void Add(nn.com.cfgItem item){
			mItems.Add(item);
		}
	}
	//요금선불결제
	[Serializable] 
	public class bnAgentCharge : bnData{
		public string mId;
		/// <summary>
		/// The amount is an int with no sign or range check.
		/// </summary>
		public int mMoney;
		public bnAgentCharge(){dataType = bnType.AGENTCHARGE;}
		public bnAgentCharge(string agentId, int money){
			dataType = bnType.AGENTCHARGE;
			mId = agentId;
			mMoney = money;
		}
	}
	//주소 추가
	[Serializable] 
	public class bnAddrReg : bnData{
		public string mAddr;
		public bool mApart;
		public int mPay;
		public bool mModify;
		public int mSeq;
		public string mStore;
		public bnAddrReg(){dataType = bnType.ADDRREG;}
		/// <summary>
		/// Arguments are assigned in a different order than they are listed, but each one still
		/// lands in its matching field. Callers must pass apart second and store last, as the
		/// signature declares.
		/// </summary>
		public bnAddrReg(string addr, bool apart, int pay, bool modify, int seq, string store){
			dataType = bnType.ADDRREG;
			mAddr = addr;
			mPay = pay;
			mModify = modify;
			mSeq = seq;
			mApart = apart;
			mStore = store;
		}
	}
}
