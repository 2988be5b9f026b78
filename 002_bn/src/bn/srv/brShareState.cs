using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class brShareState : brData
    {
        /// <summary>
        /// True when shared. mOfc is not set by either constructor, so it stays null unless the XML
        /// supplies it.
        /// </summary>
        public bool mShare;
        public List<officeItem> mOfc;

        public brShareState()
        {
            this.dataType = 1079;
        }
        public brShareState(bool shareYN)
        {
            this.dataType = 1079;
            mShare = shareYN;
        }
    }
}
