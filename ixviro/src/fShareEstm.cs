/*
 * Shows shared-call statistics for a date range in three stacked lists: one row per partner
 * office, one row per driver and office, and the shared orders themselves. begin sends two
 * requests for the same period. handle fills the first two lists from the brShEstm reply and the
 * third from the brShareList reply, in whichever order the replies arrive. The period bar's button
 * calls begin again.
 */
using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.SHARELIST;

namespace ixviro
{
    /// <summary>
    /// 콜공유 통계: for a period, the shared calls per partner office and per driver (bnShEstm), and the
    /// shared orders (bnShareList) in the SHARELIST columns.
    /// </summary>
    public class fShareEstm : ChildForm
    {
        private readonly DateTimePicker dtStart = DialogHelper.day();
        private readonly DateTimePicker dtEnd = DialogHelper.day();
        /// <summary>
        /// 배달료 appears twice: the first goes with the completions by other offices' drivers, and
        /// the second with the completions by this office's drivers.
        /// </summary>
        private readonly ListView lOfc = view(new string[] { "지사", "타사기사 완료", "배달료", "자사기사 완료", "배달료" });
        private readonly ListView lGs = view(new string[] { "기사", "소속", "지사", "현금", "현금 배달료", "선결제", "선결제 배달료" });
        private readonly ListView lList = view(new string[] { "일시", "지사", "상점", "목적지", "금액", "배달료" });

        private static ListView view(string[] heads)
        {
            ListView l = DialogHelper.listView();
            foreach (string h in heads)
            {
                // Every column starts 100 pixels wide, whatever its heading.
                l.Columns.Add(h, 100);
            }
            return l;
        }

        public fShareEstm() : base("콜공유 통계", formType.shareEstm, 0)
        {
            TableLayoutPanel t = new TableLayoutPanel();
            t.Dock = DockStyle.Fill;
            t.RowCount = 3;
            // Three equal rows of a third each, stacked top to bottom.
            t.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            t.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            t.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            t.Controls.Add(lOfc, 0, 0);
            t.Controls.Add(lGs, 0, 1);
            t.Controls.Add(lList, 0, 2);
            Controls.Add(t);
            Controls.Add(DialogHelper.periodBar(dtStart, dtEnd, btnSearch_Click));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            begin();
        }

        protected override void begin()
        {
            // Only the day part of each picker is sent, formatted as year-month-day; the time of
            // day is dropped.
            string start = dtStart.Value.ToString("yyyy-MM-dd");
            string end = dtEnd.Value.ToString("yyyy-MM-dd");
            // Two separate requests are sent, and handle tells their replies apart by type.
            Global.Client.writeUTF8(new bnShEstm(start, end).ToString());
            Global.Client.writeUTF8(new bnShareList(start, end, 0, null).ToString());
        }

        protected override void handle(brData data)
        {
            if (data is brShEstm)
            {
                brShEstm r = (brShEstm)data;
                // Both lists are cleared before the null checks, so a period without data shows
                // nothing rather than the last result.
                lOfc.Items.Clear();
                lGs.Items.Clear();
                if (r.mOfcEstm != null)
                {
                    foreach (sheEstm o in r.mOfcEstm)
                    {
                        lOfc.Items.Add(new ListViewItem(new string[] { o.mOfcName, o.mPtDone.ToString(), futil.STR.toMoney(o.mPtPaySum), o.mOurDone.ToString(), futil.STR.toMoney(o.mOurPaySum) }));
                    }
                }
                if (r.mGsEstm != null)
                {
                    foreach (shgEstm g in r.mGsEstm)
                    {
                        // A driver with no per-office breakdown adds no row. A driver with several
                        // offices adds one row for each, repeating the driver's name and
                        // affiliation.
                        if (g.mOfcEstm == null)
                        {
                            continue;
                        }
                        foreach (shgEstmOfc o in g.mOfcEstm)
                        {
                            lGs.Items.Add(new ListViewItem(new string[] { g.mGsName, g.mGsOfcName, o.mOfcName, o.mCashCall.ToString(), futil.STR.toMoney(o.mCashPay), o.mPreCall.ToString(), futil.STR.toMoney(o.mPrePay) }));
                        }
                    }
                }
            }
            else if (data is brShareList)
            {
                // The list is cleared before the null check, so a reply without orders leaves it
                // empty.
                lList.Items.Clear();
                if (((brShareList)data).mList == null)
                {
                    return;
                }
                foreach (ordInf o in ((brShareList)data).mList)
                {
                    // The row is sized by the SHARELIST column count and filled through its named
                    // indexes, which must line up with lList's six headings.
                    string[] c = new string[Cols.MAXCOLS];
                    // The registration time is shown in the long date form.
                    c[Cols.DATE] = futil.DU.LongDate(o.REG);
                    c[Cols.OFC] = o.mOfcName;
                    c[Cols.STORE] = o.FROM;
                    c[Cols.TO] = o.TO;
                    c[Cols.PRICE] = futil.STR.toMoney(o.PRICE);
                    c[Cols.PAY] = futil.STR.toMoney(o.PAY);
                    lList.Items.Add(new ListViewItem(c));
                }
            }
        }
    }
}
