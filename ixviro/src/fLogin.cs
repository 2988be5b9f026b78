/*
 * Login dialog. OK validates the fields, then login fetches server info from the gateway for the
 * id, runs the update check and starts an asynchronous connect. onConn sends bnLogin once
 * connected. onRecv waits for brLogin, then either stores the login through Global.onLogin and
 * closes with OK, or closes the connection and reports the reason. Each failure path ends in
 * failed, which re-enables OK for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.cli;
using nn.web;

namespace ixviro
{
    /// <summary>
    /// Login: asks the gateway (Global.ServerList) where the dispatch server is, runs the update check,
    /// connects Global.Client and sends bnLogin; closes with OK once the server's brLogin accepts it.
    /// </summary>
    public class fLogin : Form
    {
        private readonly TextBox txtId = new TextBox();
        private readonly TextBox txtPw = new TextBox();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        /// <summary>
        /// The id and password from the last OK. They are kept because the connection callback
        /// sends them later.
        /// </summary>
        private string mId;
        private string mPw;

        public fLogin()
        {
            Label lId = new Label();
            Label lPw = new Label();
            Text = config.Prog.Name + " 로그인";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 130);
            lId.Text = "아이디";
            lPw.Text = "비밀번호";
            txtPw.PasswordChar = '*';
            btnOk.Text = "확인";
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            lId.SetBounds(20, 22, 70, 20);
            lPw.SetBounds(20, 54, 70, 20);
            txtId.SetBounds(100, 20, 180, 22);
            txtPw.SetBounds(100, 52, 180, 22);
            btnOk.SetBounds(110, 90, 80, 28);
            btnCancel.SetBounds(200, 90, 80, 28);
            Controls.AddRange(new Control[] { lId, txtId, lPw, txtPw, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += new EventHandler(btnOk_Click);
            // BrMain sets its handlers on the client after this dialog, whatever its result.
            Global.Client = new brClient(null);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The id is trimmed, but the password is used as typed, so spaces around it are kept.
            mId = txtId.Text.Trim();
            mPw = txtPw.Text;
            if (mId.Length == 0)
            {
                fMsgBox.Show("아이디를 입력해 주세요.", config.Prog.Name);
                txtId.Focus();
            }
            else if (mPw.Length == 0)
            {
                fMsgBox.Show("비밀번호를 입력해 주세요.", config.Prog.Name);
                txtPw.Focus();
            }
            else
            {
                login();
            }
        }

        /// <summary>The gateway's server info, the update check, then the connection; onConn sends bnLogin.</summary>
        private void login()
        {
            // The id is URL-escaped so spaces or symbols stay inside the query value. A null reply
            // becomes an empty string before parsing.
            string reply = webUtil.httpRequest(Global.ServerList + "?id=" + Uri.EscapeDataString(mId), config.Prog.HttpWait);
            srvInfOffice info = srvInfOffice.fromString(reply ?? "");
            // Login stops if the reply does not parse, reports no success or carries no server
            // info. A message from the gateway replaces the default text.
            if (info == null || !info.mSuc || info.mSrvInf == null)
            {
                string msg = "서버 정보를 가져오지 못했습니다.";
                if (info != null && !string.IsNullOrEmpty(info.mMsg))
                {
                    msg = info.mMsg;
                }
                fMsgBox.Show(msg, config.Prog.Name);
                return;
            }
            Global.SrvInfo = new CliSrvInfo(info.mSrvInf);
            Global.Updater.chkUpdate(mId);
            // If the dialog was closed or hidden by the time the update check returns, no
            // connection is started.
            if (IsDisposed || !Visible)
            {
                return;
            }

            // OK stays disabled while connecting so a second click cannot start another login.
            // failed enables it again.
            btnOk.Enabled = false;
            Global.Client.setEvent(onConn, onRecv, null, null, onError);
            // A false return means the connect failed at once. Otherwise the result arrives later
            // in onConn.
            if (!Global.Client.connect(Global.SrvInfo.mAddr, Global.SrvInfo.Port))
            {
                failed("서버에 접속하지 못 했습니다.");
            }
        }

        private void onConn(bool suc)
        {
            if (suc)
            {
                Global.Client.writeUTF8(new bnLogin(mId, mPw, Global.CliKey).ToString());
            }
            else
            {
                failed("서버에 접속하지 못 했습니다.");
            }
        }

        private void onError(cliFailType reason, Exception e)
        {
            failed("서버와의 연결이 끊어졌습니다.");
        }

        private void onRecv(brData data)
        {
            // Any other packet arriving before the login reply is ignored.
            brLogin res = data as brLogin;
            if (res == null)
            {
                return;
            }
            // The reply is handled on the UI thread because it sets DialogResult and opens message
            // boxes.
            BeginInvoke((MethodInvoker)delegate
            {
                if (res.Result)
                {
                    Global.onLogin(res, mId, mPw);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The refused connection is closed so the next try connects anew through
                    // login.
                    Global.Client.close();
                    // A non-empty res.Name is shown as the reason. An empty one gives the generic
                    // id/password message.
                    if (string.IsNullOrEmpty(res.Name))
                    {
                        failed("아이디와 비밀번호를 확인해 주세요.");
                    }
                    else
                    {
                        failed(res.Name);
                    }
                }
            });
        }

        /// <summary>Shows why the login did not go through; the dialog stays open for another try.</summary>
        private void failed(string msg)
        {
            // Called from client callbacks as well as from the UI thread. Off the UI thread, it
            // reposts itself through BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { failed(msg); });
                return;
            }
            btnOk.Enabled = true;
            fMsgBox.Show(msg, config.Prog.Name);
        }
    }
}
