using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 상점등록: a new store's id, password, name, phones and address, or the same of a store given by
    /// setInfo; sends bnStoreReg as fStoreList does (the store's other settings kept) and closes with OK.
    /// </summary>
    public class fStoreReg : fAccountReg
    {
        private storeInf mStore = null;

        public fStoreReg() : base("상점등록", "상호명", 6)
        {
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

        protected override bool isNew()
        {
            return mStore == null;
        }

        protected override bool send(string regNo)
        {
            storeInf s = mStore;
            if (s == null)
            {
                s = new storeInf();
                s.mEnable = true;
                s.mLimit = -1;
                s.mDayLimit = -1;
            }
            bnStoreReg req = new bnStoreReg(txtId.Text.Trim(), txtPw.Text.Trim(), txtName.Text, txtTel.Text.Trim(), txtHp.Text.Trim(), txtAddr.Text, "",
                regNo, s.mReceipt, s.mNight, s.mCard, mStore != null, false, s.mPrePay, s.mCookTime, s.mGpsAddr1 ?? "", s.mGpsAddr2 ?? "", s.mLon, s.mLat,
                s.mLimit, s.mNoOver, s.mFixPay, s.mMemo, s.mPayTbl, s.mDelayState, s.mDelay, s.mDayCatch, s.mGsFee, s.mAddPay, s.mSharable,
                s.mShareDayCount, s.mShareStart, s.mShareEnd, s.mSalePay, s.mPayer, s.mDayLimit);
            return Global.Client.writeUTF8(req.ToString());
        }
    }
}
