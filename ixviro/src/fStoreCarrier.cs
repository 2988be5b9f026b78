using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 기사거부: the drivers whose orders the store in Store refuses. Asks for them (bnStoreCarrier with
    /// ReqList), saves the checked ones or clears them all; replies (cliData 14) reach INST.handleRequest.
    /// </summary>
    public class fStoreCarrier : Form
    {
        /// <summary>
        /// The reply code reaches the open dialog through this field. It is set on Load and cleared
        /// on close only if it still points here, so closing an older dialog does not drop a newer
        /// one.
        /// </summary>
        public static fStoreCarrier INST = null;
        /// <summary>
        /// Must be set before the dialog is shown: Load reads its name and seq.
        /// </summary>
        public storeInf Store;

        private readonly CheckedListBox lGs = new CheckedListBox();

        public fStoreCarrier()
        {
            Button clear = new Button();
            DialogHelper.init(this, "기사거부", 7, 320);
            lGs.CheckOnClick = true;
            lGs.SetBounds(12, 12, 296, 210);
            Controls.Add(lGs);
            clear.Text = "전체해제";
            clear.SetBounds(12, ClientSize.Height - 38, 76, 28);
            clear.Click += new EventHandler(btnClear_Click);
            Controls.Add(clear);
            DialogHelper.buttons(this, btnOk_Click, "저장");
            Load += new EventHandler(fStoreCarrier_Load);
            FormClosed += new FormClosedEventHandler(fStoreCarrier_FormClosed);
        }

        private void fStoreCarrier_Load(object sender, EventArgs e)
        {
            INST = this;
            Text = Store.mName + " " + Text;
            // The list is built from ManInf's drivers before the request goes out, so the reply
            // can check them.
            foreach (gsInf g in Global.Data.ManInf.mGs.Values)
            {
                lGs.Items.Add(new GsItem(g));
            }
            // The third flag asks for the list. The clear request below sets only the second flag.
            send(new bnStoreCarrier(Store.mSeq, false, true));
        }

        private void fStoreCarrier_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (INST == this)
            {
                INST = null;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears every refusal for this store, whatever is checked.
            send(new bnStoreCarrier(Store.mSeq, true, false));
        }

        private void send(bnStoreCarrier req)
        {
            req.cliData = Global.Data.CliData.STORECARRIER;
            Global.Client.writeUTF8(req.ToString());
        }

        public void handleRequest(brData data)
        {
            brStoreCarrier r = data as brStoreCarrier;
            if (r == null)
            {
                return;
            }
            Invoke((MethodInvoker)delegate
            {
                // Every row is set. A driver absent from the reply is unchecked, and a reply
                // driver not in the list is ignored.
                for (int i = 0; i < lGs.Items.Count; i++)
                {
                    bool refused = false;
                    foreach (gsInf g in r.Carrier)
                    {
                        if (g.mSeq == ((GsItem)lGs.Items[i]).Gs.mSeq)
                        {
                            refused = true;
                        }
                    }
                    lGs.SetItemChecked(i, refused);
                }
                // A list request that succeeds shows nothing. Saves, clears and failures show the
                // server's message, or an empty one if it is null.
                if (!r.ReqList || !r.Result)
                {
                    fMsgBox.Show(r.Msg ?? "", config.Prog.Name);
                }
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The whole checked set is sent. With nothing checked the list is empty.
            bnStoreCarrier req = new bnStoreCarrier(Store.mSeq, false, false);
            foreach (GsItem g in lGs.CheckedItems)
            {
                req.add(g.Gs.mSeq);
            }
            send(req);
        }

        /// <summary>A driver as the list shows it: name and id.</summary>
        private class GsItem
        {
            public readonly gsInf Gs;

            public GsItem(gsInf g)
            {
                Gs = g;
            }

            public override string ToString()
            {
                return Gs.mName + " (" + Gs.mId + ")";
            }
        }
    }
}
