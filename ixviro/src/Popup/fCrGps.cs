/*
 * Shows whether drivers are forced to send GPS, from Global.OfcCfg.ForceGps when the dialog loads,
 * and on 확인 sends gps_force as "Y" or "N" through fCfgNumber.send, the same bnCfg write the number
 * dialogs use.
 */
using System;
using System.Windows.Forms;
using nn.com;

namespace ixviro.Popup
{
    /// <summary>기사 GPS 설정: the office config item gps_force (drivers must send their position), sent through bnCfg.</summary>
    public class fCrGps : Form
    {
        private readonly CheckBox chkForce = new CheckBox();

        public fCrGps()
        {
            chkForce.Text = "기사 GPS 사용 강제";
            DialogHelper.init(this, "기사 GPS 설정", 1, 300);
            DialogHelper.row(this, 0, "GPS", chkForce);
            DialogHelper.buttons(this, btnOk_Click);
            Load += new EventHandler(fCrGps_Load);
        }

        private void fCrGps_Load(object sender, EventArgs e)
        {
            chkForce.Checked = Global.OfcCfg.ForceGps;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string value = "N";
            if (chkForce.Checked)
            {
                value = "Y";
            }
            // When send reports false, DialogResult stays unset, so the dialog stays open and 확인
            // can be pressed again.
            if (fCfgNumber.send(cfgDefine.Gs.GPS_FORCE, value))
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
