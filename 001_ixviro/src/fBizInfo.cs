using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>A store's business registration.</summary>
    public class fBizInfo : Form
    {
        public storeInf mStore;
        public void handleRequest(brData data) { }
    }
}
