/*
 * ALLOWSHARE message: a share type, from and to ids with their display names, an allow flag and a
 * text message.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brAllowShare : brData
    {
        public shareType mType;

        public String mFrom;

        public String mFromName;

        public String mTo;

        public String mToName;

        public bool mAllow;

        public String mMsg;

        public brAllowShare()
        {
            this.dataType = bnType.ALLOWSHARE;
        }

        /// <summary>
        /// from, fromName, to and toName are four adjacent strings, so a swapped pair compiles
        /// silently; the parameterless constructor leaves every field at its default.
        /// </summary>
        public brAllowShare(shareType type, String from, String fromName, String to, String toName, bool allow, String msg)
        {
            this.dataType = bnType.ALLOWSHARE;
            this.mType = type;
            this.mFrom = from;
            this.mFromName = fromName;
            this.mTo = to;
            this.mToName = toName;
            this.mAllow = allow;
            this.mMsg = msg;
        }
    }
}
