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

        private onPageReq mReq = null;
        private int mPage = 1;
        private int mPages = 1;
        private int mTotal = 0;
        private readonly Label mInfo = new Label();

        public string UnitName { get; set; }

        public ucNavi()
        {
            FlowLayoutPanel p = new FlowLayoutPanel();
            UnitName = "건";
            mInfo.AutoSize = false;
            mInfo.TextAlign = ContentAlignment.MiddleRight;
            mInfo.Dock = DockStyle.Fill;
            p.Dock = DockStyle.Right;
            p.AutoSize = true;
            p.WrapContents = false;
            p.Controls.Add(button("◀◀", 36, btnFirst_Click));
            p.Controls.Add(button("◀", 36, btnPrev_Click));
            p.Controls.Add(button("▶", 36, btnNext_Click));
            p.Controls.Add(button("▶▶", 36, btnLast_Click));
            // The Fill label is added before the right-docked panel, so the panel takes its edge
            // first and the label fills the rest.
            Controls.Add(mInfo);
            Controls.Add(p);
            show();
        }

        /// <summary>A small pager button.</summary>
        internal static Button button(string text, int width, EventHandler click)
        {
            Button b = DialogHelper.button(text, width, click);
            b.Height = 22;
            b.Margin = new Padding(1);
            return b;
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            go(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            go(mPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            go(mPage + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            go(mPages);
        }

        /// <summary>Asks for the page, kept within the pages, unless it is the one shown.</summary>
        private void go(int page)
        {
            // Clamped to 1..mPages, so with 5 pages a request for 0 asks for 1 and 6 asks for 5. A
            // clamped page equal to the one shown sends nothing, so Next on the last page is a
            // no-op. mPage is not changed here; it changes only when the reply comes back through
            // setPage.
            int to = Math.Max(1, Math.Min(mPages, page));
            if (to != mPage && mReq != null)
            {
                mReq(to);
            }
        }

        public void setEvent(onPageReq req)
        {
            mReq = req;
        }

        public void setPage(int page, int total)
        {
            // Read on every reply, so a changed rows-per-page setting applies from the next page.
            // The lower bound of 1 keeps the division below from dividing by zero.
            int cpp = Math.Max(1, config.User.CPP);
            mTotal = total;
            // Ceiling division, at least one page: 45 rows at 20 a page give (45 + 19) / 20 = 3
            // pages, and 0 rows give 1.
            mPages = Math.Max(1, (total + cpp - 1) / cpp);
            mPage = Math.Max(1, Math.Min(page, mPages));
            show();
        }

        public int getPage()
        {
            return mPage;
        }

        private void show()
        {
            mInfo.Text = "총 " + mTotal + UnitName + "  " + mPage + " / " + mPages + " 페이지";
        }
    }

    /// <summary>Pager that is told the page and the number of pages; OnPage is called with the page asked for.</summary>
    public class ucSimpleNavi : UserControl
    {
        public ucNavi.onPageReq OnPage { get; set; }

        private int mPage = 1;
        private int mTotal = 1;
        private readonly Label mInfo = new Label();

        public ucSimpleNavi()
        {
            Button prev = ucNavi.button("◀", 32, btnPrev_Click);
            Button next = ucNavi.button("▶", 32, btnNext_Click);
            mInfo.AutoSize = false;
            mInfo.TextAlign = ContentAlignment.MiddleCenter;
            mInfo.Dock = DockStyle.Fill;
            prev.Dock = DockStyle.Left;
            next.Dock = DockStyle.Right;
            Controls.Add(mInfo);
            Controls.Add(prev);
            Controls.Add(next);
            show();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            go(mPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            go(mPage + 1);
        }

        private void go(int page)
        {
            // Out-of-range pages are ignored here rather than clamped.
            if (page >= 1 && page <= mTotal && page != mPage && OnPage != null)
            {
                OnPage(page);
            }
        }

        public int Page
        {
            get { return mPage; }
            set
            {
                // Unlike setPage, these setters keep the value as given, even 0 or one past Total.
                mPage = value;
                show();
            }
        }

        public int Total
        {
            get { return mTotal; }
            set
            {
                mTotal = value;
                show();
            }
        }

        public void setPage(int page, int pageCount)
        {
            mTotal = Math.Max(1, pageCount);
            mPage = Math.Max(1, Math.Min(page, mTotal));
            show();
        }

        private void show()
        {
            mInfo.Text = mPage + " / " + mTotal;
        }
    }
}
