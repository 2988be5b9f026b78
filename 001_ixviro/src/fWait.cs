using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>The small please-wait window; it shows the text given to setMsg.</summary>
    public class fWait : Form
    {
        readonly Label lbMsg = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public fWait()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
            Controls.Add(lbMsg);
        }

        public void setMsg(string msg) { lbMsg.Text = msg; }
    }
}
