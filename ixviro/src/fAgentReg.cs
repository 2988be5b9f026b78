using System.Windows.Forms;
using bn.srv;

namespace ixviro
{
    /// <summary>지점등록: a new branch's id, password, name, phones, manager and address, sent as bnAgentReg.</summary>
    public class fAgentReg : fAccountReg
    {
        private readonly TextBox txtManager = new TextBox();

        public fAgentReg() : base("지점등록", "지점명", 7)
        {
            DialogHelper.row(this, 5, "담당자", txtManager);
            // tabbed to after 휴대폰, as it stands
            txtManager.TabIndex = txtHp.TabIndex;
        }

        protected override bool isNew()
        {
            return true;
        }

        protected override bool send(string regNo)
        {
            bnAgentReg req = new bnAgentReg(txtId.Text.Trim(), txtPw.Text, txtName.Text.Trim(), txtTel.Text.Trim(), txtHp.Text.Trim(),
                txtManager.Text.Trim(), txtAddr.Text.Trim(), regNo, 0, true, false);
            return Global.Client.writeUTF8(req.ToString());
        }
    }
}
