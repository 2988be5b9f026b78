using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>기사관리: the office's drivers.</summary>
    public class fGsList : Form
    {
        public void doHandle(brData data) { }
        public void doRefresh() { }
        public void toggleConfig() { }
        public void applyCfg(cfgItem item) { }
    }
}
