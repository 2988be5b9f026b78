using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro.Popup
{
    /// <summary>Edits one numeric office config item (0 for none), sent through bnCfg.</summary>
    public abstract class fCfgNumber : Form
    {
        private readonly NumericUpDown nmValue = new NumericUpDown();
        private readonly string mKey;

        protected fCfgNumber(string title, string key)
        {
            mKey = key;
            nmValue.Maximum = 100;
            DialogHelper.init(this, title, 1, 300);
            DialogHelper.row(this, 0, "개수", nmValue);
            DialogHelper.buttons(this, btnOk_Click);
            Load += new EventHandler(fCfgNumber_Load);
        }

        /// <summary>The item's value now.</summary>
        protected abstract int current();

        private void fCfgNumber_Load(object sender, EventArgs e)
        {
            nmValue.Value = Math.Min(nmValue.Maximum, Math.Max(0, current()));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Under Mono the box's Value can miss a typed digit, so the number sent is the one it shows.
            decimal shown;
            if (!decimal.TryParse(nmValue.Text, out shown))
            {
                shown = nmValue.Value;
            }
            shown = Math.Min(nmValue.Maximum, Math.Max(nmValue.Minimum, shown));
            if (send(mKey, ((int)shown).ToString()))
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>Sends one office config item; true when it is sent.</summary>
        internal static bool send(string key, string value)
        {
            bnCfg cfg = new bnCfg();
            cfg.Add(new cfgItem(key, value));
            return Global.Client.writeUTF8(cfg.ToString());
        }
    }
}
