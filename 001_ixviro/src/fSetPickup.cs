using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Driver arrival at a store.</summary>
    public class fSetPickup : Form
    {
        public string StoreName;
        public string StoreSeq;
    }
}
