/*
 * Carries a share flag and a list of officeItem entries, tagged SHARESTATE. Neither constructor
 * creates mOfc, so it stays null until filled.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class brShareState : brData
    {
        public bool mShare;
        public List<officeItem> mOfc;

        public brShareState()
        {
            this.dataType = bnType.SHARESTATE;
        }
        public brShareState(bool shareYN)
        {
            this.dataType = bnType.SHARESTATE;
            mShare = shareYN;
        }
    }
}
