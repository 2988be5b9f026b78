/*
 * Message of type snType.SELADDR holding a list of storeAddr entries that starts empty.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class srSelAddr : srData
    {
        public List<storeAddr> mAddr = new List<storeAddr>();

        public srSelAddr() {
            dataType = snType.SELADDR;
        }
    }
}
