using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 상점등록: a new store's id, password, name, phones and address, or the same of a store given by
    /// setInfo; sends bnStoreReg as fStoreList does (the store's other settings kept) and closes with OK.
    /// </summary>
    public class fStoreReg : Form
    {
        readonly TextBox txtId = new TextBox(), txtPw = new TextBox { PasswordChar = '*' }, txtName = new TextBox(),
            txtTel = new TextBox(), txtHp = new TextBox(), txtAddr = new TextBox();
        storeInf mStore = null;

        public fStoreReg()
        {
            DialogHelper.init(this, "상점등록", 6);
            DialogHelper.row(this, 0, "아이디", txtId);
            DialogHelper.row(this, 1, "비밀번호", txtPw);
            DialogHelper.row(this, 2, "상호명", txtName);
            DialogHelper.row(this, 3, "전화번호", txtTel);
            DialogHelper.row(this, 4, "휴대폰", txtHp);
            DialogHelper.row(this, 5, "주소", txtAddr);
            DialogHelper.buttons(this, btnOk_Click);
        }

        public void setInfo(string id, string name, string tel, string hp, string addr, storeInf store)
        {
            mStore = store;
            Text = "상점수정";
            txtId.Text = id;
            txtId.ReadOnly = true;
            txtName.Text = name;
            txtTel.Text = tel;
            txtHp.Text = hp;
            txtAddr.Text = addr;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool update = mStore != null;
            string no = txtId.Text.Trim().Length == 0 ? "아이디을 입력하지 않았습니다."
                : !update && txtPw.Text.Length == 0 ? "비밀번호을 입력하지 않았습니다."
                : txtName.Text.Length == 0 ? "상호명을 입력하지 않았습니다."
                : txtTel.Text.Trim().Length == 0 ? "전화번호를 입력하지 않았습니다."
                : txtAddr.Text.Length == 0 ? "주소를 입력하지 않았습니다." : null;
            if (no != null)
            {
                fMsgBox.Show(no, config.Prog.Name);
                return;
            }
            storeInf s = mStore ?? new storeInf { mEnable = true, mLimit = -1, mDayLimit = -1 };
            string receipt = Global.Login.Id + DateTime.Now.DayOfYear + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second;
            bnStoreReg req = new bnStoreReg(txtId.Text.Trim(), txtPw.Text.Trim(), txtName.Text, txtTel.Text.Trim(), txtHp.Text.Trim(), txtAddr.Text, "",
                receipt, s.mReceipt, s.mNight, s.mCard, update, false, s.mPrePay, s.mCookTime, s.mGpsAddr1 ?? "", s.mGpsAddr2 ?? "", s.mLon, s.mLat,
                s.mLimit, s.mNoOver, s.mFixPay, s.mMemo, s.mPayTbl, s.mDelayState, s.mDelay, s.mDayCatch, s.mGsFee, s.mAddPay, s.mSharable,
                s.mShareDayCount, s.mShareStart, s.mShareEnd, s.mSalePay, s.mPayer, s.mDayLimit);
            if (Global.Client.writeUTF8(req.ToString())) DialogResult = DialogResult.OK;
        }
    }
}
