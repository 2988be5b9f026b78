/*
 * Maintains the office's distance fee tables, each a name plus steps of a distance in metres and a
 * fee. begin asks for the list, and handle fills the left list and reselects the table being
 * edited, matching by name after a new table is saved. Choosing a table shows its steps; steps are
 * added and removed only in the form and reach the server on 저장, sorted by distance, as a
 * bnDistPay with mUpdate set. Every request carries the DISTPAYTBL cliData, and a brDistPay reply
 * triggers a fresh list request.
 */
using System;
using System.Collections.Generic;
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
    public class fDistPay : OpenDialog<fDistPay>
    {
        /// <summary>The office's tables as the last list gave them.</summary>
        private List<distPayTbl> mTables = new List<distPayTbl>();
        /// <summary>The number of the table shown; 0 for a new one.</summary>
        private int mSeq = 0;
        private readonly ListBox lTables = new ListBox();
        private readonly TextBox txtName = new TextBox();
        private readonly ListView lSteps = new ListView();
        private readonly NumericUpDown nmDist = new NumericUpDown();
        private readonly NumericUpDown nmPay = new NumericUpDown();

        public fDistPay() : base("거리별요금", 560, 360)
        {
            Button close = new Button();
            lSteps.View = View.Details;
            lSteps.FullRowSelect = true;
            lSteps.GridLines = true;
            nmDist.Maximum = 100000;
            nmDist.Increment = 100;
            nmPay.Maximum = 1000000;
            nmPay.Increment = 500;
            nmPay.ThousandsSeparator = true;
            lTables.SetBounds(12, 12, 180, 290);
            txtName.SetBounds(250, 12, 298, 22);
            lSteps.SetBounds(206, 44, 342, 180);
            lSteps.Columns.Add("거리(m)", 150);
            lSteps.Columns.Add("요금", 150, HorizontalAlignment.Right);
            nmDist.SetBounds(266, 234, 90, 22);
            nmPay.SetBounds(402, 234, 90, 22);
            close.Text = "닫기";
            close.DialogResult = DialogResult.Cancel;
            close.SetBounds(472, 310, 76, 28);
            lTables.SelectedIndexChanged += new EventHandler(lTables_SelectedIndexChanged);
            Controls.Add(lTables);
            // Buttons and labels come from DialogHelper; place then sets their location and
            // height, keeping the width the helper gave.
            Controls.Add(place(DialogHelper.button("새 요금표", 86, btnNew_Click), 12, 310, 28));
            Controls.Add(place(DialogHelper.button("요금표 삭제", 86, btnDel_Click), 106, 310, 28));
            Controls.Add(place(DialogHelper.barLabel("이름"), 206, 12, 20));
            Controls.Add(txtName);
            Controls.Add(lSteps);
            Controls.Add(place(DialogHelper.barLabel("거리(m)"), 206, 230, 20));
            Controls.Add(nmDist);
            Controls.Add(place(DialogHelper.barLabel("요금"), 366, 230, 20));
            Controls.Add(nmPay);
            Controls.Add(place(DialogHelper.button("추가", 50, btnAddStep_Click), 498, 232, 26));
            Controls.Add(place(DialogHelper.button("삭제", 70, btnDelStep_Click), 206, 266, 26));
            Controls.Add(place(DialogHelper.button("저장", 76, btnSave_Click), 390, 310, 28));
            Controls.Add(close);
            // Only 닫기 closes the window; 저장 and the other buttons leave it open.
            CancelButton = close;
        }

        /// <summary>The control at x, y with the given height.</summary>
        private static Control place(Control c, int x, int y, int height)
        {
            c.Location = new System.Drawing.Point(x, y);
            c.Height = height;
            return c;
        }

        protected override void begin()
        {
            request();
        }

        private void request()
        {
            bnDistPayGroup req = new bnDistPayGroup();
            req.cliData = Global.Data.CliData.DISTPAYTBL;
            Global.Client.writeUTF8(req.ToString());
        }

        protected override void handle(brData data)
        {
            if (data is brDistPayGroup)
            {
                int at = -1;
                // A null list from the server becomes an empty one, so the row indexes below stay
                // in step with mTables.
                mTables = ((brDistPayGroup)data).mList ?? new List<distPayTbl>();
                lTables.Items.Clear();
                for (int i = 0; i < mTables.Count; i++)
                {
                    lTables.Items.Add(mTables[i].mName);
                    // Finds the row of the table being shown by its number; at stays -1 when no
                    // table has that number.
                    if (mTables[i].mSeq == mSeq)
                    {
                        at = i;
                    }
                }
                // Only a table being edited as new (mSeq 0) is matched by name: with tables A, B
                // and A again, the loop ends at index 2, the last A.
                if (at < 0 && mSeq == 0)
                {
                    // a table saved as new: the reply names no number, so it is the last one of its name
                    for (int i = 0; i < mTables.Count; i++)
                    {
                        if (mTables[i].mName == txtName.Text.Trim())
                        {
                            at = i;
                        }
                    }
                }
                if (at >= 0)
                {
                    // When the index changes, this raises SelectedIndexChanged, which calls show
                    // and so reloads mSeq, the name and the steps from that table.
                    lTables.SelectedIndex = at;
                }
            }
            else if (data is brDistPay)
            {
                // the saved table: ask for the list again, which selects it
                request();
            }
        }

        private void lTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // show(null) clears the selection, leaving SelectedIndex at -1, which this check
            // skips.
            if (lTables.SelectedIndex >= 0)
            {
                // List rows and mTables share indexes, since handle adds one row per table in
                // order.
                show(mTables[lTables.SelectedIndex]);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            show(null);
        }

        private void show(distPayTbl t)
        {
            lSteps.Items.Clear();
            if (t == null)
            {
                // mSeq 0 makes 저장 send the table as new, and clearing the selection leaves no
                // listed table marked as the one shown.
                mSeq = 0;
                txtName.Text = "";
                lTables.ClearSelected();
                return;
            }
            mSeq = t.mSeq;
            txtName.Text = t.mName;
            if (t.mPayList != null)
            {
                foreach (distPay p in t.mPayList)
                {
                    // Steps are shown in the order the server gives them; a distance repeated
                    // within the table is refused by addStepRow with a message.
                    addStepRow(p.mDist, p.mPay);
                }
            }
        }

        private void btnAddStep_Click(object sender, EventArgs e)
        {
            addStepRow((int)nmDist.Value, (long)nmPay.Value);
        }

        private void btnDelStep_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in lSteps.SelectedItems)
            {
                lSteps.Items.Remove(li);
            }
        }

        private void addStepRow(int dist, long pay)
        {
            // Each row's Tag is read as a distPay, so duplicates are checked on distance alone:
            // adding 500 m when 500 m is listed shows a message and adds nothing, while the same
            // fee at another distance is allowed.
            foreach (ListViewItem i in lSteps.Items)
            {
                if (((distPay)i.Tag).mDist == dist)
                {
                    fMsgBox.Show("같은 거리가 이미 있습니다.", config.Prog.Name);
                    nmDist.Focus();
                    return;
                }
            }
            DialogHelper.addRow(lSteps, new string[] { dist.ToString(), futil.STR.toMoney(pay) }, new distPay(dist, pay));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                fMsgBox.Show("요금표 이름을 입력해 주세요.", config.Prog.Name);
                txtName.Focus();
            }
            else if (lSteps.Items.Count == 0)
            {
                fMsgBox.Show("거리별 요금을 추가해 주세요.", config.Prog.Name);
                nmDist.Focus();
            }
            else
            {
                List<distPay> steps = new List<distPay>();
                // mSeq is the number of the table shown, or 0 when the form holds a new one.
                bnDistPay req = new bnDistPay(mSeq, txtName.Text.Trim());
                req.cliData = Global.Data.CliData.DISTPAYTBL;
                req.mUpdate = true;
                foreach (ListViewItem li in lSteps.Items)
                {
                    steps.Add((distPay)li.Tag);
                }
                // Steps are sorted nearest first before they are added, so rows entered as 3000
                // then 1000 go out as 1000, 3000.
                steps.Sort(distPay_Compare);
                foreach (distPay p in steps)
                {
                    req.add(p);
                }
                // The form is left as it is; the brDistPay reply makes handle request the list
                // again, which reselects this table.
                Global.Client.writeUTF8(req.ToString());
            }
        }

        /// <summary>Steps by distance, nearest first.</summary>
        internal static int distPay_Compare(distPay a, distPay b)
        {
            // Negative, zero or positive as a's distance is less than, equal to or greater than
            // b's.
            return a.mDist.CompareTo(b.mDist);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when no saved table is shown.
            if (mSeq == 0)
            {
                return;
            }
            if (MessageBox.Show(txtName.Text + " 요금표를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            bnDistPayTblDel req = new bnDistPayTblDel(mSeq);
            req.cliData = Global.Data.CliData.DISTPAYTBL;
            Global.Client.writeUTF8(req.ToString());
            // show(null) clears mSeq and the name, so the list that comes back selects no table,
            // by number or by name.
            show(null);
            request();
        }
    }
}
