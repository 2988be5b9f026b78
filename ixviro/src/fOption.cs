/*
 * Gathers the office settings in one dialog: two option forms are embedded as tab pages, and a
 * third tab takes a new login password and a new charge password, each typed twice. On 확인,
 * btnOk_Click checks that each pair matches and applies the embedded pages. It then closes at once
 * if both password boxes are empty, or otherwise sends a bnPw request and waits. doHandle shows
 * the server's message and, on success, copies the non-empty new passwords into Global.Login
 * before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using ixviro.option;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 설정: the office's settings. Hosts the option pages fOfcCfg (입금계좌정보) and foptColor (list colours)
    /// and changes the login and charge passwords (bnPw, whose brPw reply comes with cliData 8). 확인 applies
    /// each page.
    /// </summary>
    public class fOption : Form
    {
        private readonly fOfcCfg mOfcCfg = new fOfcCfg();
        private readonly foptColor mColor = new foptColor();
        private readonly TextBox txtPw = pw();
        private readonly TextBox txtPw2 = pw();
        private readonly TextBox txtChrPw = pw();
        private readonly TextBox txtChrPw2 = pw();

        private static TextBox pw()
        {
            TextBox t = new TextBox();
            t.PasswordChar = '*';
            t.Width = 200;
            return t;
        }

        public fOption()
        {
            TabControl tabs = new TabControl();
            TabPage pass = new TabPage("비밀번호");
            TableLayoutPanel t = new TableLayoutPanel();
            Panel bottom = new Panel();
            Button ok = new Button();
            Button cancel = new Button();
            string[] names = { "새 비밀번호", "새 비밀번호 확인", "새 충전 비밀번호", "새 충전 비밀번호 확인" };
            TextBox[] boxes = { txtPw, txtPw2, txtChrPw, txtChrPw2 };
            DialogHelper.init(this, "설정", 0);
            ClientSize = new Size(560, 480);
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(page("입금계좌정보", mOfcCfg));
            tabs.TabPages.Add(page("색상", mColor));
            t.Dock = DockStyle.Fill;
            t.ColumnCount = 2;
            t.Padding = new Padding(12);
            // Row i pairs names[i] with boxes[i]; both arrays hold four entries in the same order.
            for (int i = 0; i < 4; i++)
            {
                Label l = new Label();
                l.Text = names[i];
                l.AutoSize = true;
                t.Controls.Add(l, 0, i);
                t.Controls.Add(boxes[i], 1, i);
            }
            pass.Controls.Add(t);
            tabs.TabPages.Add(pass);
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 44;
            ok.Text = "확인";
            cancel.Text = "취소";
            cancel.DialogResult = DialogResult.Cancel;
            ok.SetBounds(388, 8, 76, 28);
            cancel.SetBounds(472, 8, 76, 28);
            ok.Click += new EventHandler(btnOk_Click);
            bottom.Controls.Add(ok);
            bottom.Controls.Add(cancel);
            Controls.Add(tabs);
            Controls.Add(bottom);
            CancelButton = cancel;
            Load += new EventHandler(fOption_Load);
        }

        private void fOption_Load(object sender, EventArgs e)
        {
            // Mono's ShowDialog disables every other open form, the pages hosted here too
            mOfcCfg.Enabled = true;
            mColor.Enabled = true;
        }

        /// <summary>
        /// A Form can only be added to another control once TopLevel is false. With its border
        /// removed and Visible set, it shows as the tab's content, and AutoScroll lets a page
        /// larger than the tab scroll.
        /// </summary>
        private static TabPage page(string title, Form f)
        {
            TabPage p = new TabPage(title);
            p.AutoScroll = true;
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Visible = true;
            p.Controls.Add(f);
            return p;
        }

        /// <summary>The brPw reply: the password change's result.</summary>
        public void doHandle(brData data)
        {
            brPw r = data as brPw;
            if (r == null)
            {
                return;
            }
            // The message box, the login updates and DialogResult all run on the form's thread
            // through Invoke.
            Invoke((MethodInvoker)delegate
            {
                fMsgBox.Show(r.Msg, config.Prog.Name);
                if (r.Suc)
                {
                    // A blank box means that password was left as it was, so only filled boxes
                    // replace the stored login values.
                    if (txtPw.Text.Length > 0)
                    {
                        Global.Login.Pw = txtPw.Text;
                    }
                    if (txtChrPw.Text.Length > 0)
                    {
                        Global.Login.ChrPw = txtChrPw.Text;
                    }
                    // Setting DialogResult closes the modal dialog. On failure it stays open so
                    // the user can try again.
                    DialogResult = DialogResult.OK;
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Empty boxes compare equal, so a pair left blank on both sides passes.
            if (txtPw.Text != txtPw2.Text)
            {
                fMsgBox.Show("새 비밀번호와 확인이 다릅니다.", config.Prog.Name);
                txtPw2.Focus();
                return;
            }
            else if (txtChrPw.Text != txtChrPw2.Text)
            {
                fMsgBox.Show("새 비밀번호와 확인이 다릅니다.", config.Prog.Name);
                txtChrPw2.Focus();
                return;
            }
            // The settings pages are applied before any password request, so they take effect even
            // if the password change is later refused.
            mOfcCfg.apply();
            // a page whose tab was never shown has read no colours and changed none
            if (mColor.Created)
            {
                mColor.apply();
            }
            // With no new password there is nothing to send and the dialog closes at once.
            // Otherwise it stays open until doHandle gets a successful reply.
            if (txtPw.Text.Length == 0 && txtChrPw.Text.Length == 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // the dialog closes when the server has taken the new password
                bnPw req = new bnPw(txtPw.Text, txtChrPw.Text);
                // The request is marked with the PW code that its brPw reply comes back with.
                req.cliData = Global.Data.CliData.PW;
                Global.Client.writeUTF8(req.ToString());
            }
        }
    }
}
