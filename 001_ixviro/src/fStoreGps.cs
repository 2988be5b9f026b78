using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>상점운행지역: a store's operating areas.</summary>
    public class fStoreGps : Form
    {
        public void doHandle(brData data) { }
    }
}
