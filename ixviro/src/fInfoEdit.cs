/*
 * Shows order counts for a date range. begin and the search button send bnIeSum, whose reply fills
 * the store and driver count lists. Selecting a row in either list sends bnIe for that one store
 * or driver over the same range, and that reply fills the detail list. Requests and replies go
 * through ChildForm's send and handle, and handle tells the two replies apart by type.
 */
using System;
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
    public class fInfoEdit : ChildForm
    {
        private readonly DateTimePicker dtStart = DialogHelper.day();
        private readonly DateTimePicker dtEnd = DialogHelper.day();
        private readonly ListView lStore = countList("상점");
        private readonly ListView lGs = countList("기사");
        private readonly ListView lCnt = DialogHelper.listView();

        /// <summary>
        /// Builds each count list with one selection at a time, a name column and a right-aligned
        /// count.
        /// </summary>
        private static ListView countList(string name)
        {
            ListView l = DialogHelper.listView();
            l.MultiSelect = false;
            l.Columns.Add(name, 150);
            l.Columns.Add("건수", 60, HorizontalAlignment.Right);
            return l;
        }

        public fInfoEdit() : base("정보수정", formType.infoEdit, Global.Data.CliData.INFOEDIT)
        {
            lCnt.Columns.Add("상점", 150);
            lCnt.Columns.Add("기사", 150);
            lCnt.Columns.Add("주문내용", 150);
            lCnt.Columns.Add("접수시간", 150);
            lStore.SelectedIndexChanged += new EventHandler(lStore_SelectedIndexChanged);
            lGs.SelectedIndexChanged += new EventHandler(lGs_SelectedIndexChanged);
            // The three lists sit side by side, and the float array gives their width shares of
            // 25, 25 and 50.
            Controls.Add(DialogHelper.columns(new Control[] { lStore, lGs, lCnt }, new float[] { 25, 25, 50 }));
            Controls.Add(DialogHelper.periodBar(dtStart, dtEnd, btnSearch_Click));
        }

        protected override void begin()
        {
            // The grid setting is applied before the first search so the lists open with the
            // user's choice.
            toggleConfig();
            send(new bnIeSum(start(), end()));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            send(new bnIeSum(start(), end()));
        }

        private void lStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lStore.SelectedItems.Count > 0)
            {
                // A store request passes 0 in the driver slot and the store's Seq, taken from the
                // row's ieStore tag.
                send(new bnIe(bnType.IESTOREREQ, start(), end(), 0, ((ieStore)lStore.SelectedItems[0].Tag).Seq));
            }
        }

        private void lGs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change that leaves nothing selected sends no request.
            if (lGs.SelectedItems.Count > 0)
            {
                // A driver request puts the driver's Seq in the driver slot and null for the
                // store.
                send(new bnIe(bnType.IEGSREQ, start(), end(), ((ieGs)lGs.SelectedItems[0].Tag).Seq, null));
            }
        }

        private string start()
        {
            // Only the date is sent, so both ends are whole days and the picker's time part is
            // dropped.
            return dtStart.Value.ToString("yyyy-MM-dd");
        }

        private string end()
        {
            return dtEnd.Value.ToString("yyyy-MM-dd");
        }

        public void toggleConfig()
        {
            lStore.GridLines = config.User.Grid;
            lGs.GridLines = config.User.Grid;
            lCnt.GridLines = config.User.Grid;
        }

        protected override void handle(brData data)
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
                    DialogHelper.addRow(lStore, c, s);
                }
                foreach (ieGs g in r.mGs)
                {
                    string[] c = new string[Cols.Gs.MAXCOLS];
                    c[Cols.Gs.Name] = g.Name;
                    c[Cols.Gs.Count] = g.Count.ToString();
                    DialogHelper.addRow(lGs, c, g);
                }
                // A new summary clears the detail list, whose rows belonged to the earlier range
                // or selection.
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
                    // Detail rows carry no Tag and are display only.
                    lCnt.Items.Add(new ListViewItem(c));
                }
            }
        }
    }
}
