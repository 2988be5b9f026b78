using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>거리별요금: distance fee tables.</summary>
    public class fDistPay : Form
    {
        public static void doHandle(brData data) { }
    }
}
