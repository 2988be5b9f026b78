/*
 * SU result message with a success flag, a sequence string and an id.
 */
using System;

namespace bn.srv
{
        [Serializable]
        public class brSu : brData
        {
                public bool mResult = false;

                public String mSeq = null;

                public String mId = null;

                /// <summary>
                /// Fills mResult, mSeq and mId from suc, seq and id; the parameterless constructor
                /// keeps the declared defaults false, null and null.
                /// </summary>
                public brSu(bool suc, String seq, String id)
                {
                        this.dataType = bnType.SU;
                        this.mResult = suc;
                        this.mSeq = seq;
                        this.mId = id;
                }

                public brSu()
                {
                        this.dataType = bnType.SU;
                }
        }
}
