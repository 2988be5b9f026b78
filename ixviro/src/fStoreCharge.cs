using System;
using System.Windows.Forms;
using nn.com;

namespace ixviro
{
    /// <summary>Charges the balance of the store given by setInfo; the amount is read back as mMoney.</summary>
    public class fStoreCharge : Form
    {
        public Int64 mMoney;

        private readonly Label lbStore = new Label();
        private readonly NumericUpDown nmMoney = DialogHelper.money();

        public fStoreCharge() : this("상점충전", 2)
        {
        }

        /// <summary>The store and the amount on the first two of rows rows.</summary>
        protected fStoreCharge(string title, int rows)
        {
            DialogHelper.init(this, title, rows);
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
                nmMoney.Focus();
            }
            else
            {
                mMoney = (Int64)nmMoney.Value;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
