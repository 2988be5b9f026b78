using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Prepaid charge of a store.</summary>
    public class fPrePay : Form
    {
        public storeInf Store { get; set; }
        public Int64 Money { get; set; }
        public string Comment { get; set; }
    }
}
