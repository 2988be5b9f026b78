using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>콜공유: call sharing with other offices.</summary>
    public class fShOfc : Form
    {
        public void doHandle(brData data) { }
    }
}
