using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using nn;
using nn.com;
using nn.cli;

/**************************************************
 *
 * ServerData
 *
 * CarrierServer가 Carrier에게 보내거나
 * Carrier가 CarrierServer에게 보내는 데이터 
 *
 **************************************************/
namespace bn.srv
{
/// <summary>
/// Base for branch messages. Unlike srData and snData it has no XmlInclude list and no Serializable
/// attribute.
/// </summary>
public class brData
{
  public int      dataType = 0;

  public brData()
  {
    dataType = 0;
  }
}

[Serializable]
public class brInit : brData
{
   public int id;

  /// <summary>
  /// brInit has no parameterless constructor, so XmlSerializer cannot create it.
  /// </summary>
  public brInit(int id)
    : base()
  {
    dataType = 1000;
    this.id = id;
  }
}

[Serializable]
public class brAuthCr : brData
{
  public brAuthCr()
  {
    dataType = 1001;
  }
}

[Serializable]
public class brAuth : brData
{
  public brAuth()
  {
    dataType = 1002;    
  }
}

[Serializable]
public class brOrdState : brData
{
  public bool             mResult;
  public int              mOrder;
  public int              mAssign;
  public changeState      mState;
  public bool             mOnOff;
  public string           mMsg;
  public string           mTime;
  public entType          mCcler;

  /// <summary>
  /// mCcler is not set by this constructor.
  /// </summary>
  public brOrdState(bool suc, int order, int assign, changeState state, bool onOff, string time, string msg)
  {
    dataType  = 1024;
    mResult   = suc;
    mOrder    = order;
    mAssign   = assign;
    mState    = state;    
    mMsg      = msg;    
    mTime     = time;
    mOnOff    = onOff;
  } 
   public brOrdState()
  { 
    dataType = 1024;
  }
}

[Serializable]
public class brGsReg : brData
{
  public bool   mResult = false;
  public string mId;
  public string mName;
  public string mRegNo;
  public string mMsg;
  public bool   mModify;  

  public brGsReg(bool suc, string regNo, string msg, string tryId, string name, bool modify)
  {
    dataType = 1009;      
    mResult  = suc;
    mId      = tryId;
    mName    = name;
    mRegNo   = regNo;
    mMsg     = msg;
    mModify  = modify;
  } 
  public brGsReg() 
    : base()
  { 
    dataType = 1009;
  }
}

[Serializable]
public class brStoreReg : brData
{
  public bool   mResult = false;    
  public string mRegNo;
  public string mMsg;
  public bool   mModify;
  public brStoreReg(bool suc, string regNo, string msg, bool modify)
  {
    dataType = 1007;      
    mResult  = suc;    
    mRegNo   = regNo;
    mMsg     = msg;
    mModify  = modify;
  } 
  public brStoreReg() 
    : base()
  { 
    dataType = 1007;
  }
}

/// <summary>
/// bnZipSearch2 derives from bnData, not brData. Code 1071.
/// </summary>
[Serializable]
public class bnZipSearch2 : bnData
{
  public string mKwd;
  public bnZipSearch2()
  {
    dataType = 1071;
  }

  public bnZipSearch2(string keyword)
  {
    dataType  = 1071;
    mKwd      = keyword;
  }
}

/// <summary>
/// mIdx is private and is not serialized. The page constructor leaves dataType at 0, while the
/// parameterless one sets 1020.
/// </summary>
[Serializable]
public class brNotice : brData
{
   public int mPage = 1;
   public List<noticeItem> mList = new List<noticeItem>();
   private int mIdx = 0;

   public brNotice(int page)
   {
      mPage = page;
   }

   public void add(noticeItem n)
   {
      mList.Add(n);
   }

   /// <summary>
   /// Returns null after the last item, and the cursor cannot be reset.
   /// </summary>
   public noticeItem next()
   {
      if (mIdx < mList.Count)
        return mList[mIdx++];
      return null; 
   }

   public brNotice()
   {    
      dataType = 1020; 
   }     
}

/// <summary>
/// Code 1067. Addresses are appended in the order added.
/// </summary>
[Serializable]
public class bnStoreArea : bnData
{
  public string mStore;
  public List<string> mItems = new List<string>();

  public bnStoreArea()
  {
    dataType = 1067;
  }

  public bnStoreArea(string store)
  {
    dataType = 1067;
    mStore = store;
  }

  public void add(string addr)
  {
     mItems.Add(addr);
  }
}

[Serializable]
public class bnOrdList : bnData
{
  public int         mCpp; 
  public int         mPage = 1; 

  public searchInf mSk = new searchInf(); 
 
  public bnOrdList()
  {
    dataType = 1006;
  }

  public bnOrdList(int page, int cpp, string skAgent, string skStart, string skEnd, string skStore, bool isPtStore, bool isOurStore, string skCarrier, bool isPtCarrier, bool isOurCarrier, ordState skState, 
                    string col, string dir)
  {
    dataType = 1006;

    mPage = page;
    mCpp  = cpp;

    mSk.mSkAgent   = skAgent;
    mSk.mSkStartDate  = skStart;
    mSk.mSkEndDate  = skEnd;    
    mSk.mSkStore   = skStore;
    mSk.mSkCarrier = skCarrier;    
    mSk.mSkState   = skState;

    // mColOrd is not declared in this class.
    mColOrd.mCol = col;
    mColOrd.mDir = dir;
    mSk.mIsPtCarrier   = isPtCarrier;
    mSk.mIsPtStore     = isPtStore;
    mSk.mIsOurCarrier  = isOurCarrier;
    mSk.mIsOurStore    = isOurStore;
  }

  public void setOrder(string col, string dir)
  {
    mColOrd.mCol = col;
    mColOrd.mDir = dir;
  }
}
 
[Serializable]
public class brStoreAccount : brData
{  
  public brStoreAccount()
  {
    dataType = 1046;
  }
}

[Serializable]
public class brGsAccount : brData
{  
  public brGsAccount()
  {
    dataType = 1034;
  }
}




[Serializable]
public class brPatLoc : brData
{
  public brPatLoc()
  {
    dataType = 1042;
  }
}

[Serializable]
public class bnStoreAddrDel : bnData
{
  public bool          mStoreAddr = false;
  public List<string>  mSeq = new List<string>();

  public bnStoreAddrDel()
  {
    dataType = 1039;
  }

  public bnStoreAddrDel(bool storeAddr)
  {
    dataType = 1039;
    mStoreAddr = storeAddr;
  }    

  /// <summary>
  /// Sequence numbers are stored as strings.
  /// </summary>
  public void add(int seq)
  {
    mSeq.Add(seq.ToString());
  }
}

/// <summary>
/// Code 1052. The key is carried as given.
/// </summary>
[Serializable]
public class bnAlive : bnData
{
  public int mKey;

  public bnAlive()
  { 
    dataType = 1052;
  }

  public bnAlive(int key)
  {
    dataType = 1052;
    mKey = key;
  }
}
}
