/*
 * Response tagged bnType.ZIPSEARCH2 that collects zipItem results; add appends to mItems, which
 * starts as an empty list.
 */
using System;
using System.Collections.Generic;
using nn.com;
namespace bn.srv
{
    [Serializable]
    public class brZipSearch2 : brData  // 지번 주소 검색 2
    {
        public List<zipItem> mItems = new List<zipItem>();

        public brZipSearch2()
        {
            dataType = bnType.ZIPSEARCH2;
        }

        public void add(zipItem address)
        {
            mItems.Add(address);
        }
    }
}
