using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.StoreAddr;

namespace ixviro
{
    /// <summary>
    /// 목적지관리: each store's destinations with its fee. The stores and the office's destinations side by
    /// side: checked destinations are added to the checked stores (bnStoreAddr), the store's destinations
    /// re-priced (bnStoreAddrPay) or deleted (bnStoreAddrDel). Replies come with cliData 2.
    /// </summary>
    public class fStoreAddr : Form
    {
        readonly ListView lStore = list(), lAddr = list(), lAddrStore = list();
        readonly NumericUpDown nmPay = new NumericUpDown { Maximum = 1000000, Increment = 500, ThousandsSeparator = true, Width = 100 };

        static ListView list()
        {
            return new ListView { View = View.Details, FullRowSelect = true, CheckBoxes = true, Dock = DockStyle.Fill, HideSelection = false };
        }

        public fStoreAddr()
        {
            Text = "목적지관리";
            lStore.Columns.Add("상점", 180);
            lAddr.Columns.Add("목적지", 200);
            lAddr.Columns.Add("배달료", 80, HorizontalAlignment.Right);
            lAddrStore.Columns.Add("상점 목적지", 200);
            lAddrStore.Columns.Add("구분", 60);
            lAddrStore.Columns.Add("배달료", 80, HorizontalAlignment.Right);
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            for (int i = 0; i < 3; i++) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
            t.Controls.Add(lStore, 0, 0);
            t.Controls.Add(lAddr, 1, 0);
            t.Controls.Add(lAddrStore, 2, 0);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button add = new Button { Text = "상점에 추가", Width = 90 }, pay = new Button { Text = "배달료 변경", Width = 90 }, del = new Button { Text = "삭제", Width = 70 };
            bar.Controls.AddRange(new Control[] { add, new Label { Text = "배달료", AutoSize = true, Padding = new Padding(6, 6, 0, 0) }, nmPay, pay, del });
            add.Click += btnAdd_Click;
            pay.Click += btnPay_Click;
            del.Click += btnDel_Click;
            lStore.SelectedIndexChanged += (s, e) => requestStoreAddr();
            Controls.Add(t);
            Controls.Add(bar);
            Load += (s, e) =>
            {
                DesignHelper.loadHeaderDesign(this, Text);
                toggleConfig();
                send(new bnStoreList(0, 0, false, null, null));
                send(new bnAddrList(1, "", 0, null, null));
            };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.storeAddr);
            Activated += (s, e) => BrMain.INST.clearTbnHight(formType.storeAddr);
        }

        void send(bnData req)
        {
            req.cliData = Global.Data.CliData.STOREADDR;
            Global.Client.writeUTF8(req.ToString());
        }

        public void toggleConfig()
        {
            lStore.GridLines = lAddr.GridLines = lAddrStore.GridLines = config.User.Grid;
        }

        List<string> stores(bool chosen)
        {
            IEnumerable<ListViewItem> rows = chosen ? lStore.CheckedItems.Cast<ListViewItem>() : lStore.SelectedItems.Cast<ListViewItem>();
            return rows.Select(i => ((storeInf)i.Tag).mSeq).ToList();
        }

        void requestStoreAddr()
        {
            List<string> st = stores(false);
            if (st.Count == 0) return;
            bnStoreAddr req = new bnStoreAddr();
            st.ForEach(req.add);
            send(req);
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        void handle(brData data)
        {
            if (data is brStoreList)
            {
                lStore.Items.Clear();
                foreach (storeInf s in ((brStoreList)data).mStore ?? new List<storeInf>())
                    lStore.Items.Add(new ListViewItem(new string[Cols.Store.MAXCOLS] { s.mName }) { Tag = s });
            }
            else if (data is brAddrList)
            {
                lAddr.Items.Clear();
                foreach (addrInf a in ((brAddrList)data).mAddr ?? new List<addrInf>())
                {
                    string[] c = new string[Cols.Addr.MAXCOLS];
                    c[Cols.Addr.Name] = a.mAddr;
                    c[Cols.Addr.Pay] = futil.STR.toMoney(a.mPay);
                    lAddr.Items.Add(new ListViewItem(c) { Tag = a });
                }
            }
            else if (data is brStoreAddr)
            {
                lAddrStore.Items.Clear();
                foreach (storeAddr a in ((brStoreAddr)data).mAddr)
                {
                    string[] c = new string[Cols.AddrStore.MAXCOLS];
                    c[Cols.AddrStore.Name] = a.mName;
                    c[Cols.AddrStore.Type] = a.mApart ? "아파트" : "번지";
                    c[Cols.AddrStore.Pay] = futil.STR.toMoney(a.mPay);
                    lAddrStore.Items.Add(new ListViewItem(c) { Tag = a });
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<string> st = stores(true);
            List<addrInf> addr = lAddr.CheckedItems.Cast<ListViewItem>().Select(i => (addrInf)i.Tag).ToList();
            if (st.Count == 0 || addr.Count == 0)
            {
                fMsgBox.Show("상점과 목적지를 체크해 주세요.", config.Prog.Name);
                return;
            }
            bnStoreAddr req = new bnStoreAddr();
            st.ForEach(req.add);
            addr.ForEach(a => req.add(new storeAddr(0, a.mSeq, a.mAddr, a.mApart, a.mPay)));
            send(req);
        }

        List<storeAddr> chosenStoreAddr()
        {
            List<storeAddr> l = lAddrStore.CheckedItems.Cast<ListViewItem>().Select(i => (storeAddr)i.Tag).ToList();
            if (l.Count == 0) fMsgBox.Show("상점 목적지를 체크해 주세요.", config.Prog.Name);
            return l;
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            List<storeAddr> l = chosenStoreAddr();
            if (l.Count == 0) return;
            bnStoreAddrPay req = new bnStoreAddrPay((int)nmPay.Value);
            l.ForEach(a => req.add(a.mSeq.ToString()));
            send(req);
            // no reply is decoded: ask again
            requestStoreAddr();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            List<storeAddr> l = chosenStoreAddr();
            if (l.Count == 0) return;
            if (MessageBox.Show("선택한 목적지를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            bnStoreAddrDel req = new bnStoreAddrDel(true);
            l.ForEach(a => req.add(a.mSeq));
            send(req);
            requestStoreAddr();
        }
    }
}
