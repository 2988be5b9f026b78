using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro.Popup
{
    /// <summary>기사 GPS 설정: the office config item gps_force (drivers must send their position), sent through bnCfg.</summary>
    public class fCrGps : Form
    {
        readonly CheckBox chkForce = new CheckBox { Text = "기사 GPS 사용 강제" };

        public fCrGps()
        {
            DialogHelper.init(this, "기사 GPS 설정", 1, 300);
            DialogHelper.row(this, 0, "GPS", chkForce);
            DialogHelper.buttons(this, btnOk_Click);
            Load += (s, e) => chkForce.Checked = Global.OfcCfg.ForceGps;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bnCfg cfg = new bnCfg();
            cfg.Add(new cfgItem("gps_force", chkForce.Checked ? "Y" : "N"));
            if (Global.Client.writeUTF8(cfg.ToString())) DialogResult = DialogResult.OK;
        }
    }
}
