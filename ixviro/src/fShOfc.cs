/*
 * Lists the partner offices this office can share calls with and lets the user start or stop
 * sharing with the checked ones. Load sends a bnShOfc request, and doHandle refills the list from
 * the brShOfc reply, keeping each agentInf as its row's tag. 공유요청 sends a bnAskShare naming this
 * office as the sender and each checked office as a recipient. 공유중지 sends a bnShareFin with the
 * checked offices' sequence numbers. Both buttons close the dialog with OK right after sending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 콜공유: the offices this office can share calls with (bnShOfc, replies with cliData 9); asks the
    /// checked ones (bnAskShare) or stops sharing with them (bnShareFin).
    /// </summary>
    public class fShOfc : Form
    {
        private readonly ListView lOfc = new ListView();

        public fShOfc()
        {
            Button btnStop = new Button();
            DialogHelper.init(this, "콜공유", 7, 360);
            lOfc.View = View.Details;
            lOfc.CheckBoxes = true;
            lOfc.FullRowSelect = true;
            lOfc.SetBounds(12, 12, 336, 210);
            lOfc.Columns.Add("지사", 200);
            lOfc.Columns.Add("공유", 80);
            Controls.Add(lOfc);
            btnStop.Text = "공유중지";
            // ClientSize is read after init has sized the form, so the button sits 38 pixels above
            // the bottom edge.
            btnStop.SetBounds(12, ClientSize.Height - 38, 76, 28);
            btnStop.Click += new EventHandler(btnStop_Click);
            Controls.Add(btnStop);
            DialogHelper.buttons(this, btnAsk_Click, "공유요청");
            Load += new EventHandler(fShOfc_Load);
        }

        private void fShOfc_Load(object sender, EventArgs e)
        {
            bnShOfc req = new bnShOfc();
            req.cliData = Global.Data.CliData.SHAREORDER;
            Global.Client.writeUTF8(req.ToString());
        }

        public void doHandle(brData data)
        {
            brShOfc r = data as brShOfc;
            if (r == null)
            {
                return;
            }
            // The type check runs before Invoke, so an unrelated reply never touches the form's
            // thread.
            Invoke((MethodInvoker)delegate
            {
                lOfc.Items.Clear();
                foreach (agentInf o in r.mOfc)
                {
                    // The second column shows 공유중 for offices already sharing. The agentInf goes
                    // into the tag so both buttons can read it back.
                    DialogHelper.addRow(lOfc, new string[] { o.mName, o.mEnable ? "공유중" : "" }, o);
                }
            });
        }

        private void btnAsk_Click(object sender, EventArgs e)
        {
            // Nothing checked means nothing is sent and the dialog stays open.
            List<agentInf> l = DialogHelper.checkedTags<agentInf>(lOfc, "지사를 선택해 주세요.");
            if (l.Count == 0)
            {
                return;
            }
            bnAskShare req = new bnAskShare(shareType.share, Global.Login.OffSeq, Global.Login.Name);
            req.mTo = new List<officeItem>();
            foreach (agentInf o in l)
            {
                // Each recipient is copied from the checked agentInf's name, sequence, address and
                // phone numbers, with the last flag set to true.
                req.mTo.Add(new officeItem(o.mName, o.mSeq, o.mAddr, o.mTel, o.mHp, true));
            }
            Global.Client.writeUTF8(req.ToString());
            // The dialog closes without waiting for the server's answer.
            DialogResult = DialogResult.OK;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            List<agentInf> l = DialogHelper.checkedTags<agentInf>(lOfc, "지사를 선택해 주세요.");
            if (l.Count == 0)
            {
                return;
            }
            // mTo is filled after construction and holds only the checked offices' mSeq values.
            bnShareFin req = new bnShareFin(Global.Login.OffSeq, Global.Login.Name, null, null);
            req.mTo = new List<string>();
            foreach (agentInf o in l)
            {
                req.mTo.Add(o.mSeq);
            }
            Global.Client.writeUTF8(req.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
