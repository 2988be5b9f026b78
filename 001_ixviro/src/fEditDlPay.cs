using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Changes an order's delivery fee, in the order it is given.</summary>
    public class fEditDlPay : Form
    {
        public ordInf Ord;
    }
}
