/*
 * SHARELIST message combining start, end, gs and office inputs with an order list in mList.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brShareList : brData
    {
        public string mStart;

        public string mEnd;

        public int mGs;

        public string mOfc;

        public List<ordInf> mList;

        public brShareList()
        {
            this.dataType = bnType.SHARELIST;
        }

        /// <summary>
        /// ofcSeq is stored in mOfc; neither constructor sets mList, so it stays null until
        /// assigned.
        /// </summary>
        public brShareList(string start, string end, int gs, string ofcSeq)
        {
            this.dataType = bnType.SHARELIST;
            this.mStart = start;
            this.mEnd = end;
            this.mGs = gs;
            this.mOfc = ofcSeq;
        }
    }
}
