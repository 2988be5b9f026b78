/*
 * Carries one search keyword to the server. Both constructors set the message type, and only the
 * keyword constructor fills mKwd.
 */
using System;
namespace bn.srv
{
    /// <summary>
    /// Address keyword search, message type 1066.
    /// </summary>
    [Serializable]
    public class bnZipSearch : bnData
    {
        public string mKwd; // keyword

        /// <summary>
        /// This form leaves mKwd null.
        /// </summary>
        public bnZipSearch()
        {
            dataType = bnType.ZIPSEARCH;
        }

        public bnZipSearch(string keyword)
        {
            dataType = bnType.ZIPSEARCH;
            mKwd = keyword;
        }

    }
}
