/*
 * GSASSIGNCANCEL message holding an order number, a carrier number and that carrier's name.
 */
using System;

namespace bn.srv
{
    [Serializable]
    public class bnGsAssignCancel : bnData
    {
        public int mSeq;

        public int mCarrier;

        public String mCrName;

        public bnGsAssignCancel()
        {
            this.dataType = bnType.GSASSIGNCANCEL;
        }

        /// <summary>
        /// Maps ordSeq to mSeq, gs to mCarrier and gsName to mCrName; the first two are both int,
        /// so swapped arguments still compile.
        /// </summary>
        public bnGsAssignCancel(int ordSeq, int gs, String gsName)
        {
            this.dataType = bnType.GSASSIGNCANCEL;
            this.mSeq = ordSeq;
            this.mCarrier = gs;
            this.mCrName = gsName;
        }
    }
}
