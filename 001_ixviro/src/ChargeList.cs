using System;
using System.Windows.Forms;
using bn.srv;

namespace ixviro
{
    /// <summary>
    /// An MDI list of people the office pays (branches, drivers): the rows, a pager, and a bar with the
    /// charge amount and 충전/삭제 for the selected row. Replies reach doHandle.
    /// </summary>
    public abstract class ChargeList : Form
    {
        protected readonly ListView mList = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Fill, HideSelection = false };
        protected readonly ucNavi pnPage = new ucNavi { Dock = DockStyle.Top, Height = 28 };
        protected readonly NumericUpDown nmMoney = new NumericUpDown { Minimum = -10000000, Maximum = 10000000, Increment = 10000, ThousandsSeparator = true, Width = 110 };
        protected readonly FlowLayoutPanel mBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };

        protected ChargeList(string title, formType type, string[] heads, int[] widths)
        {
            Text = title;
            for (int i = 0; i < heads.Length; i++) mList.Columns.Add(heads[i], widths[i]);
            Button charge = new Button { Text = "충전", Width = 70 }, del = new Button { Text = "삭제", Width = 70 };
            mBar.Controls.AddRange(new Control[] { new Label { Text = "충전금액", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, nmMoney, charge, del });
            charge.Click += btnCharge_Click;
            del.Click += btnDel_Click;
            Controls.Add(mList);
            Controls.Add(pnPage);
            Controls.Add(mBar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                pnPage.setEvent(request);
                toggleConfig();
                request(1);
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(type);
            Activated += (s, e) => BrMain.INST.clearTbnHight(type);
        }

        protected abstract void request(int page);
        protected abstract void handle(brData data);
        protected abstract void btnCharge_Click(object sender, EventArgs e);
        protected abstract void btnDel_Click(object sender, EventArgs e);

        public void doRefresh() { request(pnPage.getPage()); }

        public void toggleConfig() { mList.GridLines = config.User.Grid; }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        /// <summary>The selected row's item, or null.</summary>
        protected T selected<T>() where T : class
        {
            return mList.SelectedItems.Count > 0 ? (T)mList.SelectedItems[0].Tag : null;
        }

        /// <summary>A charge or deletion answered: its message, and on success the list again.</summary>
        protected void answered(string msg, bool ok, Action then)
        {
            fMsgBox.Show(msg, config.Prog.Name);
            if (ok) then();
        }
    }
}
