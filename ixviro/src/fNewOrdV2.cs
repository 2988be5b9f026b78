/*
 * Order-entry dialog that prices delivery by distance. begin asks for the store list and the
 * distance fee tables, and handle fills the store combo and keeps the tables. Choosing a store, or
 * finding a destination with fSearchZip, calls price. price computes the straight-line distance
 * from the store's position to the destination's and looks up the fee in the store's table.
 * btnOk_Click validates the input and sends bnRegOrder with the address split into parts, the fee,
 * the distance and the coordinates, and a successful brRegOrder reply closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bn.srv;
using futil;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 오더접수 with distance pricing (config item dist_pay = Y). The destination comes from the zip search
    /// (fSearchZip) with its position; the distance from the store and the fee of the store's distance
    /// fee table follow, and bnRegOrder carries both. Replies come with cliData 17 to the static doHandle.
    /// </summary>
    public class fNewOrdV2 : OpenDialog<fNewOrdV2>
    {
        private readonly ComboBox cbStore = new ComboBox();
        private readonly TextBox txtAddr = new TextBox();
        private readonly TextBox txtCnt = new TextBox();
        private readonly TextBox txtToTel = new TextBox();
        private readonly TextBox txtPrice = new TextBox();
        private readonly TextBox txtMsg = new TextBox();
        private readonly CheckBox chkCard = new CheckBox();
        private readonly CheckBox chkPPay = new CheckBox();
        private readonly CheckBox chkOnPay = new CheckBox();
        private readonly Label lbDist = new Label();
        private readonly Label lbPay = new Label();
        /// <summary>
        /// Stores in the same order as cbStore's items, so the combo's selected index picks the
        /// storeInf.
        /// </summary>
        private List<storeInf> mStores = new List<storeInf>();
        /// <summary>
        /// Fee tables, each matched to a store by comparing the store's mPayTbl with the table's
        /// mSeq.
        /// </summary>
        private List<distPayTbl> mTables = new List<distPayTbl>();
        private string mAddr1;
        private string mAddr2;
        /// <summary>
        /// Destination position from fSearchZip, used both for the distance and as the order's
        /// coordinates.
        /// </summary>
        private gps.geoLonLat mLoc;
        /// <summary>
        /// mDist is the distance in whole metres and mDlPay the fee found for it. price resets and
        /// recomputes both.
        /// </summary>
        private double mDist;
        private long mDlPay;

        public fNewOrdV2() : base("오더 접수", 420, 330)
        {
            Button find = new Button();
            Button ok = new Button();
            Button cancel = new Button();
            string[] names = { "상점", "목적지", "거리 / 배달료", "주문내용", "고객 연락처", "가격", "특이사항" };
            for (int i = 0; i < names.Length; i++)
            {
                Label l = new Label();
                l.Text = names[i];
                l.SetBounds(12, 16 + i * 32, 92, 20);
                Controls.Add(l);
            }
            cbStore.DropDownStyle = ComboBoxStyle.DropDownList;
            // The destination box is read-only, so the address shown always comes from the search
            // together with its coordinates.
            txtAddr.ReadOnly = true;
            txtCnt.Text = "(즉)";
            chkCard.Text = "카드";
            chkPPay.Text = "모바일결재";
            chkOnPay.Text = "선결제";
            find.Text = "주소검색";
            ok.Text = "등록";
            cancel.Text = "취소";
            cancel.DialogResult = DialogResult.Cancel;
            cbStore.SetBounds(108, 12, 300, 22);
            txtAddr.SetBounds(108, 44, 220, 22);
            find.SetBounds(334, 42, 74, 26);
            lbDist.SetBounds(108, 80, 120, 20);
            lbPay.SetBounds(234, 80, 174, 20);
            txtCnt.SetBounds(108, 108, 300, 22);
            txtToTel.SetBounds(108, 140, 300, 22);
            txtPrice.SetBounds(108, 172, 140, 22);
            txtMsg.SetBounds(108, 204, 300, 22);
            chkCard.SetBounds(108, 236, 70, 22);
            chkPPay.SetBounds(180, 236, 100, 22);
            chkOnPay.SetBounds(284, 236, 80, 22);
            ok.SetBounds(250, 290, 76, 28);
            cancel.SetBounds(332, 290, 76, 28);
            find.Click += new EventHandler(btnFind_Click);
            ok.Click += new EventHandler(btnOk_Click);
            cbStore.SelectedIndexChanged += new EventHandler(cbStore_SelectedIndexChanged);
            Controls.AddRange(new Control[] { cbStore, txtAddr, find, lbDist, lbPay, txtCnt, txtToTel, txtPrice, txtMsg, chkCard, chkPPay, chkOnPay, ok, cancel });
            CancelButton = cancel;
        }

        protected override void begin()
        {
            bnStoreList stores = new bnStoreList(0, 0, false, "", null);
            bnDistPayGroup tables = new bnDistPayGroup();
            // Both requests carry this dialog's cliData so their replies are routed back to its
            // handle.
            stores.cliData = Global.Data.CliData.NEWORDV2;
            tables.cliData = Global.Data.CliData.NEWORDV2;
            Global.Client.writeUTF8(stores.ToString());
            Global.Client.writeUTF8(tables.ToString());
        }

        protected override void handle(brData data)
        {
            if (data is brStoreList)
            {
                mStores = DialogHelper.stores((brStoreList)data, cbStore.Items);
            }
            else if (data is brDistPayGroup)
            {
                // A reply with no list becomes an empty one, and the fee is recomputed against the
                // new tables.
                mTables = ((brDistPayGroup)data).mList ?? new List<distPayTbl>();
                price();
            }
            else if (data is brRegOrder)
            {
                brRegOrder r = (brRegOrder)data;
                if (r.Result)
                {
                    fMsgBox.Show("오더를 등록했습니다", config.Prog.Name);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // On refusal the server's message is shown and the dialog stays open for a
                    // correction.
                    fMsgBox.Show(r.Msg, config.Prog.Name);
                }
            }
        }

        private void cbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            price();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            using (fSearchZip f = new fSearchZip())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    mAddr1 = f.Addr1;
                    mAddr2 = f.Addr2;
                    // Address and position are taken together, and only when the search closes
                    // with OK.
                    mLoc = f.Loc;
                    price();
                }
            }
        }

        /// <summary>Metres between two positions on the earth (haversine).</summary>
        private static double distance(double lon1, double lat1, double lon2, double lat2)
        {
            double r = Math.PI / 180;
            double dLat = (lat2 - lat1) * r;
            double dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // Uses an earth radius of 6,371,000 m. Example: two points 0.01 degrees of latitude
            // apart on the same longitude are about 1,112 m apart.
            return 6371000 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>The fee of the first step whose distance covers dist; past the last step, the last step's fee.</summary>
        private static long fee(distPayTbl table, double dist)
        {
            if (table == null || table.mPayList == null || table.mPayList.Count == 0)
            {
                return 0;
            }
            // Sorting a copy leaves the table's own list order unchanged.
            List<distPay> steps = new List<distPay>(table.mPayList);
            steps.Sort(fDistPay.distPay_Compare);
            foreach (distPay p in steps)
            {
                // Example, if the sorted steps are 1,000 m at 3,000 and 3,000 m at 4,000: 800 m
                // gives 3,000, 2,500 m gives 4,000, and 5,000 m, past the last step, also gives
                // 4,000.
                if (dist <= p.mDist)
                {
                    return p.mPay;
                }
            }
            return steps[steps.Count - 1].mPay;
        }

        private storeInf store()
        {
            // SelectedIndex is -1 when nothing is chosen, and the bounds check then returns null.
            // It also returns null if the index is past the end of mStores.
            if (cbStore.SelectedIndex >= 0 && cbStore.SelectedIndex < mStores.Count)
            {
                return mStores[cbStore.SelectedIndex];
            }
            return null;
        }

        /// <summary>Distance and fee of the chosen store and destination.</summary>
        private void price()
        {
            storeInf s = store();
            // Resetting first means a missing store, position or matching table leaves no distance
            // or fee from an earlier choice.
            mDist = 0;
            mDlPay = 0;
            if (s != null && mLoc != null)
            {
                mDist = Math.Round(distance(s.mLon, s.mLat, mLoc.lon, mLoc.lat));
                foreach (distPayTbl t in mTables)
                {
                    if (t.mSeq == s.mPayTbl)
                    {
                        mDlPay = fee(t, mDist);
                        break;
                    }
                }
            }
            txtAddr.Text = (mAddr1 + " " + mAddr2).Trim();
            // Example: 2,340 m shows "2.3km". A fee of 0 leaves the fee label empty.
            lbDist.Text = mLoc == null ? "" : (mDist / 1000).ToString("0.0") + "km";
            lbPay.Text = mDlPay > 0 ? STR.toMoney(mDlPay) + "원" : "";
        }

        /// <summary>The word at i of the area, or null past its end.</summary>
        private static string part(string[] area, int i)
        {
            // Lets an address with fewer than three words pass null for the missing parts.
            if (i < area.Length)
            {
                return area[i];
            }
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The price is read before validation because the mobile-payment check needs it.
            int price = STR.toInt(txtPrice.Text);
            storeInf s = store();
            if (s == null)
            {
                fMsgBox.Show("상점을 선택하지 않았습니다.", config.Prog.Name);
                cbStore.Focus();
            }
            else if (string.IsNullOrEmpty(mAddr1))
            {
                fMsgBox.Show("목적지를 검색해 주세요.", config.Prog.Name);
                txtAddr.Focus();
            }
            else if (mLoc == null)
            {
                fMsgBox.Show("목적지의 좌표가 없습니다. 주소를 다시 검색해 주세요.", config.Prog.Name);
                txtAddr.Focus();
            }
            else if (chkPPay.Checked && txtToTel.Text.Length <= 0)
            {
                fMsgBox.Show("모바일결재는 고객연락처을 입력하셔야 합니다.", config.Prog.Name);
                txtToTel.Focus();
            }
            else if (chkPPay.Checked && price <= 0)
            {
                fMsgBox.Show("모바일결재는 금액을 입력하셔야 합니다.", config.Prog.Name);
                txtPrice.Focus();
            }
            else
            {
                string to = (mAddr1 + " " + mAddr2).Trim();
                string[] area = mAddr1.Split(' ');
                // Example: a five-word mAddr1 "A B C D E" sends A, B and C as the first three
                // parts and "D E" as the rest. With two words "A B", the third part is null and
                // the rest is empty.
                string rest = area.Length > 3 ? string.Join(" ", area, 3, area.Length - 3) : "";
                bnRegOrder req = new bnRegOrder(0, to, txtCnt.Text.Trim(), txtToTel.Text, s.mSeq, chkCard.Checked, price, chkPPay.Checked, false,
                    txtMsg.Text.Trim(), part(area, 0), part(area, 1), part(area, 2), rest, mAddr2, to, mDlPay, mDist, mLoc.lon, mLoc.lat, chkOnPay.Checked);
                // The dialog is not closed here. It closes only when the brRegOrder reply reports
                // success.
                req.cliData = Global.Data.CliData.NEWORDV2;
                Global.Client.writeUTF8(req.ToString());
            }
        }
    }
}
