/*
 * NOTICE request carrying mPage and mCpp; the parameterless constructor leaves both 0.
 */
using System;
using System.Xml.Serialization;

namespace bn.srv
{
    [Serializable]
    public class bnNotice : bnData
    {
        [XmlElement]
        public int mPage;

        [XmlElement]
        public int mCpp;

        public bnNotice()
        {
            this.dataType = bnType.NOTICE;
        }

        /// <summary>
        /// Both arguments are int, so swapping page and cpp still compiles.
        /// </summary>
        public bnNotice(int page, int cpp)
        {
            this.dataType = bnType.NOTICE;
            this.mPage = page;
            this.mCpp = cpp;
        }
    }
}
