/*
 * Request payload for a paged agent list, tagged bnType.AGENTLIST by both constructors. It carries
 * a page number, search text, the column that text applies to, an mCpp count, and a sort column
 * and direction.
 */
using System;
namespace bn.srv
{
    [Serializable]
    public class bnAgentList : bnData
    {
        public int mPage;
        public String mSearch;
        public String mSearchCol;
        public int mCpp;

        //for serialization
        public bnAgentList()
        {
            dataType = bnType.AGENTLIST;
        }

        public bnAgentList(int page, String search, String searchCol, int cpp, String ordCol, String ordDir)
        {
            dataType = bnType.AGENTLIST;
            mPage = page;
            mSearch = search;
            mSearchCol = searchCol;
            mCpp = cpp;
            // mColOrd is not declared here, so it is inherited from bnData; only its two fields
            // are set.
            mColOrd.mCol = ordCol;
            mColOrd.mDir = ordDir;
        }
    }
}
