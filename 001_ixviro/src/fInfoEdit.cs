using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>정보수정: order counts per store and driver.</summary>
    public class fInfoEdit : Form
    {
        public void doHandle(brData data) { }
        public void toggleConfig() { }
    }
}
