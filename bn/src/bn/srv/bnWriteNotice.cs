/*
 * Request to post a notice, tagged bnType.NOTICEWRITE. It carries a recipient type, an
 * all-recipients flag, a recipient list and the message text. The text is stored as a plain string
 * and exposed through mMsg as an XML CDATA section.
 */
using nn.com;
using System;
using System.Collections.Generic;
using System.Xml;
namespace bn.srv
{
    // 공지 등록
    [Serializable]
    public class bnWriteNotice : bnData
    {
        public entType mType;
        public bool mAll;
      
        private String mMsgValue = null;

        public XmlCDataSection mMsg
        {
            get
            {
                // Each get builds a new section from a fresh XmlDocument, so edits made to a
                // returned section are never kept.
                XmlDocument doc = new XmlDocument();
                return doc.CreateCDataSection(mMsgValue);
            }
            set
            {
                // A null section clears the text; otherwise only its Data string is stored.
                mMsgValue = value != null ? value.Data : null;
            }           
        }
        public List<String> mTo = new List<String>();
        //for serialization. Don't use.
        public bnWriteNotice()
        {
            dataType = bnType.NOTICEWRITE;
        }

        public bnWriteNotice(entType type, String[] to, bool all, String msg)
        {
            dataType = bnType.NOTICEWRITE;
            mType = type;            
            mAll = all;
            mMsgValue = msg;

            // A null array leaves mTo empty; entries are appended in order, duplicates and nulls
            // included.
            if (to != null)
            {
                for (int i = 0; i < to.Length; i++) mTo.Add(to[i]);  
            }
        }
    }
}
