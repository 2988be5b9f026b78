/*
 * Gives the order list's names to the server's bnType codes, so its switch can take a packet's
 * code under these names. SB_GSASSIGN and SB_GSASSIGN_BR are two different codes, ASSIGN and
 * GSASSIGN.
 */
using bn.srv;

namespace ixviro
{
    /// <summary>The bnType codes under the names the order list switches on.</summary>
    public static class CmdType
    {
        public const int SB_BRANCH_MAN_INF = bnType.MANINFO;
        public const int BR_ORDLIST = bnType.ORDLIST;
        public const int SB_NEW = bnType.NEW;
        public const int SB_GSASSIGN = bnType.ASSIGN;
        public const int SB_DONE = bnType.DONE;
        public const int SB_GSCHANGE = bnType.GSCHANGE;
        public const int SB_GSASSIGN_BR = bnType.GSASSIGN;
        public const int SB_GSASSIGN_CANCEL = bnType.GSASSIGNCANCEL;
        public const int SB_ORDSTATE = bnType.ORDSTATE;
        public const int SB_ASK = bnType.ANSWER;
        public const int SB_GSTPAY = bnType.GSTPAY;
        public const int SB_PICKUP = bnType.PICKUP;
        public const int SB_CR_MSG = bnType.CRMSG;
        // no library code: never received
        public const int SB_HIDE = -1;
        /// <summary>
        /// A switch that uses both as case labels compiles only while they differ, so SB_HIDE and
        /// SB_ROUTE_VIEW keep two different negative values.
        /// </summary>
        public const int SB_ROUTE_VIEW = -2;
    }
}
