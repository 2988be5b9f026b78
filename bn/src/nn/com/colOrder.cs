/*
 * Sort setting of a column and a direction, built directly, read from XML or taken from a string
 * array. The two-argument constructor turns null into empty text, but the default constructor,
 * fromXml and fromProto can leave nulls, which col() and dir() return as empty strings.
 */
using System;
using nn.util;

namespace nn.com
{
    [Serializable]
    public class colOrder
    {
        public String mCol;

        public String mDir;

        public colOrder() { }

        public colOrder(String col, String dir)
        {
            this.mCol = col != null ? col : "";
            this.mDir = dir != null ? dir : "";
        }

        public String col()
        {
            return this.mCol != null ? this.mCol : "";
        }

        public String dir()
        {
            return this.mDir != null ? this.mDir : "";
        }

        public bool has()
        {
            return this.mCol != null && this.mCol.Length > 0;
        }

        /// <summary>
        /// The calls before and after the col and dir writes run only for a non-empty secNodeName,
        /// so they stay paired.
        /// </summary>
        public void toXml(nuXml xh, String secNodeName)
        {
            if (secNodeName != null && secNodeName.Length > 0)
            {
                xh.sE(secNodeName);
            }

            xh.wE("col", this.mCol);
            xh.wE("dir", this.mDir);

            if (secNodeName != null && secNodeName.Length > 0)
            {
                xh.eE();
            }
        }

        public void fromXml(xmlItems items)
        {
            // Reads only the first item and only when next() returns true; otherwise both fields
            // keep their old values.
            if (items != null && items.next())
            {
                this.mCol = items.getText("col");
                this.mDir = items.getText("dir");
            }
        }

        public void fromXml(xmlParser xpp, String secNodeName)
        {
            xmlItems its = xpp.findItems(secNodeName);
            this.fromXml(its);
        }

        /// <summary>
        /// Takes two adjacent entries: with prt {"x","name","asc"}, idx 1 gives name and asc, while
        /// idx 2 gives asc and a null direction.
        /// </summary>
        public void fromProto(String[] prt, int idx)
        {
            mCol = prt.Length > idx ? prt[idx] : null;
            mDir = prt.Length > idx + 1 ? prt[idx + 1] : null;
        }
    }
}
