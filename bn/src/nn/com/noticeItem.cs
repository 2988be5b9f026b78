/*
 * Notice record with a sequence, title, read and show flags, and sender, recipient and
 * registration strings. Its body is held as an XML CDATA section in mCnt; setCnt wraps a string
 * into a new section and getCnt unwraps it.
 */
using System;
using System.Xml;
namespace nn.com
{
    [Serializable]
    public class noticeItem
    {
        public int mSeq;
        public String mTitle;
        public XmlCDataSection mCnt;

        public String getCnt()
        {
            // A missing section reads as an empty string, never null.
            return mCnt != null ? mCnt.Data : "";
        }

        public void setCnt(String cnt)
        {
            // If building the section throws, the exception is swallowed and mCnt keeps its
            // previous value, which is null for a new item.
            try
            {
                XmlDocument doc = new XmlDocument();
                mCnt = doc.CreateCDataSection(cnt);
            }
            catch (Exception)
            {
            }
        }

        public bool mRead;
        public bool mShow;
        public String mFromName; //글쓴이
        public String mFromSeq; //글쓴이 seq
        public String mReg; //작성일
        public String mTo; //받는이
        public String mToDetail; //받은이 추가정보
        public noticeItem()
        {
        }

        public noticeItem(int seq, String title, String cnt, String fromSeq, String fromName, String to, String reg, bool read, bool show, String toDetail)
        {
            mSeq = seq;
            mTitle = title;
            // The body goes through setCnt, so it is stored as CDATA like values set later.
            setCnt(cnt);
            mRead = read;
            mShow = show;
            mFromName = fromName;

            mFromSeq = fromSeq;
            mReg = reg;
            mTo = to;
            mToDetail = toDetail;
        }
    }
}
