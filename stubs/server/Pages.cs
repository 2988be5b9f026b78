// Stand-in for the web pages the program opens (help pages, update news, the payment service's pages), served by the gateway.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace stub.server
{
    public static class Pages
    {
        /// <summary>/help/&lt;key&gt; gives the line of help.txt for that key as a page.</summary>
        public static Func<string, string> help(string file)
        {
            return path =>
            {
                if (!path.StartsWith("/help/") || !File.Exists(file)) return null;
                string key = path.Substring(6);
                string line = File.ReadAllLines(file, Encoding.UTF8).FirstOrDefault(l => l.StartsWith(key + "\t"));
                string text = line != null ? line.Substring(key.Length + 1) : "도움말이 없습니다: " + key;
                return "<html><body><h1>도움말</h1><p>" + WebUtility.HtmlEncode(text) + "</p></body></html>";
            };
        }

        /// <summary>
        /// /pay/&lt;page&gt;?title=&lt;office&gt;: a stand-in for the payment service's management pages (card
        /// readers, mobile payment), showing which page was asked for and the title it was given.
        /// </summary>
        public static string pay(string path)
        {
            if (!path.StartsWith("/pay/")) return null;
            string[] parts = path.Substring(5).Split(new[] { '?' }, 2);
            string title = parts.Length > 1 && parts[1].StartsWith("title=") ? WebUtility.UrlDecode(parts[1].Substring(6)) : "";
            return "<html><body><h1>" + WebUtility.HtmlEncode(title) + "</h1><p>결재 관리: " + WebUtility.HtmlEncode(parts[0]) + "</p></body></html>";
        }
    }
}
