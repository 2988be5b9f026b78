/*
 * Serializable edit record for one order sequence. It holds a selector in mWhich and two integer
 * and two string value slots. The constructor takes both integers before both strings.
 */
using System;
using System.Xml.Serialization;

namespace nn.com
{
    [Serializable()]
    public class editItem
    {
        public int mOrdSeq;
        public int mWhich;
        public int mIntVal1;
        public int mIntVal2;
        public string mStrVal1;
        public string mStrVal2;

        public editItem()
        {
        }

        public editItem(int seq, int which, int intVal1, int intVal2, string strVal1, string strVal2)
        {
            mOrdSeq = seq;
            mWhich = which;
            mIntVal1 = intVal1;
            mStrVal1 = strVal1;
            mIntVal2 = intVal2;
            mStrVal2 = strVal2;
        }
    }
}
