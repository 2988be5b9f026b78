using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>About the program.</summary>
    public class fAbout : Form
    {
    }
}
