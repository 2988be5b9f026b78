using System;
using System.Collections;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// An MDI list of people the office pays (branches, drivers): the rows, a pager, and a bar with the
    /// charge amount and 충전/삭제 for the selected row. Replies reach doHandle.
    /// </summary>
    public abstract class ChargeList : ChildForm
    {
        protected readonly ListView mList = DialogHelper.listView();
        protected readonly ucNavi pnPage = new ucNavi();
        protected readonly NumericUpDown nmMoney = DialogHelper.money();
        protected readonly FlowLayoutPanel mBar = DialogHelper.bar();
        private readonly string mChooseMsg;
        private readonly string mDelAsk;

        /// <summary>chooseMsg asks for a row and an amount; delAsk, with {0} for the row's name, asks before a deletion.</summary>
        protected ChargeList(string title, formType type, string[] heads, int[] widths, string chooseMsg, string delAsk)
            : base(title, type, Global.Data.CliData.NONE)
        {
            mChooseMsg = chooseMsg;
            mDelAsk = delAsk;
            mList.MultiSelect = false;
            for (int i = 0; i < heads.Length; i++)
            {
                mList.Columns.Add(heads[i], widths[i]);
            }
            pnPage.Dock = DockStyle.Top;
            pnPage.Height = 28;
            nmMoney.Width = 110;
            mBar.Controls.Add(DialogHelper.barLabel("충전금액"));
            mBar.Controls.Add(nmMoney);
            mBar.Controls.Add(DialogHelper.button("충전", 70, btnCharge_Click));
            mBar.Controls.Add(DialogHelper.button("삭제", 70, btnDel_Click));
            Controls.Add(mList);
            Controls.Add(pnPage);
            Controls.Add(mBar);
        }

        protected abstract void request(int page);

        protected override void begin()
        {
            pnPage.setEvent(request);
            toggleConfig();
            request(1);
        }

        public void doRefresh()
        {
            request(pnPage.getPage());
        }

        public void toggleConfig()
        {
            mList.GridLines = config.User.Grid;
        }

        /// <summary>The charge of a branch (agentInf) or a driver (gsInf).</summary>
        private static bnData chargeRequest(object item, int money)
        {
            if (item is agentInf)
            {
                return new bnAgentCharge(((agentInf)item).mId, money);
            }
            return new bnGsCharge(((gsInf)item).mId, money);
        }

        /// <summary>The deletion of a branch (agentInf) or a driver (gsInf).</summary>
        private static bnData delRequest(object item)
        {
            if (item is agentInf)
            {
                return new bnAgentDel(((agentInf)item).mSeq);
            }
            return new bnGsDel(((gsInf)item).mSeq);
        }

        /// <summary>The selected row's item, or null.</summary>
        private object selected()
        {
            if (mList.SelectedItems.Count > 0)
            {
                return mList.SelectedItems[0].Tag;
            }
            return null;
        }

        private void btnCharge_Click(object sender, EventArgs e)
        {
            object item = selected();
            if (item == null)
            {
                fMsgBox.Show(mChooseMsg, config.Prog.Name);
                mList.Focus();
            }
            else if (nmMoney.Value == 0)
            {
                fMsgBox.Show(mChooseMsg, config.Prog.Name);
                nmMoney.Focus();
            }
            else
            {
                send(chargeRequest(item, (int)nmMoney.Value));
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            object item = selected();
            if (item == null)
            {
                return;
            }
            // the name is the second column of both lists
            if (MessageBox.Show(string.Format(mDelAsk, mList.SelectedItems[0].SubItems[1].Text), config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                send(delRequest(item));
            }
        }

        /// <summary>The rows of a list reply's page, each from its item by row.</summary>
        protected void fill(IEnumerable items, int page, int total)
        {
            mList.Items.Clear();
            if (items != null)
            {
                foreach (object item in items)
                {
                    DialogHelper.addRow(mList, row(item), item);
                }
            }
            pnPage.setPage(page, total);
        }

        /// <summary>The columns of an item's row.</summary>
        protected abstract string[] row(object item);

        /// <summary>The window's other packets.</summary>
        protected virtual void show(brData data)
        {
        }

        /// <summary>
        /// A list reply fills the rows. A charge answered shows its message and on success the list again; a
        /// registration or a deletion also has the main window's lists follow. Other packets go to show.
        /// </summary>
        protected override void handle(brData data)
        {
            if (data is brAgentList)
            {
                fill(((brAgentList)data).mAgent, ((brAgentList)data).mPage, ((brAgentList)data).mTotal);
            }
            else if (data is brGsList)
            {
                fill(((brGsList)data).mGs, ((brGsList)data).mPage, ((brGsList)data).mTotal);
            }
            else if (data is brAgentCharge)
            {
                answered(((brAgentCharge)data).mMsg, ((brAgentCharge)data).mResult, false);
            }
            else if (data is brGsCharge)
            {
                answered(((brGsCharge)data).mMsg, ((brGsCharge)data).mResult, false);
            }
            else if (data is brAgentReg)
            {
                answered(((brAgentReg)data).mMsg, ((brAgentReg)data).mResult, true);
            }
            else if (data is brAgentDel)
            {
                answered(((brAgentDel)data).mMsg, ((brAgentDel)data).mSuc, true);
            }
            else if (data is brGsDel)
            {
                answered(((brGsDel)data).mMsg, ((brGsDel)data).mSuc, true);
            }
            else
            {
                show(data);
            }
        }

        private void answered(string msg, bool ok, bool manInf)
        {
            fMsgBox.Show(msg, config.Prog.Name);
            if (ok)
            {
                doRefresh();
            }
            if (ok && manInf)
            {
                send(new bnManInf(null));
            }
        }
    }
}
