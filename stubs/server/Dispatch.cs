// Stand-in dispatch server: the TCP side. Each connection is one program; requests are decoded into the
// library's bn* classes, answered with br* classes written as XML, framed as nn.cli reads them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using bn.srv;
using nn.cli;
using nn.com;

namespace stub.server
{
    public class Session
    {
        readonly Socket mSocket;
        readonly Dispatch mServer;
        readonly object mSendLock = new object();
        public Office Office;
        public bool Started;

        public Session(Socket s, Dispatch server) { mSocket = s; mServer = server; }

        public void run()
        {
            cliBuff buf = new cliBuff();
            byte[] b = new byte[4096];
            try
            {
                int n;
                while ((n = mSocket.Receive(b)) > 0)
                {
                    if (!buf.recv(b, n)) continue;
                    do
                    {
                        string xml = buf.getStr();
                        if (xml != null) mServer.handle(this, xml);
                    } while (buf.parse());
                }
            }
            catch (Exception) { }
            close();
            mServer.closed(this);
        }

        /// <summary>A packet as the library's bnData.ToString writes a request: no declaration, no namespaces.</summary>
        public static string xml(object packet)
        {
            XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
            xsn.Add("", "");
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) }))
                new XmlSerializer(packet.GetType()).Serialize(w, packet, xsn);
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        public void send(brData reply)
        {
            byte[] body = new UTF8Encoding(false).GetBytes(xml(reply));
            byte[] len = BitConverter.GetBytes(body.Length);
            if (BitConverter.IsLittleEndian) Array.Reverse(len);
            lock (mSendLock)
            {
                try { mSocket.Send(len.Concat(body).ToArray()); } catch (Exception) { }
            }
        }

        public void close()
        {
            try { mSocket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            mSocket.Close();
        }
    }

    public partial class Dispatch
    {
        public readonly Seed Data;
        public readonly TcpListener Listener;
        readonly List<Session> mSessions = new List<Session>();
        public Action<string> Log = Console.WriteLine;

        public Dispatch(Seed data, int port)
        {
            Data = data;
            Listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

        public void start()
        {
            listen(Listener, accepted);
        }

        /// <summary>Starts the listener and hands each connection to serve on a thread of its own.</summary>
        public static void listen(TcpListener l, Action<Socket> serve)
        {
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    Socket s;
                    try { s = l.AcceptSocket(); } catch (Exception) { return; }
                    new Thread(() => serve(s)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void accepted(Socket s)
        {
            Session ss = new Session(s, this);
            lock (mSessions) mSessions.Add(ss);
            ss.run();
        }

        public void stop()
        {
            Listener.Stop();
            drop();
        }

        /// <summary>Closes every program's connection, as a lost network would.</summary>
        public int drop()
        {
            Session[] all;
            lock (mSessions) all = mSessions.ToArray();
            foreach (Session s in all) s.close();
            return all.Length;
        }

        internal void closed(Session s)
        {
            lock (mSessions) mSessions.Remove(s);
        }

        /// <summary>Sends a packet to every program logged in as this office.</summary>
        public void push(Office o, brData p)
        {
            Session[] all;
            lock (mSessions) all = mSessions.Where(s => s.Office == o).ToArray();
            foreach (Session s in all) s.send(p);
        }

        /// <summary>Decodes a request by its root element, the library's class of that name.</summary>
        public static bnData decode(string xml)
        {
            int lt = xml.IndexOf('<');
            int end = xml.IndexOfAny(new[] { ' ', '>', '/', '\r', '\n' }, lt + 1);
            Type t = typeof(bnData).Assembly.GetType("bn.srv." + xml.Substring(lt + 1, end - lt - 1));
            if (t == null || !typeof(bnData).IsAssignableFrom(t)) return null;
            using (StringReader r = new StringReader(xml))
                return (bnData)new XmlSerializer(t).Deserialize(r);
        }

        internal void handle(Session s, string xml)
        {
            bnData req;
            try { req = decode(xml); }
            catch (Exception e) { Log("bad request: " + e.Message); return; }
            if (req == null) { Log("unknown request: " + xml.Split('\n')[0]); return; }
            Log("<- " + req.GetType().Name + " (" + req.dataType + ")");
            if (s.Office == null && !(req is bnLogin)) return;
            brData reply;
            lock (Data) reply = answer(s, req);
            if (reply == null) return;
            reply.cliData = req.cliData;
            // the first manager-info request shows the main window listens: a call-man office's own
            // stores go before it (they filter it), the policy and config after it
            bool first = req is bnManInf && !s.Started;
            s.Started |= first;
            if (first && s.Office.Type == entType.callMan) s.send(new brCmStore { mStore = s.Office.Stores.ToList() });
            s.send(reply);
            if (first) afterLogin(s);
        }

        public static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

        brData answer(Session s, bnData req)
        {
            Office o = s.Office;
            if (req is bnLogin)
            {
                bnLogin l = (bnLogin)req;
                Office found = Data.login(l.mID, l.mPW);
                if (found == null) return new brLogin(false, "아이디 또는 비밀번호가 맞지 않습니다.", entType.none, null, null, Now());
                s.Office = found;
                return new brLogin(true, found.Name, found.Type, found.Seq, Guid.NewGuid().ToString("N"), Now());
            }
            if (req is bnManInf)
            {
                brManInf m = new brManInf(o.Id, null) { mAgent = o.Agents.ToList(), mStore = o.Stores.ToList(), mGs = o.Gs.ToList() };
                return m;
            }
            if (req is bnSummary) return summary(o, ((bnSummary)req).mSk);
            if (req is bnOrdList) return orderList(o, (bnOrdList)req);
            if (req is bnStoreList) return storeList(o, (bnStoreList)req);
            if (req is bnStoreAddr) return storeAddr(o, (bnStoreAddr)req);
            if (req is bnDistPayGroup || req is bnDistPay || req is bnDistPayTblDel) return payTable(o, req);
            if (req is bnZipSearch || req is bnZipSearch2) return zipSearch(req);
            if (req is bnStoreReg || req is bnStoreDel || req is bnStoreState || req is bnStoreCharge || req is bnGetPpay
                || req is bnSetPpay || req is bnSetBizInfo || req is bnStoreCarrier) return storeRequest(o, req);
            if (req is bnAgentList || req is bnAgentReg || req is bnAgentCharge || req is bnAgentDel
                || req is bnGsList || req is bnGsCharge || req is bnGsDel) return peopleRequest(s, o, req);
            if (req is bnAddrList || req is bnAddrReg || req is bnAddrPay || req is bnAddrDel || req is bnStoreAddrPay
                || req is bnStoreAddrDel) return addrRequest(o, req);
            if (req is bnNoticeList || req is bnWriteNotice) return noticeRequest(o, req);
            if (req is bnIeSum || req is bnIe) return countRequest(o, req);
            if (req is bnCfg || req is bnPw) return settingRequest(o, req);
            if (req is bnStoreArea) return storeArea(o, (bnStoreArea)req);
            if (req is bnShOfc || req is bnAskShare || req is bnAllowShare || req is bnShareFin || req is bnShEstm
                || req is bnShareList) return shareRequest(o, req);
            if (req is bnCrLocReq)
            {
                // one brCrLoc a driver
                foreach (brCrLoc p in o.Positions) s.send(p);
                return null;
            }
            return orderRequest(o, req);
        }

        /// <summary>After a login: the office's policy and its config items, as the real server pushes them.</summary>
        void afterLogin(Session s)
        {
            Office o = s.Office;
            s.send(o.Policy);
            brCfg cfg = new brCfg();
            foreach (cfgItem c in o.Config) cfg.add(c);
            s.send(cfg);
        }

        /// <summary>The day of a date and time, or null where there is none.</summary>
        internal static DateTime? day(string s)
        {
            DateTime d;
            return !string.IsNullOrEmpty(s) && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.Date : (DateTime?)null;
        }

        /// <summary>The office's orders that the search keys pick.</summary>
        IEnumerable<ordInf> search(Office o, searchInf sk)
        {
            IEnumerable<ordInf> q = o.Orders;
            if (sk == null) return q;
            DateTime? from = day(sk.mSkStartDate), to = day(sk.mSkEndDate);
            if (from != null) q = q.Where(x => day(x.REG) >= from);
            if (to != null) q = q.Where(x => day(x.REG) <= to);
            if (!string.IsNullOrEmpty(sk.mSkStore)) q = q.Where(x => o.store(x.FROMSEQ) != null && o.store(x.FROMSEQ).mId == sk.mSkStore);
            if (!string.IsNullOrEmpty(sk.mSkCarrier)) q = q.Where(x => o.gs(x.CRNO) != null && o.gs(x.CRNO).mId == sk.mSkCarrier);
            if (!string.IsNullOrEmpty(sk.mSkAgent))
            {
                agentInf a = o.Agents.FirstOrDefault(x => x.mId == sk.mSkAgent);
                q = q.Where(x => a != null && x.mOfcSeq == a.mSeq);
            }
            if (sk.mSkState != ordState.none && sk.mSkState != ordState.all) q = q.Where(x => x.STATE == sk.mSkState);
            if (sk.mIsOurStore) q = q.Where(x => o.store(x.FROMSEQ) != null);
            if (sk.mIsPtStore) q = q.Where(x => o.store(x.FROMSEQ) == null);
            if (sk.mIsOurCarrier) q = q.Where(x => x.mCrOfcSeq == o.Seq);
            if (sk.mIsPtCarrier) q = q.Where(x => x.CRNO != 0 && x.mCrOfcSeq != o.Seq);
            return q;
        }

        /// <summary>The rows sorted by the clicked column when it is one of cols (ties keep their order); descending is ascending reversed.</summary>
        static List<T> sort<T>(List<T> all, colOrder ord, Dictionary<string, Func<T, object>> cols)
        {
            Func<T, object> key;
            if (ord == null || ord.mCol == null || !cols.TryGetValue(ord.mCol, out key)) return all;
            List<T> sorted = all.OrderBy(key).ToList();
            if (ord.dir() == "desc") sorted.Reverse();
            return sorted;
        }

        static readonly Dictionary<string, Func<ordInf, object>> OrderCols = new Dictionary<string, Func<ordInf, object>>
        {
            { "OD_REG", x => x.REG }, { "cr.CR_NAME", x => x.CRNAME }, { "OD_CNT", x => x.CNT },
            { "cr.CR_HP", x => x.CRHP }, { "ST_NAME", x => x.FROM }, { "SA_ADNAME", x => x.TO },
        };

        brOrdList orderList(Office o, bnOrdList req)
        {
            List<ordInf> all = sort(search(o, req.mSk).OrderBy(x => x.SEQ).ToList(), req.mColOrd, OrderCols);
            int at;
            List<ordInf> shown = page(all, req.mPage, req.mCpp, out at).ToList();
            return new brOrdList(at, all.Count, req.mSk) { mOrd = shown };
        }

        static readonly Dictionary<string, Func<storeInf, object>> StoreCols = new Dictionary<string, Func<storeInf, object>>
        {
            { "ST_NAME", x => x.mName }, { "ST_ADDR", x => x.mAddr }, { "ST_TEL", x => x.mTel },
            { "ST_HP", x => x.mHp }, { "ST_REG", x => x.mReg }, { "ST_ID", x => x.mId },
        };

        /// <summary>The office's stores, sorted and paged; no rows per page means all of them.</summary>
        brStoreList storeList(Office o, bnStoreList req)
        {
            List<storeInf> all = sort(o.Stores.Where(s => !req.mPpay || s.mPrePay).ToList(), req.mColOrd, StoreCols);
            int at;
            List<storeInf> shown = page(all, req.mPage, req.mCpp, out at).ToList();
            return new brStoreList(at, all.Count) { mStore = shown };
        }

        /// <summary>The destinations of the stores asked for; destinations sent along are added to them first.</summary>
        brStoreAddr storeAddr(Office o, bnStoreAddr req)
        {
            foreach (string st in req.mStore.Where(x => o.store(x) != null))
                foreach (storeAddr a in req.mAddr.Where(a => !o.StoreAddrs.Any(d => d.Store == st && d.Addr.mAdNo == a.mAdNo && d.Addr.mName == a.mName)))
                {
                    int seq = o.StoreAddrs.Select(d => d.Addr.mSeq).DefaultIfEmpty(0).Max() + 1;
                    o.StoreAddrs.Add(new StoreDest { Store = st, Addr = new storeAddr(seq, a.mAdNo, a.mName, a.mApart, a.mPay) });
                }
            brStoreAddr r = new brStoreAddr();
            r.mStore.AddRange(req.mStore);
            r.mAddr.AddRange(o.StoreAddrs.Where(d => req.mStore.Contains(d.Store)).Select(d => d.Addr));
            return r;
        }

        /// <summary>The office's distance fee tables: listed, read, created or changed, deleted.</summary>
        brData payTable(Office o, bnData req)
        {
            if (req is bnDistPayTblDel)
            {
                int seq = ((bnDistPayTblDel)req).mSeq;
                o.PayTables.RemoveAll(t => t.mSeq == seq);
                foreach (storeInf s in o.Stores.Where(s => s.mPayTbl == seq)) { s.mPayTbl = 0; s.mPayTblName = null; }
                return null;
            }
            if (req is bnDistPay)
            {
                bnDistPay r = (bnDistPay)req;
                distPayTbl t = o.PayTables.FirstOrDefault(x => x.mSeq == r.mSeq);
                if (r.mUpdate)
                {
                    if (t == null)
                    {
                        t = new distPayTbl(o.PayTables.Select(x => x.mSeq).DefaultIfEmpty(0).Max() + 1, r.mName);
                        o.PayTables.Add(t);
                    }
                    t.mName = r.mName;
                    t.mPayList = r.mItems.OrderBy(x => x.mDist).ToList();
                    foreach (storeInf s in o.Stores.Where(s => s.mPayTbl == t.mSeq)) s.mPayTblName = t.mName;
                }
                brDistPay reply = new brDistPay();
                if (t != null) reply.mItems = t.mPayList.ToList();
                return reply;
            }
            brDistPayGroup g = new brDistPayGroup();
            foreach (distPayTbl t in o.PayTables) g.add(t);
            return g;
        }

        /// <summary>
        /// The zip search of the address book: areas (sido, gugun, dong) whose names hold the keyword, or
        /// formal addresses that hold it, each with its position joined by bnData.SEP.
        /// </summary>
        brData zipSearch(bnData req)
        {
            if (req is bnZipSearch2)
            {
                string k = ((bnZipSearch2)req).mKwd ?? "";
                brZipSearch2 r = new brZipSearch2();
                foreach (Place p in Data.Places.Where(p => p.area().Contains(k)).GroupBy(p => p.area()).Select(g => g.First()))
                    r.add(new zipItem(p.Sido, p.Gugun, p.Dong));
                return r;
            }
            string kwd = ((bnZipSearch)req).mKwd ?? "";
            brZipSearch z = new brZipSearch();
            foreach (Place p in Data.Places.Where(p => kwd.Length > 0 && p.full().Contains(kwd)))
                z.add(p.full() + bnData.SEP + p.Lon.ToString(CultureInfo.InvariantCulture) + bnData.SEP + p.Lat.ToString(CultureInfo.InvariantCulture));
            return z;
        }

        brSummary summary(Office o, searchInf sk)
        {
            List<ordInf> l = search(o, sk).ToList();
            int done = l.Count(x => !x.DEL && !string.IsNullOrEmpty(x.DONETIME));
            int cancel = l.Count(x => x.DEL);
            int card = l.Count(x => !x.DEL && x.CHARGE == payState.card);
            int assign = l.Count(x => !x.DEL && string.IsNullOrEmpty(x.DONETIME) && x.ASSEQ > 0);
            return new brSummary(l.Count - done - cancel - assign, assign, done, cancel, card, l.Count, o.Balance, sk);
        }
    }
}
