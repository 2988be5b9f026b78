// Stand-in dispatch server: the office's destinations, and each store's destinations with its fee.
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    public partial class Dispatch
    {
        static readonly Dictionary<string, Func<addrInf, object>> AddrCols = new Dictionary<string, Func<addrInf, object>>
        {
            { "AD_ADDRESS", x => x.mAddr }, { "AD_REG", x => x.mReg },
        };

        brData addrRequest(Office o, bnData req)
        {
            if (req is bnAddrList)
            {
                bnAddrList r = (bnAddrList)req;
                List<addrInf> all = sort(o.Addrs.Where(a => matches(r.mSearch, a.mAddr)).OrderBy(a => a.mAddr).ToList(), r.mColOrd, AddrCols);
                int at;
                List<addrInf> shown = page(all, r.mPage, r.mCpp, out at).ToList();
                return new brAddrList(at, all.Count) { mAddr = shown };
            }
            if (req is bnAddrReg)
            {
                bnAddrReg r = (bnAddrReg)req;
                addrInf a = o.Addrs.FirstOrDefault(x => x.mSeq == r.mSeq);
                string no = string.IsNullOrEmpty(r.mAddr) ? "목적지를 입력하지 않았습니다."
                    : r.mModify && a == null ? "목적지를 찾을 수 없습니다."
                    : o.Addrs.Any(x => x.mAddr == r.mAddr && x != a) ? "이미 등록된 목적지입니다." : null;
                if (no != null) return new brAddrReg(false, r.mAddr, r.mPay, r.mModify, r.mSeq, no);
                if (a == null)
                {
                    a = new addrInf(o.Addrs.Select(x => x.mSeq).DefaultIfEmpty(100).Max() + 1, r.mAddr, o.Name, Now());
                    o.Addrs.Add(a);
                }
                a.mAddr = r.mAddr; a.mApart = r.mApart; a.mPay = r.mPay;
                // with a store: the destination is the store's too
                if (o.store(r.mStore) != null)
                    storeAddr(o, new bnStoreAddr { mStore = { r.mStore }, mAddr = { new storeAddr(0, a.mSeq, a.mAddr, a.mApart, a.mPay) } });
                return new brAddrReg(true, a.mAddr, a.mPay, r.mModify, a.mSeq, a.mAddr + (r.mModify ? " 목적지를 변경했습니다." : " 목적지를 등록했습니다."));
            }
            if (req is bnAddrPay)
            {
                bnAddrPay r = (bnAddrPay)req;
                foreach (addrInf a in o.Addrs.Where(a => r.mSeq.Contains(a.mSeq.ToString()))) a.mPay = r.mPay;
                return null;
            }
            if (req is bnAddrDel)
            {
                bnAddrDel r = (bnAddrDel)req;
                List<addrInf> gone = o.Addrs.Where(a => r.mSeq.Contains(a.mSeq.ToString())).ToList();
                o.Addrs.RemoveAll(gone.Contains);
                o.StoreAddrs.RemoveAll(d => gone.Any(a => a.mSeq == d.Addr.mAdNo));
                brAddrDel reply = new brAddrDel { mResult = gone.Count > 0, mMsg = gone.Count > 0 ? gone.Count + "개의 목적지를 삭제했습니다." : "삭제할 목적지가 없습니다." };
                reply.mAddrSeq.AddRange(gone.Select(a => a.mSeq.ToString()));
                return reply;
            }
            if (req is bnStoreAddrPay)
            {
                bnStoreAddrPay r = (bnStoreAddrPay)req;
                foreach (StoreDest d in o.StoreAddrs.Where(d => r.mSeq.Contains(d.Addr.mSeq.ToString()))) d.Addr.mPay = r.mPay;
                return null;
            }
            if (req is bnStoreAddrDel)
            {
                bnStoreAddrDel r = (bnStoreAddrDel)req;
                o.StoreAddrs.RemoveAll(d => r.mSeq.Contains(d.Addr.mSeq.ToString()));
                return null;
            }
            return null;
        }
    }
}
