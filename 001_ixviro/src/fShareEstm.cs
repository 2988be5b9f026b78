using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>콜공유 통계: call-share statistics.</summary>
    public class fShareEstm : Form
    {
        public void doHandle(brData data) { }
    }
}
