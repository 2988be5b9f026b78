/*
 * Message of type bnType.ZIPSEARCH that collects address strings; the list starts empty and add
 * appends them in call order.
 */
using System;
using System.Collections.Generic;

namespace bn.srv
{
    [Serializable]
    public class brZipSearch : brData
    {
        public List<string> mItems = new List<string>();

        public brZipSearch(){
            dataType = bnType.ZIPSEARCH;
        }

        public void add(string address) {
            mItems.Add(address);
        }

    }
}
