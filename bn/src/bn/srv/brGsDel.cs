/*
 * Delete result of type bnType.GSDEL holding a success flag, the int sequence it concerns and a
 * message, all set by the three-argument constructor.
 */
using System;

namespace bn.srv
{
    [Serializable]
    public class brGsDel : brData
    {
        public bool mSuc;
        public int mSeq;
        public string mMsg;

        public brGsDel() {
            dataType = bnType.GSDEL;
        }

        public brGsDel( bool suc, int seq, string msg ) {
            dataType = bnType.GSDEL;

            mSuc = suc;
            mSeq = seq;
            mMsg = msg;
        }
    }
}
