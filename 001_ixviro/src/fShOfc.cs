using System;
using System.Collections.Generic;
using System.Linq;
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
        readonly ListView lOfc = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true };

        public fShOfc()
        {
            DialogHelper.init(this, "콜공유", 7, 360);
            lOfc.SetBounds(12, 12, 336, 210);
            lOfc.Columns.Add("지사", 200);
            lOfc.Columns.Add("공유", 80);
            Controls.Add(lOfc);
            Button stop = new Button { Text = "공유중지" };
            stop.SetBounds(12, ClientSize.Height - 38, 76, 28);
            stop.Click += btnStop_Click;
            Controls.Add(stop);
            DialogHelper.buttons(this, btnAsk_Click, "공유요청");
            Load += (s, e) => Global.Client.writeUTF8(new bnShOfc { cliData = Global.Data.CliData.SHAREORDER }.ToString());
        }

        public void doHandle(brData data)
        {
            brShOfc r = data as brShOfc;
            if (r == null) return;
            Invoke((MethodInvoker)delegate
            {
                lOfc.Items.Clear();
                foreach (agentInf o in r.mOfc) lOfc.Items.Add(new ListViewItem(new[] { o.mName, o.mEnable ? "공유중" : "" }) { Tag = o });
            });
        }

        List<agentInf> chosen()
        {
            List<agentInf> l = lOfc.CheckedItems.Cast<ListViewItem>().Select(i => (agentInf)i.Tag).ToList();
            if (l.Count == 0) fMsgBox.Show("지사를 선택해 주세요.", config.Prog.Name);
            return l;
        }

        private void btnAsk_Click(object sender, EventArgs e)
        {
            List<agentInf> l = chosen();
            if (l.Count == 0) return;
            bnAskShare req = new bnAskShare(shareType.share, Global.Login.OffSeq, Global.Login.Name);
            req.mTo = l.Select(o => new officeItem(o.mName, o.mSeq, o.mAddr, o.mTel, o.mHp, true)).ToList();
            Global.Client.writeUTF8(req.ToString());
            DialogResult = DialogResult.OK;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            List<agentInf> l = chosen();
            if (l.Count == 0) return;
            bnShareFin req = new bnShareFin(Global.Login.OffSeq, Global.Login.Name, null, null);
            req.mTo = l.Select(o => o.mSeq).ToList();
            Global.Client.writeUTF8(req.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
