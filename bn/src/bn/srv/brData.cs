/*
 * Converts XML text into typed message objects and defines several of those message classes.
 * brData is the shared base, and its dataType code is written as an XML attribute on the root
 * element. desr reads that attribute first, picks the br class mapped to the code, then
 * deserializes the whole string as that class. Each class's constructors store its code in
 * dataType, so the right code goes out with the object when it is serialized and desr can route it
 * again. The br classes carry replies, and the bn classes here derive from bnData and carry
 * requests such as order listing, store areas, address deletion and keep-alive.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;

using nn.com;

namespace bn.srv
{
    /// <summary>
    /// Base of every reply class here. Subclasses add public fields, which XmlSerializer writes as
    /// child elements under the root.
    /// </summary>
    [Serializable()]
    public class brData
    {
        /// <summary>
        /// Because this is an attribute, desr can read it with xmlProto.findAttrInt before it knows
        /// the concrete type. Its value picks the case in the switch below.
        /// </summary>
        [XmlAttribute()]
        public int dataType = 0;
        /// <summary>
        /// Has no XmlAttribute, so it is serialized as a child element. Nothing in this file sets
        /// it, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int cliData = 0;

        /// <summary>
        /// Subclass constructors run this implicitly, so dataType is 0 until the subclass
        /// overwrites it.
        /// </summary>
        public brData() { }

        /// <summary>
        /// Same scheme as srData.desr, but for the 1000-range codes. The attribute is read first
        /// and the full string is deserialized as the mapped class. Unknown codes and exceptions
        /// both give null.
        /// </summary>
        static public brData desr(string data)
        {
            // Declared outside the try so that every case can assign it. Each call builds a fresh
            // serializer for the chosen type.
            XmlSerializer desr = null;
            StringReader reader = null;
            try {
                // A missing attribute falls back to 0, which no case matches, so the result is
                // null.
                int val = xmlProto.findAttrInt(data, null, "dataType", 0);
                // The reader wraps the whole original string, not a part after the attribute. The
                // serializer must therefore find the root element that matches the mapped class
                // name. If the attribute says ORDLIST but the root element is brNew, Deserialize
                // throws and the catch below returns null.
                reader = new StringReader(data);

                // Codes 1005, 1021, 1029, 1036 to 1039, 1060, 1062, 1063, 1069, 1074 and 1078 have no
                // case here and return null.
                switch (val) { 
                    case bnType.LOGIN:
                        // XmlSerializer(Type) caches its generated code per type, so constructing
                        // one on every call reuses the earlier work after the first message of
                        // that type.
                        desr = new XmlSerializer(typeof(brLogin));
                        return (brLogin) desr.Deserialize(reader);
                    case bnType.ORDLIST:
                        desr = new XmlSerializer(typeof(brOrdList));
                        return (brOrdList)desr.Deserialize(reader);
                    case bnType.NEW:
                        desr = new XmlSerializer(typeof(brNew));
                        return (brNew)desr.Deserialize(reader);
                    case bnType.ASSIGN:
                        desr = new XmlSerializer(typeof(brAssign));
                        return (brAssign)desr.Deserialize(reader);
                    case bnType.DONE:
                        desr = new XmlSerializer(typeof(brDone));
                        return (brDone)desr.Deserialize(reader);
                    case bnType.STOREREG:
                        desr = new XmlSerializer(typeof(brStoreReg));
                        return (brStoreReg)desr.Deserialize(reader);
                    case bnType.STORELIST:
                        desr = new XmlSerializer(typeof(brStoreList));
                        return (brStoreList)desr.Deserialize(reader);
                    case bnType.AGENTCHARGE:
                        desr = new XmlSerializer(typeof(brAgentCharge));
                        return (brAgentCharge)desr.Deserialize(reader);
                    case bnType.AGENTLIST:
                        desr = new XmlSerializer(typeof(brAgentList));
                        return (brAgentList)desr.Deserialize(reader);
                    case bnType.AGENTREG:
                        desr = new XmlSerializer(typeof(brAgentReg));
                        return (brAgentReg)desr.Deserialize(reader);
                    case bnType.GSCHARGE:
                        desr = new XmlSerializer(typeof(brGsCharge));
                        return (brGsCharge)desr.Deserialize(reader);
                    case bnType.GSLIST:
                        desr = new XmlSerializer(typeof(brGsList));
                        return (brGsList)desr.Deserialize(reader);
                    case bnType.GSREG:
                        desr = new XmlSerializer(typeof(brGsReg));
                        return (brGsReg)desr.Deserialize(reader);
                    case bnType.ADDRREG:
                        desr = new XmlSerializer(typeof(brAddrReg));
                        return (brAddrReg)desr.Deserialize(reader);
                    case bnType.ADDRLIST:
                        desr = new XmlSerializer(typeof(brAddrList));
                        return (brAddrList)desr.Deserialize(reader);
                    case bnType.SUMMARY:
                        desr = new XmlSerializer(typeof(brSummary));
                        return (brSummary)desr.Deserialize(reader);
                    case bnType.MANINFO:
                        desr = new XmlSerializer(typeof(brManInf));
                        return (brManInf)desr.Deserialize(reader);
                    case bnType.SU:
                        desr = new XmlSerializer(typeof(brSu));
                        return (brSu)desr.Deserialize(reader);
                    case bnType.GSASSIGN:
                        desr = new XmlSerializer(typeof(brGsAssign));
                        return (brGsAssign)desr.Deserialize(reader);
                    case bnType.GSCHANGE:
                        desr = new XmlSerializer(typeof(brGsChange));
                        return (brGsChange)desr.Deserialize(reader);
                    case bnType.ORDSTATE:
                        desr = new XmlSerializer(typeof(brOrdState));
                        return (brOrdState)desr.Deserialize(reader);
                    case bnType.REGORDER:
                        desr = new XmlSerializer(typeof(brRegOrder));
                        return (brRegOrder)desr.Deserialize(reader);
                    case bnType.NOTICE:
                        desr = new XmlSerializer(typeof(brNotice));
                        return (brNotice)desr.Deserialize(reader);
                    case bnType.SHAREOFFICE:
                        desr = new XmlSerializer(typeof(brShOfc));
                        return (brShOfc)desr.Deserialize(reader);
                    case bnType.STCHARGE:
                        desr = new XmlSerializer(typeof(brStoreCharge));
                        return (brStoreCharge)desr.Deserialize(reader);
                    case bnType.POLICY:
                        desr = new XmlSerializer(typeof(brPolicy));
                        return (brPolicy)desr.Deserialize(reader);
                    case bnType.STORESTATE:
                        desr = new XmlSerializer(typeof(brStoreState));
                        return (brStoreState)desr.Deserialize(reader);
                    case bnType.ADDRDEL:
                        desr = new XmlSerializer(typeof(brAddrDel));
                        return (brAddrDel)desr.Deserialize(reader);
                    case bnType.ASKSHARE:
                        desr = new XmlSerializer(typeof(brAskShare));
                        return (brAskShare)desr.Deserialize(reader);
                    case bnType.ALLOWSHARE:
                        desr = new XmlSerializer(typeof(brAllowShare));
                        return (brAllowShare)desr.Deserialize(reader);
                    case bnType.SHAREFIN:
                        desr = new XmlSerializer(typeof(brShareFin));
                        return (brShareFin)desr.Deserialize(reader);
                    case bnType.CANCEL:
                        desr = new XmlSerializer(typeof(brCancel));
                        return (brCancel)desr.Deserialize(reader);
                    case bnType.ESTM:
                        desr = new XmlSerializer(typeof(brEstm));
                        return (brEstm)desr.Deserialize(reader);
                    case bnType.STOREADDR:
                        desr = new XmlSerializer(typeof(brStoreAddr));
                        return (brStoreAddr)desr.Deserialize(reader);
                    case bnType.AGENTDEL:
                        desr = new XmlSerializer(typeof(brAgentDel));
                        return (brAgentDel)desr.Deserialize(reader);
                    case bnType.GSDEL:
                        desr = new XmlSerializer(typeof(brGsDel));
                        return (brGsDel)desr.Deserialize(reader);
                    case bnType.STOREDEL:
                        desr = new XmlSerializer(typeof(brStoreDel));
                        return (brStoreDel)desr.Deserialize(reader);
                    case bnType.NOTICELIST:
                        desr = new XmlSerializer(typeof(brNoticeList));
                        return (brNoticeList)desr.Deserialize(reader);
                    case bnType.OFMSG:
                        desr = new XmlSerializer(typeof(brOfMsg));
                        return (brOfMsg)desr.Deserialize(reader);
                    case bnType.ANSWER:
                        desr = new XmlSerializer(typeof(brAnswer));
                        return (brAnswer)desr.Deserialize(reader);
                    case bnType.IESUMMARY:
                        desr = new XmlSerializer(typeof(brIeSum));
                        return (brIeSum)desr.Deserialize(reader);
                    // Codes 1047 and 1048 both deserialize as brIe. The object keeps whichever
                    // code was sent, so its handler can tell them apart by dataType.
                    case bnType.IEGSREQ:
                    case bnType.IESTOREREQ:
                        desr = new XmlSerializer(typeof(brIe));
                        return (brIe)desr.Deserialize(reader);
                    case bnType.PW:
                        desr = new XmlSerializer(typeof(brPw));
                        return (brPw)desr.Deserialize(reader);
                    case bnType.ALIVE:
                        desr = new XmlSerializer(typeof(brAlive));
                        return (brAlive)desr.Deserialize(reader);
                    case bnType.PPAYGET:
                        desr = new XmlSerializer(typeof(brGetPpay));
                        return (brGetPpay)desr.Deserialize(reader);
                    case bnType.PPAYSET:
                        desr = new XmlSerializer(typeof(brSetPpay));
                        return (brSetPpay)desr.Deserialize(reader);
                    case bnType.SETBIZ:
                        desr = new XmlSerializer(typeof(brSetBizInfo));
                        return (brSetBizInfo)desr.Deserialize(reader);
                    case bnType.GSTPAY:
                        desr = new XmlSerializer(typeof(brGstPay));
                        return (brGstPay)desr.Deserialize(reader);
                    case bnType.GSSTATE:
                        desr = new XmlSerializer(typeof(brGsState));
                        return (brGsState)desr.Deserialize(reader);
                    case bnType.STCONSTATE:
                        desr = new XmlSerializer(typeof(brStConState));
                        return (brStConState)desr.Deserialize(reader);
                    case bnType.STORECARRIER:
                        desr = new XmlSerializer(typeof(brStoreCarrier));
                        return (brStoreCarrier)desr.Deserialize(reader);
                    case bnType.PREPAYLIST:
                        desr = new XmlSerializer(typeof(brPrepayList));
                        return (brPrepayList)desr.Deserialize(reader);
                    case bnType.PICKUP:
                        desr = new XmlSerializer(typeof(brPickup));
                        return (brPickup)desr.Deserialize(reader);
                    case bnType.CFG:
                        desr = new XmlSerializer(typeof(brCfg));
                        return (brCfg)desr.Deserialize(reader);
                    case bnType.DISTPAY:
                        desr = new XmlSerializer(typeof(brDistPay));
                        return (brDistPay)desr.Deserialize(reader);
                    case bnType.ZIPSEARCH:
                        desr = new XmlSerializer(typeof(brZipSearch));
                        return (brZipSearch)desr.Deserialize(reader);
                    case bnType.ZIPSEARCH2:
                        desr = new XmlSerializer(typeof(brZipSearch2));
                        return (brZipSearch2)desr.Deserialize(reader);
                    case bnType.STOREAREA:
                        desr = new XmlSerializer(typeof(brStoreArea));
                        return (brStoreArea)desr.Deserialize(reader);
                    case bnType.CRLOC:
                        desr = new XmlSerializer(typeof(brCrLoc));
                        return (brCrLoc)desr.Deserialize(reader);
                    case bnType.GSASSIGNCANCEL:
                        desr = new XmlSerializer(typeof(brGsAssignCancel));
                        return (brGsAssignCancel)desr.Deserialize(reader);
                    case bnType.CRMSG:
                        desr = new XmlSerializer(typeof(brCrMsg));
                        return (brCrMsg)desr.Deserialize(reader);
                    case bnType.DISTPAYGROUP:
                        desr = new XmlSerializer(typeof(brDistPayGroup));
                        return (brDistPayGroup)desr.Deserialize(reader);
                    case bnType.CMSTORE:
                        desr = new XmlSerializer(typeof(brCmStore));
                        return (brCmStore)desr.Deserialize(reader);
                    case bnType.HELPERLIST:
                        desr = new XmlSerializer(typeof(brHelper));
                        return (brHelper)desr.Deserialize(reader);
                    case bnType.SHAREESTM:
                        desr = new XmlSerializer(typeof(brShEstm));
                        return (brShEstm)desr.Deserialize(reader);
                    case bnType.SHARESTATE:
                        desr = new XmlSerializer(typeof(brShareState));
                        return (brShareState)desr.Deserialize(reader);
                    case bnType.SHARELIST:
                        desr = new XmlSerializer(typeof(brShareList));
                        return (brShareList)desr.Deserialize(reader);
                    case bnType.IFMMSG:
                        desr = new XmlSerializer(typeof(brIfmMsg));
                        return (brIfmMsg)desr.Deserialize(reader);
                    case bnType.EDITCALL:
                        desr = new XmlSerializer(typeof(brEditCall));
                        return (brEditCall)desr.Deserialize(reader);
                    // A code that parsed but has no mapping ends here, with no log line, unlike
                    // the exception path.
                    default:
                        return null;
                }
            }
            catch (Exception e) {
                // The exception text only goes to debug output. The caller gets the same null as
                // for an unknown code, so it cannot tell a malformed message from an unmapped one.
                Debug.WriteLine(e.ToString());
            }
            // Reached only after an exception, because every branch of the switch returns.
            return null;
        }
    }
/// <summary>
/// Reply that carries only an identifier.
/// </summary>
[Serializable]
public class brInit : brData
{
   /// <summary>
   /// Public field, so it is serialized as a child element.
   /// </summary>
   public int id;

  /// <summary>
  /// brInit has no parameterless constructor, so XmlSerializer cannot create it.
  /// </summary>
  public brInit(int id)
    : base()
  {
    // The code is a numeric literal, not a bnType constant, so changes to bnType do not reach it.
    dataType = 1000;
    this.id = id;
  }
}

/// <summary>
/// Carries no data beyond the inherited dataType, so the code alone is the message.
/// </summary>
[Serializable]
public class brAuthCr : brData
{
  public brAuthCr()
  {
    // Literal code, not taken from bnType.
    dataType = 1001;
  }
}

/// <summary>
/// Like brAuthCr, this is just a code with no fields of its own.
/// </summary>
[Serializable]
public class brAuth : brData
{
  public brAuth()
  {
    dataType = 1002;    
  }
}

/// <summary>
/// Reply describing an order's state change. desr maps bnType.ORDSTATE to this class.
/// </summary>
[Serializable]
public class brOrdState : brData
{
  /// <summary>
  /// Outcome flag. A parameterless instance leaves it at the bool default, false.
  /// </summary>
  public bool             mResult;
  public int              mOrder;
  public int              mAssign;
  /// <summary>
  /// The kind of change, as a changeState value.
  /// </summary>
  public changeState      mState;
  public bool             mOnOff;
  public string           mMsg;
  public string           mTime;
  /// <summary>
  /// entType for this field. It is only filled by deserialization or by direct assignment.
  /// </summary>
  public entType          mCcler;

  /// <summary>
  /// mCcler is not set by this constructor.
  /// </summary>
  public brOrdState(bool suc, int order, int assign, changeState state, bool onOff, string time, string msg)
  {
    // The arguments arrive in a different order from the fields: msg is the last parameter but is
    // stored in mMsg before time is stored in mTime.
    dataType  = bnType.ORDSTATE;
    mResult   = suc;
    mOrder    = order;
    mAssign   = assign;
    mState    = state;    
    mMsg      = msg;    
    mTime     = time;
    mOnOff    = onOff;
  } 
   /// <summary>
   /// Required by XmlSerializer, which creates the object this way and then fills the fields from
   /// the XML.
   /// </summary>
   public brOrdState()
  { 
    dataType = bnType.ORDSTATE;
  }
}

/// <summary>
/// Reply to a registration or modification request of the GSREG kind.
/// </summary>
[Serializable]
public class brGsReg : brData
{
  /// <summary>
  /// Initialized to false, so a reply built without the full constructor reads as a failure.
  /// </summary>
  public bool   mResult = false;
  public string mId;
  public string mName;
  public string mRegNo;
  public string mMsg;
  /// <summary>
  /// Set from the modify argument to show whether the request changed an existing entry.
  /// </summary>
  public bool   mModify;  

  /// <summary>
  /// Parameters are not in field order. tryId, the fourth, goes into mId, and regNo, the second,
  /// goes into mRegNo.
  /// </summary>
  public brGsReg(bool suc, string regNo, string msg, string tryId, string name, bool modify)
  {
    dataType = bnType.GSREG;      
    mResult  = suc;
    mId      = tryId;
    mName    = name;
    mRegNo   = regNo;
    mMsg     = msg;
    mModify  = modify;
  } 
  /// <summary>
  /// The parameterless form that XmlSerializer uses. It still sets the code so that a reply built
  /// this way routes correctly.
  /// </summary>
  public brGsReg() 
    : base()
  { 
    dataType = bnType.GSREG;
  }
}

/// <summary>
/// Reply to a STOREREG request, with the same result, number, message and modify pattern as brGsReg
/// but without id and name.
/// </summary>
[Serializable]
public class brStoreReg : brData
{
  public bool   mResult = false;    
  public string mRegNo;
  public string mMsg;
  public bool   mModify;
  /// <summary>
  /// Each argument maps directly to its field in the order given.
  /// </summary>
  public brStoreReg(bool suc, string regNo, string msg, bool modify)
  {
    dataType = bnType.STOREREG;      
    mResult  = suc;    
    mRegNo   = regNo;
    mMsg     = msg;
    mModify  = modify;
  } 
  public brStoreReg() 
    : base()
  { 
    dataType = bnType.STOREREG;
  }
}

/// <summary>
/// bnZipSearch2 derives from bnData, not brData. Code 1071.
/// </summary>
[Serializable]
public class bnZipSearch2 : bnData
{
  /// <summary>
  /// The search keyword. It is left null by the parameterless constructor.
  /// </summary>
  public string mKwd;
  public bnZipSearch2()
  {
    dataType = bnType.ZIPSEARCH2;
  }

  public bnZipSearch2(string keyword)
  {
    dataType  = bnType.ZIPSEARCH2;
    mKwd      = keyword;
  }
}

/// <summary>
/// mIdx is private and is not serialized.
/// </summary>
[Serializable]
public class brNotice : brData
{
   /// <summary>
   /// Defaults to 1, so a notice list built without a page number reports the first page.
   /// </summary>
   public int mPage = 1;
   /// <summary>
   /// Created with the object, so add and next work without a null check. XmlSerializer fills this
   /// same list when deserializing.
   /// </summary>
   public List<noticeItem> mList = new List<noticeItem>();
   private int mIdx = 0;

   public brNotice(int page)
   {
      dataType = bnType.NOTICE;
      mPage = page;
   }

   public void add(noticeItem n)
   {
      // Appending does not move the cursor. Since next compares against the current Count, items
      // added after the cursor has reached the end are still returned by later calls.
      mList.Add(n);
   }

   /// <summary>
   /// Returns null after the last item, and the cursor cannot be reset.
   /// </summary>
   public noticeItem next()
   {
      // With two items, successive calls return item 0, then item 1, then null on every call after
      // that.
      if (mIdx < mList.Count)
        return mList[mIdx++];
      return null; 
   }

   /// <summary>
   /// Parameterless form for XmlSerializer. mPage keeps its default of 1 unless the XML supplies
   /// one.
   /// </summary>
   public brNotice()
   {    
      dataType = bnType.NOTICE; 
   }     
}

/// <summary>
/// Code 1067. Addresses are appended in the order added.
/// </summary>
[Serializable]
public class bnStoreArea : bnData
{
  public string mStore;
  /// <summary>
  /// Holds plain strings, whereas the brStoreArea reply holds gpsAddr values.
  /// </summary>
  public List<string> mItems = new List<string>();

  public bnStoreArea()
  {
    dataType = bnType.STOREAREA;
  }

  public bnStoreArea(string store)
  {
    dataType = bnType.STOREAREA;
    mStore = store;
  }

  /// <summary>
  /// Accepts any string, including null or a duplicate, without checking.
  /// </summary>
  public void add(string addr)
  {
     mItems.Add(addr);
  }
}

/// <summary>
/// Request for a page of orders, with search filters and a sort column.
/// </summary>
[Serializable]
public class bnOrdList : bnData
{
  /// <summary>
  /// Page size. It has no initializer, so the parameterless constructor leaves it at 0.
  /// </summary>
  public int         mCpp; 
  public int         mPage = 1; 

  /// <summary>
  /// Created with the object, so the constructor can write each filter field directly without
  /// allocating.
  /// </summary>
  public searchInf mSk = new searchInf(); 
 
  public bnOrdList()
  {
    dataType = bnType.ORDLIST;
  }

  /// <summary>
  /// Everything except page and cpp is copied into mSk or the sort settings. The date bounds are
  /// passed as strings and are not parsed here.
  /// </summary>
  public bnOrdList(int page, int cpp, string skAgent, string skStart, string skEnd, string skStore, bool isPtStore, bool isOurStore, string skCarrier, bool isPtCarrier, bool isOurCarrier, ordState skState, 
                    string col, string dir)
  {
    dataType = bnType.ORDLIST;

    mPage = page;
    mCpp  = cpp;

    mSk.mSkAgent   = skAgent;
    mSk.mSkStartDate  = skStart;
    mSk.mSkEndDate  = skEnd;    
    mSk.mSkStore   = skStore;
    mSk.mSkCarrier = skCarrier;    
    // The state filter is an ordState value, stored as given.
    mSk.mSkState   = skState;

    // mColOrd is not declared in this class.
    mColOrd.mCol = col;
    mColOrd.mDir = dir;
    // The four flags go with the store and carrier filters set above. Their meaning is decided by
    // whoever reads the request.
    mSk.mIsPtCarrier   = isPtCarrier;
    mSk.mIsPtStore     = isPtStore;
    mSk.mIsOurCarrier  = isOurCarrier;
    mSk.mIsOurStore    = isOurStore;
  }

  /// <summary>
  /// Changes only the sort column and direction. Page, page size and filters stay as they were, so
  /// the same request object can be re-sorted and sent again.
  /// </summary>
  public void setOrder(string col, string dir)
  {
    mColOrd.mCol = col;
    mColOrd.mDir = dir;
  }
}
 
/// <summary>
/// Code-only reply with no fields. The value is a literal, not a bnType constant.
/// </summary>
[Serializable]
public class brStoreAccount : brData
{  
  public brStoreAccount()
  {
    dataType = 1046;
  }
}

/// <summary>
/// Code-only reply with a literal code and no fields.
/// </summary>
[Serializable]
public class brGsAccount : brData
{  
  public brGsAccount()
  {
    dataType = 1034;
  }
}




/// <summary>
/// Code-only reply with a literal code and no fields.
/// </summary>
[Serializable]
public class brPatLoc : brData
{
  public brPatLoc()
  {
    dataType = 1042;
  }
}

/// <summary>
/// Request to delete several address entries, identified by sequence numbers collected through add.
/// </summary>
[Serializable]
public class bnStoreAddrDel : bnData
{
  /// <summary>
  /// Defaults to false, which the parameterless constructor keeps.
  /// </summary>
  public bool          mStoreAddr = false;
  /// <summary>
  /// Created with the object, so add can be called straight away. The list starts empty and may be
  /// sent empty.
  /// </summary>
  public List<string>  mSeq = new List<string>();

  public bnStoreAddrDel()
  {
    dataType = bnType.STOREADDRDEL;
  }

  /// <summary>
  /// Sets only the flag. The sequence numbers must still be added one by one.
  /// </summary>
  public bnStoreAddrDel(bool storeAddr)
  {
    dataType = bnType.STOREADDRDEL;
    mStoreAddr = storeAddr;
  }    

  /// <summary>
  /// Sequence numbers are stored as strings.
  /// </summary>
  public void add(int seq)
  {
    // Duplicate numbers are not filtered, so adding 7 twice puts "7" into the list twice.
    mSeq.Add(seq.ToString());
  }
}

/// <summary>
/// Code 1052. The key is carried as given.
/// </summary>
[Serializable]
public class bnAlive : bnData
{
  /// <summary>
  /// An int carried as given. It is 0 when the parameterless constructor is used and the XML does
  /// not supply it.
  /// </summary>
  public int mKey;

  public bnAlive()
  { 
    dataType = bnType.ALIVE;
  }

  public bnAlive(int key)
  {
    dataType = bnType.ALIVE;
    mKey = key;
  }
}
}
