using System;
using System.Windows.Forms;

namespace ixviro.Popup
{
    /// <summary>기사 GPS 설정: the drivers' GPS mode.</summary>
    public class fCrGps : Form
    {
    }
}
