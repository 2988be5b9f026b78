using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>지점등록: registers a branch.</summary>
    public class fAgentReg : Form
    {
    }
}
