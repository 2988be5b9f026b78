using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Notices received from the server.</summary>
    public class fNoticeList : Form
    {
        public void doHandle(brData data) { }
    }
}
