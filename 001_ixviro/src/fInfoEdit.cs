using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.InfoEdit;

namespace ixviro
{
    /// <summary>
    /// 정보수정: for a period, the number of orders per store and per driver (bnIeSum), and for the chosen
    /// store or driver its orders (bnIe 1048 / 1047). Replies come with cliData 7.
    /// </summary>
    public class fInfoEdit : Form
    {
        readonly DateTimePicker dtStart = DialogHelper.day(), dtEnd = DialogHelper.day();
        readonly ListView lStore = list("상점"), lGs = list("기사"), lCnt = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };

        static ListView list(string name)
        {
            ListView l = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Fill, HideSelection = false };
            l.Columns.Add(name, 150);
            l.Columns.Add("건수", 60, HorizontalAlignment.Right);
            return l;
        }

        public fInfoEdit()
        {
            Text = "정보수정";
            foreach (string h in new[] { "상점", "기사", "주문내용", "접수시간" }) lCnt.Columns.Add(h, 150);
            FlowLayoutPanel bar = DialogHelper.periodBar(dtStart, dtEnd, () => send(new bnIeSum(start(), end())));
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            t.Controls.Add(lStore, 0, 0);
            t.Controls.Add(lGs, 1, 0);
            t.Controls.Add(lCnt, 2, 0);
            lStore.SelectedIndexChanged += (s, e) => { if (lStore.SelectedItems.Count > 0) send(new bnIe(bnType.IESTOREREQ, start(), end(), 0, ((ieStore)lStore.SelectedItems[0].Tag).Seq)); };
            lGs.SelectedIndexChanged += (s, e) => { if (lGs.SelectedItems.Count > 0) send(new bnIe(bnType.IEGSREQ, start(), end(), ((ieGs)lGs.SelectedItems[0].Tag).Seq, null)); };
            Controls.Add(t);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                toggleConfig();
                send(new bnIeSum(start(), end()));
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.infoEdit);
            Activated += (s, e) => BrMain.INST.clearTbnHight(formType.infoEdit);
        }

        string start() { return dtStart.Value.ToString("yyyy-MM-dd"); }
        string end() { return dtEnd.Value.ToString("yyyy-MM-dd"); }

        void send(bnData req)
        {
            req.cliData = Global.Data.CliData.INFOEDIT;
            Global.Client.writeUTF8(req.ToString());
        }

        public void toggleConfig()
        {
            lStore.GridLines = lGs.GridLines = lCnt.GridLines = config.User.Grid;
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        void handle(brData data)
        {
            if (data is brIeSum)
            {
                brIeSum r = (brIeSum)data;
                lStore.Items.Clear();
                lGs.Items.Clear();
                foreach (ieStore s in r.mStore)
                {
                    string[] c = new string[Cols.Store.MAXCOLS];
                    c[Cols.Store.Name] = s.Name;
                    c[Cols.Store.Count] = s.Count.ToString();
                    lStore.Items.Add(new ListViewItem(c) { Tag = s });
                }
                foreach (ieGs g in r.mGs)
                {
                    string[] c = new string[Cols.Gs.MAXCOLS];
                    c[Cols.Gs.Name] = g.Name;
                    c[Cols.Gs.Count] = g.Count.ToString();
                    lGs.Items.Add(new ListViewItem(c) { Tag = g });
                }
                lCnt.Items.Clear();
            }
            else if (data is brIe)
            {
                lCnt.Items.Clear();
                foreach (ieCnt n in ((brIe)data).mCnt)
                {
                    string[] c = new string[Cols.CntList.MAXCOLS];
                    c[Cols.CntList.Store] = n.Store;
                    c[Cols.CntList.Gs] = n.Gs;
                    c[Cols.CntList.Cnt] = n.Cnt;
                    c[Cols.CntList.Reg] = futil.DU.LongDate(n.Reg);
                    lCnt.Items.Add(new ListViewItem(c));
                }
            }
        }
    }
}
