// Stand-in for the web pages the program opens (help pages, update news), served by the gateway.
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
    }
}
