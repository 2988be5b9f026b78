/*
 * Packs one store-scoped setting: three identifiers locate the target and a key/value pair holds
 * the change, and both constructors stamp the same type.
 */
using System;

namespace bn.srv
{
    /// <summary>
    /// Sets one key/value entry for a store, type 1053 (PPAYSET).
    /// </summary>
    [Serializable]
    public class bnSetPpay : bnData
    {
        public String mStore;

        public String mBizId;

        public String mPapId;

        public String mKey;

        public String mValue;

        public bnSetPpay()
        {
            this.dataType = bnType.PPAYSET;
        }

        /// <summary>
        /// Arguments are stored unchecked, so nulls stay null; val lands in mValue.
        /// </summary>
        public bnSetPpay(String store, String bizId, String papId, String key, String val)
        {
            this.dataType = bnType.PPAYSET;
            this.mStore = store;
            this.mBizId = bizId;
            this.mPapId = papId;
            this.mKey = key;
            this.mValue = val;
        }
    }
}
