/*
 * Sends the driver-arrival state and a delay in minutes for one store or for every store. The
 * caller sets StoreSeq and StoreName before showing the form. An empty StoreSeq means all stores,
 * and the label shows which case applies. 보내기 sends a bnOfcState built from the chosen state and
 * delay, then closes with OK without waiting for a reply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 기사도착: the driver-arrival state and delay of one store (StoreSeq), or of all stores when no
    /// store is given, sent as bnOfcState.
    /// </summary>
    public class fSetPickup : Form
    {
        public string StoreName;
        public string StoreSeq;

        private readonly ComboBox cbState = new ComboBox();
        private readonly NumericUpDown nmDelay = new NumericUpDown();
        private readonly Label lbStore = new Label();
        /// <summary>
        /// The combo box items are added in this array's order, so a selected index maps straight
        /// back to its officeState.
        /// </summary>
        private static readonly officeState[] States = { officeState.smooth, officeState.delay, officeState.overflow };

        public fSetPickup()
        {
            DialogHelper.init(this, "기사도착", 3, 300);
            cbState.DropDownStyle = ComboBoxStyle.DropDownList;
            // The delay runs from 0 to 120 minutes and the arrows step it by 5.
            nmDelay.Maximum = 120;
            nmDelay.Increment = 5;
            foreach (officeState s in States)
            {
                cbState.Items.Add(officeStateHelper.desc(s));
            }
            // Starting at index 0 in a DropDownList keeps a state chosen, so SelectedIndex always
            // indexes States.
            cbState.SelectedIndex = 0;
            DialogHelper.row(this, 0, "", lbStore);
            DialogHelper.row(this, 1, "상태", cbState);
            DialogHelper.row(this, 2, "지연(분)", nmDelay);
            DialogHelper.buttons(this, btnOk_Click, "보내기");
            Load += new EventHandler(fSetPickup_Load);
        }

        private void fSetPickup_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(StoreSeq))
            {
                lbStore.Text = "전체 상점";
            }
            else
            {
                lbStore.Text = "상점: " + StoreName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both a null and an empty StoreSeq become a null store, which is the all-stores case.
            string store = null;
            if (!string.IsNullOrEmpty(StoreSeq))
            {
                store = StoreSeq;
            }
            // The delay is sent as whole minutes, for example 15 from the spinner becomes 15.
            Global.Client.writeUTF8(new bnOfcState(States[cbState.SelectedIndex], (int)nmDelay.Value, store).ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
