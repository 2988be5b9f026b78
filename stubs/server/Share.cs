// Stand-in dispatch server: call sharing between offices (asking, allowing, ending) and its statistics.
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    public partial class Dispatch
    {
        Office office(string seq) { return Data.Offices.FirstOrDefault(o => o.Seq == seq); }

        bool online(Office o)
        {
            lock (mSessions) return mSessions.Any(s => s.Office == o);
        }

        /// <summary>Who shares with o, o first, as the share-state push lists them.</summary>
        void shareState(Office o)
        {
            brShareState st = new brShareState(o.SharesWith.Count > 0) { mOfc = new List<officeItem>() };
            if (o.SharesWith.Count > 0)
                foreach (Office x in new[] { o }.Concat(o.SharesWith.Select(office).Where(x => x != null)))
                    st.mOfc.Add(new officeItem(x.Name, x.Seq, null, null, null, true));
            push(o, st);
        }

        brData shareRequest(Office o, bnData req)
        {
            if (req is bnShOfc)
            {
                brShOfc r = new brShOfc();
                foreach (Office x in Data.Offices.Where(x => x != o))
                    r.mOfc.Add(new agentInf { mSeq = x.Seq, mId = x.Id, mName = x.Name, mEnable = o.SharesWith.Contains(x.Seq) });
                return r;
            }
            if (req is bnAskShare)
            {
                bnAskShare r = (bnAskShare)req;
                foreach (officeItem to in r.mTo ?? new List<officeItem>())
                {
                    Office t = office(to.mSeq);
                    if (t == null) continue;
                    if (!online(t))
                        push(o, new brAllowShare { mType = r.mType, mFrom = o.Seq, mFromName = o.Name, mTo = t.Seq, mToName = t.Name, mAllow = false, mMsg = t.Name + "이 접속해 있지 않습니다." });
                    else
                        push(t, new brAskShare(r.mType, o.Seq, o.Name, t.Seq, t.Name, new List<officeItem> { new officeItem(o.Name, o.Seq, null, null, null, true) }));
                }
                return null;
            }
            if (req is bnAllowShare) return allowShare((bnAllowShare)req);
            if (req is bnShareFin)
            {
                bnShareFin r = (bnShareFin)req;
                foreach (string to in r.mTo ?? new List<string>()) endShare(o, office(to));
                return null;
            }
            if (req is bnShEstm)
            {
                bnShEstm r = (bnShEstm)req;
                return shareEstm(o, shared(o, r.mStart, r.mEnd));
            }
            bnShareList q = (bnShareList)req;
            brShareList l = new brShareList(q.mStart, q.mEnd, q.mGs, q.mOfc)
            {
                mList = shared(o, q.mStart, q.mEnd).Where(x => (q.mGs == 0 || x.CRNO == q.mGs) && (string.IsNullOrEmpty(q.mOfc) || x.mOfcSeq == q.mOfc || x.mCrOfcSeq == q.mOfc)).ToList()
            };
            return l;
        }

        /// <summary>The asked office's answer: allowed, the two share; the asker is told either way.</summary>
        public brData allowShare(bnAllowShare r)
        {
            Office from = office(r.mFrom), to = office(r.mTo);
            if (from == null || to == null) return null;
            if (r.mAllow)
            {
                if (!from.SharesWith.Contains(to.Seq)) from.SharesWith.Add(to.Seq);
                if (!to.SharesWith.Contains(from.Seq)) to.SharesWith.Add(from.Seq);
            }
            push(from, new brAllowShare { mType = r.mType, mFrom = from.Seq, mFromName = from.Name, mTo = to.Seq, mToName = to.Name, mAllow = r.mAllow });
            shareState(from);
            shareState(to);
            return null;
        }

        /// <summary>o stops sharing with other: the other side hears it.</summary>
        public string endShare(Office o, Office other)
        {
            if (o == null || other == null || !o.SharesWith.Remove(other.Seq)) return "no share";
            other.SharesWith.Remove(o.Seq);
            push(other, new brShareFin(o.Seq, o.Name, other.Seq, other.Name));
            shareState(o);
            shareState(other);
            return o.Id + " stopped sharing with " + other.Id;
        }

        /// <summary>The period's orders that crossed offices: o's orders done by others' drivers, and others' done by o's.</summary>
        List<ordInf> shared(Office o, string start, string end)
        {
            return Data.Offices.SelectMany(x => x.Orders).Where(x => x.mCrOfcSeq != null && x.mCrOfcSeq != x.mOfcSeq
                && (x.mOfcSeq == o.Seq || x.mCrOfcSeq == o.Seq) && inPeriod(x.REG, start, end)).ToList();
        }

        brShEstm shareEstm(Office o, List<ordInf> l)
        {
            brShEstm r = new brShEstm { mOfcEstm = new List<sheEstm>(), mGsEstm = new List<shgEstm>() };
            foreach (string p in l.Select(x => x.mOfcSeq == o.Seq ? x.mCrOfcSeq : x.mOfcSeq).Distinct())
            {
                List<ordInf> pt = l.Where(x => x.mOfcSeq == o.Seq && x.mCrOfcSeq == p && !string.IsNullOrEmpty(x.DONETIME)).ToList();
                List<ordInf> our = l.Where(x => x.mOfcSeq == p && x.mCrOfcSeq == o.Seq && !string.IsNullOrEmpty(x.DONETIME)).ToList();
                Func<List<ordInf>, bool, int> calls = (v, pre) => v.Count(x => x.mOnPay == pre);
                Func<List<ordInf>, bool, int> pay = (v, pre) => v.Where(x => x.mOnPay == pre).Sum(x => x.PAY);
                r.mOfcEstm.Add(new sheEstm
                {
                    mOfcSeq = p, mOfcName = office(p).Name,
                    mPtDone = pt.Count, mPtCash = calls(pt, false), mPtCashPay = pay(pt, false), mPtPre = calls(pt, true), mPtPrePay = pay(pt, true), mPtPaySum = pt.Sum(x => x.PAY),
                    mOurDone = our.Count, mOurCash = calls(our, false), mOurCashPay = pay(our, false), mOurPre = calls(our, true), mOurPrePay = pay(our, true), mOurPaySum = our.Sum(x => x.PAY)
                });
            }
            foreach (var g in l.Where(x => !string.IsNullOrEmpty(x.DONETIME)).GroupBy(x => x.CRNO))
            {
                ordInf first = g.First();
                shgEstm s = new shgEstm(g.Key, first.CRNAME, first.mCrOfcName) { mOfcEstm = new List<shgEstmOfc>() };
                foreach (var byOfc in g.GroupBy(x => x.mOfcSeq))
                    s.mOfcEstm.Add(new shgEstmOfc(byOfc.Key, byOfc.First().mOfcName, byOfc.Count(x => !x.mOnPay), byOfc.Where(x => !x.mOnPay).Sum(x => x.PAY),
                        byOfc.Count(x => x.mOnPay), byOfc.Where(x => x.mOnPay).Sum(x => x.PAY)));
                r.mGsEstm.Add(s);
            }
            return r;
        }

        /// <summary>Commands for the other office: it asks o to share, answers o's ask, or ends the share.</summary>
        public string shareCommand(string what, string fromId, string toId)
        {
            Office from = Data.Offices.FirstOrDefault(x => x.Id == fromId), to = Data.Offices.FirstOrDefault(x => x.Id == toId);
            if (from == null || to == null) return "no office";
            switch (what)
            {
                case "askshare":
                    push(to, new brAskShare(shareType.share, from.Seq, from.Name, to.Seq, to.Name, new List<officeItem> { new officeItem(from.Name, from.Seq, null, null, null, true) }));
                    return from.Id + " asks " + to.Id + " to share";
                case "allowshare":
                case "refuseshare":
                    // to answers the ask of from
                    allowShare(new bnAllowShare(shareType.share, from.Seq, from.Name, to.Seq, to.Name, what == "allowshare"));
                    return to.Id + (what == "allowshare" ? " allowed " : " refused ") + from.Id;
                default:
                    return endShare(from, to);
            }
        }
    }
}
