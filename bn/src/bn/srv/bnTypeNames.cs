namespace bn.srv
{
    /// <summary>The bnType codes under the names the program's address list uses.</summary>
    public enum BR
    {
        OP_STORE_LIST = bnType.STORELIST,
        OP_ADDR_LIST = bnType.ADDRLIST,
        OP_ADDR_DELETE = bnType.ADDRDEL
    }

    /// <summary>The bnType codes under the names the program's manager data uses.</summary>
    public static class dataType
    {
        public const int New = bnType.NEW;
        public const int OrdList = bnType.ORDLIST;
        public const int StoreList = bnType.STORELIST;
    }
}

namespace nn
{
    /// <summary>The bnType codes under the names the program's order cache uses.</summary>
    public static class servKind
    {
        public const int fos_ord_list = bn.srv.bnType.ORDLIST;
        public const int fos_neworder = bn.srv.bnType.NEW;
        public const int fos_assign = bn.srv.bnType.ASSIGN;
        public const int fos_done = bn.srv.bnType.DONE;
        public const int fos_ordstate = bn.srv.bnType.ORDSTATE;
        public const int fos_pickup = bn.srv.bnType.PICKUP;
        // no library code: never received
        public const int fos_starorddel = -1;
        public const int fos_star = -2;
    }
}
