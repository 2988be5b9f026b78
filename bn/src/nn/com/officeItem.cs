/*
 * Plain record holding the mName, mSeq, mAddr, mTel and mHp strings and an mShare flag. The
 * constructor's callShare argument becomes mShare, and the empty constructor leaves all fields at
 * their defaults.
 */
using System;

namespace nn.com
{
    [Serializable]
    public class officeItem
    {
        public string mName;
        public string mSeq;
        public string mAddr;
        public string mTel;
        public string mHp;
        public bool mShare;

        public officeItem() { }

        public officeItem(string name, string seq, string addr, string tel, string hp, bool callShare) {
            mName = name;
            mSeq = seq;
            mAddr = addr;
            mTel = tel;
            mHp = hp;
            mShare = callShare;
        }
    }
}
