using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.GsCols;

namespace ixviro
{
    /// <summary>
    /// 기사관리: the office's drivers, paged, with their login state (brGsState); charge and delete. The
    /// config item cmd_gs_force_ans ("seq,Y|N") marks a driver's forced-dispatch state.
    /// </summary>
    public class fGsList : ChargeList
    {
        readonly HashSet<int> mLogin = new HashSet<int>();

        public fGsList() : base("기사관리", formType.gsList,
            new[] { "접속", "기사명", "아이디", "상태", "콜비", "콜비(%)", "일비", "일비(%)", "잔액", "휴대폰", "등록일" },
            new[] { 50, 100, 100, 80, 70, 70, 70, 70, 90, 110, 100 })
        {
            pnPage.UnitName = "명";
        }

        protected override void request(int page)
        {
            Global.Client.writeUTF8(new bnGsList(page, null, null, config.User.CPP, null, null).ToString());
        }

        /// <summary>cmd_gs_force_ans: "driver seq,Y" or ",N" sets that driver's forced dispatch.</summary>
        public void applyCfg(cfgItem item)
        {
            string[] p = (item.Val ?? "").Split(',');
            int seq;
            if (p.Length < 2 || !int.TryParse(p[0], out seq)) return;
            Invoke((MethodInvoker)delegate
            {
                ListViewItem li = row(seq);
                if (li == null) return;
                ((gsInf)li.Tag).mForce = p[1] == "Y";
                li.SubItems[Cols.STATE].Text = state((gsInf)li.Tag);
            });
        }

        static string state(gsInf g) { return (g.mEnable ? "" : "정지 ") + (g.mForce ? "강제배차" : ""); }

        ListViewItem row(int seq) { return mList.Items.Cast<ListViewItem>().FirstOrDefault(i => ((gsInf)i.Tag).mSeq == seq); }

        protected override void handle(brData data)
        {
            switch (data.dataType)
            {
                case bnType.GSLIST:
                    brGsList l = (brGsList)data;
                    mList.Items.Clear();
                    foreach (gsInf g in l.mGs ?? new List<gsInf>())
                    {
                        string[] c = new string[Cols.MAXCOLS];
                        c[Cols.LOGINSTATE] = mLogin.Contains(g.mSeq) ? "접속" : ""; c[Cols.NAME] = g.mName; c[Cols.ID] = g.mId; c[Cols.STATE] = state(g);
                        c[Cols.EXP] = futil.STR.toMoney(g.mCallExp); c[Cols.EXPPS] = g.mCallExpPs.ToString(); c[Cols.DAYEXP] = futil.STR.toMoney(g.mDayExp);
                        c[Cols.DAYEXPPS] = g.mDayExpPs.ToString(); c[Cols.REMAIN] = futil.STR.toMoney(g.mRemain); c[Cols.HP] = g.mHp; c[Cols.REG] = futil.DU.ShortDate(g.mReg);
                        mList.Items.Add(new ListViewItem(c) { Tag = g });
                    }
                    pnPage.setPage(l.mPage, l.mTotal);
                    break;
                case bnType.GSSTATE:
                    brGsState st = (brGsState)data;
                    if (st.mAll) mLogin.Clear();
                    foreach (gsState s in st.mGsState ?? new List<gsState>())
                        if (s.mState == gsStateType.login) mLogin.Add(s.mGs); else mLogin.Remove(s.mGs);
                    foreach (ListViewItem li in mList.Items)
                        li.SubItems[Cols.LOGINSTATE].Text = mLogin.Contains(((gsInf)li.Tag).mSeq) ? "접속" : "";
                    break;
                case bnType.GSCHARGE:
                    brGsCharge c2 = (brGsCharge)data;
                    answered(c2.mMsg, c2.mResult, doRefresh);
                    break;
                case bnType.GSDEL:
                    brGsDel d = (brGsDel)data;
                    // the main window's driver lists follow too
                    answered(d.mMsg, d.mSuc, () => { doRefresh(); Global.Client.writeUTF8(new bnManInf(null).ToString()); });
                    break;
            }
        }

        protected override void btnCharge_Click(object sender, EventArgs e)
        {
            gsInf g = selected<gsInf>();
            if (g == null || nmMoney.Value == 0)
            {
                fMsgBox.Show("기사와 충전금액을 선택해 주세요.", config.Prog.Name);
                return;
            }
            Global.Client.writeUTF8(new bnGsCharge(g.mId, (int)nmMoney.Value).ToString());
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            gsInf g = selected<gsInf>();
            if (g == null) return;
            if (MessageBox.Show(g.mName + " 기사를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Global.Client.writeUTF8(new bnGsDel(g.mSeq).ToString());
        }
    }
}
