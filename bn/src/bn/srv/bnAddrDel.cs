/*
 * ADDRDEL request with a store string, a flag that starts false, and a list of sequence numbers
 * kept as text.
 */
using System;
using System.Collections.Generic;

namespace bn.srv
{
    [Serializable]
    public class bnAddrDel : bnData
    {
        public String mStore;
        public bool mStoreAddr = false;
        public List<String> mSeq = new List<String>();

        public bnAddrDel()
        {
            this.dataType = bnType.ADDRDEL;
        }

        /// <summary>
        /// Stores the number's decimal text, so add(42) appends "42"; repeated numbers are kept.
        /// </summary>
        public void add(int seq)
        {
            this.mSeq.Add(seq.ToString());
        }
    }
}
