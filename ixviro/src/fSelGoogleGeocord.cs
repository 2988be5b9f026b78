/*
 * Shows the addresses from a geocoding response in a list, lets the user pick one, and exposes the
 * picked result and its longitude/latitude point. The caller sets Addrs before showing the form;
 * on load, each result's formatted address is listed in result order with the country name
 * stripped. Double-clicking an item or pressing OK runs the same check, which stores the selection
 * and closes the form with OK.
 */
using futil;
using gps;
using gps.google;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    public class fSelGoogleGeocord : Form
    {
        private IContainer components;
        private ListBox lAddr;
        private Button button2;
        private Panel panel1;
        private Button btnOk;
        private Label label1;

        public GeocodeResponse mResult;

        /// <summary>
        /// Must be set before the form loads, since the list is filled only once in the Load
        /// handler; if it is null or has no results, the list stays empty.
        /// </summary>
        public GeocodeResponse Addrs
        {
            get { return mResult; }
            set { mResult = value; }
        }

        /// <summary>
        /// 사용자가 선택된 주소결과
        /// </summary>
        private GeocodeResult mSelResult;
        public GeocodeResult SelectResult
        {
            get { return mSelResult; }
        }

        /// <summary>
        /// 사용자가 선택된 WGS84 경위도 좌표값
        /// </summary>
        public geoLonLat mLoc;
        public geoLonLat SelectLoc
        {
            get { return mLoc; }
        }


        public fSelGoogleGeocord()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lAddr = new ListBox();
            button2 = new Button();
            panel1 = new Panel();
            btnOk = new Button();
            label1 = new Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lAddr
            // 
            lAddr.Dock = DockStyle.Fill;
            lAddr.Font = new Font("굴림", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lAddr.FormattingEnabled = true;
            lAddr.ItemHeight = 15;
            lAddr.Location = new Point(0, 47);
            lAddr.Name = "lAddr";
            lAddr.Size = new Size(395, 317);
            lAddr.TabIndex = 3;
            lAddr.DoubleClick += new EventHandler(lAddr_DoubleClick);
            // 
            // button2
            // 
            button2.AutoSize = true;
            button2.DialogResult = DialogResult.Cancel;
            button2.Font = new Font("굴림", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            button2.Location = new Point(209, 17);
            button2.Name = "button2";
            button2.Size = new Size(75, 25);
            button2.TabIndex = 1;
            button2.Text = "취소";
            button2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(button2);
            panel1.Controls.Add(btnOk);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 364);
            panel1.Name = "panel1";
            panel1.Size = new Size(395, 66);
            panel1.TabIndex = 5;
            // 
            // btnOk
            // 
            btnOk.AutoSize = true;
            btnOk.Font = new Font("굴림", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnOk.Location = new Point(110, 17);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 25);
            btnOk.TabIndex = 0;
            btnOk.Text = "확인";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // label1
            // 
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("굴림", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(395, 47);
            label1.TabIndex = 4;
            label1.Text = "검색된 주소중 하나를 선택하세요";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // fSelGoogleGeocord
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(395, 430);
            Controls.Add(lAddr);
            Controls.Add(panel1);
            Controls.Add(label1);
            Name = "fSelGoogleGeocord";
            Text = "fSelGoogleGeocord";
            Load += new EventHandler(fSelGoogleGeocord_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        private void fSelGoogleGeocord_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this);

            if (mResult != null && mResult.results != null && mResult.results.Count > 0)
            {
                string s; // 대한민국 터링을 삭제 하기 위함
                foreach (GeocodeResult r in mResult.results)
                {
                    s = r.formatted_address;
                    // The name with its trailing space is removed first so no leading space is
                    // left behind.
                    s = s?.Replace("대한민국 ",""); //국가명에 스페이스 들어가 있음
                    s = s?.Replace("대한민국", ""); // 혹시 모르니 이것도 삭제
                    lAddr.Items.Add(s);
                }
            }
        }

        private void lAddr_DoubleClick(object sender, EventArgs e)
        {
            checkSelect();
        }

        private void checkSelect()
        {
            if (lAddr.SelectedItems.Count > 0)
            {
                // The list index matches the results index only because Load adds exactly one item
                // per result, in order.
                mSelResult = mResult.results[lAddr.SelectedIndex];
                // geoLonLat takes longitude first, so lng is passed before lat.
                mLoc = new geoLonLat(mSelResult.geometry.location.lng, mSelResult.geometry.location.lat);
                // btnOk has no DialogResult of its own, so the form closes only here, after a
                // valid pick.
                DialogResult = DialogResult.OK;
            }
            else 
            {
                MessageBox.Show("주소를 선택하지 않았습니다",config.Prog.Name,MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            checkSelect();
        }
    }
}
