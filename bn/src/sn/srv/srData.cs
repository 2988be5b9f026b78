/*
 * Defines message payload classes derived from srData. Each sr class constructor sets the
 * inherited dataType to a fixed code, given either as a literal or as an snType constant. Most
 * classes are plain public fields for XML serialization. A few add an add helper for their list,
 * and srCfg also keeps a read cursor. The empty classes at the end give the list fields their
 * element types.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using nn;
using nn.com;
using nn.cli;

namespace sn.srv
{
/**************************************************
 *
 * ServerData
 *
 * CarrierServer가 Carrier에게 보내거나
 * Carrier가 CarrierServer에게 보내는 데이터 
 *
 **************************************************/


  // 초기화 
  [Serializable]
  public class srInit : srData
  {
    /// <summary>
    /// These lists are not created in the constructor, so they stay null until assigned.
    /// </summary>
    public List<Point> mPoints;
    public List<Office> mOffices;
    public List<SpecialArea> mSpecial;
  
    public srInit()
    { 
      // Code 0. XmlSerializer needs this parameterless constructor when reading, so the code is
      // set even on deserialized objects.
      this.dataType = 0;
    }
  }

  // 인증
  [Serializable]
  public class srAuth : srData
  {
    public bool Suc;
    public string Msg;
    public srAuth() 
    { 
      this.dataType = 1;
    }
    /// <summary>
    /// Sets the same code 1 as the parameterless form, so both ways of building one give the same
    /// dataType.
    /// </summary>
    public srAuth(bool suc, string msg)
    {
      this.dataType = 1;
      this.Suc = suc;
      this.Msg = msg;
    }
  }

  [Serializable]
  public class srQc : srData
  {
    /// <summary>
    /// Four int fields declared on one line; each serializes as its own element and defaults to 0.
    /// </summary>
    public int Ctrl, Key, Che, Even;
    public srQc()
    {
      this.dataType = 32;
    }
  }

  // 주문정보 요청 
  [Serializable]
  public class srOrdInf : srData
  {
    /// <summary>
    /// A large flat record. Any field the sender does not set stays at 0, false or null.
    /// </summary>
    public bool Suc; 
    public int Order; 
    public string Start; 
    public string End;
    public string Goods;
    public string OrdAddr;
    public string StoreAddr;
    public string StorePhone;
    public string StoreHp;
    public string GsResType;
    public string Memo;
    public int GsNo;
    public string GsName;
    public string GsPhone;
    public string GsHp;
    public string GsGrade;
    public int Fare;
    public int Count;
    public int State;
    public int Cancel;
    public bool Prepay;
    public int EstmPay;
    public string StoreName;
    public int StorePoint;
    public int GsPoint;
    public string StoreRegNo;
    public string OrderType;
    public double StoreLat;
    public double StoreLon;
    public double GsLat;
    public double GsLon;
    public int GsJob;
    public int PayTbl;
    public bool Dispatch;
    public string StoreTel;
    public string MatchAddr;
    public int StoreJob;
    public bool PriceFixed;
    public string PapId;
    public string StoreCeo;
    public string PayInfo;
    public bool StorePay_I;
    public bool StorePay_C;
    public bool StorePay_F;
    public string CancelReason_I;
    public string CustomerName;
    public string CustomerTel;
    public string CustomerHp;
    public int StoreFee;
    public int GsFee;
    public int RckComm; // [2015.01.15][add new start price column]
    public int ExtGsCost; // [2015.02.12][add new extGsCost]
    public int Sh3rdFee; // [2015.06.08][add 3rdFee]
    public srOrdInf()
    {
      this.dataType = 2;
    }
  }

  [Serializable]
  public class srEstmOrd : srData
  {
    /// <summary>
    /// XmlAttribute puts mPage and mCpp on the element itself, while the other fields become child
    /// elements.
    /// </summary>
    [XmlAttribute] public int mPage;
    [XmlAttribute] public int mCpp;
    public int      mTotal;
    /// <summary>
    /// Created empty so items can be added without a null check.
    /// </summary>
    public List<ordInf> mItem = new List<ordInf>();
    /// <summary>
    /// Starts at 0, and nothing in this class sums it from mItem, so the caller has to fill it.
    /// </summary>
    public int mPaySum = 0;

    public srEstmOrd()
    {
      this.dataType = snType.ESTMORD;
    }
  }

  [Serializable]
  public class srEstmCall : srData
  {
    [XmlAttribute] public int mPage;
    [XmlAttribute] public int mCpp;
    public int mTotal;
    /// <summary>
    /// Like mPaySum above, it starts at 0 and is not computed from mItem here.
    /// </summary>
    public int mCallSum = 0;
    public List<callInf> mItem = new List<callInf>();
    public srEstmCall()
    { 
      this.dataType = 27;
    }
  }

  [Serializable]
   public class srCall : srData
  {
    /// <summary>
    /// Two ints declared on one line, both 0 by default.
    /// </summary>
    public int mOrder, mCall;
    public srCall() { this.dataType = 28; }
  }

  [Serializable]
  public class srStoreInf : srData
  {
    public string mTel;
    public string mHp;
    public string mAddr;
    public string mHome;
    public srStoreInf()
    {
      this.dataType = snType.STOREINF;
    }
    /// <summary>
    /// Sets snType.STOREINF like the parameterless form, then copies the four strings.
    /// </summary>
    public srStoreInf(string tel, string hp, string addr, string home)
    {
      this.dataType = snType.STOREINF;
      mTel  = tel;
      mHp   = hp;
      mAddr = addr;
      mHome = home; 
    }
  }





  [Serializable]
  public class srQcType : srData
  {
    public string Name;    
    public int    Act;
    public int    Ord;
    public string Text;
    /// <summary>
    /// Created empty, so checks can be added right away; Comulsory defaults to 0.
    /// </summary>
    public List<Chk> CheckList = new List<Chk>();
    public int Comulsory = 0;

    public srQcType()
    {    
      this.dataType = 8;
    }
  }


  [Serializable]
  public class srAccount : srData
  {
    /// <summary>
    /// Explicitly false; the other fields keep their type defaults.
    /// </summary>
    public bool Suc = false;
    public int Bal;
    public string Bank;
    public string BankNo;
    public string Owner;    

    public srAccount()
    {
      this.dataType = 9; 
    }
  }

  [Serializable]
  public class srReceipt : srData
  {
    /// <summary>
    /// Has no fields of its own, so only the inherited data with code 10 is carried.
    /// </summary>
    public srReceipt()
    {
      this.dataType = 10;
    }
  }

  [Serializable]
  public class srPw : srData
  {
    public bool Suc;
    public string Msg;
    public srPw() 
    { 
      this.dataType = snType.PW;
    }
    /// <summary>
    /// Mirrors srAuth's two constructors but uses snType.PW as the code.
    /// </summary>
    public srPw(bool suc, string msg)
    {
      this.dataType = snType.PW;
      this.Suc = suc;
      this.Msg = msg;
    }
  }

  [Serializable]
  public class srVA : srData
  {
    /// <summary>
    /// Not created here, so it is null until assigned.
    /// </summary>
    public List<VA> mVa;
    public srVA()
    {
      this.dataType = 15;
    }
  }

  // 상품목록
  [Serializable]
  public class srItemList : srData
  {
    public List<Item> Items = new List<Item>();
    /// <summary>
    /// base() runs the srData constructor first, so the code set on the next line is the one that
    /// stays.
    /// </summary>
    public srItemList() : base() 
    { 
      this.dataType = 11; 
    }

    /// <summary>
    /// Items is already created by its initializer, so add works right after construction.
    /// </summary>
    public void add(Item item)
    {
      Items.Add(item);
    }
  }

  [Serializable]
  public class srGsList : srData
  {
    public List<Gs> mGsItems = new List<Gs>();

    public srGsList() : base()
    { 
      this.dataType = 12;
    }

    /// <summary>
    /// mGsItems is created by its initializer, so no null check is needed before adding.
    /// </summary>
    public void add(Gs item)
    {
      mGsItems.Add(item);
    }
  }

  [Serializable]
  public class srApv : srData
  {
    public List<Apv> mApvItem = new List<Apv>();

    public srApv() 
    {
      this.dataType = 18;
    }

    /// <summary>
    /// Appends to mApvItem, which starts as an empty list.
    /// </summary>
    public void add(Apv apv)
    {
      mApvItem.Add(apv);
    }
  }

  [Serializable]
  public class srPpay : srData
  {
    public int Ord = 0;
    public int Price = 0;
    public string Tel = null;
    public int Type = 0;
    public string Memo = null;

    public srPpay()
    {
      this.dataType = 20;
    }

    /// <summary>
    /// The two overloads differ in whether Tel or Memo is set, and the other one stays null. Their
    /// parameter order differs too: tel then type here, type then memo below.
    /// </summary>
    public srPpay(int ord, int price, string tel, int type)
    {
      this.dataType = 20;
      this.Ord   = ord;
      this.Price = price;
      this.Tel   = tel;
      this.Type  = type;   
    }

    public srPpay(int ord, int price, int type, string memo)
    {
      this.dataType = 20;
      this.Ord  = ord;
      this.Price = price;
      this.Type  = type;
      this.Memo  = memo;
    }
  }

  [Serializable]
  public class srPpayReply : srData
  {       
    /// <summary>
    /// Every field starts at 0 or false until the sender sets it.
    /// </summary>
    public int  Result = 0;
    public int  PpayId = 0;
    public bool Eot = false;
    // [2015.07.13]add new information(maybe use future)
    public int  PpayState = 0;
    public int  PpayPrice = 0;
    public int  ExtGsCost = 0;
    public int  ExtGsSh3rdFee = 0;
    public srPpayReply() 
    {
      this.dataType = 21;
    }
  }

  [Serializable]
  public class srCrSeal : srData
  {
    public string Sid;
    /// <summary>
    /// Remain is a float, unlike the int SealPrice next to it.
    /// </summary>
    public float  Remain;
    public int    SealPrice;

    public srCrSeal() { this.dataType = 22; }
  }

  [Serializable]
  public class srReceiptList : srData
  {
    /// <summary>
    /// Not created here, so it is null until assigned.
    /// </summary>
    public List<Receipt> Item;
    public srReceiptList() { this.dataType = 23; }
  }

  [Serializable]
  public class srPpayResult : srData
  {
    /// <summary>
    /// Has no fields of its own, so only code 24 is carried.
    /// </summary>
    public srPpayResult() { this.dataType = 24; }
  }

  [Serializable]
  public class srCrMsg : srData
  {
    public int mOrder;
    public crMsg mMsg;
    public srCrMsg() { this.dataType = snType.CRMSG; }
    /// <summary>
    /// Sets the code and both fields in one call.
    /// </summary>
    public srCrMsg(int order, crMsg msg) { this.dataType = snType.CRMSG; mOrder = order; mMsg = msg; }
  }

  [Serializable]
  public class srCfg : srData
  {
    public List<cfgItem> Items = new List<cfgItem>();

    /// <summary>
    /// Idx is private, so XmlSerializer skips it and a deserialized srCfg starts reading at 0.
    /// </summary>
    private int Idx = 0;

    public srCfg() { this.dataType = snType.CFG; }

    public void add(cfgItem item)
    {
      Items.Add(item);
    }

    /// <summary>
    /// Returns items in order and advances Idx, and returns null once all have been read or if
    /// Items is null. For example, with two items the calls give item 0, then item 1, then null
    /// until rewind.
    /// </summary>
    public cfgItem next()
    {
      if ((Items != null) && (Idx < Items.Count))
        return Items[Idx++];

      return null;
    }

    /// <summary>
    /// Resets the cursor so the next call to next() starts again from the first item.
    /// </summary>
    public void rewind()
    {
      Idx = 0;
    }
  }

  // [20150302] 갑지사 상태 응답
  [Serializable]
  public class srOfcAsk : srData
  {
    public bool Force; // 강제운영모드
    public bool ForceByState; // 강제운영모드시 운영상태 강제 여부, true:ofc상태 주입,  false:gs상태 불변
    public int ForceState; // 강제운영모드시 운영상태, ofc.opState
    public int GsState; // GS.State
    public string StateStr; // 운행 STATE
    public int Interval;   // 조회 주기
    public int UpdateSecond; // [20150528] 음... 정보를 10초마다 업데이트한다는건데, 여기엔 의미없음, this.mSecond(mOfcSurvey에서) UpdateSecond에 따라 업데이트 할 것인지 의사결정만 하는 것임, 서버가 cpu 에 맞추어 업데이트해서 내려보냄
    public int ShowOfcState; // 갑지사 운영상태 보기 설정
    public int GpsForce;  // GPS:1 강제이동 가능(변경시킴에 유의)
    /// <summary>
    /// Code 30. All fields default to false or 0, and StateStr defaults to null.
    /// </summary>
    public srOfcAsk()
    {
      this.dataType = 30;
    }
  }

  [Serializable]
  public class srStateInfo : srData
  {
    /// <summary>
    /// Not created in the constructor, so it is null until assigned.
    /// </summary>
    public List<ofcStateItem> mState;
    public srStateInfo() { this.dataType = snType.STATEINFO; }
  }

  // 이관
  [Serializable]
  public class srOfcTransf : srData
  {
    public int mResult; // 1:success, opOpen(B), opClose(A)가 (진행 중 주문 수 > 0) or (진행 중 주문 수 == 0 and 휴무시간 체크가 안되지 않은 상태), -1:opOpen으로 이관신청했으나 마감 한건도 달성 못함, -2:해당 지사 없음, -3:진행중인 이관신청이 있음, -4:마감 지사 이관신청시 이관대상지사는 개국(마감 휴무제외) or 마감(마감 휴무포함) 상태여야함, -5:개국상태인 지사에 이관신청했으나 이관대상지사는 마감(마감 휴무제외) or 개국(마감 휴무포함) 상태여야 함, -6:비흡수지사에 가입신청불가(예외로 이전에 흡수지사 이력이 있는 경우는 가능) 
    /// <summary>
    /// Code 34. mResult defaults to 0, a value that is not among those listed in its field comment.
    /// </summary>
    public srOfcTransf(){ this.dataType = 34; }
  }

// Element types of the lists above; nothing reads a member of them.
[Serializable] public class Point { }
[Serializable] public class Office { }
[Serializable] public class SpecialArea { }
[Serializable] public class callInf { }
[Serializable] public class Chk { }
[Serializable] public class VA { }
[Serializable] public class Item { }
[Serializable] public class Gs { }
[Serializable] public class Apv { }
[Serializable] public class Receipt { }
}
