// Stand-in dispatch server: the office's branches (agents) and drivers (gs), with balances and the
// drivers' login state.
using System;
using System.Collections.Generic;
using System.Linq;
using bn.srv;
using nn.com;

namespace stub.server
{
    public partial class Dispatch
    {
        /// <summary>One page of the rows; no rows per page means all of them, and a page past the end (a new search
        /// keeps the page it was on) gives the last page.</summary>
        static IEnumerable<T> page<T>(List<T> all, int page, int cpp, out int at)
        {
            cpp = cpp > 0 ? cpp : Math.Max(1, all.Count);
            at = Math.Max(1, Math.Min(page, (all.Count + cpp - 1) / cpp));
            return all.Skip((at - 1) * cpp).Take(cpp);
        }

        static bool matches(string search, params string[] values)
        {
            return string.IsNullOrEmpty(search) || values.Any(v => v != null && v.Contains(search));
        }

        /// <summary>Charges a branch (bnAgentCharge) or a driver (bnGsCharge) from the office's balance.</summary>
        static brData charge(Office o, bnData req)
        {
            bool agent = req is bnAgentCharge;
            string id = agent ? ((bnAgentCharge)req).mId : ((bnGsCharge)req).mId;
            int money = agent ? ((bnAgentCharge)req).mMoney : ((bnGsCharge)req).mMoney;
            agentInf a = o.Agents.FirstOrDefault(x => agent && x.mId == id);
            gsInf g = o.Gs.FirstOrDefault(x => !agent && x.mId == id);
            string name = a != null ? a.mName : g != null ? g.mName : null;
            string no = name == null ? (agent ? "지점을" : "기사를") + " 찾을 수 없습니다."
                : money > o.Balance ? "지사 잔액이 부족합니다."
                : (a != null ? a.mRemain : g.mRemain) + money < 0 ? (agent ? "지점" : "기사") + " 잔액이 부족합니다." : null;
            if (no == null)
            {
                if (a != null) a.mRemain += money; else g.mRemain += money;
                o.book(-money, name + (agent ? " 지점 충전" : " 기사 충전"));
            }
            string msg = no ?? name + (agent ? " 지점에 " : " 기사에게 ") + money.ToString("#,0") + "원을 충전했습니다.";
            if (agent) return new brAgentCharge(id, money, no == null, msg);
            return new brGsCharge(id, money, no == null, msg);
        }

        brData peopleRequest(Session ss, Office o, bnData req)
        {
            int at;
            if (req is bnAgentList)
            {
                bnAgentList r = (bnAgentList)req;
                List<agentInf> all = o.Agents.Where(a => matches(r.mSearch, a.mName, a.mId)).OrderBy(a => a.mName).ToList();
                List<agentInf> shown = page(all, r.mPage, r.mCpp, out at).ToList();
                return new brAgentList(at, all.Count) { mAgent = shown };
            }
            if (req is bnAgentReg)
            {
                bnAgentReg r = (bnAgentReg)req;
                agentInf a = o.Agents.FirstOrDefault(x => x.mId == r.mId);
                if (r.mModify ? a == null : a != null || Data.login(r.mId, null) != null)
                    return new brAgentReg(false, r.mId, r.mName, r.mRegNo, r.mModify ? "지점을 찾을 수 없습니다." : "이미 사용중인 아이디입니다.", r.mModify);
                if (a == null)
                {
                    a = new agentInf { mSeq = (o.Agents.Select(x => int.Parse(x.mSeq)).DefaultIfEmpty(20).Max() + 1).ToString(), mId = r.mId, mReg = Now() };
                    o.Agents.Add(a);
                }
                if (!string.IsNullOrEmpty(r.mPw)) a.mPw = r.mPw;
                a.mName = r.mName; a.mTel = r.mTel; a.mHp = r.mHp; a.mManager = r.mManager; a.mAddr = r.mAddr;
                a.mCallExp = r.mCallExp; a.mEnable = r.mEnable || !r.mModify;
                return new brAgentReg(true, r.mId, r.mName, r.mRegNo, r.mName + (r.mModify ? " 지점을 수정했습니다." : " 지점을 등록했습니다."), r.mModify);
            }
            if (req is bnAgentCharge || req is bnGsCharge) return charge(o, req);
            if (req is bnAgentDel)
            {
                bnAgentDel r = (bnAgentDel)req;
                agentInf a = o.Agents.FirstOrDefault(x => x.mSeq == r.mSeq);
                string no = a == null ? "지점을 찾을 수 없습니다." : a.mRemain != 0 ? "잔액이 남아 있는 지점은 삭제할 수 없습니다." : null;
                if (no == null) o.Agents.Remove(a);
                return new brAgentDel(no == null, r.mSeq, no ?? a.mName + " 지점을 삭제했습니다.");
            }
            if (req is bnGsList)
            {
                bnGsList r = (bnGsList)req;
                // 강제배차 as the office's cmd_gs_force_ans ("driver seq,Y|N") says
                cfgItem force = o.Config.FirstOrDefault(c => c.Key == "cmd_gs_force_ans");
                foreach (gsInf g in o.Gs.Where(g => force != null && (force.Val ?? "").StartsWith(g.mSeq + ",")))
                    g.mForce = force.Val.EndsWith(",Y");
                List<gsInf> all = o.Gs.Where(g => matches(r.mSearch, g.mName, g.mId)).OrderBy(g => g.mName).ToList();
                brGsList reply = new brGsList(0, all.Count) { mGs = page(all, r.mPage, r.mCpp, out at).ToList(), mPage = at };
                if (r.cliData != 0) return reply;
                // the driver window's list, then who of them is logged in
                ss.send(reply);
                return new brGsState(o.Gs.Select(g => new gsState(g.mSeq, o.LoggedIn.Contains(g.mSeq) ? gsStateType.login : gsStateType.logout)).ToList(), true);
            }
            if (req is bnGsDel)
            {
                bnGsDel r = (bnGsDel)req;
                gsInf g = o.gs(r.mSeq);
                string no = g == null ? "기사를 찾을 수 없습니다."
                    : o.Orders.Any(x => x.CRNO == g.mSeq && !x.DEL && string.IsNullOrEmpty(x.DONETIME)) ? "배달중인 오더가 있는 기사는 삭제할 수 없습니다." : null;
                if (no == null) { o.Gs.Remove(g); o.LoggedIn.Remove(g.mSeq); }
                return new brGsDel(no == null, r.mSeq, no ?? g.mName + " 기사를 삭제했습니다.");
            }
            return null;
        }

        /// <summary>A driver logs in or out with the driver program; pushed as brGsState.</summary>
        public string gsLogin(int seq, bool on)
        {
            foreach (Office o in Data.Offices)
                if (o.gs(seq) != null)
                {
                    if (on) o.LoggedIn.Add(seq); else o.LoggedIn.Remove(seq);
                    push(o, new brGsState(new List<gsState> { new gsState(seq, on ? gsStateType.login : gsStateType.logout) }, false));
                    return "driver " + seq + (on ? " logged in" : " logged out");
                }
            return "no driver " + seq;
        }
    }
}
