using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 배달료수정: sends the order's new delivery fee (bnEditCall, editItemDef.DLPAY) and, once it is
    /// sent, writes it into the ordInf it was given, which the board redraws after OK.
    /// </summary>
    public class fEditDlPay : Form
    {
        public ordInf Ord;

        readonly NumericUpDown nmPay = new NumericUpDown { Maximum = 1000000, Increment = 500, ThousandsSeparator = true };

        public fEditDlPay()
        {
            Text = "배달료수정";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(300, 110);
            Label lb = new Label { Text = "배달료" };
            lb.SetBounds(20, 22, 70, 20);
            nmPay.SetBounds(100, 20, 170, 22);
            Button ok = new Button { Text = "확인" }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            ok.SetBounds(110, 66, 76, 28);
            cancel.SetBounds(194, 66, 76, 28);
            ok.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lb, nmPay, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                if (Ord != null) nmPay.Value = Math.Min(nmPay.Maximum, Math.Max(0, Ord.PAY));
            };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int pay = (int)nmPay.Value;
            bnEditCall req = new bnEditCall();
            req.add(new editItem(Ord.SEQ, editItemDef.DLPAY, pay, 0, null, null));
            if (!Global.Client.writeUTF8(req.ToString()))
            {
                fMsgBox.Show("서버에 연결되어 있지 않습니다.", config.Prog.Name);
                return;
            }
            Ord.PAY = pay;
            DialogResult = DialogResult.OK;
        }
    }
}
