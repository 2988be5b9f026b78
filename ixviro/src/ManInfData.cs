/*
 * Keeps lookup tables of agents, carriers (gs) and stores keyed by int, plus the filter choices
 * made by set, and turns those choices into a bn.srv.bnOrdList order-list request. When the
 * logged-in office type is callMan, stores and server results are narrowed to the stores held in
 * mCmStore. That list is matched by mSeq and is filled by addCmStore. It must be loaded before
 * add(store) or fixRequest runs, or every store and order is filtered out. The constructor
 * publishes itself through the static INST, so the most recently built instance is the shared one.
 */
using System.Collections.Generic;

namespace ixviro
{
    public class ManInfData
    {
        /// <summary>
        /// Holds the most recently constructed instance; it stays null until the constructor first
        /// runs.
        /// </summary>
        public static ManInfData INST;
 
        public Dictionary<int, nn.com.agentInf> mAgent = new Dictionary<int, nn.com.agentInf>();
        public Dictionary<int, nn.com.gsInf> mGs = new Dictionary<int, nn.com.gsInf>();
        public Dictionary<int, nn.com.storeInf> mStore = new Dictionary<int, nn.com.storeInf>();


        /// <summary>
        /// Passed unchanged as the from and to date strings of the order request.
        /// </summary>
        private string mStart;
        private string mEnd;

        /// <summary>
        /// All four stay -1 until set is called. Unless a table has key -1, getOrdRequest then
        /// finds no entry and sends an empty code.
        /// </summary>
        private int mAgentSel = -1;
        private int mCarrierSel = -1;
        private int mStateSel = -1;
        private int mStoreSel = -1;

        /// <summary>
        /// The -1000 defaults never equal the -1 default selections, so the matching flags in the
        /// request start out false.
        /// </summary>
        private int mPtCrKey = -1000;
        private int mOurCrKey = -1000;

        private int mPtStoreKey = -1000;
        private int mOurStoreKey = -1000;

        /// <summary>
        /// Stores visible to a callMan office; isCmStore compares against each entry's mSeq.
        /// </summary>
        public List<nn.com.storeInf> mCmStore = new List<nn.com.storeInf>();

        public ManInfData()
        {
            INST = this;
        }
        /// <summary>
        /// The agent table survives unless agentClear is true; mCmStore, the selections and the
        /// special keys are left as they are.
        /// </summary>
        public void clear(bool agentClear = false)
        {
            if(agentClear) mAgent.Clear();
            mGs.Clear();
            mStore.Clear();
        }

        public nn.com.agentInf getAgent(int idx)
        {
            if (mAgent.ContainsKey(idx)) return mAgent[idx];
            return null;
        }
        public void add(int key, nn.com.agentInf a)
        {
            // Dictionary.Add throws ArgumentException if the key is already present, so each key
            // can be added once until clear.
            mAgent.Add(key, a);
        }

        public nn.com.gsInf getGs(int idx)
        {
            if (mGs.ContainsKey(idx)) return mGs[idx];
            return null;
        }
        /// <summary>
        /// The array order follows the dictionary's enumeration order.
        /// </summary>
        public nn.com.gsInf[] getAllGs()
        {
            if (mGs.Count > 0)
            {
                nn.com.gsInf[] all = new nn.com.gsInf[mGs.Count];
                int count = 0;
                foreach (nn.com.gsInf gs in mGs.Values)
                {
                    all[count++] = gs;
                }

                // An empty table yields null, not an empty array.
                return all;
            }
            return null;
        }
        public void add(int key, nn.com.gsInf g)
        {
            mGs.Add(key, g);
        }

        public void setPtGs(int key)
        {
            mPtCrKey = key;
        }
        public void setOurGs(int key)
        {
            mOurCrKey = key;
        }

