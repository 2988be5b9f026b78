using System;

namespace bn.srv
{
    /// <summary>
    /// Reply to a carrier delete, type 1041, with a numeric seq.
    /// </summary>
    [Serializable]
    public class brGsDel : brData
    {
        public bool mSuc;
        public int mSeq;
        public string mMsg;

        public brGsDel() {
            dataType = 1041;
        }

        public brGsDel( bool suc, int seq, string msg ) {
            dataType = 1041;

            mSuc = suc;
            mSeq = seq;
            mMsg = msg;
        }
    }
}
