using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro.message
{
    /// <summary>
    /// The late-assignment alarm: one window, shown again with each new message. Confirm is set when
    /// the user closes it with 확인, and cleared by the order list when new orders arrive.
    /// </summary>
    public class fLatetAssignMsg : Form
    {
        public static bool Confirm { get; set; }

        static fLatetAssignMsg mInst = null;
        readonly Label mMsg = new Label();

        public fLatetAssignMsg()
        {
            Text = config.Prog.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(360, 110);
            mMsg.SetBounds(12, 12, 336, 50);
            Button ok = new Button { Text = "확인", DialogResult = DialogResult.OK };
            ok.SetBounds(142, 70, 76, 28);
            ok.Click += (s, e) => { Confirm = true; Hide(); };
            Controls.Add(mMsg);
            Controls.Add(ok);
            AcceptButton = ok;
            FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); } };
        }

        public static void Show(string msg)
        {
            if (mInst == null) mInst = new fLatetAssignMsg();
            mInst.mMsg.Text = msg;
            mInst.Show();
            mInst.BringToFront();
        }
    }
}
