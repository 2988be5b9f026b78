/*
 * Declares the message types derived from snData, each marked Serializable with public fields for
 * XML serialization. Every constructor sets dataType to a fixed code, either as a literal or as an
 * snType constant. Several types carry no payload and differ only in that code, while the others
 * add fields such as pages, date ranges or payment details.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using nn;
using nn.cli;

/**************************************************
 *
 * ServerData
 *
 * CarrierServer가 Carrier에게 보내거나
 * Carrier가 CarrierServer에게 보내는 데이터 
 *
 **************************************************/

namespace sn.srv
{

/// <summary>
/// snInit uses 100, not 0.
/// </summary>
[Serializable]
public class snInit : snData
{
   public snInit()
   {
      this.dataType = 100;       
   }
}

[Serializable]
public class snAuth : snData
{
  public snAuth()
  {
    this.dataType = 1;    
  }
}

[Serializable]
public class snOrdInf : snData
{
    public snOrdInf()
  {
    this.dataType = 2;
  }
}


[Serializable]
public class snIe : snData
{
  public string Start;
  public string End;
  public snIe()
  {
    // The parameterless constructor is what XmlSerializer calls, so the code is set before any
    // element is read.
    dataType = snType.IEREG;
  }

  /// <summary>
  /// Overloaded constructors set dataType themselves because they do not chain to the parameterless
  /// one; a new overload that skips this keeps the snData default.
  /// </summary>
  public snIe(string start, string end)
  {
    dataType = snType.IEREG;
    Start = start;
    End = end;
  }
}

[Serializable]
public class snQc : snData
{
    public snQc()
  {
    this.dataType = 4;
  }
}

[Serializable]
public class snOrdList : snData
{
  public snOrdList()
  {
    this.dataType = snType.ORDLIST;
  }
}


[Serializable]
public class snEstmCall : snData
{
  /// <summary>
  /// XmlAttribute writes these as attributes of the root element, while mStart and mEnd in
  /// snEstmPay become child elements.
  /// </summary>
  [XmlAttribute] public int mPage;
  [XmlAttribute] public int mCpp;

  public snEstmCall()
  {
    this.dataType = 26;
  }
}

[Serializable]
public class snEstmPay : snData
{
  [XmlAttribute] public int mPage;
  [XmlAttribute] public int mCpp;
  public string mStart;
  public string mEnd;

  public snEstmPay()
  {
    this.dataType = snType.ESTMPAY;
  }

  /// <summary>
  /// The arguments map in order onto mPage, mCpp, mStart and mEnd.
  /// </summary>
  public snEstmPay(int page, int cpp, string start, string end)
  {
    this.dataType = snType.ESTMPAY;
    mPage  = page;
    mCpp   = cpp;
    mStart = start;
    mEnd   = end;
  }
};

[Serializable]
public class snQcType : snData
{
  public snQcType()
  {    
    this.dataType = 8;
  }
}

[Serializable]
public class snReceipt : snData
{
  public snReceipt()
  {
    this.dataType = 10;
  }   
}

[Serializable]
public class snAccount : snData
{
  public snAccount()
  {
    this.dataType = 9;
  }   
}

[Serializable]
public class snAccept : snData
{
  public snAccept()
  {
    this.dataType = 5;
  }   
}



// 오더부르기 (옵션일자 정보)
[Serializable]
public class snAssign : snData
{
    /// <summary>
    /// Uses 0, the same as the base default.
    /// </summary>
    public snAssign()
  { 
    dataType = 0;    
   }
}


[Serializable]
public class snPatList : snData
{
    public snPatList()
  {
    this.dataType = 20;
  }
}

/// <summary>
/// snItemList and snPpayReq both use 21, so the code alone cannot tell them apart.
/// </summary>
[Serializable]
public class snItemList : snData
{
    public snItemList()
  {
    this.dataType = 21;
  }
}


[Serializable]
public class snPpay : snData
{
  public snPpay()
  {
    this.dataType = 22;
  }
}

[Serializable]
public class snPpayReq : snData
{
  public int    Ord;
  public string Tel;
  public int    Price;

  public snPpayReq()
  {
    this.dataType = snType.PPAYREQ;
  }

  /// <summary>
  /// The argument order is ord, tel, price, which differs from srPpay's ord, price, tel, type
  /// constructor, so the arguments must not be swapped when building one from the other.
  /// </summary>
  public snPpayReq(int ord, string tel, int price)
  {
    this.dataType = snType.PPAYREQ;
    Ord   = ord;
    Tel   = tel;
    Price = price;
  }
}

[Serializable]
public class snOfcInf : snData
{
  public snOfcInf()
  {
    this.dataType = 24;
  }
}

[Serializable]
public class snReceiptList : snData
{
  public snReceiptList()
  {
    this.dataType = 25;
  }
}

[Serializable]
public class snCorrection : snData
{
  public snCorrection()
  {
    this.dataType = 14;
  }
}

[Serializable]
public class snNightFee : snData
{
  public int Date;

  public snNightFee()
  {
    this.dataType = 27;
  }

  /// <summary>
  /// The explicit base() call runs snData's constructor first, so the assignment below overrides
  /// any code it sets.
  /// </summary>
  public snNightFee(int date) : base()
  {
    this.dataType = 27;
    Date = date;
  }
}

[Serializable]
public class snPpayResult : snData
{
  /// <summary>
  /// As in snNightFee, dataType is assigned after base() runs, so 28 is the value that stays.
  /// </summary>
  public snPpayResult() : base()
  {
    this.dataType = 28;
  }
}


[Serializable]
public class snOfcAsk : snData
{
  public snOfcAsk() { this.dataType = 30; }
}

/// <summary>
/// Code 34 matches srOfcTransf.
/// </summary>
[Serializable]
public class snOfcTransf : snData
{
  public snOfcTransf() {this.dataType = 34; }
}



}
