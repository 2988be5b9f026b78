// Stand-in dispatch server: what it holds, seeded from seed.xml beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using bn.srv;
using nn.com;

namespace stub.server
{
    /// <summary>An office that logs in with the program, and everything it owns.</summary>
    public class Office
    {
        public string Id, Pw, Seq, Name;
        public entType Type;
        public int Balance;
        public brPolicy Policy = new brPolicy();
        public List<cfgItem> Config = new List<cfgItem>();
        public List<storeInf> Stores = new List<storeInf>();
        public List<agentInf> Agents = new List<agentInf>();
        public List<gsInf> Gs = new List<gsInf>();
        public List<ordInf> Orders = new List<ordInf>();
        public List<addrInf> Addrs = new List<addrInf>();
        public List<StoreDest> StoreAddrs = new List<StoreDest>();
        public List<distPayTbl> PayTables = new List<distPayTbl>();
        public List<Refusal> Refusals = new List<Refusal>();
        public List<PayLink> PayLinks = new List<PayLink>();
        /// <summary>Money in and out of the office's balance (charges of stores, branches and drivers).</summary>
        public List<estmBrInf> Ledger = new List<estmBrInf>();
        public List<SentNotice> Notices = new List<SentNotice>();
        public List<StoreArea> Areas = new List<StoreArea>();
        /// <summary>The offices this one shares calls with (their seqs).</summary>
        public List<string> SharesWith = new List<string>();
        /// <summary>The drivers' last positions (not kept in the seed).</summary>
        [XmlIgnore] public List<brCrLoc> Positions = new List<brCrLoc>();

        /// <summary>Moves the office's balance (a minus amount pays out) and writes it in the ledger.</summary>
        public void book(int money, string comment)
        {
            Balance += money;
            Ledger.Add(new estmBrInf(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), money, Balance, comment, Name));
        }
        /// <summary>Drivers logged in with the driver program (not kept in the seed).</summary>
        [XmlIgnore] public HashSet<int> LoggedIn = new HashSet<int>();

        public storeInf store(string seq) { return Stores.FirstOrDefault(s => s.mSeq == seq); }
        public gsInf gs(int seq) { return Gs.FirstOrDefault(g => g.mSeq == seq); }
    }

    /// <summary>A destination of one store, with that store's delivery fee to it.</summary>
    public class StoreDest
    {
        public string Store;
        public storeAddr Addr;
    }

    /// <summary>A formal address of the zip search's address book, with its position.</summary>
    public class Place
    {
        public string Sido, Gugun, Dong, Detail;
        public double Lon, Lat;

        public string area() { return Sido + " " + Gugun + " " + Dong; }
        public string full() { return area() + " " + Detail; }
    }

    [XmlRoot("seed")]
    public class Seed
    {
        [XmlElement("office")]
        public List<Office> Offices = new List<Office>();
        public List<Place> Places = new List<Place>();

        public static Seed load(string path)
        {
            using (StreamReader r = new StreamReader(path))
                return (Seed)new XmlSerializer(typeof(Seed)).Deserialize(r);
        }

        /// <summary>The office with this id and password; with no password, the one using the id.</summary>
        public Office login(string id, string pw)
        {
            return Offices.FirstOrDefault(o => o.Id == id && (pw == null || o.Pw == pw));
        }
    }
}
