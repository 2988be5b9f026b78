using System;

namespace sn.srv
{
    /// <summary>
    /// Store-side settlement query; the request and its reply srEstmBenefit share type 34.
    /// </summary>
    [Serializable]
    public class snEstmBenefit : snData
    {
        public String mStart;

        public String mEnd;

        public snEstmBenefit()
        {
            this.dataType = 34;
        }

        /// <summary>
        /// start and end are kept as strings, in whatever date format the receiver expects.
        /// </summary>
        public snEstmBenefit(String start, String end)
        {
            this.dataType = 34;
            this.mStart = start;
            this.mEnd = end;
        }
    }
}
