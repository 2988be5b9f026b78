/*
 * Management reply tagged bnType.MANINFO that gathers agent, store and gs records in three lists,
 * plus branch and agent ids. Each list has its own read cursor: nextAgent, nextStore and nextGs
 * each walk their own list and return null at its end. rewind resets all three cursors together.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    /// <summary>
    /// Management data, type 1017. The three lists start empty, so add works on a reply built here.
    /// </summary>
    [Serializable]
    public class brManInf : brData
    {
        public List<agentInf> mAgent = new List<agentInf>();
        public List<storeInf> mStore = new List<storeInf>();
        public List<gsInf> mGs = new List<gsInf>();

        public string mBrId;
        public string mAgId;

        /// <summary>
        /// The cursors are private, so only this object's next methods move them and only rewind
        /// resets them.
        /// </summary>
        private int mAgentIdx = 0;
        private int mStoreIdx = 0;
        private int mGsIdx = 0;

        public brManInf(string brid, string agid) {
            dataType = bnType.MANINFO;
            mBrId = brid;
            mAgId = agid;
        }

        public void add( agentInf a ){
            mAgent.Add(a);
        }

        public void add( storeInf a ){
            mStore.Add(a);
        }

        public void add( gsInf a ){
            mGs.Add(a);
        }

        public agentInf nextAgent() {
            // With two agents, calls return mAgent[0], then mAgent[1], then null, and keep
            // returning null until rewind.
            if (mAgent.Count > mAgentIdx) return mAgent[mAgentIdx++];
            return null;
        }

        public storeInf nextStore() {
            if (mStore.Count > mStoreIdx) return mStore[mStoreIdx++];
            return null;
        }

        public gsInf nextGs() {
            if (mGs.Count > mGsIdx) return mGs[mGsIdx++];
            return null;
        }

        public void rewind() {
            mAgentIdx = mStoreIdx = mGsIdx = 0;
        }

        public brManInf() {
            dataType = bnType.MANINFO;
        }
    }
}
