using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Help and web pages.</summary>
    public class fHelp : Form
    {
        public int FormWidth;
        public int FormHeight;
        public string Url;
        public static void show(string key) { }
    }
}
