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
    public class fGsList : Form
    {
        readonly ListView lGs = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Fill, HideSelection = false };
        readonly ucNavi pnPage = new ucNavi { Dock = DockStyle.Top, Height = 28, UnitName = "명" };
        readonly NumericUpDown nmMoney = new NumericUpDown { Minimum = -10000000, Maximum = 10000000, Increment = 10000, ThousandsSeparator = true, Width = 110 };
        readonly HashSet<int> mLogin = new HashSet<int>();

        public fGsList()
        {
            Text = "기사관리";
            string[] heads = { "접속", "기사명", "아이디", "상태", "콜비", "콜비(%)", "일비", "일비(%)", "잔액", "휴대폰", "등록일" };
            int[] widths = { 50, 100, 100, 80, 70, 70, 70, 70, 90, 110, 100 };
            for (int i = 0; i < Cols.MAXCOLS; i++) lGs.Columns.Add(heads[i], widths[i]);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button charge = new Button { Text = "충전", Width = 70 }, del = new Button { Text = "삭제", Width = 70 };
            bar.Controls.AddRange(new Control[] { new Label { Text = "충전금액", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, nmMoney, charge, del });
            charge.Click += btnCharge_Click;
            del.Click += btnDel_Click;
            Controls.Add(lGs);
            Controls.Add(pnPage);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                pnPage.setEvent(request);
                toggleConfig();
                request(1);
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.gsList);
            Activated += (s, e) => BrMain.INST.clearTbnHight(formType.gsList);
        }

        void request(int page)
        {
            Global.Client.writeUTF8(new bnGsList(page, null, null, config.User.CPP, null, null).ToString());
        }

        public void doRefresh() { request(pnPage.getPage()); }

        public void toggleConfig() { lGs.GridLines = config.User.Grid; }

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

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        static string state(gsInf g) { return (g.mEnable ? "" : "정지 ") + (g.mForce ? "강제배차" : ""); }

        ListViewItem row(int seq) { return lGs.Items.Cast<ListViewItem>().FirstOrDefault(i => ((gsInf)i.Tag).mSeq == seq); }

        void handle(brData data)
        {
            switch (data.dataType)
            {
                case bnType.GSLIST:
                    brGsList l = (brGsList)data;
                    lGs.Items.Clear();
                    foreach (gsInf g in l.mGs ?? new List<gsInf>())
                    {
                        string[] c = new string[Cols.MAXCOLS];
                        c[Cols.LOGINSTATE] = mLogin.Contains(g.mSeq) ? "접속" : ""; c[Cols.NAME] = g.mName; c[Cols.ID] = g.mId; c[Cols.STATE] = state(g);
                        c[Cols.EXP] = futil.STR.toMoney(g.mCallExp); c[Cols.EXPPS] = g.mCallExpPs.ToString(); c[Cols.DAYEXP] = futil.STR.toMoney(g.mDayExp);
                        c[Cols.DAYEXPPS] = g.mDayExpPs.ToString(); c[Cols.REMAIN] = futil.STR.toMoney(g.mRemain); c[Cols.HP] = g.mHp; c[Cols.REG] = futil.DU.ShortDate(g.mReg);
                        lGs.Items.Add(new ListViewItem(c) { Tag = g });
                    }
                    pnPage.setPage(l.mPage, l.mTotal);
                    break;
                case bnType.GSSTATE:
                    brGsState st = (brGsState)data;
                    if (st.mAll) mLogin.Clear();
                    foreach (gsState s in st.mGsState ?? new List<gsState>())
                        if (s.mState == gsStateType.login) mLogin.Add(s.mGs); else mLogin.Remove(s.mGs);
                    foreach (ListViewItem li in lGs.Items)
                        li.SubItems[Cols.LOGINSTATE].Text = mLogin.Contains(((gsInf)li.Tag).mSeq) ? "접속" : "";
                    break;
                case bnType.GSCHARGE:
                    brGsCharge c2 = (brGsCharge)data;
                    fMsgBox.Show(c2.mMsg, config.Prog.Name);
                    if (c2.mResult) doRefresh();
                    break;
                case bnType.GSDEL:
                    brGsDel d = (brGsDel)data;
                    fMsgBox.Show(d.mMsg, config.Prog.Name);
                    if (d.mSuc)
                    {
                        doRefresh();
                        // the main window's driver lists follow
                        Global.Client.writeUTF8(new bnManInf(null).ToString());
                    }
                    break;
            }
        }

        gsInf selected() { return lGs.SelectedItems.Count > 0 ? (gsInf)lGs.SelectedItems[0].Tag : null; }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            gsInf g = selected();
            if (g == null || nmMoney.Value == 0)
            {
                fMsgBox.Show("기사와 충전금액을 선택해 주세요.", config.Prog.Name);
                return;
            }
            Global.Client.writeUTF8(new bnGsCharge(g.mId, (int)nmMoney.Value).ToString());
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            gsInf g = selected();
            if (g == null) return;
            if (MessageBox.Show(g.mName + " 기사를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Global.Client.writeUTF8(new bnGsDel(g.mSeq).ToString());
        }
    }
}
