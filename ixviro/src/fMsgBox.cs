/*
 * A fixed-size modal message box with a single 확인 button, opened through the static Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>The program's message box: the message under the caption, closed with 확인; modal.</summary>
    public class fMsgBox : Form
    {
        private readonly Label mMsg = new Label();

        public fMsgBox()
        {
            Button ok = new Button();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 130);
            mMsg.SetBounds(16, 16, 348, 66);
            ok.Text = "확인";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(152, 92, 76, 28);
            Controls.Add(mMsg);
            Controls.Add(ok);
            AcceptButton = ok;
            // The one button is both accept and cancel, so Enter and Esc both close the box with
            // OK.
            CancelButton = ok;
        }

        public static DialogResult Show(string msg, string title)
        {
            // The form is disposed once ShowDialog returns. Closing by the title bar's close
            // button returns Cancel instead of OK.
            using (fMsgBox f = new fMsgBox())
            {
                f.Text = title;
                f.mMsg.Text = msg;
                return f.ShowDialog();
            }
        }
    }
}
