/*
 * Helpers and data records for the order protocol. xmlProto pulls single attribute and element
 * values out of XML text by plain string searching rather than parsing, and returns null or 0 when
 * a value is not found. The other classes are Serializable records with public fields. ordInf
 * describes one order with its parties, times, states, office data and carrier message list. The
 * smaller classes hold address, agent, gsInf settings, connection-state and store address data.
 * Their constructors only copy arguments, and any field a constructor does not take stays at its
 * default.
 */
using bn.srv;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace nn.com
{
	public class xmlProto
	{
		/// <summary>
		/// Finds tag from start, or position 0 when tag is null, and then the first attr after it
		/// and the next '='. The value ends at the next space, or at the next '&gt;' if no space
		/// follows anywhere. Quotes, slashes, '&gt;' and apostrophes are then stripped. Example:
		/// &lt;srdata type="login"&gt; with tag "srdata" and attr "type" finds '=' at 12 and '&gt;'
		/// at 20, and yields login.
		/// </summary>
		public static string findAttrValue(string xml, string tag, string attr, int start)
		{
			int index = tag != null ? xml.IndexOf(tag, start) : 0;
			if (index > -1)
			{
				// attr is matched as a plain substring, so the first occurrence of that text after
				// the tag wins.
				int attrIndex = xml.IndexOf(attr, index + 1);
				if (attrIndex > -1)
				{
					int eqIndex = xml.IndexOf("=", attrIndex + 1);
					if (eqIndex > -1)
					{
						// The space search is not limited to the current tag, so a value
						// containing a space is cut there: type="a b" yields a.
						int endIndex = xml.IndexOf(" ", eqIndex + 1);
						if (endIndex < 0)
							endIndex = xml.IndexOf(">", eqIndex + 1);

						if (endIndex > -1)
						{
							string tagValue = xml.Substring(eqIndex + 1, endIndex - eqIndex - 1).Trim();
							if (tagValue != null)
							{
								tagValue = tagValue.Replace("\"", "");
								tagValue = tagValue.Replace("/", "");
								tagValue = tagValue.Replace(">", "");
								return tagValue.Replace("'", "");
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Returns 0 both when the attribute is missing and when its text is not an integer, so a
		/// real 0 cannot be told apart from these cases.
		/// </summary>
		public static int findAttrInt(string xml, string tag, string attr, int start)
		{
			string tagValue = findAttrValue(xml, tag, attr, start);
			try
			{
				if (tagValue != null)
					return int.Parse(tagValue);
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.ToString() + "\n" + e.StackTrace);
			}
			return 0;
		}

		/// <summary>
		/// Returns the trimmed text between the first '&gt;' after tag and the next '&lt;'. For
		/// &lt;seq&gt; 12 &lt;/seq&gt; with tag "&lt;seq" it gives "12". An element whose first
		/// child starts right after it gives an empty string.
		/// </summary>
		public static string findTagValue(string xml, string tag, int start)
		{
			int index = xml.IndexOf(tag, start);
			if (index > -1)
			{
				int first = xml.IndexOf(">", index + 1);
				if (first > -1)
				{
					int second = xml.IndexOf("<", first + 1);
					if (second > -1)
					{
						string tagValue = xml.Substring(first + 1, second - first - 1).Trim();
						return tagValue;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Falls back to 0 like findAttrInt. An empty value also ends in 0 because int.Parse
		/// rejects it.
		/// </summary>
		public static int findTagInt(string xml, string tag, int start)
		{
			string tagValue = findTagValue(xml, tag, start);
			try
			{
				if (tagValue != null)
					return int.Parse(tagValue);
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.ToString() + "\n" + e.StackTrace);
			}
			return 0;
		}
	}

	[Serializable]
	public class ordInf
	{
		public int WAIT = 0;
		public int SEQ;
		public string FROM; // 출발지.. 명칭.
		public string TO; // 도착지.. 명칭.
		public int ADDRSEQ;
		public string FROMTEL;
		public string FROMHP;
		public string FROMADDR;
		public string FROMSEQ; // 출발지 지점 seq
		public string TOTEL; // 도착지 전화번호.	
		public string CNT; // 화물 정보.. ( ex 1 box )
		public string REG; // 화물 등록일자.. 2010-09-01 10:10:10
		public int ASSEQ; // 배차 offer 데이터 seq.
		public string ASTIME;
		public string PICKUPTIME; // 기사님 화물 픽업시간 = 기사님이 화물 픽업시 해당 시간 기록.
		public string DONETIME; // 배송완료시간
		public changeState PICKUP = changeState.none;
		public changeState READY = changeState.none;
		public changeState DELIVERY = changeState.none;
		public bool DEL = false; // 기사님 배송 완료 확인시. true
		public int CRNO; // 기사님 번호. +
		public string CRNAME;
		public string CRHP;
		public string CLCARRIER = null; // 기사님 완료 이전 화물 취소시 . cancelseq 설정.	
		public string CLTIME = null;
		public bool CARD;
		public int SELLNO = 0;
		public string MSG = null;
		public string AQCRNAME = null; // 인수자
		public string CHCRNAME = null; // 인계자.

		public ordState STATE;
		public ordRegType REGTYPE;
		public int PRICE;
		public int PAY; // 택배비.. (출고자 변경시.) 

		/// <summary>
		/// Carrier message history. lastCrMsg, lastStMsg and hasCrMsg treat later entries as newer.
		/// </summary>
		public List<crMsg> mCrMsg;
		public bool mOnPay;

		public payState CHARGE = payState.none; // 착불입니까?
		public string mOfcName;
		public string mOfcId;
		public string mOfcSeq;
		public string mCrOfcSeq = null;
		public string mCrOfcName = null;

		public entType CCLER = entType.none;
		public bool PACK = false;
		public bool PPAY = false; // 완료 건 착불금 계산 했는지 여부.

		public string mGpsSido = null, mGpsGuGun = null, mGpsDong = null, mGpsBunji = null, mGpsDetail = null, mNewAddr = null;
		public double mDist = 0, mGstLon = 0, mGstLat = 0;
		public string mPickupEstm = null;

		public ordInf()
		{
		}

		/// <summary>
		/// Scans backwards so the newest cr2st entry is returned. Returns null when the list is
		/// null, empty, or has no such entry.
		/// </summary>
		public crMsg lastCrMsg()
		{
			if (mCrMsg != null && mCrMsg.Count > 0)
			{
				for (int i = mCrMsg.Count - 1; i >= 0; i--)
				{
					if (mCrMsg[i].mType == crMsgType.cr2st)
						return mCrMsg[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same backward scan, looking for the newest st2cr entry.
		/// </summary>
		public crMsg lastStMsg()
		{
			if (mCrMsg != null && mCrMsg.Count > 0)
			{
				for (int i = mCrMsg.Count - 1; i >= 0; i--)
				{
					if (mCrMsg[i].mType == crMsgType.st2cr)
						return mCrMsg[i];
				}
			}
			return null;
		}

		/// <summary>
		/// True exactly when lastCrMsg would return a non-null entry.
		/// </summary>
		public bool hasCrMsg()
		{
			if (mCrMsg != null && mCrMsg.Count > 0)
			{
				for (int i = mCrMsg.Count - 1; i >= 0; i--)
				{
					if (mCrMsg[i].mType == crMsgType.cr2st)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Fills the address, GPS, message and office fields, and stores crMsg by reference. STATE,
		/// REGTYPE, PRICE, PAY, the carrier fields and the changeState fields keep their defaults
		/// and are set separately.
		/// </summary>
		public ordInf(int seq, string from, string to, int Wait, int AddrSeq, string fromAddr, string fromHp, string fromTel, string toTel,
			string gpsSido, string gpsGuGun, string gpsDong, string gpsBunji, string gpsDetail, string newAddr, double dist, double lon, double lat,
			List<crMsg> crMsg, bool onPay, string ofcName, string ofcId, string ofcSeq, string crOfcSeq, string crOfcName)
		{
			SEQ=seq;FROM = from ;TO = to ;WAIT = Wait ; ADDRSEQ = AddrSeq ; FROMADDR = fromAddr ;
			FROMHP = fromHp ; FROMTEL = fromTel; TOTEL = toTel ;
			mGpsSido=gpsSido;mGpsGuGun=gpsGuGun;mGpsDong=gpsDong;mGpsBunji=gpsBunji;mGpsDetail=gpsDetail;mDist=dist;mGstLon=lon;mGstLat=lat;mNewAddr=newAddr;
			mCrMsg = crMsg; mOnPay = onPay;
			mOfcName=ofcName;mOfcId=ofcId;mOfcSeq=ofcSeq;mCrOfcSeq=crOfcSeq;mCrOfcName=crOfcName;
		}

		/// <summary>
		/// A null FROM or TO concatenates as empty text, so an order with neither set prints " - ".
		/// </summary>
		public override string ToString()
		{
			return FROM + " - " + TO;
		}
	}

	[Serializable]
	public class gpsAddr
	{
		public string mSido, mGugun, mDong;
		public gpsAddr() { }
		public gpsAddr(string sido, string gugun, string dong)
		{
			mSido = sido;
			mGugun = gugun;
			mDong = dong;
		}
		/// <summary>
		/// Joins the three parts with single spaces. A null part leaves an empty slot, so a null
		/// mGugun between A and C gives "A  C".
		/// </summary>
		public override string ToString()
		{
			return mSido + " " + mGugun + " " + mDong;
		}
	}

	[Serializable]
	public class agentInf
	{
		public string mSeq;
		public string mId;
		public string mPw;
		public string mName;
		public string mAddr;
		public string mTel;
		public string mHp;
		public string mManager;
		public int mRemain;
		public string mReg;
		public int mCallExp;
		public bool mEnable;

		public agentInf() { }
		/// <summary>
		/// mPw is not among the arguments and stays null.
		/// </summary>
		public agentInf(string seq, string id, string name, string addr,
			string tel, string hp, string manager, int remain, int callExp, string reg, bool enable)
		{
			mSeq = seq;
			mId = id;
			mName = name;
			mAddr = addr;
			mTel = tel;
			mHp = hp;
			mManager = manager;
			mRemain = remain;
			mReg = reg;
			mCallExp = callExp;
			mEnable = enable;
		}
	}

	[Serializable]
	public class gsInf
	{
		public int mSeq, mAsLimit, mShareDayCount, mShareStart, mShareEnd;
		public bool mForce = false;
		public int mCallDelay = 0, mCallShow = 0;
		public string mId, mPw, mName, mTel, mHp , mReg;
		public int mRemain;
		public int mCallExp;
		public int mCallExpPs;
		public int mDayExp;
		public int mDayExpPs;
		public bool mEnable, mNoFling, mSharable;
		public int mDayCall;
		public int mRecComp=0,mRecCard=0,mRecCncl = 0;
		public string mMemo;
		public gsInf() { }

		/// <summary>
		/// Takes every setting except mPw, mEnable and the mRecComp, mRecCard and mRecCncl
		/// counters. Those keep null, false or 0.
		/// </summary>
		public gsInf(int seq, string id, string name, string tel, string hp,
			int remain, int callExp, string reg,
			bool force, int callDelay, int callShow,int dayCall,
			int callExpPs, int dayExp, int dayExpPs,int asLimit, string memo,bool noFling, bool sharable, int shareDayCount,int shareStart,int shareEnd)
		{
			mSeq = seq;
			mId = id;
			mName = name;
			mTel = tel;
			mHp = hp;
			mRemain = remain;
			mReg = reg;
			mCallExp = callExp;
			mForce = force;
			mCallDelay = callDelay;
			mCallShow = callShow;
			mDayCall = dayCall;
			mCallExpPs = callExpPs;
			mDayExp = dayExp;
			mDayExpPs = dayExpPs;
			mMemo = memo;
			mAsLimit = asLimit;
			mNoFling = noFling;
			mSharable = sharable;
			mShareDayCount = shareDayCount;
			mShareStart = shareStart;
			mShareEnd = shareEnd;
		}
	}

	[Serializable]
	public class stConState
	{
		public string mStore;
		public stConStateType mState;

		public stConState() { }
		/// <summary>
		/// The stSeq argument is stored in mStore.
		/// </summary>
		public stConState(string stSeq, stConStateType state)
		{
			mStore = stSeq;
			mState = state;
		}
	}

	[System.Serializable]
	public class storeAddr
	{
		public int mSeq;
		public int mAdNo;
		public string mName;
		public bool mApart;
		public int mPay;
		public storeAddr() { }
		/// <summary>
		/// The addr argument is stored in mName.
		/// </summary>
		public storeAddr(int seq, int adNo, string addr,bool apart,int pay)
		{
			mSeq = seq;
			mAdNo = adNo;
			mName = addr;
			mApart = apart;
			mPay = pay;
		}
	}
}
