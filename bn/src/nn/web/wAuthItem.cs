/*
 * Serializable record of one authorization entry; from rebuilds an entry from XML text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

using nn.util;

namespace nn.web
{
    [Serializable]
    public class wAuthItem
    {
        public String mDate;

        public String mAcName;

        public String mIsName;

        public int mTotal;

        public String mCmt;

        public String mAorC;

        public String mCr;

        public String mAuthNo;

        public String mCardNo;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances.
        /// </summary>
        public wAuthItem() { }

        /// <summary>
        /// Argument names differ from field names: to goes to mCmt and time goes to mDate. The
        /// eight string arguments still compile in any order.
        /// </summary>
        public wAuthItem(String time, String to, String cr, String AorC, String authNo, String isName, String acName, String cardNo, int total)
        {
            this.mDate = time;
            this.mCmt = to;
            this.mCr = cr;
            this.mAorC = AorC;
            this.mAuthNo = authNo;
            this.mIsName = isName;
            this.mAcName = acName;
            this.mTotal = total;
            this.mCardNo = cardNo;
        }

        /// <summary>
        /// Builds a new serializer on each call. Null data, malformed XML or a different root
        /// element all throw inside the try, are written to the debug log, and end in a null
        /// return.
        /// </summary>
        public static wAuthItem from(String data)
        {
            XmlSerializer ser = null;
            StringReader txtReader = null;

            try
            {
                ser = new XmlSerializer(typeof(wAuthItem));
                txtReader = new StringReader(data);
                return (wAuthItem)ser.Deserialize(txtReader);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }

            return null;
        }
    }
}
