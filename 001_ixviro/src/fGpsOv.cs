using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>지도관제: the map overview.</summary>
    public class fGpsOv : Form
    {
        public void doHandle(brData data) { }
    }
}
