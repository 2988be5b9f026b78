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

        readonly ComboBox cbState = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly NumericUpDown nmDelay = new NumericUpDown { Maximum = 120, Increment = 5 };
        readonly Label lbStore = new Label();
        static readonly officeState[] States = { officeState.smooth, officeState.delay, officeState.overflow };

        public fSetPickup()
        {
            Text = "기사도착";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(300, 150);
            Label l1 = new Label { Text = "상태" }, l2 = new Label { Text = "지연(분)" };
            lbStore.SetBounds(20, 14, 260, 20);
            l1.SetBounds(20, 46, 70, 20);
            cbState.SetBounds(100, 44, 170, 22);
            l2.SetBounds(20, 78, 70, 20);
            nmDelay.SetBounds(100, 76, 170, 22);
            foreach (officeState s in States) cbState.Items.Add(officeStateHelper.desc(s));
            cbState.SelectedIndex = 0;
            Button ok = new Button { Text = "보내기" }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            ok.SetBounds(110, 112, 76, 28);
            cancel.SetBounds(194, 112, 76, 28);
            ok.Click += btnOk_Click;
            Controls.AddRange(new Control[] { lbStore, l1, cbState, l2, nmDelay, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                lbStore.Text = string.IsNullOrEmpty(StoreSeq) ? "전체 상점" : "상점: " + StoreName;
            };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bnOfcState req = new bnOfcState(States[cbState.SelectedIndex], (int)nmDelay.Value, string.IsNullOrEmpty(StoreSeq) ? null : StoreSeq);
            Global.Client.writeUTF8(req.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
