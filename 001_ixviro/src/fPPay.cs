using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>모바일결재 연동: a store's mobile-payment link.</summary>
    public class fPPay : Form
    {
        public storeInf mStore;
        public void handleRequest(brData data) { }
    }
}
