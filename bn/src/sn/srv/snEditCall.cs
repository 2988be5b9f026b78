/*
 * Edit request of type snType.EDITCALL. mItems stays null until the first add creates it, so
 * readers must allow a null list.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class snEditCall : snData
    {
        public List<editItem> mItems;

        public snEditCall() {
            dataType = snType.EDITCALL;
        }

        public void add(editItem itm){
            if (mItems == null) {
                mItems = new List<editItem>();
            }

            mItems.Add(itm);
        }
    }
}
