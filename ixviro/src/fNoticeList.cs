/*
 * Shows incoming notices as a list, newest at the top, and the chosen notice's full text in a
 * read-only box below. doHandle takes a brData and moves onto the form's thread once the window
 * handle exists. add then drains the brNotice's items through next() until it returns null,
 * inserting each one at the top and selecting it. Selecting a row fires
 * lNotice_SelectedIndexChanged, which reads the noticeItem kept in that row's Tag.
 */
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
        private readonly ListView lNotice = DialogHelper.listView();
        private readonly TextBox txtCnt = new TextBox();

        public fNoticeList()
        {
            Button close = new Button();
            Text = "공지사항";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 400);
            lNotice.MultiSelect = false;
            lNotice.Dock = DockStyle.Top;
            lNotice.Height = 200;
            lNotice.Columns.Add("일시", 140);
            lNotice.Columns.Add("보낸이", 100);
            lNotice.Columns.Add("내용", 260);
            txtCnt.Multiline = true;
            txtCnt.ReadOnly = true;
            txtCnt.Dock = DockStyle.Fill;
            txtCnt.ScrollBars = ScrollBars.Vertical;
            txtCnt.BackColor = Color.White;
            close.Text = "닫기";
            close.Dock = DockStyle.Bottom;
            close.Height = 30;
            close.DialogResult = DialogResult.Cancel;
            Controls.Add(txtCnt);
            Controls.Add(lNotice);
            Controls.Add(close);
            CancelButton = close;
            lNotice.SelectedIndexChanged += new EventHandler(lNotice_SelectedIndexChanged);
            Load += new EventHandler(fNoticeList_Load);
        }

        private void fNoticeList_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this, Text);
        }

        private void lNotice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, the list goes through a moment with nothing selected when the
            // selection moves, so this check keeps the box from being cleared or from throwing.
            if (lNotice.SelectedItems.Count > 0)
            {
                txtCnt.Text = ((noticeItem)lNotice.SelectedItems[0].Tag).getCnt();
            }
        }

        public void doHandle(brData data)
        {
            if (IsHandleCreated)
            {
                // Invoke waits until add has run on the thread that owns the form. Before the
                // handle exists Invoke cannot be used, so the items are added directly.
                Invoke((MethodInvoker)delegate { add(data as brNotice); });
            }
            else
            {
                add(data as brNotice);
            }
        }

        private void add(brNotice n)
        {
            noticeItem it;
            // data as brNotice yields null for any other reply type, and that reply is ignored.
            if (n == null)
            {
                return;
            }
            while ((it = n.next()) != null)
            {
                // Newlines become spaces so the summary column stays on one line; the full text
                // stays reachable through the noticeItem in Tag.
                ListViewItem li = new ListViewItem(new string[] { it.mReg, it.mFromName, it.getCnt().Replace("\n", " ") });
                li.Tag = it;
                lNotice.Items.Insert(0, li);
                // Each newly inserted row is selected, which fires SelectedIndexChanged, so the
                // text box ends up showing the last item drained.
                lNotice.Items[0].Selected = true;
            }
        }
    }
}
