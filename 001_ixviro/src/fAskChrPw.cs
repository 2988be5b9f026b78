using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Asks for the charge password.</summary>
    public class fAskChrPw : Form
    {
        public static DialogResult Ask(string prompt) { return DialogResult.Cancel; }
    }
}
