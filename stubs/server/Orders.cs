// Stand-in dispatch server: orders. Requests of the order board and order entry, and the events of the
// other parties (a store registering an order, a driver accepting, picking up, finishing).
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    public partial class Dispatch
    {
        int mAssignSeq = 9000;

        public ordInf order(int seq, out Office owner)
        {
            foreach (Office o in Data.Offices)
                foreach (ordInf x in o.Orders)
                    if (x.SEQ == seq) { owner = o; return x; }
            owner = null;
            return null;
        }

        /// <summary>A new order of a store, kept by the store's office and pushed to it as brNew; an office's registration (r) adds its contact, note, 선결제 and 묶음.</summary>
        public ordInf register(Office o, storeInf s, string to, string cnt, int price, int pay, bool card, ordRegType type, bnRegOrder r = null)
        {
            int seq = Data.Offices.SelectMany(x => x.Orders).Select(x => x.SEQ).DefaultIfEmpty(1000).Max() + 1;
            ordInf x2 = new ordInf
            {
                SEQ = seq, FROM = s.mName, FROMSEQ = s.mSeq, FROMTEL = s.mTel, FROMADDR = s.mAddr, TO = to, CNT = cnt,
                REG = Now(), STATE = ordState.register, REGTYPE = type, PRICE = price, PAY = pay, CARD = card,
                mOfcSeq = o.Seq, mOfcName = o.Name, mOfcId = o.Id
            };
            if (r != null) { x2.TOTEL = r.mTel; x2.MSG = r.mMsg; x2.mOnPay = r.mOnPay; x2.PACK = r.mPack; x2.ADDRSEQ = r.mAddrSeq; }
            o.Orders.Add(x2);
            push(o, new brNew(x2));
            return x2;
        }

        /// <summary>A driver takes the order: the driver asked for, or the one the office proposed.</summary>
        public string accept(int seq, int gsSeq)
        {
            Office o;
            ordInf x = order(seq, out o);
            if (x == null) return "no order " + seq;
            // the driver: the office's own, the one it asked for, or one of an office it shares calls with
            Office crOfc = o;
            gsInf g = o.gs(gsSeq) ?? o.Gs.FirstOrDefault(v => v.mName == (x.CHCRNAME ?? x.AQCRNAME));
            if (g == null)
                foreach (Office p in o.SharesWith.Select(office).Where(p => p != null && p.gs(gsSeq) != null)) { crOfc = p; g = p.gs(gsSeq); }
            if (g == null) return "no driver for order " + seq;
            if (x.DEL || !string.IsNullOrEmpty(x.DONETIME)) return "order " + seq + " is closed";
            x.CRNO = g.mSeq; x.CRNAME = g.mName; x.CRHP = g.mHp; x.ASSEQ = ++mAssignSeq;
            x.STATE = ordState.delivery; x.ASTIME = Now(); x.mCrOfcSeq = crOfc.Seq; x.mCrOfcName = crOfc.Name;
            x.AQCRNAME = x.CHCRNAME = null;
            push(o, new brAssign(x));
            return "order " + seq + " assigned to " + g.mName;
        }

        public string pickup(int seq)
        {
            Office o;
            ordInf x = order(seq, out o);
            if (x == null || x.ASSEQ == 0) return "order " + seq + " has no driver";
            x.PICKUPTIME = Now();
            push(o, new brPickup(seq, x.PICKUPTIME));
            return "order " + seq + " picked up";
        }

        public string done(int seq, bool card)
        {
            Office o;
            ordInf x = order(seq, out o);
            if (x == null || x.ASSEQ == 0 || x.DEL || !string.IsNullOrEmpty(x.DONETIME)) return "order " + seq + " cannot be finished";
            x.DONETIME = Now();
            x.STATE = card ? ordState.card : ordState.complete;
            if (card) x.CHARGE = payState.card;
            push(o, new brDone(x));
            return "order " + seq + " done";
        }

        /// <summary>The driver asked (to take the order, or to take it over) says no.</summary>
        public string refuse(int seq)
        {
            Office o;
            ordInf x = order(seq, out o);
            if (x == null || (x.AQCRNAME == null && x.CHCRNAME == null)) return "order " + seq + " has no request";
            askType t = x.CHCRNAME != null ? askType.gschg : askType.assign;
            x.AQCRNAME = x.CHCRNAME = null;
            push(o, new brAnswer(false, t, seq, "거부"));
            return "order " + seq + " request refused";
        }

        static string refusal(Office o, ordInf x)
        {
            if (x == null) return "오더를 찾을 수 없습니다.";
            if (x.mOfcSeq != o.Seq) return "다른 지사의 오더입니다.";
            if (x.DEL) return "취소된 오더입니다.";
            if (!string.IsNullOrEmpty(x.DONETIME)) return "완료된 오더입니다.";
            return null;
        }

        brData orderRequest(Office o, bnData req)
        {
            Office owner;
            if (req is bnGsAssign)
            {
                bnGsAssign r = (bnGsAssign)req;
                ordInf x = order(r.mSeq, out owner);
                string no = refusal(o, x) ?? (x.ASSEQ > 0 ? "이미 배정된 오더입니다." : o.gs(r.mCarrier) == null ? "기사를 찾을 수 없습니다." : null);
                if (no != null) return new brGsAssign(false, r.mSeq, r.mCarrier, no, null, null);
                x.AQCRNAME = o.gs(r.mCarrier).mName;
                return new brGsAssign(true, r.mSeq, r.mCarrier, x.AQCRNAME + " 기사님께 배정을 요청했습니다.", o.Seq, o.Name) { mCrName = x.AQCRNAME };
            }
            if (req is bnGsAssignCancel)
            {
                bnGsAssignCancel r = (bnGsAssignCancel)req;
                ordInf x = order(r.mSeq, out owner);
                string no = refusal(o, x) ?? (x.AQCRNAME == null || x.ASSEQ > 0 ? "강제배정 중인 오더가 아닙니다." : null);
                if (no != null) return new brGsAssignCancel(false, r.mSeq, 0, no);
                x.AQCRNAME = null;
                return new brGsAssignCancel(true, r.mSeq, 0, "강제배정을 취소했습니다.");
            }
            if (req is bnGsChange)
            {
                bnGsChange r = (bnGsChange)req;
                ordInf x = order(r.mOrd, out owner);
                string no = refusal(o, x) ?? (x.ASSEQ != r.mSeq ? "배정이 바뀐 오더입니다." : o.gs(r.mTo) == null ? "기사를 찾을 수 없습니다." : null);
                if (no != null) return new brGsChange(false, r.mSeq, r.mFrom, r.mFromName, r.mTo, r.mToName, no, o.Seq);
                x.CHCRNAME = o.gs(r.mTo).mName;
                return new brGsChange(true, r.mSeq, x.CRNO, x.CRNAME, r.mTo, x.CHCRNAME, x.CHCRNAME + " 기사님께 변경을 요청했습니다.", o.Seq);
            }
            if (req is bnOrdState) return orderState(o, (bnOrdState)req);
            if (req is bnEditCall)
            {
                brEditCall reply = new brEditCall();
                foreach (editItem e in ((bnEditCall)req).mItems ?? new List<editItem>())
                {
                    ordInf x = order(e.mOrdSeq, out owner);
                    if (refusal(o, x) != null) continue;
                    if (e.mWhich == editItemDef.DLPAY) x.PAY = e.mIntVal1;
                    reply.add(e);
                }
                return reply;
            }
            if (req is bnOfcState)
            {
                bnOfcState r = (bnOfcState)req;
                foreach (storeInf s in o.Stores.Where(s => string.IsNullOrEmpty(r.mStore) || s.mSeq == r.mStore))
                {
                    s.mDelayState = r.mState;
                    s.mDelay = r.mOfcDelay;
                }
                return null;
            }
            if (req is bnRegOrder)
            {
                bnRegOrder r = (bnRegOrder)req;
                storeInf s = o.store(r.mStore);
                if (s == null) return new brRegOrder(false, 0, r.mAddrSeq, r.mAddr, r.mCnt, null, "상점을 찾을 수 없습니다.");
                if (!s.mEnable) return new brRegOrder(false, 0, r.mAddrSeq, r.mAddr, r.mCnt, null, "주문이 중지된 상점입니다.");
                // the fee: the one the program computed, else the store's fee to that destination, else the office's
                StoreDest dest = o.StoreAddrs.FirstOrDefault(d => d.Store == s.mSeq && d.Addr.mSeq == r.mAddrSeq && r.mAddrSeq > 0);
                int pay = r.mDlPay > 0 ? (int)r.mDlPay : dest != null ? dest.Addr.mPay : o.Policy.mDefDlPay;
                ordInf x = register(o, s, r.mNewAddr ?? r.mAddr, r.mCnt, r.mPrice, pay, r.mCard, ordRegType.normal, r);
                return new brRegOrder(true, x.SEQ, r.mAddrSeq, x.TO, x.CNT, x.REG, "오더를 등록했습니다");
            }
            return null;
        }

        brData orderState(Office o, bnOrdState r)
        {
            Office owner;
            ordInf x = order(r.mOrder, out owner);
            string no = refusal(o, x);
            switch (r.mState)
            {
                case changeState.cancelAssign:
                    no = no ?? (x.ASSEQ == 0 ? "배정되지 않은 오더입니다." : null);
                    if (no == null) { x.CRNO = 0; x.CRNAME = null; x.CHCRNAME = null; x.CRHP = null; x.ASSEQ = 0; x.STATE = ordState.assignCancel; x.ASTIME = Now(); }
                    return new brOrdState(no == null, r.mOrder, r.mAssign, r.mState, false, Now(), no ?? "배정을 취소했습니다.");
                case changeState.cancel:
                    if (no == null) { x.DEL = true; x.STATE = ordState.cancel; x.CHCRNAME = null; x.AQCRNAME = null; x.CRHP = null; x.ASSEQ = 0; x.ASTIME = Now(); }
                    return new brOrdState(no == null, r.mOrder, r.mAssign, r.mState, false, Now(), no ?? "오더를 취소했습니다.");
                case changeState.normalDone:
                case changeState.cardDone:
                    no = no ?? (x.ASSEQ == 0 ? "배정되지 않은 오더입니다." : null);
                    // the board has no case for a completion reply: the order follows as brDone, a refusal as a message
                    if (no == null) done(r.mOrder, r.mState == changeState.cardDone);
                    return no == null ? null : (brData)new brOfMsg(no);
            }
            return new brOrdState(false, r.mOrder, r.mAssign, r.mState, false, Now(), "처리할 수 없는 요청입니다.");
        }
    }
}
