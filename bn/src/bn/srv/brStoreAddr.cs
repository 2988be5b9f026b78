/*
 * Response tagged bnType.STOREADDR that holds two independent lists, store strings and storeAddr
 * entries. Both lists start empty, and the overloaded add picks the list by the argument's type.
 */
using nn.com;
using System;
using System.Collections.Generic;
namespace bn.srv
{
    [Serializable]
    public class brStoreAddr : brData
    {
        public List<string> mStore = new List<string>();
        public List<storeAddr> mAddr = new List<storeAddr>();

        public brStoreAddr()
        {
            dataType = bnType.STOREADDR;
        }

        public void add(string store)
        {
            mStore.Add(store);
        }

        public void add(storeAddr a)
        {
            mAddr.Add(a);
        }
    }
}
