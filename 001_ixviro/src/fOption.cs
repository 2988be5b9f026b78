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
        readonly fOfcCfg mOfcCfg = new fOfcCfg();
        readonly foptColor mColor = new foptColor();
        readonly TextBox txtPw = pw(), txtPw2 = pw(), txtChrPw = pw(), txtChrPw2 = pw();

        static TextBox pw() { return new TextBox { PasswordChar = '*', Width = 200 }; }

        public fOption()
        {
            Text = "설정";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(560, 480);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(page("입금계좌정보", mOfcCfg));
            tabs.TabPages.Add(page("색상", mColor));
            TabPage pass = new TabPage("비밀번호");
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(12) };
            string[] names = { "새 비밀번호", "새 비밀번호 확인", "새 충전 비밀번호", "새 충전 비밀번호 확인" };
            TextBox[] boxes = { txtPw, txtPw2, txtChrPw, txtChrPw2 };
            for (int i = 0; i < 4; i++)
            {
                t.Controls.Add(new Label { Text = names[i], AutoSize = true }, 0, i);
                t.Controls.Add(boxes[i], 1, i);
            }
            pass.Controls.Add(t);
            tabs.TabPages.Add(pass);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            Button ok = new Button { Text = "확인" }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            ok.SetBounds(388, 8, 76, 28);
            cancel.SetBounds(472, 8, 76, 28);
            ok.Click += btnOk_Click;
            bottom.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(tabs);
            Controls.Add(bottom);
            CancelButton = cancel;
            Load += fOption_Load;
        }

        private void fOption_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this, Text);
            // Mono's ShowDialog disables every other open form, the pages hosted here too
            mOfcCfg.Enabled = true;
            mColor.Enabled = true;
        }

        static TabPage page(string title, Form f)
        {
            TabPage p = new TabPage(title) { AutoScroll = true };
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
            if (r == null) return;
            Invoke((MethodInvoker)delegate
            {
                fMsgBox.Show(r.Msg, config.Prog.Name);
                if (r.Suc)
                {
                    if (txtPw.Text.Length > 0) Global.Login.Pw = txtPw.Text;
                    if (txtChrPw.Text.Length > 0) Global.Login.ChrPw = txtChrPw.Text;
                    DialogResult = DialogResult.OK;
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtPw.Text != txtPw2.Text || txtChrPw.Text != txtChrPw2.Text)
            {
                fMsgBox.Show("새 비밀번호와 확인이 다릅니다.", config.Prog.Name);
                return;
            }
            mOfcCfg.apply();
            // a page whose tab was never shown has read no colours and changed none
            if (mColor.Created) mColor.apply();
            if (txtPw.Text.Length == 0 && txtChrPw.Text.Length == 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // the dialog closes when the server has taken the new password
            Global.Client.writeUTF8(new bnPw(txtPw.Text, txtChrPw.Text) { cliData = Global.Data.CliData.PW }.ToString());
        }
    }
}
