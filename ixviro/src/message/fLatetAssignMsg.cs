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

        private static fLatetAssignMsg mInst = null;
        private readonly Label mMsg = new Label();

        public fLatetAssignMsg()
        {
            Button ok = new Button();
            Text = config.Prog.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(360, 110);
            mMsg.SetBounds(12, 12, 336, 50);
            ok.Text = "확인";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(142, 70, 76, 28);
            ok.Click += new EventHandler(btnOk_Click);
            Controls.Add(mMsg);
            Controls.Add(ok);
            AcceptButton = ok;
            FormClosing += new FormClosingEventHandler(fLatetAssignMsg_FormClosing);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Confirm = true;
            Hide();
        }

        /// <summary>The window is kept for the next message: closing it hides it.</summary>
        private void fLatetAssignMsg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        public static void Show(string msg)
        {
            if (mInst == null)
            {
                mInst = new fLatetAssignMsg();
            }
            mInst.mMsg.Text = msg;
            mInst.Show();
            mInst.BringToFront();
        }
    }
}
