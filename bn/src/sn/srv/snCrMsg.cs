/*
 * CRMSG message pairing a carrier number and an order number with text.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class snCrMsg : snData
    {
        public int mCr;

        public int mOrder;

        public string mMsg;

        public snCrMsg()
        {
            this.dataType = snType.CRMSG;
        }

        /// <summary>
        /// Takes order before cr, the reverse of the field order; both are int, so a swap still
        /// compiles.
        /// </summary>
        public snCrMsg(int order, int cr, string msg)
        {
            this.dataType = snType.CRMSG;
            this.mOrder = order;
            this.mCr = cr;
            this.mMsg = msg;
        }
    }
}
