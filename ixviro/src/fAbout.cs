/*
 * Shows the program name from config.Prog.Name and the version of the assembly holding fAbout, in
 * a two-row dialog laid out by DialogHelper and closed by a single 확인 button.
 */
using System;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>정보: the program's name and version.</summary>
    public class fAbout : Form
    {
        public fAbout()
        {
            Label lbName = new Label();
            Label lbVer = new Label();
            Button ok = new Button();
            lbName.Text = config.Prog.Name;
            lbVer.Text = typeof(fAbout).Assembly.GetName().Version.ToString();
            DialogHelper.init(this, "정보", 2, 300);
            DialogHelper.row(this, 0, "프로그램", lbName);
            DialogHelper.row(this, 1, "버전", lbVer);
            ok.Text = "확인";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(ClientSize.Width - 88, ClientSize.Height - 38, 76, 28);
            Controls.Add(ok);
            AcceptButton = ok;
            // The same button is both accept and cancel, so Enter and Esc each close the dialog
            // with OK.
            CancelButton = ok;
        }
    }
}
