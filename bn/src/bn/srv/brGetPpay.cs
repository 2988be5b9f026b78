/*
 * Response tagged bnType.PPAYGET that carries six strings for a store: its identifier and name,
 * mBizId, mPapId, and a key and value. The six-argument constructor copies them in order, with val
 * going to mValue.
 */
using System;
using nn.com;
namespace bn.srv
{
    [Serializable]
    public class brGetPpay : brData
    {
        public String mStore;
        public String mStoreName;
        public String mBizId;
        public String mPapId;
        public String mKey;
        public String mValue;

        public brGetPpay()
        {
            dataType = bnType.PPAYGET;
        }

        public brGetPpay(String store, String storeName, String bizId, String papId, String key, String val)
        {
            dataType = bnType.PPAYGET;

            mStore = store;
            mStoreName = storeName;
            mBizId = bizId;
            mPapId = papId;
            mKey = key;
            mValue = val;
        }
    }
}
