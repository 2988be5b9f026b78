/*
 * Edits one office destination: its address, whether it is an apartment or a lot, and its delivery
 * fee. 확인 checks the entries and writes a bnAddrReg to Global.Client. The window stays open until
 * a brAddrReg reply reaches doHandle, which shows the server's message and closes with OK only on
 * success. Calling setInfo before showing fills the fields and sets the sequence number, which
 * turns the request into a change of that destination.
 */
using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 목적지등록: an office destination (apartment or lot) and its fee, sent as bnAddrReg; setInfo makes it
    /// change an existing one. The server's brAddrReg arrives at doHandle; OK closes it.
    /// </summary>
    public class fAddrReg : Form
    {
        private readonly TextBox txtAddr = new TextBox();
        private readonly RadioButton rdApart = new RadioButton();
        private readonly RadioButton rdNormal = new RadioButton();
        private readonly NumericUpDown nmPay = new NumericUpDown();
        /// <summary>
        /// Sequence number of the destination being changed, 0 for a new one; bnAddrReg receives
        /// mSeq &gt; 0 as its change flag and mSeq itself.
        /// </summary>
        private int mSeq = 0;

        public fAddrReg()
        {
            FlowLayoutPanel type = new FlowLayoutPanel();
            rdApart.Text = "아파트";
            rdApart.AutoSize = true;
            rdNormal.Text = "번지";
            rdNormal.AutoSize = true;
            nmPay.Maximum = 1000000;
            nmPay.Increment = 500;
            nmPay.ThousandsSeparator = true;
            type.Controls.Add(rdApart);
            type.Controls.Add(rdNormal);
            DialogHelper.init(this, "목적지등록", 3);
            DialogHelper.row(this, 0, "목적지", txtAddr);
            DialogHelper.row(this, 1, "구분", type);
            DialogHelper.row(this, 2, "배달료", nmPay);
            DialogHelper.buttons(this, btnOk_Click);
        }

        public void setInfo(string addr, bool apart, int seq, int pay)
        {
            Text = "목적지수정";
            txtAddr.Text = addr;
            rdApart.Checked = apart;
            rdNormal.Checked = !apart;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when pay is below 0 or above
            // the 1,000,000 maximum.
            nmPay.Value = pay;
            mSeq = seq;
        }

        public void doHandle(brData data)
        {
            // Replies of any other type are ignored.
            brAddrReg r = data as brAddrReg;
            if (r == null)
            {
                return;
            }
            // Invoke runs the message box and the DialogResult change on the form's UI thread.
            Invoke((MethodInvoker)delegate
            {
                fMsgBox.Show(r.mMsg, config.Prog.Name);
                if (r.mResult)
                {
                    DialogResult = DialogResult.OK;
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtAddr.Text.Trim().Length == 0)
            {
                fMsgBox.Show("목적지를 입력하지 않았습니다.", config.Prog.Name);
                txtAddr.Focus();
            }
            else if (!rdApart.Checked && !rdNormal.Checked)
            {
                fMsgBox.Show("아파트인지 번지인지 선택해 주세요.", config.Prog.Name);
                // Neither radio button starts checked, so a new destination needs an explicit
                // choice.
                rdApart.Focus();
            }
            else
            {
                // The fee is cast from decimal to int; the Increment of 500 only sets the arrow
                // step, so any whole value up to the maximum can be sent.
                Global.Client.writeUTF8(new bnAddrReg(txtAddr.Text.Trim(), rdApart.Checked, (int)nmPay.Value, mSeq > 0, mSeq, null).ToString());
            }
        }
    }
}
