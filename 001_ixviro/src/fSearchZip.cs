using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// Address search (zip search, bnZipSearch with cliData 16): the server answers formal addresses,
    /// each joined with its longitude and latitude by bnData.SEP. On OK: Addr1 the formal address,
    /// Addr2 the detail typed under it, Loc its position.
    /// </summary>
    public class fSearchZip : Form
    {
        public static fSearchZip INST = null;
        public string Addr1;
        public string Addr2;
        public gps.geoLonLat Loc;

        readonly TextBox txtKwd = new TextBox();
        readonly ListBox lAddr = new ListBox();
        readonly TextBox txtDetail = new TextBox();

        public fSearchZip()
        {
            Text = "주소 검색";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 330);
            Button search = new Button { Text = "검색" }, ok = new Button { Text = "확인" }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            Label l1 = new Label { Text = "동/건물명" }, l2 = new Label { Text = "상세주소" };
            l1.SetBounds(12, 16, 70, 20);
            txtKwd.SetBounds(86, 14, 240, 22);
            search.SetBounds(334, 12, 74, 26);
            lAddr.SetBounds(12, 46, 396, 200);
            l2.SetBounds(12, 258, 70, 20);
            txtDetail.SetBounds(86, 256, 322, 22);
            ok.SetBounds(250, 292, 76, 28);
            cancel.SetBounds(332, 292, 76, 28);
            search.Click += (s, e) => find();
            ok.Click += btnOk_Click;
            lAddr.DoubleClick += btnOk_Click;
            Controls.AddRange(new Control[] { l1, txtKwd, search, lAddr, l2, txtDetail, ok, cancel });
            AcceptButton = search;
            CancelButton = cancel;
            Load += (s, e) => { INST = this; DesignHelper.loadHeaderDesign(this, Text); };
            FormClosed += (s, e) => { if (INST == this) INST = null; };
        }

        void find()
        {
            if (txtKwd.Text.Trim().Length == 0)
            {
                fMsgBox.Show("검색할 동이나 건물명을 입력해 주세요.", config.Prog.Name);
                return;
            }
            Global.Client.writeUTF8(new bnZipSearch(txtKwd.Text.Trim()) { cliData = Global.Data.CliData.ZIPSEARCH }.ToString());
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate
            {
                brZipSearch r = data as brZipSearch;
                if (r == null) return;
                lAddr.Items.Clear();
                foreach (string item in r.mItems) lAddr.Items.Add(new Found(item));
                if (lAddr.Items.Count == 0) fMsgBox.Show("검색된 주소가 없습니다.", config.Prog.Name);
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Found f = lAddr.SelectedItem as Found;
            if (f == null)
            {
                fMsgBox.Show("주소를 선택해 주세요.", config.Prog.Name);
                return;
            }
            Addr1 = f.Addr;
            Addr2 = txtDetail.Text.Trim();
            Loc = f.Loc;
            DialogResult = DialogResult.OK;
        }

        /// <summary>One answer of the search: "address", SEP, longitude, SEP, latitude.</summary>
        internal class Found
        {
            public readonly string Addr;
            public readonly gps.geoLonLat Loc;

            public Found(string item)
            {
                string[] p = item.Split(new[] { bnData.SEP }, StringSplitOptions.None);
                Addr = p[0];
                double lon, lat;
                if (p.Length > 2 && double.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                    && double.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                    Loc = new gps.geoLonLat(lon, lat);
            }

            public override string ToString() { return Addr; }
        }
    }
}
