/*
 * Holds a list of cfgItem key/value pairs as a bnType.CFG message, with a private cursor for
 * reading them back one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brCfg : brData
    {
        public List<cfgItem> Items = new List<cfgItem>();

        private int Idx = 0;


        public brCfg() {
            dataType = bnType.CFG;
        }

        public void add(cfgItem item) {
            Items.Add(item);
        }

        /// <summary>
        /// Returns null once the cursor passes the last item; call rewind to read again from the
        /// start.
        /// </summary>
        public cfgItem next() {
            if (Items != null && Idx < Items.Count) return Items[Idx++];
            else return null;
        }

        public void rewind() {
            Idx = 0;
        }
    }
}
