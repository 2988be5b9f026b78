using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>오더접수 with distance pricing.</summary>
    public class fNewOrdV2 : Form
    {
        public static void doHandle(brData data) { }
    }
}
