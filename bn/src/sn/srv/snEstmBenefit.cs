/*
 * ESTMBENEFIT request with start and end strings; srEstmBenefit uses the same code for its item
 * list.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class snEstmBenefit : snData
    {
        public String mStart;

        public String mEnd;

        public snEstmBenefit()
        {
            this.dataType = snType.ESTMBENEFIT;
        }

        public snEstmBenefit(String start, String end)
        {
            this.dataType = snType.ESTMBENEFIT;
            this.mStart = start;
            this.mEnd = end;
        }
    }
}
