using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>A store's driver settings.</summary>
    public class fStoreCarrier : Form
    {
        public static fStoreCarrier INST = null;
        public storeInf Store;
        public void handleRequest(brData data) { }
    }
}
