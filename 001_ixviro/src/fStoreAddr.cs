using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>목적지관리: each store's destinations.</summary>
    public class fStoreAddr : Form
    {
        public void doHandle(brData data) { }
        public void toggleConfig() { }
    }
}
