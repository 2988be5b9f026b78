/*
 * Message with no fields, carrying only the snType.STOREAREA tag.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class snStoreArea : snData
    {
        public snStoreArea()
        {
            dataType = snType.STOREAREA;
        }
    }
}
