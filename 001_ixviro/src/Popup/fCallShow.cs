using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro.Popup
{
    /// <summary>전체 동시콜 제한: the office config item cmd_callshow (0 for none), sent through bnCfg.</summary>
    public class fCallShow : Form
    {
        readonly NumericUpDown nmValue = new NumericUpDown { Maximum = 100 };

        public fCallShow()
        {
            DialogHelper.init(this, "전체 동시콜 제한", 1, 300);
            DialogHelper.row(this, 0, "개수", nmValue);
            DialogHelper.buttons(this, btnOk_Click);
            Load += (s, e) => nmValue.Value = Math.Min(nmValue.Maximum, Math.Max(0, Global.OfcCfg.CallShow));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bnCfg cfg = new bnCfg();
            cfg.Add(new cfgItem("cmd_callshow", ((int)nmValue.Value).ToString()));
            if (Global.Client.writeUTF8(cfg.ToString())) DialogResult = DialogResult.OK;
        }
    }
}
