using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>
    /// Pager of a list whose reply gives the page shown and the number of rows in all (pages of
    /// config.User.CPP rows). The buttons ask for another page through the handler set by setEvent.
    /// </summary>
    public class ucNavi : UserControl
    {
        public delegate void onPageReq(int page);

        onPageReq mReq = null;
        int mPage = 1;
        int mPages = 1;
        int mTotal = 0;
        readonly Label mInfo = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Fill };

        public string UnitName { get; set; }

        public ucNavi()
        {
            UnitName = "건";
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            p.Controls.Add(button("◀◀", () => 1));
            p.Controls.Add(button("◀", () => mPage - 1));
            p.Controls.Add(button("▶", () => mPage + 1));
            p.Controls.Add(button("▶▶", () => mPages));
            Controls.Add(mInfo);
            Controls.Add(p);
            show();
        }

        Button button(string text, Func<int> page)
        {
            Button b = new Button { Text = text, Width = 36, Height = 22, Margin = new Padding(1) };
            b.Click += (s, e) =>
            {
                int to = Math.Max(1, Math.Min(mPages, page()));
                if (to != mPage && mReq != null) mReq(to);
            };
            return b;
        }

        public void setEvent(onPageReq req) { mReq = req; }

        public void setPage(int page, int total)
        {
            int cpp = Math.Max(1, config.User.CPP);
            mTotal = total;
            mPages = Math.Max(1, (total + cpp - 1) / cpp);
            mPage = Math.Max(1, Math.Min(page, mPages));
            show();
        }

        public int getPage() { return mPage; }

        void show()
        {
            mInfo.Text = "총 " + mTotal + UnitName + "  " + mPage + " / " + mPages + " 페이지";
        }
    }

    /// <summary>Pager that is told the page and the number of pages; OnPage is called with the page asked for.</summary>
    public class ucSimpleNavi : UserControl
    {
        public ucNavi.onPageReq OnPage { get; set; }

        int mPage = 1;
        int mTotal = 1;
        readonly Label mInfo = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };

        public ucSimpleNavi()
        {
            Button prev = new Button { Text = "◀", Width = 32, Dock = DockStyle.Left };
            Button next = new Button { Text = "▶", Width = 32, Dock = DockStyle.Right };
            prev.Click += (s, e) => go(mPage - 1);
            next.Click += (s, e) => go(mPage + 1);
            Controls.Add(mInfo);
            Controls.Add(prev);
            Controls.Add(next);
            show();
        }

        void go(int page)
        {
            if (page >= 1 && page <= mTotal && page != mPage && OnPage != null) OnPage(page);
        }

        public int Page { get { return mPage; } set { mPage = value; show(); } }
        public int Total { get { return mTotal; } set { mTotal = value; show(); } }

        public void setPage(int page, int pageCount)
        {
            mTotal = Math.Max(1, pageCount);
            mPage = Math.Max(1, Math.Min(page, mTotal));
            show();
        }

        void show() { mInfo.Text = mPage + " / " + mTotal; }
    }
}
