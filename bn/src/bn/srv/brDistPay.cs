/*
 * Defines two serializable messages: a distance pay table (bnType.DISTPAY) with a seq, a name, an
 * update flag and a list of distPay rows, and a carrier assignment for an order (bnType.GSASSIGN).
 * Every constructor sets dataType itself.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    /// <summary>
    /// Distance pay table, type 1065. mUpdate marks an update request.
    /// </summary>
    [Serializable]
    public class bnDistPay : bnData
    {
        public int mSeq;
        public string mName;
        public bool mUpdate = false;
        /// <summary>
        /// Starts empty, so add works on a newly built table.
        /// </summary>
        public List<distPay> mItems = new List<distPay>();

        public bnDistPay()  {
            dataType = bnType.DISTPAY;
        }

        public bnDistPay(int seq, string name) {
            dataType = bnType.DISTPAY;
            mSeq = seq;
            mName = name;
        }

        /// <summary>
        /// Leaves mSeq at 0 and mName null.
        /// </summary>
        public bnDistPay(bool update) {
            dataType = bnType.DISTPAY;
            mUpdate = update;
        }

        public void add( distPay item ){
            mItems.Add(item);
        }
    }

    /// <summary>
    /// Carrier assignment for an order, type 1023.
    /// </summary>
    [System.Serializable]
    public class bnGsAssign : bnData
    {
        /// <summary>
        /// Holds the order seq, taken from the ordSeq argument.
        /// </summary>
        public int mSeq;
        public int mCarrier; //배정 gs 또는 none
        public string mCrName; //배정gs 이름
        public bnGsAssign() {
            dataType = bnType.GSASSIGN;
        }
        public bnGsAssign(int ordSeq, int gs, string gsName) {
            dataType = bnType.GSASSIGN;
            mSeq = ordSeq;
            mCarrier = gs;
            mCrName = gsName;
        }
    }
}
