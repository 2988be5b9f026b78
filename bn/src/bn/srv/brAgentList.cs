/*
 * Reply holding one page of agentInf entries plus the page number and total. add appends entries,
 * next hands them out in order through a private cursor and returns null once all are used, and
 * reset rewinds the cursor for another pass.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class brAgentList : brData
    {
        /// <summary>
        /// Starts empty, so add() and next() work on a reply built here; deserialized XML fills it.
        /// </summary>
        public List<agentInf> mAgent = new List<agentInf>();
        public int mPage = 1;
        public int mTotal = 0;

        /// <summary>
        /// Private, so XmlSerializer does not write it, and a deserialized list starts reading at
        /// index 0.
        /// </summary>
        Int32 mAddrIdx = 0;

        public brAgentList(int page, int total)
        {
            dataType = bnType.AGENTLIST;
            mPage = page;
            mTotal = total;
        }

        public void add(agentInf o) { mAgent.Add(o); }
        public agentInf next()
        {
            if (mAgent.Count > mAddrIdx)
                return mAgent[mAddrIdx++];
            return null;
        }
        public void reset() { mAddrIdx = 0; }

        public brAgentList()
        {
            this.dataType = bnType.AGENTLIST;
        }

    }
}
