using System;
using System.Windows.Forms;
using bn.srv;
using gps.google;
using gps.htong;
using ixviro.gpsType;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 건물위치 관리: a destination's building position. The office's destinations and the area of the chosen
    /// one come from the server (cliData 18); the building is found with fSelBuilding, its position by
    /// geocoding, chosen with fSelGoogleGeocord where there is more than one (or no building). The library
    /// has no packet that carries a destination's position, so the result is shown and not sent.
    /// </summary>
    public class fAddrPos : Form
    {
        private readonly ListBox lAddr = new ListBox();
        private readonly Label lbArea = new Label();
        private readonly Label lbAddr = new Label();
        private readonly Label lbLoc = new Label();
        private gpsAddr mArea;
        internal string Addr;
        internal gps.geoLonLat Loc;

        public fAddrPos()
        {
            DialogHelper.init(this, "건물위치 관리", 10, 420);
            lAddr.SetBounds(12, 12, 396, 180);
            Controls.Add(lAddr);
            DialogHelper.row(this, 6, "지역", lbArea);
            DialogHelper.row(this, 7, "건물 주소", lbAddr);
            DialogHelper.row(this, 8, "좌표", lbLoc);
            DialogHelper.buttons(this, btnFind_Click, "건물 찾기");
            lAddr.SelectedIndexChanged += new EventHandler(lAddr_SelectedIndexChanged);
            Load += new EventHandler(fAddrPos_Load);
        }

        private void fAddrPos_Load(object sender, EventArgs e)
        {
            send(new bnAddrList(1, "", 0, null, null));
        }

        private void send(bnData req)
        {
            req.cliData = Global.Data.CliData.ADDRPOS;
            Global.Client.writeUTF8(req.ToString());
        }

        /// <summary>The area (sido, gugun, dong) of the chosen destination: the zip search of its first word. The last one's position goes.</summary>
        private void lAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            mArea = null;
            lbArea.Text = "";
            Addr = null;
            Loc = null;
            lbAddr.Text = "";
            lbLoc.Text = "";
            if (lAddr.SelectedItem != null)
            {
                send(new bnZipSearch2(((Shown)lAddr.SelectedItem).Addr.mAddr.Split(' ')[0]));
            }
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate
            {
                if (data is brAddrList)
                {
                    lAddr.Items.Clear();
                    if (((brAddrList)data).mAddr != null)
                    {
                        foreach (addrInf a in ((brAddrList)data).mAddr)
                        {
                            lAddr.Items.Add(new Shown(a));
                        }
                    }
                }
                else if (data is brZipSearch2 && ((brZipSearch2)data).mItems.Count > 0)
                {
                    zipItem z = ((brZipSearch2)data).mItems[0];
                    mArea = new gpsAddr(z.mSido, z.mGugun, z.mDong);
                    lbArea.Text = mArea.mSido + " " + mArea.mGugun + " " + mArea.mDong;
                }
            });
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (mArea == null)
            {
                fMsgBox.Show("목적지를 선택해 주세요.", config.Prog.Name);
                lAddr.Focus();
                return;
            }
            using (fSelBuilding f = new fSelBuilding())
            {
                f.Dong = mArea;
                if (f.ShowDialog() == DialogResult.OK && f.Selected != null)
                {
                    located(f.Selected.mAddr, true);
                }
                else
                {
                    located(lbArea.Text + " " + ((Shown)lAddr.SelectedItem).Addr.mAddr, false);
                }
            }
        }

        /// <summary>Geocodes the address; one result is taken as it is, several are chosen among in fSelGoogleGeocord.</summary>
        internal void located(string address, bool building)
        {
            GeocodeResponse r = Geocoder.geocode(address);
            GeocodeResult g = null;
            if (r.results.Count == 0 && !building)
            {
                r = Geocoder.geocode(lbArea.Text);
            }
            if (r.results.Count == 1)
            {
                g = r.results[0];
            }
            else if (r.results.Count > 1)
            {
                using (fSelGoogleGeocord f = new fSelGoogleGeocord())
                {
                    f.Addrs = r;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        g = f.SelectResult;
                    }
                }
            }
            if (g == null)
            {
                fMsgBox.Show("위치를 찾지 못했습니다: " + address, config.Prog.Name);
                return;
            }
            Addr = g.formatted_address.Replace("대한민국 ", "");
            Loc = new gps.geoLonLat(g.geometry.location.lng, g.geometry.location.lat);
            lbAddr.Text = Addr;
            lbLoc.Text = Loc.lat.ToString("0.0000") + ", " + Loc.lon.ToString("0.0000");
        }

        /// <summary>A destination as the list shows it.</summary>
        private class Shown
        {
            public readonly addrInf Addr;

            public Shown(addrInf a)
            {
                Addr = a;
            }

            public override string ToString()
            {
                return Addr.mAddr;
            }
        }
    }
}
