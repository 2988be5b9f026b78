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

        readonly TextBox txtPage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };

        public fHelp()
        {
            Text = "도움말";
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(txtPage);
            Load += (s, e) =>
            {
                ClientSize = new Size(FormWidth, FormHeight);
                DesignHelper.loadHeaderDesign(this, Text);
                string page = string.IsNullOrEmpty(Url) ? null : webUtil.httpRequest(Url, config.Prog.HttpWait);
                txtPage.Text = page == null ? "페이지를 열 수 없습니다. " + Url : text(page);
            };
        }

        /// <summary>The page's text: tags dropped, block ends as new lines.</summary>
        static string text(string html)
        {
            string t = Regex.Replace(html, @"<(br|/p|/h\d|/li|/tr|/div)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]+>", "");
            return System.Net.WebUtility.HtmlDecode(t).Trim();
        }

        public static void show(string key)
        {
            new fHelp { Url = config.Prog.HelpUrl + key }.Show();
        }
    }
}
