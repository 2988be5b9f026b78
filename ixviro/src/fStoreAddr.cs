/*
 * Manages the destinations attached to stores through three checkbox lists: the stores, the
 * office's destinations with their fees, and the destinations of the selected stores. begin
 * requests the store and destination lists, and handle fills each list from its matching reply
 * type. Selecting stores requests their destinations. The buttons add checked destinations to
 * checked stores, set one fee on checked store destinations, or delete them. The fee and delete
 * buttons then request the selected stores' destinations again so the third list shows the change.
 */
using System;
using System.Collections.Generic;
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
    public class fStoreAddr : ChildForm
    {
        private readonly ListView lStore = checkList();
        private readonly ListView lAddr = checkList();
        /// <summary>
        /// Rows here carry storeAddr tags, and this is the list that the fee and delete buttons
        /// read.
        /// </summary>
        private readonly ListView lAddrStore = checkList();
        private readonly NumericUpDown nmPay = new NumericUpDown();

        private static ListView checkList()
        {
            ListView l = DialogHelper.listView();
            l.CheckBoxes = true;
            return l;
        }

        public fStoreAddr() : base("목적지관리", formType.storeAddr, Global.Data.CliData.STOREADDR)
        {
            Label lbPay = DialogHelper.barLabel("배달료");
            lbPay.Padding = new Padding(6, 6, 0, 0);
            // The fee runs from 0 to 1,000,000, stepped by 500 and shown with thousands
            // separators.
            nmPay.Maximum = 1000000;
            nmPay.Increment = 500;
            nmPay.ThousandsSeparator = true;
            nmPay.Width = 100;
            lStore.Columns.Add("상점", 180);
            lAddr.Columns.Add("목적지", 200);
            lAddr.Columns.Add("배달료", 80, HorizontalAlignment.Right);
            lAddrStore.Columns.Add("상점 목적지", 200);
            lAddrStore.Columns.Add("구분", 60);
            lAddrStore.Columns.Add("배달료", 80, HorizontalAlignment.Right);
            lStore.SelectedIndexChanged += new EventHandler(lStore_SelectedIndexChanged);
            layout(new Control[] { lStore, lAddr, lAddrStore }, new float[] { 33.3f, 33.3f, 33.3f }, new Control[] {
                DialogHelper.button("상점에 추가", 90, btnAdd_Click),
                lbPay,
                nmPay,
                DialogHelper.button("배달료 변경", 90, btnPay_Click),
                DialogHelper.button("삭제", 70, btnDel_Click) });
        }

        protected override void begin()
        {
            // The grid-line setting is reapplied each time begin runs, so a changed user setting
            // shows on the next refresh.
            toggleConfig();
            send(new bnStoreList(0, 0, false, null, null));
            send(new bnAddrList(1, "", 0, null, null));
        }

        public void toggleConfig()
        {
            lStore.GridLines = config.User.Grid;
            lAddr.GridLines = config.User.Grid;
            lAddrStore.GridLines = config.User.Grid;
        }

        private void lStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection drives the third list, not the checkboxes; checking a store does not
            // reload it.
            requestStoreAddr();
        }

        /// <summary>The destinations of the selected stores.</summary>
        private void requestStoreAddr()
        {
            bnStoreAddr req = new bnStoreAddr();
            // Several stores may be selected, and each one's mSeq goes into the same request.
            foreach (ListViewItem li in lStore.SelectedItems)
            {
                req.add(((storeInf)li.Tag).mSeq);
            }
            // With no store selected, nothing is sent and the third list keeps its old rows.
            if (req.mStore.Count > 0)
            {
                send(req);
            }
        }

        protected override void handle(brData data)
        {
            if (data is brStoreList)
            {
                lStore.Items.Clear();
                if (((brStoreList)data).mStore != null)
                {
                    foreach (storeInf s in ((brStoreList)data).mStore)
                    {
                        string[] c = new string[Cols.Store.MAXCOLS];
                        // Only the name cell is filled; the other Store columns stay null.
                        c[0] = s.mName;
                        DialogHelper.addRow(lStore, c, s);
                    }
                }
            }
            else if (data is brAddrList)
            {
                lAddr.Items.Clear();
                if (((brAddrList)data).mAddr != null)
                {
                    foreach (addrInf a in ((brAddrList)data).mAddr)
                    {
                        string[] c = new string[Cols.Addr.MAXCOLS];
                        c[Cols.Addr.Name] = a.mAddr;
                        c[Cols.Addr.Pay] = futil.STR.toMoney(a.mPay);
                        DialogHelper.addRow(lAddr, c, a);
                    }
                }
            }
            else if (data is brStoreAddr)
            {
                lAddrStore.Items.Clear();
                foreach (storeAddr a in ((brStoreAddr)data).mAddr)
                {
                    string[] c = new string[Cols.AddrStore.MAXCOLS];
                    c[Cols.AddrStore.Name] = a.mName;
                    // mApart set shows 아파트; otherwise the row shows 번지.
                    c[Cols.AddrStore.Type] = a.mApart ? "아파트" : "번지";
                    c[Cols.AddrStore.Pay] = futil.STR.toMoney(a.mPay);
                    DialogHelper.addRow(lAddrStore, c, a);
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            bnStoreAddr req = new bnStoreAddr();
            // Stores are taken from checked rows here, not selected ones, unlike requestStoreAddr.
            foreach (ListViewItem li in lStore.CheckedItems)
            {
                req.add(((storeInf)li.Tag).mSeq);
            }
            foreach (ListViewItem li in lAddr.CheckedItems)
            {
                addrInf a = (addrInf)li.Tag;
                // Each new link is built from the destination's mSeq, name, apartment flag and
                // current fee, with 0 as its first value. The fee can be changed afterwards with
                // 배달료 변경.
                req.add(new storeAddr(0, a.mSeq, a.mAddr, a.mApart, a.mPay));
            }
            // Both lists need checked rows. Focus goes to the first list that is missing them,
            // stores before destinations.
            if (req.mStore.Count == 0)
            {
                fMsgBox.Show("상점과 목적지를 체크해 주세요.", config.Prog.Name);
                lStore.Focus();
            }
            else if (req.mAddr.Count == 0)
            {
                fMsgBox.Show("상점과 목적지를 체크해 주세요.", config.Prog.Name);
                lAddr.Focus();
            }
            else
            {
                send(req);
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            List<storeAddr> l = DialogHelper.checkedTags<storeAddr>(lAddrStore, "상점 목적지를 체크해 주세요.");
            if (l.Count == 0)
            {
                return;
            }
            // One fee is applied to every checked store destination; for example, 3,000 on the
            // spinner sends 3000 for each.
            bnStoreAddrPay req = new bnStoreAddrPay((int)nmPay.Value);
            foreach (storeAddr a in l)
            {
                // mSeq is sent as text here, while the delete request passes it as it is.
                req.add(a.mSeq.ToString());
            }
            send(req);
            // no reply is decoded: ask again
            requestStoreAddr();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            List<storeAddr> l = DialogHelper.checkedTags<storeAddr>(lAddrStore, "상점 목적지를 체크해 주세요.");
            if (l.Count == 0)
            {
                return;
            }
            // Deleting needs a Yes first; any other answer sends nothing.
            if (MessageBox.Show("선택한 목적지를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            bnStoreAddrDel req = new bnStoreAddrDel(true);
            foreach (storeAddr a in l)
            {
                req.add(a.mSeq);
            }
            send(req);
            // Requesting the destinations again lets the third list drop the deleted rows, but
            // only while a store is still selected.
            requestStoreAddr();
        }
    }
}