        public nn.com.storeInf getStore(int idx)
        {
            if (mStore.ContainsKey(idx)) return mStore[idx];
            return null;
        }
        public nn.com.storeInf[] getAllStore()
        {
            if (mStore.Count > 0)
            {
                nn.com.storeInf[] all = new nn.com.storeInf[mStore.Count];
                int count = 0;
                foreach (nn.com.storeInf store in mStore.Values)
                {
                    all[count++] = store;
                }
                return all;
            }
            return null;
        }
        /// <summary>
        /// Under callMan, a store whose mSeq is not in mCmStore is dropped without notice, so
        /// addCmStore has to run first. A duplicate key throws as with the other add overloads.
        /// </summary>
        public void add(int key, nn.com.storeInf s)
        {
             if(isCm())
             {
                 if(isCmStore(s.mSeq))
                 {
                    mStore.Add(key, s);
                 }
             }
             else
             {
                mStore.Add(key, s);
             }
        }
        public void setPtStore(int key)
        {
            mPtStoreKey = key;
        }
        public void setOurStore(int key)
        {
            mOurStoreKey = key;
        }
        /// <summary>
        /// Records the current filter; getOrdRequest reads these values, so this must be called
        /// before it.
        /// </summary>
        public void set(int agent, string start, string end, int store, int carrier, int state)
        {
            mAgentSel = agent;
            mCarrierSel = carrier;
            mStart = start;
            mEnd = end;
            mStateSel = state;
            mStoreSel = store;
        }
        /// <summary>
        /// Any selection without a table entry becomes an empty code. For example, after setPtGs(5)
        /// and set with carrier 5, csCode is carrier 5's mId and the first carrier flag is true
        /// while the second is false.
        /// </summary>
        public bn.srv.bnOrdList getOrdRequest(int page, int cpp, string ordCol, string ordDir)
        {
            nn.com.agentInf ag = getAgent(mAgentSel);
            string agentCode = (ag != null?ag.mId:"");

            string fDate = mStart;
            string tDate = mEnd;

            nn.com.storeInf st = getStore(mStoreSel);
            string storeCode = (st != null ? st.mId : "");
            nn.com.gsInf gs = getGs(mCarrierSel);
            string csCode = (gs != null ? gs.mId : "");

            nn.com.ordState ordState = nn.com.ordStateHelper.to(mStateSel);

            bn.srv.bnOrdList ordRequest = new bn.srv.bnOrdList(page, cpp, agentCode, fDate, tDate, storeCode, mStoreSel == mPtStoreKey, mStoreSel == mOurStoreKey, csCode, 
                mCarrierSel == mPtCrKey, mCarrierSel == mOurCrKey, ordState, ordCol, ordDir);

            return ordRequest;
        }

        /// <summary>
        /// The comparison is a plain string equality on mSeq, and a null or empty list yields
        /// false.
        /// </summary>
        public bool isCmStore(string no)
        {
            if (mCmStore != null && mCmStore.Count > 0)
            {
                foreach (nn.com.storeInf s in mCmStore)
                {
                    if (s.mSeq == no) return true;
                }
            }
            return false;
        }
        public bool isCm()
        {
            // Reads Global.Login on each call, so the result follows the current login rather than
            // being cached.
            return (Global.Login.OfficeType == nn.com.entType.callMan);
        }
        public bool isNotCm()
        {
            return (Global.Login.OfficeType != nn.com.entType.callMan);
        }
        public void addCmStore(bn.srv.brData data)
        {
            bn.srv.brCmStore r = (bn.srv.brCmStore)data;
            // A cast of null gives null, so a null response leaves the previous list in place. The
            // same holds for a response with no store list; only a non-null store list replaces
            // it.
            if(r != null && r.mStore != null)
            {
                mCmStore.Clear();    
                foreach (nn.com.storeInf s in r.mStore)
                {
                    mCmStore.Add(s);
                }
            }
        }
        /// <summary>
        /// Changes data in place and does not check isCm itself, so it filters whenever it is
        /// called. Other data types pass through unchanged with false.
        /// </summary>
        public bool fixRequest(bn.srv.brData data) // Cm인 경우 자신의 가맹점만 보이게 처리
        {
            switch(data.dataType)
            {
                case bn.srv.dataType.StoreList:
                    {
                        bn.srv.brStoreList r = (bn.srv.brStoreList)data;
                        if(r.mStore != null && r.mStore.Count > 0)
                        {
                            // Walking from the end lets RemoveAt shift only entries already
                            // checked; removing index 3 of 5 leaves indexes 0 to 2 untouched.
                            for (int i = r.mStore.Count - 1; i >= 0; i--)
                            {
                                if(!isCmStore(r.mStore[i].mSeq))
                                {
                                    r.mStore.RemoveAt(i);
                                }
                            }
                            // The total is replaced by the kept count, so it no longer reflects
                            // the server's count.
                            r.mTotal = r.mStore.Count;
                        }
                        break;
                    }
                case bn.srv.dataType.New:
                    {
                        // True is returned only when the new order's FROMSEQ is not one of the
                        // allowed stores; an order that is present and allowed falls through to
                        // false.
                        bn.srv.brNew r = (bn.srv.brNew)data;
                        if (r != null && r.mOrder != null && !isCmStore(r.mOrder.FROMSEQ))
                        {
                            return true; // delete orderRequest
                        }
                        break;
                    }
                case bn.srv.dataType.OrdList:
                    {
                        bn.srv.brOrdList r = (bn.srv.brOrdList)data;
                        if(r != null && r.mOrd != null && r.mOrd.Count > 0)
                        {
                            for (int i = r.mOrd.Count - 1; i >= 0; i--)
                            {
                                if (!isCmStore(r.mOrd[i].FROMSEQ))
                                {
                                    r.mOrd.RemoveAt(i);
                                }
                            }
                            r.mTotal = r.mOrd.Count;
                        }
                        break;
                    }
            }
            return false;
        }
    }
}
