/*
 * Looks up addresses by a neighbourhood or building name and returns the chosen one with its
 * position. 검색 sends the keyword as a bnZipSearch request. doHandle fills the list from the
 * brZipSearch reply, one Found per answer string, and Found splits out the address and its
 * coordinates. 확인 or a double-click copies the selection into Addr1, Addr2 and Loc and closes with
 * OK. INST points at the open instance from Load until it closes.
 */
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
        /// <summary>
        /// Set on Load and cleared on close, so code outside the form can reach the open search
        /// dialog, or see null when none is open.
        /// </summary>
        public static fSearchZip INST = null;
        public string Addr1;
        public string Addr2;
        public gps.geoLonLat Loc;

        private readonly TextBox txtKwd = new TextBox();
        private readonly ListBox lAddr = new ListBox();
        private readonly TextBox txtDetail = new TextBox();

        public fSearchZip()
        {
            Button search = new Button();
            Button ok = new Button();
            Button cancel = new Button();
            Label l1 = new Label();
            Label l2 = new Label();
            DialogHelper.init(this, "주소 검색", 0);
            ClientSize = new Size(420, 330);
            search.Text = "검색";
            ok.Text = "확인";
            cancel.Text = "취소";
            cancel.DialogResult = DialogResult.Cancel;
            l1.Text = "동/건물명";
            l2.Text = "상세주소";
            l1.SetBounds(12, 16, 70, 20);
            txtKwd.SetBounds(86, 14, 240, 22);
            search.SetBounds(334, 12, 74, 26);
            lAddr.SetBounds(12, 46, 396, 200);
            l2.SetBounds(12, 258, 70, 20);
            txtDetail.SetBounds(86, 256, 322, 22);
            ok.SetBounds(250, 292, 76, 28);
            cancel.SetBounds(332, 292, 76, 28);
            search.Click += new EventHandler(btnSearch_Click);
            ok.Click += new EventHandler(btnOk_Click);
            lAddr.DoubleClick += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { l1, txtKwd, search, lAddr, l2, txtDetail, ok, cancel });
            // Pressing Enter runs a search rather than confirming a choice.
            AcceptButton = search;
            CancelButton = cancel;
            Load += new EventHandler(fSearchZip_Load);
            FormClosed += new FormClosedEventHandler(fSearchZip_FormClosed);
        }

        private void fSearchZip_Load(object sender, EventArgs e)
        {
            INST = this;
        }

        private void fSearchZip_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The field is cleared only while it still points at this form. Closing an older
            // dialog after a newer one has loaded therefore leaves the newer one registered.
            if (INST == this)
            {
                INST = null;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only keyword sends nothing.
            if (txtKwd.Text.Trim().Length == 0)
            {
                fMsgBox.Show("검색할 동이나 건물명을 입력해 주세요.", config.Prog.Name);
                txtKwd.Focus();
            }
            else
            {
                bnZipSearch req = new bnZipSearch(txtKwd.Text.Trim());
                req.cliData = Global.Data.CliData.ZIPSEARCH;
                Global.Client.writeUTF8(req.ToString());
            }
        }

        public void doHandle(brData data)
        {
            // All of the handling, including the type check, runs on the form's thread through
            // Invoke.
            Invoke((MethodInvoker)delegate
            {
                brZipSearch r = data as brZipSearch;
                if (r == null)
                {
                    return;
                }
                // Each reply replaces the previous results.
                lAddr.Items.Clear();
                foreach (string item in r.mItems)
                {
                    lAddr.Items.Add(new Found(item));
                }
                // A reply with no items leaves the list empty and reports that nothing was found.
                if (lAddr.Items.Count == 0)
                {
                    fMsgBox.Show("검색된 주소가 없습니다.", config.Prog.Name);
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is chosen, and the as cast sends that case to the
            // prompt.
            Found f = lAddr.SelectedItem as Found;
            if (f == null)
            {
                fMsgBox.Show("주소를 선택해 주세요.", config.Prog.Name);
                lAddr.Focus();
            }
            else
            {
                Addr1 = f.Addr;
                // The detail text is read at confirm time and may be empty.
                Addr2 = txtDetail.Text.Trim();
                Loc = f.Loc;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>One answer of the search: "address", SEP, longitude, SEP, latitude.</summary>
        internal class Found
        {
            public readonly string Addr;
            public readonly gps.geoLonLat Loc;

            public Found(string item)
            {
                // For example, an item made of A, SEP, 127.1, SEP, 37.5 splits into three parts
                // and gives the address A, longitude 127.1 and latitude 37.5.
                string[] p = item.Split(new string[] { bnData.SEP }, StringSplitOptions.None);
                double lon;
                double lat;
                Addr = p[0];
                // The invariant culture keeps '.' as the decimal point whatever the machine's
                // locale. If either number is missing or fails to parse, Loc is left unassigned
                // while Addr is still kept.
                if (p.Length > 2 && double.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                    && double.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out lat))
                {
                    Loc = new gps.geoLonLat(lon, lat);
                }
            }

            /// <summary>
            /// The ListBox shows each item through ToString, so only the address appears in the
            /// list.
            /// </summary>
            public override string ToString()
            {
                return Addr;
            }
        }
    }
}
