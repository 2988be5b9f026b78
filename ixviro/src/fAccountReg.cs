using System;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>
    /// Registers an account of the office (a branch, a store): its id, password, name, phones and address
    /// on rows, the address on the last row; 확인 checks them and has send send the request.
    /// </summary>
    public abstract class fAccountReg : Form
    {
        protected readonly TextBox txtId = new TextBox();
        protected readonly TextBox txtPw = new TextBox();
        protected readonly TextBox txtName = new TextBox();
        protected readonly TextBox txtTel = new TextBox();
        protected readonly TextBox txtHp = new TextBox();
        protected readonly TextBox txtAddr = new TextBox();
        private readonly string mNameLabel;

        protected fAccountReg(string title, string nameLabel, int rows)
        {
            mNameLabel = nameLabel;
            txtPw.PasswordChar = '*';
            DialogHelper.init(this, title, rows);
            DialogHelper.row(this, 0, "아이디", txtId);
            DialogHelper.row(this, 1, "비밀번호", txtPw);
            DialogHelper.row(this, 2, nameLabel, txtName);
            DialogHelper.row(this, 3, "전화번호", txtTel);
            DialogHelper.row(this, 4, "휴대폰", txtHp);
            DialogHelper.row(this, rows - 1, "주소", txtAddr);
            DialogHelper.buttons(this, btnOk_Click);
        }

        /// <summary>Whether the password must be given (a new account).</summary>
        protected abstract bool isNew();

        /// <summary>Sends the request; true when it is sent.</summary>
        protected abstract bool send(string regNo);

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtId.Text.Trim().Length == 0)
            {
                fMsgBox.Show("아이디를 입력하지 않았습니다.", config.Prog.Name);
                txtId.Focus();
            }
            else if (isNew() && txtPw.Text.Length == 0)
            {
                fMsgBox.Show("비밀번호를 입력하지 않았습니다.", config.Prog.Name);
                txtPw.Focus();
            }
            else if (txtName.Text.Trim().Length == 0)
            {
                fMsgBox.Show(mNameLabel + "을 입력하지 않았습니다.", config.Prog.Name);
                txtName.Focus();
            }
            else if (txtTel.Text.Trim().Length == 0)
            {
                fMsgBox.Show("전화번호를 입력하지 않았습니다.", config.Prog.Name);
                txtTel.Focus();
            }
            else if (txtAddr.Text.Trim().Length == 0)
            {
                fMsgBox.Show("주소를 입력하지 않았습니다.", config.Prog.Name);
                txtAddr.Focus();
            }
            else
            {
                // the registration number: the login id and the moment, as fStoreList makes it
                string regNo = Global.Login.Id + DateTime.Now.DayOfYear + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second;
                if (send(regNo))
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
