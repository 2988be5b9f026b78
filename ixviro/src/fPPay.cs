/*
 * Reads and edits one store's mobile-payment link settings. On Load it sends a bnGetPpay request
 * for mStore. handleRequest fills the four boxes from a brGetPpay reply, or reports the result of
 * a brSetPpay reply. 저장 sends the trimmed values as a bnSetPpay request, and the form closes with
 * OK only after a successful save reply.
 */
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
        /// <summary>
        /// This must be set before the form is shown, because Load reads its id and name.
        /// </summary>
        public storeInf mStore;

        private readonly TextBox txtPapId = new TextBox();
        private readonly TextBox txtBizId = new TextBox();
        private readonly TextBox txtKey = new TextBox();
        private readonly TextBox txtValue = new TextBox();

        public fPPay()
        {
            DialogHelper.init(this, "모바일결재 연동", 4);
            DialogHelper.row(this, 0, "제휴사 아이디", txtPapId);
            DialogHelper.row(this, 1, "사업자번호", txtBizId);
            DialogHelper.row(this, 2, "연동 키", txtKey);
            DialogHelper.row(this, 3, "연동 값", txtValue);
            DialogHelper.buttons(this, btnOk_Click, "저장");
            Load += new EventHandler(fPPay_Load);
        }

        private void fPPay_Load(object sender, EventArgs e)
        {
            bnGetPpay req = new bnGetPpay(mStore.mId);
            // The store's name goes in front of the existing title.
            Text = mStore.mName + " " + Text;
            req.cliData = Global.Data.CliData.PPGET;
            Global.Client.writeUTF8(req.ToString());
        }

        public void handleRequest(brData data)
        {
            // A brGetPpay reply overwrites whatever has been typed in the boxes.
            if (data is brGetPpay)
            {
                brGetPpay r = (brGetPpay)data;
                txtPapId.Text = r.mPapId;
                txtBizId.Text = r.mBizId;
                txtKey.Text = r.mKey;
                txtValue.Text = r.mValue;
            }
            else if (data is brSetPpay && ((brSetPpay)data).mResult)
            {
                fMsgBox.Show("모바일결재 연동을 저장했습니다.", config.Prog.Name);
                // Only a successful save closes the dialog. A failed one leaves it open with the
                // entered values, ready for another try.
                DialogResult = DialogResult.OK;
            }
            else if (data is brSetPpay)
            {
                fMsgBox.Show("모바일결재 연동을 저장하지 못 했습니다.", config.Prog.Name);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the partner id is required; the other fields may be sent empty.
            if (txtPapId.Text.Trim().Length == 0)
            {
                fMsgBox.Show("제휴사 아이디를 입력해 주세요.", config.Prog.Name);
                txtPapId.Focus();
            }
            else
            {
                // The argument order differs from the box order: the business number comes before
                // the partner id.
                bnSetPpay req = new bnSetPpay(mStore.mId, txtBizId.Text.Trim(), txtPapId.Text.Trim(), txtKey.Text.Trim(), txtValue.Text.Trim());
                req.cliData = Global.Data.CliData.PPSET;
                Global.Client.writeUTF8(req.ToString());
            }
        }
    }
}
