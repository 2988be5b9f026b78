using System.Collections.Generic;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// The office's stores as the last packets gave them; BrMain hands it every packet, as it does OrdData.
    /// </summary>
    public class StoreData
    {
        public List<storeInf> mStores = new List<storeInf>();

        public void recv(brData data)
        {
            switch (data.dataType)
            {
                // the manager info holds every store of the office
                case bnType.MANINFO:
                    brManInf m = (brManInf)data;
                    mStores.Clear();
                    if (m.mStore != null) mStores.AddRange(m.mStore);
                    break;
                // a store list page replaces the stores it holds
                case bnType.STORELIST:
                    brStoreList l = (brStoreList)data;
                    if (l.mStore != null)
                        foreach (storeInf s in l.mStore)
                        {
                            mStores.RemoveAll(o => o.mSeq == s.mSeq);
                            mStores.Add(s);
                        }
                    break;
                case bnType.STOREDEL:
                    brStoreDel d = (brStoreDel)data;
                    if (d.mSuc) mStores.RemoveAll(o => o.mSeq == d.mSeq);
                    break;
            }
        }

        public storeInf find(string seq)
        {
            return mStores.Find(o => o.mSeq == seq);
        }
    }
}
