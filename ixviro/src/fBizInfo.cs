/*
 * Edits a store's business-registration number. mStore must be set before the form loads, since
 * Load reads its name and current number. 저장 writes a bnSetBizInfo tagged SETBIZ, and the reply
 * given to handleRequest reports success or failure, closing the form with OK on success.
 */
using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>The business-registration number of mStore, saved with bnSetBizInfo (cliData 13); fStoreList hands the reply to handleRequest.</summary>
    public class fBizInfo : Form
    {
        public storeInf mStore;

        private readonly TextBox txtBizId = new TextBox();

        public fBizInfo()
        {
            DialogHelper.init(this, "사업자등록정보", 1);
            DialogHelper.row(this, 0, "사업자번호", txtBizId);
            DialogHelper.buttons(this, btnOk_Click, "저장");
            Load += new EventHandler(fBizInfo_Load);
        }

        private void fBizInfo_Load(object sender, EventArgs e)
        {
            Text = mStore.mName + " " + Text;
            txtBizId.Text = mStore.mBizId;
        }

        public void handleRequest(brData data)
        {
            // Replies that are not brSetBizInfo are ignored and leave the form open.
            brSetBizInfo r = data as brSetBizInfo;
            if (r == null)
            {
                return;
            }
            if (r.mResult)
            {
                fMsgBox.Show("사업자등록정보 설정을 성공했습니다.", config.Prog.Name);
                DialogResult = DialogResult.OK;
            }
            else
            {
                fMsgBox.Show("사업자등록정보 설정을 실패했습니다.", config.Prog.Name);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string biz = txtBizId.Text.Trim();
            // Dashes are ignored in the count but kept in what is sent: 123-45-67890 passes as ten
            // characters and goes out with its dashes; only the length is checked, not whether the
            // characters are digits.
            if (biz.Replace("-", "").Length != 10)
            {
                fMsgBox.Show("사업자번호 10자리를 입력해 주세요.", config.Prog.Name);
                txtBizId.Focus();
            }
            else
            {
                bnSetBizInfo req = new bnSetBizInfo(mStore.mId, biz);
                req.cliData = Global.Data.CliData.SETBIZ;
                Global.Client.writeUTF8(req.ToString());
            }
        }
    }
}
