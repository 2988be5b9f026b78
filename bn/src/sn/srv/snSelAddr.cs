/*
 * SELADDR message with one addrType field, which no constructor sets, so it holds the enum default
 * until assigned.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class snSelAddr : snData
    {
        public addrType mType;

        public snSelAddr()
        {
            this.dataType = snType.SELADDR;
        }
    }
}
