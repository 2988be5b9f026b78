using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>목적지등록: registers or changes a destination.</summary>
    public class fAddrReg : Form
    {
        public void doHandle(brData data) { }
        public void setInfo(string addr, bool apart, int seq) { }
    }
}
