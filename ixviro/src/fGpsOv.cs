/*
 * Shows where each driver is, both as a list and as dots on a blank panel. On load it sends one
 * bnCrLocReq. Every brCrLoc that reaches doHandle, whether a reply or a later push, replaces that
 * driver's entry in mLoc on the UI thread, rebuilds the list and repaints the panel. pnMap_Paint
 * then scales all kept positions to fit the panel, so the drawing stretches to the drivers'
 * spread. Closing the form tells BrMain it is gone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
        private readonly ListView lGs = new ListView();
        private readonly Panel pnMap = new Panel();
        /// <summary>
        /// Last known position of each driver, keyed by its mSeq. It is read and written only on
        /// the UI thread, inside Invoke and in Paint.
        /// </summary>
        private readonly Dictionary<int, brCrLoc> mLoc = new Dictionary<int, brCrLoc>();

        public fGpsOv()
        {
            Text = "지도관제";
            ClientSize = new Size(900, 560);
            lGs.View = View.Details;
            lGs.FullRowSelect = true;
            lGs.Dock = DockStyle.Left;
            lGs.Width = 330;
            pnMap.Dock = DockStyle.Fill;
            pnMap.BackColor = Color.White;
            lGs.Columns.Add("기사", 90);
            lGs.Columns.Add("경도", 80);
            lGs.Columns.Add("위도", 80);
            lGs.Columns.Add("상태", 60);
            lGs.Sorting = SortOrder.Ascending;
            pnMap.Paint += new PaintEventHandler(pnMap_Paint);
            pnMap.Resize += new EventHandler(pnMap_Resize);
            // The Fill panel is added before the docked list because WinForms lays out docking
            // starting from the last-added control. Reversed, the panel would take the whole
            // client area under the list.
            Controls.Add(pnMap);
            Controls.Add(lGs);
            Load += new EventHandler(fGpsOv_Load);
            FormClosed += new FormClosedEventHandler(fGpsOv_FormClosed);
        }

        private void fGpsOv_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this, Text);
            Global.Client.writeUTF8(new bnCrLocReq().ToString());
        }

        private void fGpsOv_FormClosed(object sender, FormClosedEventArgs e)
        {
            BrMain.INST.childClosed(formType.gpsOv);
        }

        private void pnMap_Resize(object sender, EventArgs e)
        {
            // Positions are scaled to the panel's size, so a resize must redraw them all.
            pnMap.Invalidate();
        }

        /// <summary>Sees every packet; keeps the drivers' positions.</summary>
        public void doHandle(brData data)
        {
            brCrLoc loc = data as brCrLoc;
            if (loc == null)
            {
                return;
            }
            Invoke((MethodInvoker)delegate
            {
                mLoc[loc.mSeq] = loc;
                lGs.Items.Clear();
                foreach (brCrLoc l in mLoc.Values)
                {
                    // The list is rebuilt from every kept driver rather than patched. The
                    // Ascending sorting then orders rows by the driver-name column.
                    DialogHelper.addRow(lGs, new string[] { l.mName, l.mLon.ToString("0.0000"), l.mLat.ToString("0.0000"), l.mOnOff ? "운행" : "중지" }, l);
                }
                pnMap.Invalidate();
            });
        }

        /// <summary>The drivers on a plane that spans their positions, north up.</summary>
        private void pnMap_Paint(object sender, PaintEventArgs e)
        {
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double minY = double.MaxValue;
            double maxY = double.MinValue;
            foreach (brCrLoc l in mLoc.Values)
            {
                minX = Math.Min(minX, l.mLon);
                maxX = Math.Max(maxX, l.mLon);
                minY = Math.Min(minY, l.mLat);
                maxY = Math.Max(maxY, l.mLat);
            }
            // With one driver, or with all drivers on one line, the span would be zero. The
            // 0.01-degree floor avoids dividing by zero and puts such a driver at the left or top
            // edge. With no drivers, both loops do nothing.
            double spanX = Math.Max(maxX - minX, 0.01);
            double spanY = Math.Max(maxY - minY, 0.01);
            // The drawing area leaves 40 px left and right and 30 px top and bottom. Example: an
            // 880x560 panel gives w=800 and h=500, so the westernmost driver lands at x=40 and the
            // easternmost at x=840.
            int w = pnMap.Width - 80;
            int h = pnMap.Height - 60;
            foreach (brCrLoc l in mLoc.Values)
            {
                float x = 40 + (float)((l.mLon - minX) / spanX * w);
                // Latitude is subtracted from maxY so the northernmost driver sits at y=30 and
                // north is up.
                float y = 30 + (float)((maxY - l.mLat) / spanY * h);
                e.Graphics.FillEllipse(l.mOnOff ? Brushes.SeaGreen : Brushes.Gray, x - 6, y - 6, 12, 12);
                e.Graphics.DrawString(l.mName, Font, Brushes.Black, x + 8, y - 7);
            }
        }
    }
}
