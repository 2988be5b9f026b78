using System;
using System.Windows.Forms;
using nn.com;

namespace ixviro
{
    /// <summary>Prepaid charge of a store: the amount (a minus amount takes money back) and a comment.</summary>
    public class fPrePay : fStoreCharge
    {
        private readonly TextBox txtComment = new TextBox();

        public storeInf Store { get; set; }

        public Int64 Money
        {
            get { return mMoney; }
        }

        public string Comment
        {
            get { return txtComment.Text.Trim(); }
        }

        public fPrePay() : base("선불충전", 3)
        {
            DialogHelper.row(this, 2, "메모", txtComment);
            Load += new EventHandler(fPrePay_Load);
        }

        private void fPrePay_Load(object sender, EventArgs e)
        {
            if (Store != null)
            {
                setInfo(Store);
            }
        }
    }
}
