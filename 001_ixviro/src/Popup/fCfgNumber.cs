using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro.Popup
{
    /// <summary>Edits one numeric office config item (0 for none), sent through bnCfg.</summary>
    public class fCfgNumber : Form
    {
        readonly NumericUpDown nmValue = new NumericUpDown { Maximum = 100 };
        readonly string mKey;

        protected fCfgNumber(string title, string key, Func<int> current)
        {
            mKey = key;
            DialogHelper.init(this, title, 1, 300);
            DialogHelper.row(this, 0, "개수", nmValue);
            DialogHelper.buttons(this, btnOk_Click);
            Load += (s, e) => nmValue.Value = Math.Min(nmValue.Maximum, Math.Max(0, current()));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bnCfg cfg = new bnCfg();
            cfg.Add(new cfgItem(mKey, ((int)nmValue.Value).ToString()));
            if (Global.Client.writeUTF8(cfg.ToString())) DialogResult = DialogResult.OK;
        }
    }
}
