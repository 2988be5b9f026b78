/*
 * Page of storeInf entries tagged bnType.STORELIST, with a page number (default 1) and a total. It
 * also keeps a private cursor for walking the entries. add creates the list lazily, next steps
 * through it in insertion order, and reset rewinds the cursor.
 */
using nn.com;
using System.Collections.Generic;
namespace bn.srv
{
    [System.Serializable]
    public class brStoreList : brData
    {
        public List<storeInf> mStore;
        public int mPage = 1;
        public int mTotal = 0;
        private int mAddrIdx = 0;
        public brStoreList(int page, int total)
        {
            dataType = bnType.STORELIST;
            mPage = page;
            mTotal = total;
        }
        public void add(storeInf o)
        {
            if (mStore == null) mStore = new List<storeInf>();
            mStore.Add(o);
        }
        public storeInf next()
        {
            if (mStore.Count > mAddrIdx)
            {
                // The post-increment returns the current entry and then advances. With two
                // entries, successive calls return the first, then the second, then null until
                // reset.
                return mStore[mAddrIdx++];
            }
            return null;
        }
        public void reset()
        {
            mAddrIdx = 0;
        }
        public brStoreList()
        {
            dataType = bnType.STORELIST;
        }
    }
}
