using System;
using System.Collections.Generic;

namespace bn.srv
{
	//가맹점 정보
	[Serializable] 
	public class bnManInf : bnData{
		public string mAgent;
		public bnManInf(){
			dataType = 1017;
		}
		public bnManInf(string agent){
			dataType = 1017;
			mAgent = agent;
		}
	}
	[Serializable] 
	public class bnGetPpay :bnData{
		public string mStore;
		public bnGetPpay(){
			dataType = 1054;
		}
		public bnGetPpay(string storeId){
			dataType = 1054;
			mStore = storeId;
		}
	}
	//예상 정산 내역 가져오기(기사앱)
	[Serializable]
	public class bnEstm : bnData{
		public string mStart;
		public string mEnd;
		public bnEstm(){
			dataType = 1034;
		}
		public bnEstm(string start, string end){
			dataType = 1034;
			mStart = start;
			mEnd = end;
		}
	}
    [Serializable]
    public class bnDistPayGroup : bnData
    {
        public bnDistPayGroup() { dataType = 1073; }
    }
	[Serializable]
	public class bnCrLocReq:bnData{
		public bnCrLocReq(){dataType = 1069;}
	}
	[Serializable]
	public class bnCfg : bnData{
		/// <summary>
		/// Starts empty, never null; Add appends without checking for duplicates.
		/// </summary>
		public List<nn.com.cfgItem> mItems = new List<nn.com.cfgItem>();
		public bnCfg(){
			dataType = 1061;
		}
		public void Add(nn.com.cfgItem item){
			mItems.Add(item);
		}
	}
	//요금선불결제
	[Serializable] 
	public class bnAgentCharge : bnData{
		public string mId;
		public int mMoney;
		public bnAgentCharge(){dataType = 1014;}
		/// <summary>
		/// Same code 1014 as the brAgentCharge reply, so the two are told apart by direction, not
		/// by code.
		/// </summary>
		public bnAgentCharge(string agentId, int money){
			dataType = 1014;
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
		public bnAddrReg(){dataType = 1015;}
		/// <summary>
		/// mModify picks update over insert; with mModify false, seq is presumably unused by the
		/// receiver.
		/// </summary>
		public bnAddrReg(string addr, bool apart, int pay, bool modify, int seq, string store){
			dataType = 1015;
			mAddr = addr;
			mPay = pay;
			mModify = modify;
			mSeq = seq;
			mApart = apart;
			mStore = store;
		}
	}
}
