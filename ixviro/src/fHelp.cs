using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using nn.web;

namespace ixviro
{
    /// <summary>
    /// A help or news page (Url), shown as text in a window of FormWidth x FormHeight. show(key) opens the
    /// help page for that key under config.Prog.HelpUrl.
    /// </summary>
    public class fHelp : Form
    {
        public int FormWidth = 600;
        public int FormHeight = 500;
        public string Url;

        private readonly TextBox txtPage = new TextBox();

        public fHelp()
        {
            Text = "도움말";
            StartPosition = FormStartPosition.CenterScreen;
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Vertical;
            txtPage.Dock = DockStyle.Fill;
            txtPage.BackColor = Color.White;
            Controls.Add(txtPage);
            Load += new EventHandler(fHelp_Load);
        }

        private void fHelp_Load(object sender, EventArgs e)
        {
            string page = null;
            ClientSize = new Size(FormWidth, FormHeight);
            DesignHelper.loadHeaderDesign(this, Text);
            if (!string.IsNullOrEmpty(Url))
            {
                page = webUtil.httpRequest(Url, config.Prog.HttpWait);
            }
            if (page == null)
            {
                txtPage.Text = "페이지를 열 수 없습니다. " + Url;
            }
            else
            {
                txtPage.Text = text(page);
            }
        }

        /// <summary>The page's text: tags dropped, block ends as new lines.</summary>
        private static string text(string html)
        {
            string t = Regex.Replace(html, @"<(br|/p|/h\d|/li|/tr|/div)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]+>", "");
            return System.Net.WebUtility.HtmlDecode(t).Trim();
        }

        public static void show(string key)
        {
            fHelp f = new fHelp();
            f.Url = config.Prog.HelpUrl + key;
            f.Show();
        }
    }
}
