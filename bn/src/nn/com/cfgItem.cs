/*
 * Key/value string pair stored in brCfg; the empty constructor leaves both strings null.
 */
using System;

namespace nn.com
{
    [Serializable]
    public class cfgItem
    {
        public string Key;
        public string Val;

        public cfgItem() { }

        public cfgItem( string key, string val ) {
            Key = key;
            Val = val;
        }
    }
}
