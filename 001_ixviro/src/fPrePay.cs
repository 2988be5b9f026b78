using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Prepaid charge of a store: the amount (a minus amount takes money back) and a comment.</summary>
    public class fPrePay : Form
    {
        readonly Label lbStore = new Label();
        readonly NumericUpDown nmMoney = new NumericUpDown { Minimum = -10000000, Maximum = 10000000, Increment = 10000, ThousandsSeparator = true };
        readonly TextBox txtComment = new TextBox();

        public storeInf Store { get; set; }
        public Int64 Money { get; set; }
        public string Comment { get; set; }

        public fPrePay()
        {
            DialogHelper.init(this, "선불충전", 3);
            DialogHelper.row(this, 0, "상점", lbStore);
            DialogHelper.row(this, 1, "충전금액", nmMoney);
            DialogHelper.row(this, 2, "메모", txtComment);
            DialogHelper.buttons(this, btnOk_Click);
            Load += (s, e) => lbStore.Text = Store != null ? Store.mName + " (잔액 " + futil.STR.toMoney(Store.mRemain) + "원)" : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (nmMoney.Value == 0)
            {
                fMsgBox.Show("충전금액을 입력해 주세요.", config.Prog.Name);
                return;
            }
            Money = (Int64)nmMoney.Value;
            Comment = txtComment.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
