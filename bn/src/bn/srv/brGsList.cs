/*
 * Two requests. bnGsList asks for a page with a search term and column, a count per page, and a
 * sort column and direction stored in the inherited mColOrd. bnGsCharge carries an ID and an
 * integer amount.
 */
using System;
using System.Xml.Serialization;

using nn.com;

namespace bn.srv
{
    [Serializable]
    public class bnGsList : bnData
    {
        public int mPage;
        public string mSearch;
        public string mSearchCol;
        public int mCpp;

        public bnGsList() {
            this.dataType = bnType.GSLIST;
        }
        public bnGsList(int page, string search, string searchCol, int cpp, string ordCol, string ordDir)
        {
            this.dataType = bnType.GSLIST;
            mPage = page;
            mSearch = search;
            mSearchCol = searchCol;
            mCpp = cpp;
            // Writes into the colOrder instance the base class already created, rather than
            // replacing it.
            this.mColOrd.mCol = ordCol;
            this.mColOrd.mDir = ordDir;
        }
    }

    [Serializable()]
    public class bnGsCharge : bnData
    {
        public string mId;
        public int mMoney;

        public bnGsCharge() {
            this.dataType = bnType.GSCHARGE;
        }
        public bnGsCharge(string gsId, int money)
        {
            this.dataType = bnType.GSCHARGE;
            mId = gsId;
            mMoney = money;
        }
    }
}
