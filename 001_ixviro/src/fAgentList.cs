using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.AgentCols;

namespace ixviro
{
    /// <summary>지점관리: the office's branches, paged; charge, delete and register (fAgentReg).</summary>
    public class fAgentList : Form
    {
        readonly ListView lAgent = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Fill, HideSelection = false };
        readonly ucNavi pnPage = new ucNavi { Dock = DockStyle.Top, Height = 28, UnitName = "개" };
        readonly NumericUpDown nmMoney = new NumericUpDown { Minimum = -10000000, Maximum = 10000000, Increment = 10000, ThousandsSeparator = true, Width = 110 };

        public fAgentList()
        {
            Text = "지점관리";
            string[] heads = { "접속", "지점명", "아이디", "콜비", "전화번호", "휴대폰", "잔액", "담당자", "주소", "등록일" };
            int[] widths = { 50, 120, 100, 70, 110, 110, 90, 80, 250, 100 };
            for (int i = 0; i < Cols.MAXCOLS; i++) lAgent.Columns.Add(heads[i], widths[i], i == Cols.REMAIN || i == Cols.EXP ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button charge = new Button { Text = "충전", Width = 70 }, del = new Button { Text = "삭제", Width = 70 }, reg = new Button { Text = "지점등록", Width = 80 };
            bar.Controls.AddRange(new Control[] { new Label { Text = "충전금액", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, nmMoney, charge, del, reg });
            charge.Click += btnCharge_Click;
            del.Click += btnDel_Click;
            reg.Click += (s, e) =>
            {
                using (fAgentReg f = new fAgentReg())
                    if (f.ShowDialog() == DialogResult.OK) doRefresh();
            };
            Controls.Add(lAgent);
            Controls.Add(pnPage);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                pnPage.setEvent(request);
                toggleConfig();
                request(1);
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.agentList);
            Activated += (s, e) => BrMain.INST.clearTbnHight(formType.agentList);
        }

        void request(int page)
        {
            Global.Client.writeUTF8(new bnAgentList(page, null, null, config.User.CPP, null, null).ToString());
        }

        public void doRefresh() { request(pnPage.getPage()); }

        public void toggleConfig() { lAgent.GridLines = config.User.Grid; }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        void handle(brData data)
        {
            switch (data.dataType)
            {
                case bnType.AGENTLIST:
                    brAgentList l = (brAgentList)data;
                    lAgent.Items.Clear();
                    foreach (agentInf a in l.mAgent ?? new System.Collections.Generic.List<agentInf>())
                    {
                        string[] c = new string[Cols.MAXCOLS];
                        c[Cols.LOGINSTATE] = ""; c[Cols.NAME] = a.mName; c[Cols.ID] = a.mId; c[Cols.EXP] = futil.STR.toMoney(a.mCallExp);
                        c[Cols.TEL] = a.mTel; c[Cols.HP] = a.mHp; c[Cols.REMAIN] = futil.STR.toMoney(a.mRemain); c[Cols.MANAGER] = a.mManager;
                        c[Cols.ADDR] = a.mAddr; c[Cols.REG] = futil.DU.ShortDate(a.mReg);
                        lAgent.Items.Add(new ListViewItem(c) { Tag = a });
                    }
                    pnPage.setPage(l.mPage, l.mTotal);
                    break;
                case bnType.AGENTREG:
                    brAgentReg r = (brAgentReg)data;
                    fMsgBox.Show(r.mMsg, config.Prog.Name);
                    if (r.mResult) changed();
                    break;
                case bnType.AGENTCHARGE:
                    brAgentCharge c2 = (brAgentCharge)data;
                    fMsgBox.Show(c2.mMsg, config.Prog.Name);
                    if (c2.mResult) doRefresh();
                    break;
                case bnType.AGENTDEL:
                    brAgentDel d = (brAgentDel)data;
                    fMsgBox.Show(d.mMsg, config.Prog.Name);
                    if (d.mSuc) changed();
                    break;
            }
        }

        /// <summary>A branch came or went: the list, and the main window's branch lists, follow.</summary>
        void changed()
        {
            doRefresh();
            Global.Client.writeUTF8(new bnManInf(null).ToString());
        }

        agentInf selected()
        {
            return lAgent.SelectedItems.Count > 0 ? (agentInf)lAgent.SelectedItems[0].Tag : null;
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            agentInf a = selected();
            if (a == null || nmMoney.Value == 0)
            {
                fMsgBox.Show("지점과 충전금액을 선택해 주세요.", config.Prog.Name);
                return;
            }
            Global.Client.writeUTF8(new bnAgentCharge(a.mId, (int)nmMoney.Value).ToString());
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            agentInf a = selected();
            if (a == null) return;
            if (MessageBox.Show(a.mName + " 지점을 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Global.Client.writeUTF8(new bnAgentDel(a.mSeq).ToString());
        }
    }
}
