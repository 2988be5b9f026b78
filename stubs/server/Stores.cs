// Stand-in dispatch server: store management (registration, deletion, orders ban, charges, payment
// links, business numbers, refused drivers).
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    /// <summary>A driver a store does not want its orders to go to.</summary>
    public class Refusal
    {
        public string Store;
        public int Gs;
    }

    /// <summary>A store's mobile-payment link.</summary>
    public class PayLink
    {
        public string Store, Key, Value;
    }

    public partial class Dispatch
    {
        brData storeRequest(Office o, bnData req)
        {
            if (req is bnStoreReg) return storeReg(o, (bnStoreReg)req);
            if (req is bnStoreDel)
            {
                bnStoreDel r = (bnStoreDel)req;
                storeInf s = o.store(r.mSeq);
                string no = s == null ? "상점을 찾을 수 없습니다."
                    : o.Orders.Any(x => x.FROMSEQ == s.mSeq && !x.DEL && string.IsNullOrEmpty(x.DONETIME)) ? "처리중인 오더가 있는 상점은 삭제할 수 없습니다."
                    : s.mRemain != 0 ? "잔액이 남아 있는 상점은 삭제할 수 없습니다." : null;
                if (no == null)
                {
                    o.Stores.Remove(s);
                    o.StoreAddrs.RemoveAll(d => d.Store == s.mSeq);
                }
                return new brStoreDel(no == null, r.mSeq, no ?? s.mName + " 상점을 삭제했습니다.");
            }
            if (req is bnStoreState)
            {
                bnStoreState r = (bnStoreState)req;
                storeInf s = o.store(r.mStSeq);
                if (s == null) return new brStoreState(false, r.mStSeq, r.mEnable, "상점을 찾을 수 없습니다.");
                s.mEnable = r.mEnable;
                return new brStoreState(true, s.mSeq, s.mEnable, s.mName + (s.mEnable ? " 주문을 허용했습니다." : " 주문을 금지했습니다."));
            }
            if (req is bnStoreCharge)
            {
                bnStoreCharge r = (bnStoreCharge)req;
                storeInf s = o.Stores.FirstOrDefault(x => x.mId == r.mId);
                string no = s == null ? "상점을 찾을 수 없습니다." : r.mMoney > o.Balance ? "지사 잔액이 부족합니다." : s.mRemain + r.mMoney < 0 ? "상점 잔액이 부족합니다." : null;
                if (no == null)
                {
                    s.mRemain += (int)r.mMoney;
                    o.book(-(int)r.mMoney, s.mName + " 상점 충전" + (string.IsNullOrEmpty(r.mComment) ? "" : " (" + r.mComment + ")"));
                }
                return new brStoreCharge(r.mId, r.mMoney, no == null, no ?? s.mName + " 상점에 " + r.mMoney.ToString("#,0") + "원을 충전했습니다.");
            }
            if (req is bnGetPpay)
            {
                storeInf s = o.Stores.FirstOrDefault(x => x.mId == ((bnGetPpay)req).mStore);
                if (s == null) return new brGetPpay(((bnGetPpay)req).mStore, null, null, null, null, null);
                PayLink l = o.PayLinks.FirstOrDefault(x => x.Store == s.mId);
                return new brGetPpay(s.mId, s.mName, s.mBizId, s.mPapId, l != null ? l.Key : null, l != null ? l.Value : null);
            }
            if (req is bnSetPpay)
            {
                bnSetPpay r = (bnSetPpay)req;
                storeInf s = o.Stores.FirstOrDefault(x => x.mId == r.mStore);
                if (s == null) return new brSetPpay(r.mStore, null, false);
                o.PayLinks.RemoveAll(x => x.Store == s.mId);
                // no partner id: the link is removed
                s.mPapId = string.IsNullOrEmpty(r.mPapId) ? null : r.mPapId;
                if (s.mPapId != null)
                {
                    if (!string.IsNullOrEmpty(r.mBizId)) s.mBizId = r.mBizId;
                    o.PayLinks.Add(new PayLink { Store = s.mId, Key = r.mKey, Value = r.mValue });
                }
                return new brSetPpay(s.mId, s.mName, true);
            }
            if (req is bnSetBizInfo)
            {
                bnSetBizInfo r = (bnSetBizInfo)req;
                storeInf s = o.Stores.FirstOrDefault(x => x.mId == r.mStore);
                if (s != null) s.mBizId = string.IsNullOrEmpty(r.mBizId) ? null : r.mBizId;
                return new brSetBizInfo(r.mStore, s != null);
            }
            if (req is bnStoreCarrier)
            {
                bnStoreCarrier r = (bnStoreCarrier)req;
                storeInf s = o.store(r.Store);
                if (s == null) return new brStoreCarrier(r.Store, false, "상점을 찾을 수 없습니다.", r.ReqList);
                string msg = null;
                if (!r.ReqList)
                {
                    // the store's whole list of refused drivers, as the window holds it
                    o.Refusals.RemoveAll(x => x.Store == s.mSeq);
                    if (!r.DelAll)
                        foreach (int g in r.Carrier.Distinct().Where(g => o.gs(g) != null)) o.Refusals.Add(new Refusal { Store = s.mSeq, Gs = g });
                    msg = "기사거부 설정을 저장했습니다.";
                }
                brStoreCarrier reply = new brStoreCarrier(s.mSeq, true, msg, r.ReqList);
                reply.Carrier.AddRange(o.Refusals.Where(x => x.Store == s.mSeq).Select(x => o.gs(x.Gs)));
                return reply;
            }
            return null;
        }

        brStoreReg storeReg(Office o, bnStoreReg r)
        {
            storeInf s = Data.Offices.SelectMany(x => x.Stores).FirstOrDefault(x => x.mId == r.mId);
            if (r.mModify ? s == null || o.store(s.mSeq) == null : s != null)
                return new brStoreReg(false, r.mRegNo, r.mModify ? "상점을 찾을 수 없습니다." : "이미 사용중인 아이디입니다.", r.mModify);
            if (!r.mModify)
            {
                int seq = Data.Offices.SelectMany(x => x.Stores).Select(x => int.Parse(x.mSeq)).DefaultIfEmpty(10).Max() + 1;
                s = new storeInf { mSeq = seq.ToString(), mId = r.mId, mReg = Now(), mEnable = true };
                o.Stores.Add(s);
            }
            if (!string.IsNullOrEmpty(r.mPw)) s.mPw = r.mPw;
            s.mName = r.mName; s.mTel = r.mTel; s.mHp = r.mHp; s.mAddr = r.mAddr; s.mReceipt = r.mReceipt;
            s.mNight = r.mNight; s.mCard = r.mCard; s.mPrePay = r.mPrePay; s.mCookTime = r.mCookTime;
            s.mGpsAddr1 = r.mGpsAddr1; s.mGpsAddr2 = r.mGpsAddr2; s.mLon = r.mLon; s.mLat = r.mLat;
            s.mLimit = r.mLimit; s.mDayLimit = r.mDayLimit; s.mNoOver = r.mNoOver; s.mFixPay = r.mFixPay; s.mMemo = r.mMemo;
            s.mPayTbl = r.mPayTbl;
            distPayTbl t = o.PayTables.FirstOrDefault(x => x.mSeq == r.mPayTbl);
            s.mPayTblName = t != null ? t.mName : null;
            s.mDelayState = r.mDelayState; s.mDelay = r.mDelay; s.mDayCatch = r.mDayCatch; s.mGsFee = r.mGsFee; s.mAddPay = r.mAddPay;
            s.mSharable = r.mSharable; s.mShareDayCount = r.mShareDayCount; s.mShareStart = r.mShareStart; s.mShareEnd = r.mShareEnd;
            s.mSalePay = r.mSalePay; s.mPayer = r.mPayer;
            return new brStoreReg(true, r.mRegNo, s.mName + (r.mModify ? " 상점을 수정했습니다." : " 상점을 등록했습니다."), r.mModify);
        }

        /// <summary>The store's driver marks its orders for automatic dispatch (or stops), pushed as brStConState.</summary>
        public string autoDispatch(string storeSeq, bool on)
        {
            foreach (Office o in Data.Offices)
                if (o.store(storeSeq) != null)
                {
                    push(o, new brStConState(new List<stConState> { new stConState(storeSeq, on ? stConStateType.AutoDispatch : stConStateType.none) }, false));
                    return "store " + storeSeq + " auto dispatch " + (on ? "on" : "off");
                }
            return "no store " + storeSeq;
        }
    }
}
