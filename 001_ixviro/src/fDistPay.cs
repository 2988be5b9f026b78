using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 거리별요금: the office's distance fee tables. Lists them (bnDistPayGroup), shows the steps of the
    /// chosen one, saves a new or changed table (bnDistPay with mUpdate) and deletes one (bnDistPayTblDel).
    /// Replies reach the open window through the static doHandle.
    /// </summary>
    public class fDistPay : Form
    {
        static fDistPay INST = null;

        readonly ListBox lTables = new ListBox();
        readonly TextBox txtName = new TextBox();
        readonly ListView lSteps = new ListView { View = View.Details, FullRowSelect = true, GridLines = true };
        readonly NumericUpDown nmDist = new NumericUpDown { Maximum = 100000, Increment = 100 };
        readonly NumericUpDown nmPay = new NumericUpDown { Maximum = 1000000, Increment = 500, ThousandsSeparator = true };
        List<distPayTbl> mTables = new List<distPayTbl>();
        int mSeq = 0;

        public fDistPay()
        {
            Text = "거리별요금";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(560, 360);
            lTables.SetBounds(12, 12, 180, 290);
            Button add = new Button { Text = "새 요금표" }, del = new Button { Text = "요금표 삭제" };
            add.SetBounds(12, 310, 86, 28);
            del.SetBounds(106, 310, 86, 28);
            Label l1 = new Label { Text = "이름" }, l2 = new Label { Text = "거리(m)" }, l3 = new Label { Text = "요금" };
            l1.SetBounds(206, 16, 40, 20);
            txtName.SetBounds(250, 12, 298, 22);
            lSteps.SetBounds(206, 44, 342, 180);
            lSteps.Columns.Add("거리(m)", 150);
            lSteps.Columns.Add("요금", 150, HorizontalAlignment.Right);
            l2.SetBounds(206, 236, 60, 20);
            nmDist.SetBounds(266, 234, 90, 22);
            l3.SetBounds(366, 236, 36, 20);
            nmPay.SetBounds(402, 234, 90, 22);
            Button addStep = new Button { Text = "추가" }, delStep = new Button { Text = "삭제" }, save = new Button { Text = "저장" }, close = new Button { Text = "닫기", DialogResult = DialogResult.Cancel };
            addStep.SetBounds(498, 232, 50, 26);
            delStep.SetBounds(206, 266, 70, 26);
            save.SetBounds(390, 310, 76, 28);
            close.SetBounds(472, 310, 76, 28);
            add.Click += (s, e) => show(null);
            del.Click += btnDel_Click;
            addStep.Click += (s, e) => addStepRow((int)nmDist.Value, (long)nmPay.Value);
            delStep.Click += (s, e) => { foreach (ListViewItem i in lSteps.SelectedItems) lSteps.Items.Remove(i); };
            save.Click += btnSave_Click;
            lTables.SelectedIndexChanged += (s, e) => { if (lTables.SelectedIndex >= 0) show(mTables[lTables.SelectedIndex]); };
            Controls.AddRange(new Control[] { lTables, add, del, l1, txtName, lSteps, l2, nmDist, l3, nmPay, addStep, delStep, save, close });
            CancelButton = close;
            Load += (s, e) => { INST = this; DesignHelper.loadHeaderDesign(this, Text); request(); };
            FormClosed += (s, e) => { if (INST == this) INST = null; };
        }

        void request()
        {
            Global.Client.writeUTF8(new bnDistPayGroup { cliData = Global.Data.CliData.DISTPAYTBL }.ToString());
        }

        public static void doHandle(brData data)
        {
            fDistPay f = INST;
            if (f != null) f.Invoke((MethodInvoker)delegate { f.handle(data); });
        }

        void handle(brData data)
        {
            if (data is brDistPayGroup)
            {
                mTables = ((brDistPayGroup)data).mList ?? new List<distPayTbl>();
                lTables.Items.Clear();
                foreach (distPayTbl t in mTables) lTables.Items.Add(t.mName);
                int at = mTables.FindIndex(t => t.mSeq == mSeq);
                if (at < 0 && mSeq == 0)
                {
                    // a table saved as new: the reply names no number, so it is the last one of its name
                    for (int i = 0; i < mTables.Count; i++)
                    {
                        if (mTables[i].mName == txtName.Text.Trim()) at = i;
                    }
                }
                if (at >= 0) lTables.SelectedIndex = at;
            }
            else if (data is brDistPay)
            {
                // the saved table: ask for the list again, which selects it
                request();
            }
        }

        void show(distPayTbl t)
        {
            mSeq = t != null ? t.mSeq : 0;
            txtName.Text = t != null ? t.mName : "";
            lSteps.Items.Clear();
            if (t != null && t.mPayList != null)
                foreach (distPay p in t.mPayList) addStepRow(p.mDist, p.mPay);
            if (t == null) lTables.ClearSelected();
        }

        void addStepRow(int dist, long pay)
        {
            if (lSteps.Items.Cast<ListViewItem>().Any(i => ((distPay)i.Tag).mDist == dist))
            {
                fMsgBox.Show("같은 거리가 이미 있습니다.", config.Prog.Name);
                return;
            }
            ListViewItem li = new ListViewItem(new[] { dist.ToString(), futil.STR.toMoney(pay) }) { Tag = new distPay(dist, pay) };
            lSteps.Items.Add(li);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                fMsgBox.Show("요금표 이름을 입력해 주세요.", config.Prog.Name);
                return;
            }
            if (lSteps.Items.Count == 0)
            {
                fMsgBox.Show("거리별 요금을 추가해 주세요.", config.Prog.Name);
                return;
            }
            bnDistPay req = new bnDistPay(mSeq, txtName.Text.Trim()) { cliData = Global.Data.CliData.DISTPAYTBL, mUpdate = true };
            foreach (distPay p in lSteps.Items.Cast<ListViewItem>().Select(i => (distPay)i.Tag).OrderBy(p => p.mDist)) req.add(p);
            Global.Client.writeUTF8(req.ToString());
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (mSeq == 0) return;
            if (MessageBox.Show(txtName.Text + " 요금표를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Global.Client.writeUTF8(new bnDistPayTblDel(mSeq) { cliData = Global.Data.CliData.DISTPAYTBL }.ToString());
            show(null);
            request();
        }
    }
}
