/*
 * NEWADDRLOOK reply carrying newAddrItem entries; the constructor does not create mItems.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class srNddrLook : srData
    {
        public List<newAddrItem> mItems;

        public srNddrLook()
        {
            this.dataType = snType.NEWADDRLOOK;
        }
    }
}
