/*
 * Message of type snType.ADDRREQ with order, to, from, message, mCrName and mCrSeq fields, all
 * filled in after construction.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class srAddrReq : srData
    {
        public int mOrder; 
        public string mTo;
        public string mFrom;
        public string mMsg;

        public string mCrName;
        public int mCrSeq;

        public srAddrReq() {
            dataType = snType.ADDRREQ;
        }
    }
}
