using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>The notices that reach the program (brNotice), newest on top; a chosen one's text below.</summary>
    public class fNoticeList : Form
    {
        readonly ListView lNotice = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Top, Height = 200, HideSelection = false };
        readonly TextBox txtCnt = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };

        public fNoticeList()
        {
            Text = "공지사항";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 400);
            lNotice.Columns.Add("일시", 140);
            lNotice.Columns.Add("보낸이", 100);
            lNotice.Columns.Add("내용", 260);
            Button close = new Button { Text = "닫기", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            Controls.Add(txtCnt);
            Controls.Add(lNotice);
            Controls.Add(close);
            CancelButton = close;
            lNotice.SelectedIndexChanged += (s, e) =>
            {
                if (lNotice.SelectedItems.Count > 0) txtCnt.Text = ((noticeItem)lNotice.SelectedItems[0].Tag).getCnt();
            };
            Load += (s, e) => DesignHelper.loadHeaderDesign(this, Text);
        }

        public void doHandle(brData data)
        {
            if (IsHandleCreated) Invoke((MethodInvoker)delegate { add(data as brNotice); });
            else add(data as brNotice);
        }

        void add(brNotice n)
        {
            if (n == null) return;
            noticeItem it;
            while ((it = n.next()) != null)
            {
                lNotice.Items.Insert(0, new ListViewItem(new[] { it.mReg, it.mFromName, it.getCnt().Replace("\n", " ") }) { Tag = it });
                lNotice.Items[0].Selected = true;
            }
        }
    }
}
