// Stand-in for the statistics web service (…/ofcwh/ofcestm/lookupestm2 and its two pages), served by the
// gateway: the sums are computed from the stand-in server's orders, charges and balances for the period asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using bn.srv;
using nn.com;

namespace stub.server
{
    public static class Stats
    {
        /// <summary>The query's values, URL-decoded; id and pw come as base64 of UTF-8.</summary>
        static Dictionary<string, string> query(string path)
        {
            Dictionary<string, string> q = new Dictionary<string, string>();
            int at = path.IndexOf('?');
            if (at < 0) return q;
            foreach (string kv in path.Substring(at + 1).Split('&'))
            {
                int eq = kv.IndexOf('=');
                if (eq > 0) q[kv.Substring(0, eq)] = WebUtility.UrlDecode(kv.Substring(eq + 1));
            }
            return q;
        }

        static string b64(Dictionary<string, string> q, string key)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(q[key])); } catch (Exception) { return null; }
        }

        static DateTime day(Dictionary<string, string> q, string key)
        {
            string v;
            q.TryGetValue(key, out v);
            return Dispatch.day(v) ?? DateTime.Today;
        }

        static bool within(string time, DateTime from, DateTime to)
        {
            DateTime? d = Dispatch.day(time);
            return d >= from && d <= to;
        }

        static bool done(ordInf x) { return !x.DEL && !string.IsNullOrEmpty(x.DONETIME); }

        /// <summary>The office's figures for the period.</summary>
        public static brEstm estm(Office o, DateTime from, DateTime to)
        {
            List<ordInf> l = o.Orders.Where(x => within(x.REG, from, to)).ToList();
            brEstm r = new brEstm { mStart = from.ToString("yyyy-MM-dd"), mEnd = to.ToString("yyyy-MM-dd") };
            foreach (gsInf g in o.Gs)
            {
                List<ordInf> mine = l.Where(x => x.CRNO == g.mSeq).ToList();
                r.mGsEstm.Add(new estmInf
                {
                    mId = g.mId, mName = g.mName, mTotal = mine.Count, mAssign = mine.Count(x => !x.DEL), mCancel = mine.Count(x => x.DEL),
                    mMoney = mine.Where(done).Sum(x => x.PAY), mCrExp = -(long)mine.Count(done) * g.mCallExp,
                    mPrepay = mine.Where(x => done(x) && x.mOnPay).Sum(x => x.PAY)
                });
            }
            foreach (storeInf s in o.Stores)
            {
                List<ordInf> mine = l.Where(x => x.FROMSEQ == s.mSeq).ToList();
                r.mStoreEstm.Add(new estmInf
                {
                    mId = s.mId, mName = s.mName, mTotal = mine.Count, mAssign = mine.Count(x => x.ASSEQ > 0 || done(x)), mCancel = mine.Count(x => x.DEL),
                    mMoney = mine.Where(done).Sum(x => x.PAY), mUseCall = mine.Count, mCallLimit = s.mLimit > 0 ? s.mLimit : 0
                });
            }
            r.mBrEstm.AddRange(o.Ledger.Where(b => within(b.mReg, from, to)));
            return r;
        }

        static string table(string[] head, IEnumerable<string[]> rows)
        {
            StringBuilder b = new StringBuilder("<table border=\"1\"><tr>");
            foreach (string h in head) b.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            b.Append("</tr>");
            foreach (string[] r in rows)
            {
                b.Append("<tr>");
                foreach (string c in r) b.Append("<td>").Append(WebUtility.HtmlEncode(c)).Append("</td>");
                b.Append("</tr>");
            }
            return b.Append("</table>").ToString();
        }

        /// <summary>The service's answers: the figures as XML, the ledger and the drivers' income as pages.</summary>
        public static Func<string, string> pages(Dispatch server)
        {
            return path =>
            {
                bool xml = path.StartsWith("/ofcwh/ofcestm/lookupestm2"), charge = path.StartsWith("/storecharge/"), salary = path.StartsWith("/ofcwh/salary");
                if (!xml && !charge && !salary) return null;
                Dictionary<string, string> q = query(path);
                brEstm r;
                List<int> completed;
                lock (server.Data)
                {
                    Office o = server.Data.login(b64(q, "id") ?? "", b64(q, "pw") ?? "");
                    if (o == null) return "<html><body>로그인 정보가 맞지 않습니다.</body></html>";
                    DateTime from = day(q, "start"), to = day(q, "end");
                    r = estm(o, from, to);
                    // each driver's completed orders, in the order of r.mGsEstm
                    completed = o.Gs.Select(g => o.Orders.Count(x => x.CRNO == g.mSeq && within(x.REG, from, to) && done(x))).ToList();
                }
                if (xml)
                {
                    StringWriter w = new StringWriter();
                    new XmlSerializer(typeof(brEstm)).Serialize(w, r);
                    return w.ToString();
                }
                string body = charge
                    ? table(new[] { "일시", "금액", "잔액", "내용" }, r.mBrEstm.Select(b => new[] { b.mReg, b.mMoney.ToString("#,0"), b.mRmn.ToString("#,0"), b.mCmt }))
                    : table(new[] { "기사", "완료", "배달료", "콜비", "수익" }, r.mGsEstm.Select((g, i) => new[] { g.mName, completed[i].ToString(), g.mMoney.ToString("#,0"), (-g.mCrExp).ToString("#,0"), (g.mMoney + g.mCrExp).ToString("#,0") }));
                return "<html><body><h1>" + r.mStart + " ~ " + r.mEnd + "</h1>" + body + "</body></html>";
            };
        }
    }
}

namespace stub.server
{
    public partial class Dispatch
    {
        /// <summary>Whether the day of reg lies in the period; a start or end that is not a date leaves that side open.</summary>
        static bool inPeriod(string reg, string start, string end)
        {
            DateTime? d = day(reg), from = day(start), to = day(end);
            return d != null && (from == null || d >= from) && (to == null || d <= to);
        }

        /// <summary>The count summary: orders per store and per driver in the period, and one's orders.</summary>
        brData countRequest(Office o, bnData req)
        {
            if (req is bnIeSum)
            {
                bnIeSum r = (bnIeSum)req;
                List<ordInf> l = o.Orders.Where(x => !x.DEL && inPeriod(x.REG, r.Start, r.End)).ToList();
                brIeSum reply = new brIeSum { Start = r.Start, End = r.End };
                reply.mStore.AddRange(o.Stores.Select(s => new ieStore(s.mSeq, s.mName, l.Count(x => x.FROMSEQ == s.mSeq))));
                reply.mGs.AddRange(o.Gs.Select(g => new ieGs(g.mSeq, g.mName, l.Count(x => x.CRNO == g.mSeq))));
                return reply;
            }
            bnIe q = (bnIe)req;
            brIe ie = new brIe(q.dataType) { Start = q.Start, End = q.End };
            foreach (ordInf x in o.Orders.Where(x => !x.DEL && inPeriod(x.REG, q.Start, q.End)
                && (q.dataType == bnType.IEGSREQ ? x.CRNO == q.Gs : x.FROMSEQ == q.Store)))
                ie.mCnt.Add(new ieCnt(x.FROM, x.CRNAME ?? "", x.REG, x.CNT));
            return ie;
        }
    }
}
