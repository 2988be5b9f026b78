using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
    public class fNewOrdV2 : Form
    {
        static fNewOrdV2 INST = null;

        readonly ComboBox cbStore = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox txtAddr = new TextBox { ReadOnly = true };
        readonly TextBox txtCnt = new TextBox { Text = "(즉)" };
        readonly TextBox txtToTel = new TextBox();
        readonly TextBox txtPrice = new TextBox();
        readonly TextBox txtMsg = new TextBox();
        readonly CheckBox chkCard = new CheckBox { Text = "카드" };
        readonly CheckBox chkPPay = new CheckBox { Text = "모바일결재" };
        readonly CheckBox chkOnPay = new CheckBox { Text = "선결제" };
        readonly Label lbDist = new Label();
        readonly Label lbPay = new Label();
        List<storeInf> mStores = new List<storeInf>();
        List<distPayTbl> mTables = new List<distPayTbl>();
        string mAddr1, mAddr2;
        gps.geoLonLat mLoc;
        double mDist;
        long mDlPay;

        public fNewOrdV2()
        {
            Text = "오더 접수";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 330);
            Button find = new Button { Text = "주소검색" }, ok = new Button { Text = "등록" }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            string[] names = { "상점", "목적지", "거리 / 배달료", "주문내용", "고객 연락처", "가격", "특이사항" };
            for (int i = 0; i < names.Length; i++)
            {
                Label l = new Label { Text = names[i] };
                l.SetBounds(12, 16 + i * 32, 92, 20);
                Controls.Add(l);
            }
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
            find.Click += btnFind_Click;
            ok.Click += btnOk_Click;
            cbStore.SelectedIndexChanged += (s, e) => price();
            Controls.AddRange(new Control[] { cbStore, txtAddr, find, lbDist, lbPay, txtCnt, txtToTel, txtPrice, txtMsg, chkCard, chkPPay, chkOnPay, ok, cancel });
            CancelButton = cancel;
            Load += (s, e) =>
            {
                INST = this;
                DesignHelper.loadHeaderDesign(this, Text);
                Global.Client.writeUTF8(new bnStoreList(0, 0, false, "", null) { cliData = Global.Data.CliData.NEWORDV2 }.ToString());
                Global.Client.writeUTF8(new bnDistPayGroup { cliData = Global.Data.CliData.NEWORDV2 }.ToString());
            };
            FormClosed += (s, e) => { if (INST == this) INST = null; };
        }

        public static void doHandle(brData data)
        {
            fNewOrdV2 f = INST;
            if (f != null) f.Invoke((MethodInvoker)delegate { f.handle(data); });
        }

        void handle(brData data)
        {
            if (data is brStoreList)
            {
                mStores = ((brStoreList)data).mStore ?? new List<storeInf>();
                cbStore.Items.Clear();
                foreach (storeInf s in mStores) cbStore.Items.Add(s.mName);
            }
            else if (data is brDistPayGroup)
            {
                mTables = ((brDistPayGroup)data).mList ?? new List<distPayTbl>();
                price();
            }
            else if (data is brRegOrder)
            {
                brRegOrder r = (brRegOrder)data;
                fMsgBox.Show(r.Result ? "오더를 등록했습니다" : r.Msg, config.Prog.Name);
                if (r.Result) DialogResult = DialogResult.OK;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            using (fSearchZip f = new fSearchZip())
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                mAddr1 = f.Addr1;
                mAddr2 = f.Addr2;
                mLoc = f.Loc;
                price();
            }
        }

        /// <summary>Metres between two positions on the earth (haversine).</summary>
        internal static double distance(double lon1, double lat1, double lon2, double lat2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371000 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>The fee of the first step whose distance covers dist; past the last step, the last step's fee.</summary>
        internal static long fee(distPayTbl table, double dist)
        {
            if (table == null || table.mPayList == null || table.mPayList.Count == 0) return 0;
            List<distPay> steps = table.mPayList.OrderBy(p => p.mDist).ToList();
            distPay step = steps.FirstOrDefault(p => dist <= p.mDist) ?? steps.Last();
            return step.mPay;
        }

        storeInf store()
        {
            return cbStore.SelectedIndex >= 0 && cbStore.SelectedIndex < mStores.Count ? mStores[cbStore.SelectedIndex] : null;
        }

        /// <summary>Distance and fee of the chosen store and destination.</summary>
        void price()
        {
            storeInf s = store();
            mDist = 0;
            mDlPay = 0;
            if (s != null && mLoc != null)
            {
                mDist = Math.Round(distance(s.mLon, s.mLat, mLoc.lon, mLoc.lat));
                mDlPay = fee(mTables.FirstOrDefault(t => t.mSeq == s.mPayTbl), mDist);
            }
            txtAddr.Text = (mAddr1 + " " + mAddr2).Trim();
            lbDist.Text = mLoc == null ? "" : (mDist / 1000).ToString("0.0") + "km";
            lbPay.Text = mDlPay > 0 ? STR.toMoney(mDlPay) + "원" : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int price = STR.toInt(txtPrice.Text);
            storeInf s = store();
            string no = s == null ? "상점을 선택하지 않았습니다."
                : string.IsNullOrEmpty(mAddr1) ? "목적지를 검색해 주세요."
                : mLoc == null ? "목적지의 좌표가 없습니다. 주소를 다시 검색해 주세요."
                : chkPPay.Checked && txtToTel.Text.Length <= 0 ? "모바일결재는 고객연락처을 입력하셔야 합니다."
                : chkPPay.Checked && price <= 0 ? "모바일결재는 금액을 입력하셔야 합니다."
                : null;
            if (no != null)
            {
                fMsgBox.Show(no, config.Prog.Name);
                return;
            }
            string to = (mAddr1 + " " + mAddr2).Trim();
            string[] area = mAddr1.Split(' ');
            Func<int, string> part = i => i < area.Length ? area[i] : null;
            bnRegOrder req = new bnRegOrder(0, to, txtCnt.Text.Trim(), txtToTel.Text, s.mSeq, chkCard.Checked, price, chkPPay.Checked, false,
                txtMsg.Text.Trim(), part(0), part(1), part(2), string.Join(" ", area.Skip(3)), mAddr2, to, mDlPay, mDist, mLoc.lon, mLoc.lat, chkOnPay.Checked);
            req.cliData = Global.Data.CliData.NEWORDV2;
            Global.Client.writeUTF8(req.ToString());
        }
    }
}
