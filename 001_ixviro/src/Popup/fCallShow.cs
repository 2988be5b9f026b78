using System;
using System.Windows.Forms;

namespace ixviro.Popup
{
    /// <summary>전체 동시콜 제한: the office's concurrent-call limit.</summary>
    public class fCallShow : Form
    {
    }
}
