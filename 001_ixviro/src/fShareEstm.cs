using System;
using System.Collections.Generic;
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
    public class fShareEstm : Form
    {
        readonly DateTimePicker dtStart = DialogHelper.day(), dtEnd = DialogHelper.day();
        readonly ListView lOfc = view(new[] { "지사", "타사기사 완료", "배달료", "자사기사 완료", "배달료" });
        readonly ListView lGs = view(new[] { "기사", "소속", "지사", "현금", "현금 배달료", "선결제", "선결제 배달료" });
        readonly ListView lList = view(new[] { "일시", "지사", "상점", "목적지", "금액", "배달료" });

        static ListView view(string[] heads)
        {
            ListView l = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
            foreach (string h in heads) l.Columns.Add(h, 100);
            return l;
        }

        public fShareEstm()
        {
            Text = "콜공유 통계";
            FlowLayoutPanel bar = DialogHelper.periodBar(dtStart, dtEnd, () => request());
            TableLayoutPanel t = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 3 };
            for (int i = 0; i < 3; i++) t.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3f));
            t.Controls.Add(lOfc, 0, 0);
            t.Controls.Add(lGs, 0, 1);
            t.Controls.Add(lList, 0, 2);
            Controls.Add(t);
            Controls.Add(bar);
            Load += (s, e) => { DesignHelper.loadHeaderDesign(this, Text); request(); };
            FormClosed += (s, e) => BrMain.INST.childClosed(formType.shareEstm);
        }

        void request()
        {
            string start = dtStart.Value.ToString("yyyy-MM-dd"), end = dtEnd.Value.ToString("yyyy-MM-dd");
            Global.Client.writeUTF8(new bnShEstm(start, end).ToString());
            Global.Client.writeUTF8(new bnShareList(start, end, 0, null).ToString());
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }

        void handle(brData data)
        {
            if (data is brShEstm)
            {
                brShEstm r = (brShEstm)data;
                lOfc.Items.Clear();
                foreach (sheEstm o in r.mOfcEstm ?? new List<sheEstm>())
                    lOfc.Items.Add(new ListViewItem(new[] { o.mOfcName, o.mPtDone.ToString(), futil.STR.toMoney(o.mPtPaySum), o.mOurDone.ToString(), futil.STR.toMoney(o.mOurPaySum) }));
                lGs.Items.Clear();
                foreach (shgEstm g in r.mGsEstm ?? new List<shgEstm>())
                    foreach (shgEstmOfc o in g.mOfcEstm ?? new List<shgEstmOfc>())
                        lGs.Items.Add(new ListViewItem(new[] { g.mGsName, g.mGsOfcName, o.mOfcName, o.mCashCall.ToString(), futil.STR.toMoney(o.mCashPay), o.mPreCall.ToString(), futil.STR.toMoney(o.mPrePay) }));
            }
            else if (data is brShareList)
            {
                lList.Items.Clear();
                foreach (ordInf o in ((brShareList)data).mList ?? new List<ordInf>())
                {
                    string[] c = new string[Cols.MAXCOLS];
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
