using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class brData
    {
        [XmlAttribute()]
        public int dataType = 0;
        public int cliData = 0;

        public brData() { }

        /// <summary>
        /// Same scheme as srData.desr, but for the 1000-range codes. The attribute is read first
        /// and the full string is deserialized as the mapped class. Unknown codes and exceptions
        /// both give null.
        /// </summary>
        static public brData desr(string data)
        {
            XmlSerializer desr = null;
            StringReader reader = null;
            try {
                // A missing attribute falls back to 0, which no case matches, so the result is
                // null.
                int val = xmlProto.findAttrInt(data, null, "dataType", 0);
                reader = new StringReader(data);

                // Codes 1005, 1021, 1029, 1036 to 1039, 1060, 1062, 1063, 1069, 1074 and 1078 have no
                // case here and return null.
                switch (val) { 
                    case 1000 :
                        desr = new XmlSerializer(typeof(brLogin));
                        return (brLogin) desr.Deserialize(reader);
                    case 1006:
                        desr = new XmlSerializer(typeof(brOrdList));
                        return (brOrdList)desr.Deserialize(reader);
                    case 1001:
                        desr = new XmlSerializer(typeof(brNew));
                        return (brNew)desr.Deserialize(reader);
                    case 1002:
                        desr = new XmlSerializer(typeof(brAssign));
                        return (brAssign)desr.Deserialize(reader);
                    case 1003:
                        desr = new XmlSerializer(typeof(brDone));
                        return (brDone)desr.Deserialize(reader);
                    case 1007 :
                        desr = new XmlSerializer(typeof(brStoreReg));
                        return (brStoreReg)desr.Deserialize(reader);
                    case 1008:
                        desr = new XmlSerializer(typeof(brStoreList));
                        return (brStoreList)desr.Deserialize(reader);
                    case 1014 :
                        desr = new XmlSerializer(typeof(brAgentCharge));
                        return (brAgentCharge)desr.Deserialize(reader);
                    case 1013 :
                        desr = new XmlSerializer(typeof(brAgentList));
                        return (brAgentList)desr.Deserialize(reader);
                    case 1012 :
                        desr = new XmlSerializer(typeof(brAgentReg));
                        return (brAgentReg)desr.Deserialize(reader);
                    case 1011 :
                        desr = new XmlSerializer(typeof(brGsCharge));
                        return (brGsCharge)desr.Deserialize(reader);
                    case 1010 :
                        desr = new XmlSerializer(typeof(brGsList));
                        return (brGsList)desr.Deserialize(reader);
                    case 1009:
                        desr = new XmlSerializer(typeof(brGsReg));
                        return (brGsReg)desr.Deserialize(reader);
                    case 1015 :
                        desr = new XmlSerializer(typeof(brAddrReg));
                        return (brAddrReg)desr.Deserialize(reader);
                    case 1016 :
                        desr = new XmlSerializer(typeof(brAddrList));
                        return (brAddrList)desr.Deserialize(reader);
                    case 1018 :
                        desr = new XmlSerializer(typeof(brSummary));
                        return (brSummary)desr.Deserialize(reader);
                    case 1017 :
                        desr = new XmlSerializer(typeof(brManInf));
                        return (brManInf)desr.Deserialize(reader);
                    case 1019 :
                        desr = new XmlSerializer(typeof(brSu));
                        return (brSu)desr.Deserialize(reader);
                    case 1023 :
                        desr = new XmlSerializer(typeof(brGsAssign));
                        return (brGsAssign)desr.Deserialize(reader);
                    case 1022 :
                        desr = new XmlSerializer(typeof(brGsChange));
                        return (brGsChange)desr.Deserialize(reader);
                    case 1024 :
                        desr = new XmlSerializer(typeof(brOrdState));
                        return (brOrdState)desr.Deserialize(reader);
                    case 1025 :
                        desr = new XmlSerializer(typeof(brRegOrder));
                        return (brRegOrder)desr.Deserialize(reader);
                    case 1020:
                        desr = new XmlSerializer(typeof(brNotice));
                        return (brNotice)desr.Deserialize(reader);
                    case 1050:
                        desr = new XmlSerializer(typeof(brShOfc));
                        return (brShOfc)desr.Deserialize(reader);
                    case 1026:
                        desr = new XmlSerializer(typeof(brStoreCharge));
                        return (brStoreCharge)desr.Deserialize(reader);
                    case 1027:
                        desr = new XmlSerializer(typeof(brPolicy));
                        return (brPolicy)desr.Deserialize(reader);
                    case 1028:
                        desr = new XmlSerializer(typeof(brStoreState));
                        return (brStoreState)desr.Deserialize(reader);
                    case 1030:
                        desr = new XmlSerializer(typeof(brAddrDel));
                        return (brAddrDel)desr.Deserialize(reader);
                    case 1031:
                        desr = new XmlSerializer(typeof(brAskShare));
                        return (brAskShare)desr.Deserialize(reader);
                    case 1032:
                        desr = new XmlSerializer(typeof(brAllowShare));
                        return (brAllowShare)desr.Deserialize(reader);
                    case 1033:
                        desr = new XmlSerializer(typeof(brShareFin));
                        return (brShareFin)desr.Deserialize(reader);
                    case 1004:
                        desr = new XmlSerializer(typeof(brCancel));
                        return (brCancel)desr.Deserialize(reader);
                    case 1034:
                        desr = new XmlSerializer(typeof(brEstm));
                        return (brEstm)desr.Deserialize(reader);
                    case 1035:
                        desr = new XmlSerializer(typeof(brStoreAddr));
                        return (brStoreAddr)desr.Deserialize(reader);
                    case 1040:
                        desr = new XmlSerializer(typeof(brAgentDel));
                        return (brAgentDel)desr.Deserialize(reader);
                    case 1041:
                        desr = new XmlSerializer(typeof(brGsDel));
                        return (brGsDel)desr.Deserialize(reader);
                    case 1042:
                        desr = new XmlSerializer(typeof(brStoreDel));
                        return (brStoreDel)desr.Deserialize(reader);
                    case 1043:
                        desr = new XmlSerializer(typeof(brNoticeList));
                        return (brNoticeList)desr.Deserialize(reader);
                    case 1044:
                        desr = new XmlSerializer(typeof(brOfMsg));
                        return (brOfMsg)desr.Deserialize(reader);
                    case 1045:
                        desr = new XmlSerializer(typeof(brAnswer));
                        return (brAnswer)desr.Deserialize(reader);
                    case 1046:
                        desr = new XmlSerializer(typeof(brIeSum));
                        return (brIeSum)desr.Deserialize(reader);
                    // Codes 1047 and 1048 both deserialize as brIe. The object keeps whichever
                    // code was sent, so its handler can tell them apart by dataType.
                    case 1047 :
                    case 1048 :
                        desr = new XmlSerializer(typeof(brIe));
                        return (brIe)desr.Deserialize(reader);
                    case 1049 :
                        desr = new XmlSerializer(typeof(brPw));
                        return (brPw)desr.Deserialize(reader);
                    case 1052 :
                        desr = new XmlSerializer(typeof(brAlive));
                        return (brAlive)desr.Deserialize(reader);
                    case 1054:
                        desr = new XmlSerializer(typeof(brGetPpay));
                        return (brGetPpay)desr.Deserialize(reader);
                    case 1053:
                        desr = new XmlSerializer(typeof(brSetPpay));
                        return (brSetPpay)desr.Deserialize(reader);
                    case 1055:
                        desr = new XmlSerializer(typeof(brSetBizInfo));
                        return (brSetBizInfo)desr.Deserialize(reader);
                    case 1051:
                        desr = new XmlSerializer(typeof(brGstPay));
                        return (brGstPay)desr.Deserialize(reader);
                    case 1056:
                        desr = new XmlSerializer(typeof(brGsState));
                        return (brGsState)desr.Deserialize(reader);
                    case 1057:
                        desr = new XmlSerializer(typeof(brStConState));
                        return (brStConState)desr.Deserialize(reader);
                    case 1058:
                        desr = new XmlSerializer(typeof(brStoreCarrier));
                        return (brStoreCarrier)desr.Deserialize(reader);
                    case 1064:
                        desr = new XmlSerializer(typeof(brPrepayList));
                        return (brPrepayList)desr.Deserialize(reader);
                    case 1059:
                        desr = new XmlSerializer(typeof(brPickup));
                        return (brPickup)desr.Deserialize(reader);
                    case 1061:
                        desr = new XmlSerializer(typeof(brCfg));
                        return (brCfg)desr.Deserialize(reader);
                    case 1065:
                        desr = new XmlSerializer(typeof(brDistPay));
                        return (brDistPay)desr.Deserialize(reader);
                    case 1066:
                        desr = new XmlSerializer(typeof(brZipSearch));
                        return (brZipSearch)desr.Deserialize(reader);
                    case 1071:
                        desr = new XmlSerializer(typeof(brZipSearch2));
                        return (brZipSearch2)desr.Deserialize(reader);
                    case 1067:
                        desr = new XmlSerializer(typeof(brStoreArea));
                        return (brStoreArea)desr.Deserialize(reader);
                    case 1068:
                        desr = new XmlSerializer(typeof(brCrLoc));
                        return (brCrLoc)desr.Deserialize(reader);
                    case 1070:
                        desr = new XmlSerializer(typeof(brGsAssignCancel));
                        return (brGsAssignCancel)desr.Deserialize(reader);
                    case 1072:
                        desr = new XmlSerializer(typeof(brCrMsg));
                        return (brCrMsg)desr.Deserialize(reader);
                    case 1073:
                        desr = new XmlSerializer(typeof(brDistPayGroup));
                        return (brDistPayGroup)desr.Deserialize(reader);
                    case 1075:
                        desr = new XmlSerializer(typeof(brCmStore));
                        return (brCmStore)desr.Deserialize(reader);
                    case 1076:
                        desr = new XmlSerializer(typeof(brHelper));
                        return (brHelper)desr.Deserialize(reader);
                    case 1077:
                        desr = new XmlSerializer(typeof(brShEstm));
                        return (brShEstm)desr.Deserialize(reader);
                    case 1079:
                        desr = new XmlSerializer(typeof(brShareState));
                        return (brShareState)desr.Deserialize(reader);
                    case 1080:
                        desr = new XmlSerializer(typeof(brShareList));
                        return (brShareList)desr.Deserialize(reader);
                    case 1081:
                        desr = new XmlSerializer(typeof(brIfmMsg));
                        return (brIfmMsg)desr.Deserialize(reader);
                    case 1082:
                        desr = new XmlSerializer(typeof(brEditCall));
                        return (brEditCall)desr.Deserialize(reader);
                    default:
                        return null;
                }
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());
            }
            return null;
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
/// mIdx is private and is not serialized.
/// </summary>
[Serializable]
public class brNotice : brData
{
   public int mPage = 1;
   public List<noticeItem> mList = new List<noticeItem>();
   private int mIdx = 0;

   public brNotice(int page)
   {
      dataType = 1020;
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
