/*
 * EDITCALL message holding a list of editItem entries.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brEditCall : brData
    {
        public List<editItem> mItems;

        public brEditCall()
        {
            this.dataType = bnType.EDITCALL;
        }

        /// <summary>
        /// Creates the list on first use, so mItems stays null on an object that never had add
        /// called.
        /// </summary>
        public void add(editItem itm)
        {
            if (this.mItems == null)
            {
                this.mItems = new List<editItem>();
            }
            this.mItems.Add(itm);
        }
    }
}
