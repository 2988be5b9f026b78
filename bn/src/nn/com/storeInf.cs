/*
 * A serializable record made only of public fields. The parameterless constructor leaves every
 * field at its default so a serializer can fill it. The long constructor sets most fields in one
 * call, which makes it the usual way to build one directly.
 */
using System;

namespace nn.com
{

[Serializable]
public class storeInf
{    
  public string    mSeq;
  public string    mId;
  public string    mPw;
  public string    mName;  
  public string    mAddr;
  public string    mTel;
  public string    mHp;
  public int       mRemain;
  public string    mReg;
  public bool      mEnable;
  public bool      mCard;
  public string    mReceipt;
  public bool      mNight;
  public string    mPapId;
  public string    mBizId;
  public bool      mPrePay;
  /// <summary>
  /// mCookTime is an int like mRemain, so it defaults to 0 when the parameterless constructor is
  /// used.
  /// </summary>
  public int       mCookTime;

/////////// 주소관련 추가 바로배차적용 ////////
  public string    mGpsAddr1;    
  public string    mGpsAddr2;

  /// <summary>
  /// Longitude comes before latitude here, and the constructor takes lon before lat in the same
  /// order, so swapping the arguments would swap the coordinates.
  /// </summary>
  public double    mLon;
  public double    mLat;
  public int       mLimit;      
  public bool      mNoOver;
  public int       mFixPay;

  public string      mMemo;
  public int         mPayTbl;
  public string      mPayTblName;
  public officeState mDelayState;
  public int         mDelay;
  
  public int       mDayCatch;
  public int       mGsFee;
  public int       mAddPay;

  //셀프주유 관련
  public bool      mSharable;
  public int       mShareDayCount;
  public int       mShareStart;
  public int       mShareEnd;
  public int       mSalePay;

  //임시
  public string    mPayer;
  public int       mDayLimit;
 
  public storeInf()
  {
  }

  /// <summary>
  /// Sets every field except mPw, mEnable, mCard, mReceipt, mNight, mPapId and mBizId. Those keep
  /// their defaults of null or false and must be assigned separately. The shareDay parameter goes
  /// to mShareDayCount.
  /// </summary>
  public storeInf( string seq, string id, string name, string addr, string tel, string hp, int remain, string reg, bool prePay, int cookTime,
                   string gpsAddr1, string gpsAddr2, double lon, double lat, int limit, bool noOver, int fixPay, string memo, int payTbl, string payTblName,
                   officeState delayState, int delay, int dayCatch, int gsFee, int addPay, bool sharable, int shareDay, int shareStart, int shareEnd, int salePay,
                   string payer, int dayLimit )
  {
    mId = id;
    mSeq = seq;
    mName = name;
    mAddr = addr;
    mTel = tel;
    mHp = hp;
    mRemain = remain;
    mReg = reg;
    mPrePay = prePay;
    mCookTime = cookTime;

    mGpsAddr1 = gpsAddr1;
    mGpsAddr2 = gpsAddr2;

    mLon = lon;
    mLat = lat;
    mLimit = limit;
    mNoOver = noOver;
    mFixPay = fixPay;
    mMemo = memo;
    mPayTbl = payTbl;
    mPayTblName = payTblName;
    mDelayState = delayState;
    mDelay = delay;
    mDayCatch = dayCatch;
    mGsFee = gsFee;
    mAddPay = addPay;

    mSharable = sharable;
    mShareDayCount = shareDay;
    mShareStart = shareStart;
    mShareEnd = shareEnd;
    mSalePay = salePay;

    mPayer = payer;
    mDayLimit = dayLimit;
  }
}

}
