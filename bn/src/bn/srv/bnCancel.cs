/*
 * Carries one order seq to cancel; both constructors stamp the same type, so a message built
 * either way is routed alike.
 */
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

                /// <summary>
                /// Leaves mSeq at 0 until set.
                /// </summary>
                public bnCancel()
                {
                        this.dataType = bnType.CANCEL;
                }

                public bnCancel(int ordSeq)
                {
                        this.dataType = bnType.CANCEL;
                        this.mSeq = ordSeq;
                }
        }
}
