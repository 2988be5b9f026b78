using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>설정: the office's settings.</summary>
    public class fOption : Form
    {
        public void doHandle(brData data) { }
    }
}
