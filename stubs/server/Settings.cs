// Stand-in dispatch server: the office's config items and passwords.
using System;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    public partial class Dispatch
    {
        /// <summary>Stores the items sent and answers with them as the office's config; force mode is answered as cmd_ofc_force_ans.</summary>
        brData settingRequest(Office o, bnData req)
        {
            if (req is bnPw)
            {
                bnPw r = (bnPw)req;
                if (string.IsNullOrEmpty(r.Pw) && string.IsNullOrEmpty(r.ChrPw)) return new brPw(false, "바꿀 비밀번호가 없습니다.");
                if (!string.IsNullOrEmpty(r.Pw)) o.Pw = r.Pw;
                if (!string.IsNullOrEmpty(r.ChrPw)) o.Policy.mChrPw = r.ChrPw;
                return new brPw(true, "비밀번호를 변경했습니다.");
            }
            brCfg reply = new brCfg();
            foreach (cfgItem c in ((bnCfg)req).mItems)
            {
                cfgItem kept = c;
                if (c.Key == "cmd_ofc_force")
                    kept = new cfgItem("cmd_ofc_force_ans", (c.Val ?? "").EndsWith(",Y") ? "Y" : "N");
                o.Config.RemoveAll(x => x.Key == kept.Key);
                o.Config.Add(kept);
                reply.add(kept);
            }
            return reply;
        }
    
        /// <summary>
        /// A store's operating areas ("sido gugun dong"): items starting with + are added, with - removed;
        /// with none the areas are only asked for.
        /// </summary>
        brStoreArea storeArea(Office o, bnStoreArea r)
        {
            brStoreArea reply = new brStoreArea(r.mStore);
            if (o.store(r.mStore) == null) return reply;
            foreach (string item in r.mItems.Where(i => i.Length > 1))
            {
                string area = item.Substring(1).Trim();
                o.Areas.RemoveAll(a => a.Store == r.mStore && a.Area == area);
                if (item[0] == '+') o.Areas.Add(new StoreArea { Store = r.mStore, Area = area });
            }
            foreach (StoreArea a in o.Areas.Where(a => a.Store == r.mStore))
            {
                string[] p = a.Area.Split(' ');
                reply.add(new gpsAddr(p[0], p.Length > 1 ? p[1] : "", p.Length > 2 ? string.Join(" ", p.Skip(2)) : ""));
            }
            return reply;
        }

        /// <summary>A driver's position, from the driver program: kept and pushed as brCrLoc.</summary>
        public string position(int gs, double lon, double lat, bool on)
        {
            foreach (Office o in Data.Offices)
            {
                gsInf g = o.gs(gs);
                if (g == null) continue;
                o.Positions.RemoveAll(p => p.mSeq == gs);
                brCrLoc loc = new brCrLoc(g.mName, gs, lon, lat, on);
                o.Positions.Add(loc);
                push(o, loc);
                return "driver " + gs + " at " + lon + ", " + lat;
            }
            return "no driver " + gs;
        }

        /// <summary>The office's message to the program, pushed as brOfMsg.</summary>
        public string officeMessage(string officeId, string text)
        {
            Office o = Data.Offices.FirstOrDefault(x => x.Id == officeId);
            if (o == null) return "no office " + officeId;
            push(o, new brOfMsg(text));
            return "message sent to " + officeId;
        }
    }

    /// <summary>An area a store serves.</summary>
    public class StoreArea
    {
        public string Store, Area;
    }
}
