/*
 * SHAREFIN message naming a from side and a to side, each with an id string and a display name.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brShareFin : brData
    {
        public String mFrom;

        public String mFromName;

        public String mTo;

        public String mToName;

        public brShareFin()
        {
            this.dataType = bnType.SHAREFIN;
        }

        /// <summary>
        /// All four parameters are strings, so callers must keep the order from, fromName, to,
        /// toName.
        /// </summary>
        public brShareFin(String from, String fromName, String to, String toName)
        {
            this.dataType = bnType.SHAREFIN;
            this.mFrom = from;
            this.mFromName = fromName;
            this.mTo = to;
            this.mToName = toName;
        }
    }
}
