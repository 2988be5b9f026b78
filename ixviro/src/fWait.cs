using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>The small please-wait window; it shows the text given to setMsg.</summary>
    public class fWait : Form
    {
        private readonly Label lbMsg = new Label();

        public fWait()
        {
            lbMsg.Dock = DockStyle.Fill;
            lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            // Borderless, off the taskbar and above other windows, centred on the screen. setMsg
            // can change the text while it is shown.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
            Controls.Add(lbMsg);
        }

        public void setMsg(string msg)
        {
            lbMsg.Text = msg;
        }
    }
}
