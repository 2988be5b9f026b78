using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Please-wait window.</summary>
    public class fWait : Form
    {
        public void setMsg(string msg) { }
    }
}
