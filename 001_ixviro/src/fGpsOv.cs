using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 지도관제: the drivers' positions (brCrLoc, asked with bnCrLocReq and pushed as they move): each driver
    /// listed with its position and on/off state, and marked on a plain plane by its coordinates. No map
    /// tiles: a map renderer is a host this machine does not have.
    /// </summary>
    public class fGpsOv : Form
    {
        readonly ListView lGs = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Left, Width = 330 };
        readonly Panel pnMap = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        readonly Dictionary<int, brCrLoc> mLoc = new Dictionary<int, brCrLoc>();

        public fGpsOv()
        {
            Text = "지도관제";
            ClientSize = new Size(900, 560);
            lGs.Columns.Add("기사", 90);
            lGs.Columns.Add("경도", 80);
            lGs.Columns.Add("위도", 80);
            lGs.Columns.Add("상태", 60);
            pnMap.Paint += (s, e) => draw(e.Graphics);
            pnMap.Resize += (s, e) => pnMap.Invalidate();
            Controls.Add(pnMap);
            Controls.Add(lGs);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                Global.Client.writeUTF8(new bnCrLocReq().ToString());
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.gpsOv);
        }

        /// <summary>Sees every packet; keeps the drivers' positions.</summary>
        public void doHandle(brData data)
        {
            brCrLoc loc = data as brCrLoc;
            if (loc == null) return;
            Invoke((MethodInvoker)delegate
            {
                mLoc[loc.mSeq] = loc;
                lGs.Items.Clear();
                foreach (brCrLoc l in mLoc.Values.OrderBy(l => l.mName))
                    lGs.Items.Add(new ListViewItem(new[] { l.mName, l.mLon.ToString("0.0000"), l.mLat.ToString("0.0000"), l.mOnOff ? "운행" : "중지" }) { Tag = l });
                pnMap.Invalidate();
            });
        }

        /// <summary>The drivers on a plane that spans their positions, north up.</summary>
        void draw(Graphics g)
        {
            if (mLoc.Count == 0) return;
            double minX = mLoc.Values.Min(l => l.mLon), maxX = mLoc.Values.Max(l => l.mLon);
            double minY = mLoc.Values.Min(l => l.mLat), maxY = mLoc.Values.Max(l => l.mLat);
            double spanX = Math.Max(maxX - minX, 0.01), spanY = Math.Max(maxY - minY, 0.01);
            int w = pnMap.Width - 80, h = pnMap.Height - 60;
            foreach (brCrLoc l in mLoc.Values)
            {
                float x = 40 + (float)((l.mLon - minX) / spanX * w), y = 30 + (float)((maxY - l.mLat) / spanY * h);
                g.FillEllipse(l.mOnOff ? Brushes.SeaGreen : Brushes.Gray, x - 6, y - 6, 12, 12);
                g.DrawString(l.mName, Font, Brushes.Black, x + 8, y - 7);
            }
        }
    }
}
