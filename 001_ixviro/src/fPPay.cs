using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 모바일결재 연동: the mobile-payment link of mStore. Asks for it (bnGetPpay, cliData 11), saves it
    /// (bnSetPpay, cliData 10); fStoreList hands the replies to handleRequest.
    /// </summary>
    public class fPPay : Form
    {
        public storeInf mStore;

        readonly TextBox txtPapId = new TextBox(), txtBizId = new TextBox(), txtKey = new TextBox(), txtValue = new TextBox();

        public fPPay()
        {
            DialogHelper.init(this, "모바일결재 연동", 4);
            DialogHelper.row(this, 0, "제휴사 아이디", txtPapId);
            DialogHelper.row(this, 1, "사업자번호", txtBizId);
            DialogHelper.row(this, 2, "연동 키", txtKey);
            DialogHelper.row(this, 3, "연동 값", txtValue);
            DialogHelper.buttons(this, btnOk_Click, "저장");
            Load += (s, e) =>
            {
                Text = mStore.mName + " " + Text;
                Global.Client.writeUTF8(new bnGetPpay(mStore.mId) { cliData = Global.Data.CliData.PPGET }.ToString());
            };
        }

        public void handleRequest(brData data)
        {
            if (data is brGetPpay)
            {
                brGetPpay r = (brGetPpay)data;
                txtPapId.Text = r.mPapId;
                txtBizId.Text = r.mBizId;
                txtKey.Text = r.mKey;
                txtValue.Text = r.mValue;
            }
            else if (data is brSetPpay)
            {
                bool ok = ((brSetPpay)data).mResult;
                fMsgBox.Show(ok ? "모바일결재 연동을 저장했습니다." : "모바일결재 연동을 저장하지 못 했습니다.", config.Prog.Name);
                if (ok) DialogResult = DialogResult.OK;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtPapId.Text.Trim().Length == 0)
            {
                fMsgBox.Show("제휴사 아이디를 입력해 주세요.", config.Prog.Name);
                return;
            }
            bnSetPpay req = new bnSetPpay(mStore.mId, txtBizId.Text.Trim(), txtPapId.Text.Trim(), txtKey.Text.Trim(), txtValue.Text.Trim());
            req.cliData = Global.Data.CliData.PPSET;
            Global.Client.writeUTF8(req.ToString());
        }
    }
}
