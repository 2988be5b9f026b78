using System;
using System.Windows.Forms;

namespace ixviro.Popup
{
    /// <summary>전체 배정제한: the office's overall assignment limit.</summary>
    public class fAllAsLimit : Form
    {
    }
}
