using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Address search giving a formal address and its position.</summary>
    public class fSearchZip : Form
    {
        public static fSearchZip INST = null;
        public string Addr1;
        public string Addr2;
        public gps.geoLonLat Loc;
        public void doHandle(brData data) { }
    }
}
