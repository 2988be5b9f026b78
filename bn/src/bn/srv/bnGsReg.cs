/*
 * GSREG message carrying one carrier record: id, password and name strings, contact numbers,
 * enable and modify flags, a run of call, day and share numbers, and a memo. Both constructors set
 * the type code. The full constructor copies all 22 arguments into the matching fields, and the
 * parameterless one leaves every field at null, false or 0.
 */
using System;

namespace bn.srv
{
    [Serializable]
    public class bnGsReg : bnData
    {
        public String mName;

        public String mId;

        public String mPw;

        public String mTel;

        public String mHp;

        public int mCallExp;

        public String mRegNo;

        public bool mEnable;

        public bool mModify;

        public int mCallDelay = 0;

        public int mCallShow = 0;

        public int mDayCall = 0;

        public int mCallExpPs;

        public int mDayExp;

        public int mDayExpPs;

        public String mMemo;

        public int mAsLimit;

        public bool mNoFling;

        public bool mSharable;

        public int mShareDayCount;

        public int mShareStart;

        public int mShareEnd;

        public bnGsReg()
        {
            this.dataType = bnType.GSREG;
        }

        /// <summary>
        /// Parameter order (id, pw, name, hp, tel, ...) differs from field order, and runs of
        /// adjacent arguments of one type, such as hp and tel or callDelay through dayExpPs, still
        /// compile when swapped, so callers must match positions exactly.
        /// </summary>
        public bnGsReg(String id, String pw, String name, String hp, String tel,
                       int callExp, String regNo, bool enable, bool modify, int callDelay,
                       int callShow, int dayCall, int callExpPs, int dayExp,
                       int dayExpPs, int asLimit, String memo, bool noFling, bool sharable, int shareDayCount,
                       int shareStart, int shareEnd)
        {
            this.dataType = bnType.GSREG;
            this.mId = id;
            this.mPw = pw;
            this.mName = name;
            this.mHp = hp;
            this.mTel = tel;
            this.mRegNo = regNo;
            this.mModify = modify;
            this.mCallExp = callExp;
            this.mEnable = enable;
            this.mCallDelay = callDelay;
            this.mCallShow = callShow;
            this.mDayCall = dayCall;
            this.mCallExpPs = callExpPs;
            this.mDayExp = dayExp;
            this.mDayExpPs = dayExpPs;
            this.mMemo = memo;
            this.mAsLimit = asLimit;
            this.mNoFling = noFling;
            this.mSharable = sharable;
            this.mShareDayCount = shareDayCount;
            this.mShareStart = shareStart;
            this.mShareEnd = shareEnd;
        }
    }
}
