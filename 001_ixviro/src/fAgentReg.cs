using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>지점등록: a new branch's id, password, name, phones, manager and address, sent as bnAgentReg.</summary>
    public class fAgentReg : Form
    {
        readonly TextBox txtId = new TextBox(), txtPw = new TextBox { PasswordChar = '*' }, txtName = new TextBox(),
            txtTel = new TextBox(), txtHp = new TextBox(), txtManager = new TextBox(), txtAddr = new TextBox();

        public fAgentReg()
        {
            DialogHelper.init(this, "지점등록", 7);
            DialogHelper.row(this, 0, "아이디", txtId);
            DialogHelper.row(this, 1, "비밀번호", txtPw);
            DialogHelper.row(this, 2, "지점명", txtName);
            DialogHelper.row(this, 3, "전화번호", txtTel);
            DialogHelper.row(this, 4, "휴대폰", txtHp);
            DialogHelper.row(this, 5, "담당자", txtManager);
            DialogHelper.row(this, 6, "주소", txtAddr);
            DialogHelper.buttons(this, btnOk_Click);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string no = txtId.Text.Trim().Length == 0 ? "아이디를 입력하지 않았습니다."
                : txtPw.Text.Length == 0 ? "비밀번호를 입력하지 않았습니다."
                : txtName.Text.Trim().Length == 0 ? "지점명을 입력하지 않았습니다."
                : txtTel.Text.Trim().Length == 0 ? "전화번호를 입력하지 않았습니다."
                : txtAddr.Text.Trim().Length == 0 ? "주소를 입력하지 않았습니다." : null;
            if (no != null)
            {
                fMsgBox.Show(no, config.Prog.Name);
                return;
            }
            string regNo = Global.Login.Id + DateTime.Now.DayOfYear + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second;
            bnAgentReg req = new bnAgentReg(txtId.Text.Trim(), txtPw.Text, txtName.Text.Trim(), txtTel.Text.Trim(), txtHp.Text.Trim(),
                txtManager.Text.Trim(), txtAddr.Text.Trim(), regNo, 0, true, false);
            if (Global.Client.writeUTF8(req.ToString())) DialogResult = DialogResult.OK;
        }
    }
}
