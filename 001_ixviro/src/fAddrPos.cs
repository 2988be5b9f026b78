using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>건물위치 관리: building positions.</summary>
    public class fAddrPos : Form
    {
        public void doHandle(brData data) { }
    }
}
