using System;
using System.Drawing;
using System.Linq;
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
        public static fStoreCarrier INST = null;
        public storeInf Store;

        readonly CheckedListBox lGs = new CheckedListBox { CheckOnClick = true };

        public fStoreCarrier()
        {
            DialogHelper.init(this, "기사거부", 7, 320);
            lGs.SetBounds(12, 12, 296, 210);
            Controls.Add(lGs);
            Button clear = new Button { Text = "전체해제" };
            clear.SetBounds(12, ClientSize.Height - 38, 76, 28);
            clear.Click += (s, e) => send(new bnStoreCarrier(Store.mSeq, true, false));
            Controls.Add(clear);
            DialogHelper.buttons(this, btnOk_Click, "저장");
            Load += (s, e) =>
            {
                INST = this;
                Text = Store.mName + " " + Text;
                foreach (gsInf g in Global.Data.ManInf.mGs.Values) lGs.Items.Add(new GsItem(g));
                send(new bnStoreCarrier(Store.mSeq, false, true));
            };
            FormClosed += (s, e) => { if (INST == this) INST = null; };
        }

        void send(bnStoreCarrier req)
        {
            req.cliData = Global.Data.CliData.STORECARRIER;
            Global.Client.writeUTF8(req.ToString());
        }

        public void handleRequest(brData data)
        {
            brStoreCarrier r = data as brStoreCarrier;
            if (r == null) return;
            Invoke((MethodInvoker)delegate
            {
                for (int i = 0; i < lGs.Items.Count; i++)
                    lGs.SetItemChecked(i, r.Carrier.Any(g => g.mSeq == ((GsItem)lGs.Items[i]).Gs.mSeq));
                if (!r.ReqList || !r.Result) fMsgBox.Show(r.Msg ?? "", config.Prog.Name);
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bnStoreCarrier req = new bnStoreCarrier(Store.mSeq, false, false);
            foreach (GsItem g in lGs.CheckedItems) req.add(g.Gs.mSeq);
            send(req);
        }

        class GsItem
        {
            public readonly gsInf Gs;
            public GsItem(gsInf g) { Gs = g; }
            public override string ToString() { return Gs.mName + " (" + Gs.mId + ")"; }
        }
    }
}
