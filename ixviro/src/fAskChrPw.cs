/*
 * Modal prompt for the charge password: Ask shows it and returns its DialogResult, which is OK
 * only after the typed text matches Global.Login.ChrPw exactly.
 */
using System;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>Asks for the charge password; OK only when it equals the office's (Global.Login.ChrPw, from the policy).</summary>
    public class fAskChrPw : Form
    {
        private readonly TextBox txtPw = new TextBox();

        public fAskChrPw(string prompt)
        {
            Label lbPrompt = new Label();
            lbPrompt.Text = prompt;
            txtPw.PasswordChar = '*';
            DialogHelper.init(this, "충전 비밀번호", 2);
            DialogHelper.row(this, 0, "", lbPrompt);
            DialogHelper.row(this, 1, "비밀번호", txtPw);
            DialogHelper.buttons(this, btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A null or empty stored password rejects every entry, so nothing passes when no
            // charge password is set; a mismatch keeps the dialog open with the text selected for
            // retyping.
            if (string.IsNullOrEmpty(Global.Login.ChrPw) || txtPw.Text != Global.Login.ChrPw)
            {
                fMsgBox.Show("충전용 비밀번호가 맞지 않습니다.", config.Prog.Name);
                txtPw.SelectAll();
                txtPw.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        public static DialogResult Ask(string prompt)
        {
            using (fAskChrPw f = new fAskChrPw(prompt))
            {
                return f.ShowDialog();
            }
        }
    }
}
