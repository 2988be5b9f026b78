using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Charges the balance of the store given by setInfo; the amount is read back as mMoney.</summary>
    public class fStoreCharge : Form
    {
        public Int64 mMoney;

        readonly Label lbStore = new Label();
        readonly NumericUpDown nmMoney = new NumericUpDown { Minimum = -10000000, Maximum = 10000000, Increment = 10000, ThousandsSeparator = true };

        public fStoreCharge()
        {
            DialogHelper.init(this, "상점충전", 2);
            DialogHelper.row(this, 0, "상점", lbStore);
            DialogHelper.row(this, 1, "충전금액", nmMoney);
            DialogHelper.buttons(this, btnOk_Click);
        }

        public void setInfo(storeInf store)
        {
            lbStore.Text = store.mName + " (잔액 " + futil.STR.toMoney(store.mRemain) + "원)";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (nmMoney.Value == 0)
            {
                fMsgBox.Show("충전금액을 입력해 주세요.", config.Prog.Name);
                return;
            }
            mMoney = (Int64)nmMoney.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
