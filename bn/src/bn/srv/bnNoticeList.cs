/*
 * Request for one page of notices: the page number and the count per page go out as XML
 * attributes, the target entity type as a child element, and both constructors tag the message
 * NOTICELIST.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class bnNoticeList : bnData
    {
        [XmlAttribute()]
        public int mPage;
        [XmlAttribute()]
        public int mCpp;
        public entType mToType;

        public bnNoticeList() {
            this.dataType = bnType.NOTICELIST;
        }
        public bnNoticeList(int page, int cpp, entType type)
        {
            this.dataType = bnType.NOTICELIST;
            mPage = page;
            mCpp = cpp;
            mToType = type;
        }
    }
}
