using System.Collections.Generic;

namespace ixviro
{
    /// <summary>
    /// Holds the branch's current order list and applies each server message to it in place; orders
    /// are matched by SEQ.
    /// </summary>
    public class OrdData
    {
        public List<nn.com.ordInf> mOrds = new List<nn.com.ordInf>();

        public void recv(bn.srv.brData data)
        {
            nn.com.ordInf a;
            switch (data.dataType)
            { 
                // A full list replaces everything held; a null list leaves the list empty.
                case nn.servKind.fos_ord_list:
                    bn.srv.brOrdList c=(bn.srv.brOrdList)   data;
                    mOrds.Clear();
                    if(c.mOrd!=null)
                        foreach (nn.com.ordInf d in c.mOrd)
                            mOrds.Add(d);
                    break;
                case nn.servKind.fos_neworder:
                    bn.srv.brNew e =(bn.srv.brNew)data;
                    // Added without a SEQ check, so a resent new order appears twice and find
                    // returns only the first copy.
                    mOrds.Add(e.mOrder);
                    break;
                case nn.servKind.fos_assign:
                    bn.srv.brAssign f = (bn.srv.brAssign)data;
                    // Messages for an order not held are ignored, here and in every case below.
                    if (null == (a = find(f.mOrder.SEQ))) 
                        break;
                    a.CRNAME = f.mOrder.CRNAME;
                    a.CRHP = f.mOrder.CRHP;
                    a.CRNO = f.mOrder.CRNO;
                    a.ASSEQ = f.mOrder.ASSEQ;
                    a.STATE = f.mOrder.STATE;
                    a.ASTIME = f.mOrder.ASTIME;
                    // A fresh assignment clears both alternate courier names.
                    a.CHCRNAME = null;
                    a.AQCRNAME = null;
                    break;
                case nn.servKind.fos_done:
                    bn.srv.brDone g = (bn.srv.brDone)data;
                    if (null == (a = find(g.mOrder.SEQ)))
                        break;
                    a.CRNAME = g.mOrder.CRNAME;
                    a.CRHP = g.mOrder.CRHP;
                    a.STATE = g.mOrder.STATE;
                    a.DONETIME = g.mOrder.DONETIME;
                    break;
                case nn.servKind.fos_ordstate:
                    bn.srv.brOrdState i = (bn.srv.brOrdState)data;
                    switch (i.mState)
                    {
                        case nn.com.changeState.승인:
                            break;
                        case nn.com.changeState.승인취소:
                            break;
                        case nn.com.changeState.진행:
                            // Changes apply only when the server reports success.
                            if ((i.mResult) && (null != (a = find(i.mOrder))))
                            {
                                // Returning to 진행 detaches the courier number, phone and
                                // assignment sequence, but CRNAME is left as it was.
                                a.CRNO = 0;
                                a.CRHP = null;
                                a.ASSEQ = 0;
                                a.STATE = nn.com.ordState.delivery;
                                a.ASTIME = i.mTime;
                            }
                            break;
                        case nn.com.changeState.cancel:
                        case nn.com.changeState.cancelLocal:
                        case nn.com.changeState.cancelStore:
                            if ((i.mResult) && (null != (a = find(i.mOrder))))
                            {
                                // Cancelled orders stay in the list, marked DEL, so callers must
                                // skip them.
                                a.DEL = true;
                                a.ASTIME = i.mTime;
                                a.CRHP = null;
                                a.ASSEQ = 0;
                                // The cancel kind is mapped to the matching cancelled order state.
                                a.STATE = nn.com.changeStateHelper.toCancelOrdState(i.mState);
                                a.ASTIME = i.mTime;
                            }
                            break;
                        case nn.com.changeState.배차:
                        case nn.com.changeState.normalDone:
                            break;
                    }
                    break;
                case nn.servKind.fos_pickup:
                    bn.srv.brPickup o = (bn.srv.brPickup)data;
                    if (null != (a = find(o.mOrd)))
                        a.PICKUPTIME = o.mPickupTime;
                    break;
                case nn.servKind.fos_starorddel:
                case nn.servKind.fos_star:
                    break;
            }
        }
        private nn.com.ordInf find(int seq)
        {
            foreach (nn.com.ordInf a in mOrds)
                if (a.SEQ == seq)
                    return a;
            return null;
        }

        /// <summary>
        /// Counts orders with CRNO equal to crSeq that have a non-empty PICKUPTIME, an empty or
        /// null DONETIME and DEL false. For example, three such picked-up orders with one completed
        /// and one deleted give a count of 1 and true.
        /// </summary>
        public bool isCrPickup(int crSeq, out int pickupCount)
        {
            pickupCount = 0;
            foreach (nn.com.ordInf a in mOrds)
                if (a.CRNO == crSeq && null != a.PICKUPTIME && a.PICKUPTIME.Length > 0)
                    if (null == a.DONETIME || a.DONETIME.Length == 0)
                        if (!a.DEL)
                            pickupCount++;
            return pickupCount > 0;
        }
    }
}
