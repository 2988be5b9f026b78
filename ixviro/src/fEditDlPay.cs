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

        private readonly NumericUpDown nmPay = new NumericUpDown();

        public fEditDlPay()
        {
            DialogHelper.init(this, "배달료수정", 1, 300);
            nmPay.Maximum = 1000000;
            nmPay.Increment = 500;
            nmPay.ThousandsSeparator = true;
            DialogHelper.row(this, 0, "배달료", nmPay);
            DialogHelper.buttons(this, btnOk_Click);
            Load += new EventHandler(fEditDlPay_Load);
        }

        private void fEditDlPay_Load(object sender, EventArgs e)
        {
            if (Ord != null)
            {
                nmPay.Value = Math.Min(nmPay.Maximum, Math.Max(0, Ord.PAY));
            }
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
