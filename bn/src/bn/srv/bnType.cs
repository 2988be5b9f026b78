/*
 * Integer codes that tag the bn message classes, each of which sets its code in every constructor,
 * including the parameterless one. Values run from 1000 to 1082 with no gaps or repeats, so no two
 * codes share a value.
 */
namespace bn.srv
{
    public class bnType
    {
        /// <summary>
        /// Set by bnLogin.
        /// </summary>
        public const int LOGIN = 1000;

        /// <summary>
        /// Set by brNew.
        /// </summary>
        public const int NEW = 1001;

        public const int ASSIGN = 1002;

        public const int DONE = 1003;

        public const int CANCEL = 1004;

        public const int ADDR = 1005;

        public const int ORDLIST = 1006;

        public const int STOREREG = 1007;

        public const int STORELIST = 1008;

        /// <summary>
        /// Set by bnGsReg.
        /// </summary>
        public const int GSREG = 1009;

        public const int GSLIST = 1010;

        public const int GSCHARGE = 1011;

        public const int AGENTREG = 1012;

        public const int AGENTLIST = 1013;

        public const int AGENTCHARGE = 1014;

        public const int ADDRREG = 1015;

        public const int ADDRLIST = 1016;

        public const int MANINFO = 1017;

        /// <summary>
        /// Set by bnSummary.
        /// </summary>
        public const int SUMMARY = 1018;

        /// <summary>
        /// Set by brSu.
        /// </summary>
        public const int SU = 1019;

        /// <summary>
        /// Set by bnNotice.
        /// </summary>
        public const int NOTICE = 1020;

        public const int NOTICEWRITE = 1021;

        public const int GSCHANGE = 1022;

        public const int GSASSIGN = 1023;

        public const int ORDSTATE = 1024;

        public const int REGORDER = 1025;

        public const int STCHARGE = 1026;

        /// <summary>
        /// Set by bnPolicy.
        /// </summary>
        public const int POLICY = 1027;

        public const int STORESTATE = 1028;

        public const int AGENTORD = 1029;

        /// <summary>
        /// Set by bnAddrDel.
        /// </summary>
        public const int ADDRDEL = 1030;

        public const int ASKSHARE = 1031;

        /// <summary>
        /// Set by brAllowShare.
        /// </summary>
        public const int ALLOWSHARE = 1032;

        /// <summary>
        /// Set by brShareFin.
        /// </summary>
        public const int SHAREFIN = 1033;

        public const int ESTM = 1034;

        public const int STOREADDR = 1035;

        public const int ADDRREG2 = 1036;

        public const int STOREADDRPAY = 1037;

        public const int ADDRPAY = 1038;

        public const int STOREADDRDEL = 1039;

        public const int AGENTDEL = 1040;

        public const int GSDEL = 1041;

        public const int STOREDEL = 1042;

        public const int NOTICELIST = 1043;

        public const int OFMSG = 1044;

        public const int ANSWER = 1045;

        public const int IESUMMARY = 1046;

        public const int IEGSREQ = 1047;

        public const int IESTOREREQ = 1048;

        /// <summary>
        /// Set by bnPw.
        /// </summary>
        public const int PW = 1049;

        public const int SHAREOFFICE = 1050;

        public const int GSTPAY = 1051;

        public const int ALIVE = 1052;

        public const int PPAYSET = 1053;

        public const int PPAYGET = 1054;

        public const int SETBIZ = 1055;

        public const int GSSTATE = 1056;

        public const int STCONSTATE = 1057;

        public const int STORECARRIER = 1058;

        public const int PICKUP = 1059;

        public const int OFCSTATE = 1060;

        public const int CFG = 1061;

        public const int CRCFG = 1062;

        public const int ADDPAY = 1063;

        public const int PREPAYLIST = 1064;

        public const int DISTPAY = 1065;

        public const int ZIPSEARCH = 1066;

        public const int STOREAREA = 1067;

        public const int CRLOC = 1068;

        public const int CRLOCREQ = 1069;

        /// <summary>
        /// Set by bnGsAssignCancel.
        /// </summary>
        public const int GSASSIGNCANCEL = 1070;

        public const int ZIPSEARCH2 = 1071;

        public const int CRMSG = 1072;

        public const int DISTPAYGROUP = 1073;

        public const int DISTPAYTBLDEL = 1074;

        public const int CMSTORE = 1075;

        public const int HELPERLIST = 1076;

        public const int SHAREESTM = 1077;

        public const int SHAREORDER = 1078;

        public const int SHARESTATE = 1079;

        /// <summary>
        /// Set by brShareList.
        /// </summary>
        public const int SHARELIST = 1080;

        public const int IFMMSG = 1081;

        /// <summary>
        /// Set by brEditCall; this is the highest code.
        /// </summary>
        public const int EDITCALL = 1082;
    }
}
