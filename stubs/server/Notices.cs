// Stand-in dispatch server: notices the office sends to its stores, drivers and branches, and notices
// from head office pushed to the program.
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    /// <summary>A notice the office sent, to one kind of receiver.</summary>
    public class SentNotice
    {
        public entType To;
        public noticeItem Item;
    }

    public partial class Dispatch
    {
        brData noticeRequest(Office o, bnData req)
        {
            if (req is bnNoticeList)
            {
                bnNoticeList r = (bnNoticeList)req;
                List<noticeItem> all = o.Notices.Where(n => n.To == r.mToType).Select(n => n.Item).Reverse().ToList();
                int at;
                brNoticeList reply = new brNoticeList { mToType = r.mToType, mCpp = r.mCpp, mTotal = all.Count };
                reply.mNotice.AddRange(page(all, r.mPage, r.mCpp, out at));
                reply.mPage = at;
                return reply;
            }
            bnWriteNotice w = (bnWriteNotice)req;
            string text = w.mMsg.Data;
            if (string.IsNullOrEmpty(text) || (!w.mAll && w.mTo.Count == 0)) return null;
            IEnumerable<string> names = w.mType == entType.gs ? o.Gs.Where(g => w.mTo.Contains(g.mId)).Select(g => g.mName)
                : w.mType == entType.store ? o.Stores.Where(s => w.mTo.Contains(s.mId)).Select(s => s.mName)
                : o.Agents.Where(a => w.mTo.Contains(a.mId)).Select(a => a.mName);
            string to = w.mAll ? "전체" : string.Join(", ", names);
            int seq = o.Notices.Select(n => n.Item.mSeq).DefaultIfEmpty(0).Max() + 1;
            o.Notices.Add(new SentNotice { To = w.mType, Item = new noticeItem(seq, null, text, o.Seq, o.Name, to, Now(), false, true, to) });
            return null;
        }

        /// <summary>A notice from head office to every office, pushed as brNotice.</summary>
        public string headNotice(string text)
        {
            int n = 0;
            foreach (Office o in Data.Offices)
            {
                brNotice p = new brNotice(1);
                p.add(new noticeItem(0, "본사 공지", text, "0", "본사", o.Name, Now(), false, true, null));
                push(o, p);
                n++;
            }
            return "notice sent to " + n + " office(s)";
        }
    }
}
