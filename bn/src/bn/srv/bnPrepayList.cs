/*
 * Request for prepayment records of one store between a start and end string, optionally limited
 * to charges, tagged PREPAYLIST.
 */
using System;
using System.Xml.Serialization;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class bnPrepayList : bnData
    {
        public string mStart;
        public string mEnd;
        public string mStore;
        public bool mChargeOnly;

        public bnPrepayList() {
            this.dataType = bnType.PREPAYLIST;
        }
        /// <summary>
        /// The parameter order (store, start, end) differs from the field order, so check argument
        /// order at call sites.
        /// </summary>
        public bnPrepayList(string store, string start, string end, bool chargeOnly)
        {
            this.dataType = bnType.PREPAYLIST;
            mStart = start;
            mEnd = end;
            mStore = store;
            mChargeOnly = chargeOnly;
        }
    }
}
