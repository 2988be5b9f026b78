/*
 * Message of type bnType.SHARELIST carrying start and end strings, an int gs and an office string.
 * Both constructors set the type tag.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class bnShareList : bnData
    {
        public string mStart;
        public string mEnd;
        public int mGs;
        public string mOfc;

        public bnShareList() {
            dataType = bnType.SHARELIST;
        }

        public bnShareList(string start, string end, int gs, string ofcSeq) {
            dataType = bnType.SHARELIST;
            mStart = start;
            mEnd = end;
            mGs = gs;
            // The constructor's ofcSeq argument is stored in mOfc.
            mOfc = ofcSeq;
        }
    }
}
