using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Charges a store's balance.</summary>
    public class fStoreCharge : Form
    {
        public Int64 mMoney;
        public void setInfo(storeInf store) { }
    }
}
