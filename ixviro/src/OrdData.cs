/*
 * Keeps a local list of order records in step with server messages. recv picks a cast by the
 * message's dataType. An order list replaces the whole list, and a new order is appended. Assign,
 * done, state and pickup messages find an existing record by SEQ and overwrite some of its fields
 * in place, and they are dropped when no record matches. isCrPickup reads the same list to count
 * one courier's picked-up, unfinished, undeleted orders.
 */
using System.Collections.Generic;

namespace ixviro
{
    public class OrdData
    {
        /// <summary>
        /// find returns the stored entries themselves, so recv's updates change these list entries
        /// directly.
        /// </summary>
        public List<nn.com.ordInf> mOrds = new List<nn.com.ordInf>();

        /// <summary>
        /// Each cast relies on dataType matching the runtime type of data, and a mismatch throws
        /// InvalidCastException. Kinds with no case leave the list unchanged.
        /// </summary>
        public void recv(bn.srv.brData data)
        {
            nn.com.ordInf ord;
            switch (data.dataType)
            { 
                case nn.servKind.fos_ord_list:
                    bn.srv.brOrdList list = (bn.srv.brOrdList)data;
                    // Clearing first makes the list message a full snapshot. A null mOrd leaves
                    // the list empty.
                    mOrds.Clear();
                    if(list.mOrd!=null)
                        foreach (nn.com.ordInf item in list.mOrd)
                            mOrds.Add(item);
                    break;
                case nn.servKind.fos_neworder:
                    bn.srv.brNew added = (bn.srv.brNew)data;
                    // Nothing checks for duplicates, so a repeated SEQ adds a second entry, and
                    // find then only ever returns the first.
                    mOrds.Add(added.mOrder);
                    break;
                case nn.servKind.fos_assign:
                    bn.srv.brAssign assign = (bn.srv.brAssign)data;
                    // An assignment for an order not in the list is ignored.
                    if (null == (ord = find(assign.mOrder.SEQ))) 
                        break;
                    ord.CRNAME = assign.mOrder.CRNAME;
                    ord.CRHP = assign.mOrder.CRHP;
                    ord.CRNO = assign.mOrder.CRNO;
                    ord.ASSEQ = assign.mOrder.ASSEQ;
                    ord.STATE = assign.mOrder.STATE;
                    ord.ASTIME = assign.mOrder.ASTIME;
                    // A new assignment clears both CHCRNAME and AQCRNAME.
                    ord.CHCRNAME = null;
                    ord.AQCRNAME = null;
                    break;
                case nn.servKind.fos_done:
                    bn.srv.brDone done = (bn.srv.brDone)data;
                    if (null == (ord = find(done.mOrder.SEQ)))
                        break;
                    ord.CRNAME = done.mOrder.CRNAME;
                    ord.CRHP = done.mOrder.CRHP;
                    ord.STATE = done.mOrder.STATE;
                    ord.DONETIME = done.mOrder.DONETIME;
                    break;
                case nn.servKind.fos_ordstate:
                    bn.srv.brOrdState state = (bn.srv.brOrdState)data;
                    // Only 진행 and the three cancel kinds change a record, and only when mResult is
                    // true.
                    switch (state.mState)
                    {
                        case nn.com.changeState.승인:
                            break;
                        case nn.com.changeState.승인취소:
                            break;
                        case nn.com.changeState.진행:
                            // 진행 detaches the courier by zeroing CRNO and ASSEQ and clearing CRHP,
                            // then marks the order as delivery.
                            if ((state.mResult) && (null != (ord = find(state.mOrder))))
                            {
                                ord.CRNO = 0;
                                ord.CRHP = null;
                                ord.ASSEQ = 0;
                                ord.STATE = nn.com.ordState.delivery;
                                ord.ASTIME = state.mTime;
                            }
                            break;
                        case nn.com.changeState.cancel:
                        case nn.com.changeState.cancelLocal:
                        case nn.com.changeState.cancelStore:
                            if ((state.mResult) && (null != (ord = find(state.mOrder))))
                            {
                                // Cancelled orders stay in the list flagged DEL, which makes
                                // isCrPickup skip them.
                                ord.DEL = true;
                                ord.ASTIME = state.mTime;
                                ord.CRHP = null;
                                ord.ASSEQ = 0;
                                ord.STATE = nn.com.changeStateHelper.toCancelOrdState(state.mState);
                                ord.ASTIME = state.mTime;
                            }
                            break;
                        case nn.com.changeState.배차:
                        case nn.com.changeState.normalDone:
                            break;
                    }
                    break;
                case nn.servKind.fos_pickup:
                    bn.srv.brPickup pickup = (bn.srv.brPickup)data;
                    if (null != (ord = find(pickup.mOrd)))
                        ord.PICKUPTIME = pickup.mPickupTime;
                    break;
                case nn.servKind.fos_starorddel:
                case nn.servKind.fos_star:
                    break;
            }
        }
        /// <summary>
        /// Linear search that returns the first record with a matching SEQ, or null.
        /// </summary>
        private nn.com.ordInf find(int seq)
        {
            foreach (nn.com.ordInf ord in mOrds)
                if (ord.SEQ == seq)
                    return ord;
            return null;
        }

        /// <summary>
        /// For example, if courier 5 has two picked-up orders and one has a DONETIME, the count is
        /// 1 and the result is true.
        /// </summary>
        public bool isCrPickup(int crSeq, out int pickupCount)
        {
            pickupCount = 0;
            foreach (nn.com.ordInf ord in mOrds)
                if (ord.CRNO == crSeq && null != ord.PICKUPTIME && ord.PICKUPTIME.Length > 0)
                    if (null == ord.DONETIME || ord.DONETIME.Length == 0)
                        if (!ord.DEL)
                            pickupCount++;
            return pickupCount > 0;
        }
    }
}
