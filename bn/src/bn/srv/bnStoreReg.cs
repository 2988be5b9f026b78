/*
 * Bundles the settings of one store into a single message: login, contact details, addresses and
 * coordinates, payment and delay options, limits and a sharing window. The long constructor copies
 * each argument into its field so the record travels whole, while the parameterless one leaves the
 * fields for a deserializer or for filling one by one. No value is validated or converted on the
 * way in.
 */
using System;
using nn.com;

namespace bn.srv
{
        /// <summary>
        /// Store registration or update request, type 1007 (STOREREG). mModify separates an update
        /// from a new store.
        /// </summary>
        [Serializable]
        public class bnStoreReg : bnData
        {
                public String mName;

                public String mId;

                public String mPw;

                public String mTel;

                public String mHp;

                public String mAddr;

                public String mCat;

                public String mRegNo;

                /// <summary>
                /// False on the parameterless path unless set later, so such a message reads as a
                /// new store rather than an update.
                /// </summary>
                public bool mModify;

                public String mReceipt;

                public bool mNight;

                public bool mCard;

                public bool mDefAddr;

                public bool mPrePay;

                /// <summary>
                /// Copied as a plain int; no unit or range is enforced here.
                /// </summary>
                public int mCookTime;

                public String mGpsAddr1;

                public String mGpsAddr2;

                /// <summary>
                /// Longitude and latitude are stored alongside the two text addresses and are not
                /// derived from them here.
                /// </summary>
                public double mLon;

                /// <summary>
                /// Paired with mLon; the constructor takes lon before lat, and both are doubles, so
                /// swapped arguments compile and silently transpose the position.
                /// </summary>
                public double mLat;

                public int mLimit;

                public bool mNoOver;

                public int mFixPay;

                public String mMemo;

                public int mPayTbl;

                /// <summary>
                /// Delay state, stored alongside the mDelay amount.
                /// </summary>
                public officeState mDelayState;

                public int mDelay;

                public int mDayCatch;

                public int mGsFee;

                public int mAddPay;

                /// <summary>
                /// This field and the three after it have the same names and types as the sharing
                /// fields on the courier registration message.
                /// </summary>
                public bool mSharable;

                public int mShareDayCount;

                public int mShareStart;

                public int mShareEnd;

                public int mSalePay;

                /// <summary>
                /// Taken as lowercase string in the constructor, which is the same type as String.
                /// </summary>
                public String mPayer;

                public int mDayLimit;

                /// <summary>
                /// Leaves every field other than dataType at its language default: null strings,
                /// false flags and zero numbers.
                /// </summary>
                public bnStoreReg()
                {
                        this.dataType = bnType.STOREREG;
                }

                /// <summary>
                /// The parameter order does not follow the field order (tel before hp, addDefAddr
                /// maps to mDefAddr), so callers must follow this signature.
                /// </summary>
                public bnStoreReg(String id, String pw, String name, String tel, String hp, String addr, String cat,
                                String regNo, String receipt, bool night, bool card, bool modify, bool addDefAddr, bool prePay, int cookTime,
                                String gpsAddr1, String gpsAddr2, double lon, double lat, int limit, bool noOver, int fixPay, String memo, int payTbl, officeState delayState,
                                int delay, int dayCatch, int gsFee, int addPay, bool sharable, int shareDayCount,
                                int shareStart, int shareEnd, int salePay, string payer, int dayLimit)
                {
                        // Must match bnType.STOREREG.
                        this.dataType = bnType.STOREREG;
                        // Assignments follow parameter order, not field order, so a new field
                        // needs a matching parameter and assignment, and every caller of this
                        // constructor changes with it.
                        this.mId = id;
                        this.mPw = pw;
                        this.mName = name;
                        this.mTel = tel;
                        this.mHp = hp;
                        this.mAddr = addr;
                        this.mCat = cat;
                        this.mRegNo = regNo;
                        this.mReceipt = receipt;
                        this.mNight = night;
                        this.mCard = card;
                        this.mModify = modify;
                        this.mDefAddr = addDefAddr;
                        this.mPrePay = prePay;
                        this.mCookTime = cookTime;
                        this.mGpsAddr1 = gpsAddr1;
                        this.mGpsAddr2 = gpsAddr2;
                        this.mLon = lon;
                        this.mLat = lat;
                        this.mLimit = limit;
                        this.mNoOver = noOver;
                        this.mFixPay = fixPay;
                        this.mMemo = memo;
                        this.mPayTbl = payTbl;
                        // Stored next to delay, which follows it in both the signature and the
                        // field list.
                        this.mDelayState = delayState;
                        this.mDelay = delay;
                        this.mDayCatch = dayCatch;
                        this.mGsFee = gsFee;
                        this.mAddPay = addPay;
                        this.mSharable = sharable;
                        this.mShareDayCount = shareDayCount;
                        this.mShareStart = shareStart;
                        this.mShareEnd = shareEnd;
                        this.mSalePay = salePay;
                        // Stored as given, so a null payer stays null.
                        this.mPayer = payer;
                        // Every field is assigned, so defaults apply only through the
                        // parameterless constructor.
                        this.mDayLimit = dayLimit;
                }
        }
}
