using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Asks whether to accept a share request.</summary>
    public class fAskShare : Form
    {
        public brAskShare mData;
    }
}
