using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 상점운행지역: the areas a store serves (bnStoreArea, "+area" adds, "-area" removes), added from the
    /// zip search (bnZipSearch: the area of a formal address). Replies come with cliData 15.
    /// </summary>
    public class fStoreGps : Form
    {
        readonly ListBox lStore = new ListBox { Dock = DockStyle.Fill };
        readonly ListBox lArea = new ListBox { Dock = DockStyle.Fill };
        readonly ListBox lFound = new ListBox { Dock = DockStyle.Fill };
        readonly TextBox txtKwd = new TextBox { Width = 160 };
        List<storeInf> mStores = new List<storeInf>();

        public fStoreGps()
        {
            Text = "상점운행지역";
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            for (int i = 0; i < 3; i++) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
            t.Controls.Add(lStore, 0, 0);
            t.Controls.Add(lArea, 1, 0);
            t.Controls.Add(lFound, 2, 0);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button del = new Button { Text = "지역 삭제", Width = 80 }, find = new Button { Text = "지역 검색", Width = 80 }, add = new Button { Text = "지역 추가", Width = 80 };
            bar.Controls.AddRange(new Control[] { del, txtKwd, find, add });
            lStore.SelectedIndexChanged += (s, e) => change(null, null);
            find.Click += (s, e) => { if (txtKwd.Text.Trim().Length > 0) send(new bnZipSearch(txtKwd.Text.Trim())); };
            add.Click += (s, e) => { if (lFound.SelectedItem != null) change("+", lFound.SelectedItem.ToString()); };
            del.Click += (s, e) => { if (lArea.SelectedItem != null) change("-", lArea.SelectedItem.ToString()); };
            Controls.Add(t);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                send(new bnStoreList(0, 0, false, null, null));
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.storeGps);
            Activated += (s, e) => BrMain.INST.clearTbnHight(formType.storeGps);
        }

        void send(bnData req)
        {
            req.cliData = Global.Data.CliData.STOREGPS;
            Global.Client.writeUTF8(req.ToString());
        }

        /// <summary>Asks for the chosen store's areas, adding or removing one first.</summary>
        void change(string how, string area)
        {
            if (lStore.SelectedIndex < 0) return;
            bnStoreArea req = new bnStoreArea(mStores[lStore.SelectedIndex].mSeq);
            if (how != null) req.add(how + area);
            send(req);
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate
            {
                if (data is brStoreList)
                {
                    mStores = ((brStoreList)data).mStore ?? new List<storeInf>();
                    lStore.Items.Clear();
                    foreach (storeInf s in mStores) lStore.Items.Add(s.mName);
                }
                else if (data is brStoreArea)
                {
                    lArea.Items.Clear();
                    foreach (gpsAddr a in ((brStoreArea)data).mItems) lArea.Items.Add(a.ToString());
                }
                else if (data is brZipSearch)
                {
                    // the area of each address found: its first three words
                    lFound.Items.Clear();
                    foreach (string a in ((brZipSearch)data).mItems
                        .Select(i => string.Join(" ", i.Split(new[] { bnData.SEP }, StringSplitOptions.None)[0].Split(' ').Take(3))).Distinct())
                        lFound.Items.Add(a);
                }
            });
        }
    }
}
