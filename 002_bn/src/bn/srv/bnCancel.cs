using System;
using System.Xml.Serialization;

namespace bn.srv
{
        /// <summary>
        /// Cancels one order by its seq, type 1004 (CANCEL).
        /// </summary>
        [Serializable]
        public class bnCancel : bnData
        {
                public int mSeq;

                public bnCancel()
                {
                        this.dataType = 1004;
                }

                public bnCancel(int ordSeq)
                {
                        this.dataType = 1004;
                        this.mSeq = ordSeq;
                }
        }
}
