using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>지점관리: the office's branches.</summary>
    public class fAgentList : Form
    {
        public void doHandle(brData data) { }
        public void doRefresh() { }
        public void toggleConfig() { }
    }
}
