/*
 * SUMMARY request whose search filter lives in mSk, created at field initialization so it is never
 * null after either constructor.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class bnSummary : bnData
    {
        public searchInf mSk = new searchInf();

        public bnSummary()
        {
            this.dataType = bnType.SUMMARY;
        }

        /// <summary>
        /// skStart and skEnd go to mSkStartDate and mSkEndDate; the other four arguments map by
        /// name.
        /// </summary>
        public bnSummary(String skAgent, String skStart, String skEnd, String skStore, String skCarrier, ordState state)
        {
            this.dataType = bnType.SUMMARY;
            this.mSk.mSkAgent = skAgent;
            this.mSk.mSkStartDate = skStart;
            this.mSk.mSkEndDate = skEnd;
            this.mSk.mSkStore = skStore;
            this.mSk.mSkCarrier = skCarrier;
            this.mSk.mSkState = state;
        }
    }
}
