using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>An order's details.</summary>
    public class fOrdInfo : Form
    {
        public ordInf Order;
    }
}
