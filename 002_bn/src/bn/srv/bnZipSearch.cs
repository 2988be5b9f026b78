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

        public bnZipSearch()
        {
            dataType = 1066;
        }

        public bnZipSearch(string keyword)
        {
            dataType = 1066;
            mKwd = keyword;
        }

    }
}
