/*
 * Keeps the program's settings in static fields, read from config.ini through one lazily made
 * nnConfig reader. get treats an empty value like a missing one, getInt falls back on any value
 * that does not parse, and load fills Prog, the server list and User from [Prog], [Server] and
 * [User]. Colours are read from [Color] on first use and cached until load clears them; list
 * layouts are read and written per list in [List].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using nn.com;
using nn.office;
using nn.util;

namespace ixviro
{
    /// <summary>How the program was installed; AUTO2 installs read the distributor's pages.</summary>
    public enum setType { NONE, AUTO, AUTO2 }

    /// <summary>
    /// The program's settings, read from config.ini beside the program (Global.ConfPath) by load().
    /// Prog and User come from the file; Policy is the office's policy as the server last sent it.
    /// </summary>
    public static class config
    {
        /// <summary>
        /// Stays AUTO until load parses the Prog PkgType key.
        /// </summary>
        public static setType PkgType = setType.AUTO;
        private static nnConfig mIni = null;

        /// <summary>
        /// Makes the reader on first use, so Color and List can read and write even before load has
        /// run.
        /// </summary>
        private static nnConfig ini()
        {
            if (mIni == null)
            {
                mIni = new nnConfig(Global.ConfPath);
            }
            return mIni;
        }

        /// <summary>
        /// A missing or empty value gives def, so "Name=" in the file keeps the default 관리자.
        /// </summary>
        private static string get(string section, string key, string def)
        {
            string v = ini().get(section, key, def);
            if (v == null || v.Length == 0)
            {
                return def;
            }
            return v;
        }

        /// <summary>
        /// Passes "" as get's default so a missing key fails TryParse; "HttpWait=abc" leaves
        /// HttpWait at its default 50.
        /// </summary>
        private static int getInt(string section, string key, int def)
        {
            int v;
            if (int.TryParse(get(section, key, ""), out v))
            {
                return v;
            }
            return def;
        }

        private static void set(string section, string key, string value)
        {
            ini().set(section, key, value);
        }

        public static void load()
        {
            // Replaces any reader ini() made earlier, so every read after load goes through this
            // one.
            mIni = new nnConfig(Global.ConfPath);
            // Names match case-insensitively ("auto2" gives AUTO2); a name that is not in setType
            // makes Enum.Parse throw, and load stops before the settings after it.
            PkgType = (setType)Enum.Parse(typeof(setType), get("Prog", "PkgType", "AUTO"), true);
            // Name is read before HeaderName, whose default is the new Name: with Name=X and no
            // HeaderName key, the header name becomes X.
            Prog.Name = get("Prog", "Name", Prog.Name);
            Prog.HeaderName = get("Prog", "HeaderName", Prog.Name);
            Prog.Header = (headerType)Enum.Parse(typeof(headerType), get("Prog", "Header", "htong"), true);
            Prog.HttpWait = getInt("Prog", "HttpWait", Prog.HttpWait);
            Prog.PjetUrl = get("Prog", "PjetUrl", Prog.PjetUrl);
            Prog.SwipeUrl = get("Prog", "SwipeUrl", Prog.SwipeUrl);
            Prog.SwipeCmUrl = get("Prog", "SwipeCmUrl", Prog.SwipeCmUrl);
            Prog.PayUrl = get("Prog", "PayUrl", Prog.PayUrl);
            Prog.DistUpdateNews = get("Prog", "DistUpdateNews", Prog.DistUpdateNews);
            Prog.DefaultUpdateNews = get("Prog", "DefaultUpdateNews", Prog.DefaultUpdateNews);
            Prog.HelpUrl = get("Prog", "HelpUrl", Prog.HelpUrl);
            Prog.StatsUrl = get("Prog", "StatsUrl", Prog.StatsUrl);
            Prog.Timer.mElapsedSec = getInt("Prog", "TimerSec", Prog.Timer.mElapsedSec);
            Global.ServerList = get("Server", "ServerList", Global.ServerList);

            User.CPP = getInt("User", "CPP", User.CPP);
            User.mLastAssign = getInt("User", "LastAssign", User.mLastAssign);
            // the alarm file is named relative to the program's folder
            User.Sound.mAlarm = System.IO.Path.Combine(Global.ExecDir, get("User", "Alarm", "alarm.wav"));
            // Empties the colour cache, so each colour is read again through the reader load has
            // just made.
            User.Color.load();
        }

        /// <summary>
        /// Defaults that load keeps when a key is missing or empty; HeaderName falls back to Name
        /// instead.
        /// </summary>
        public static class Prog
        {
            public static string Name = "관리자";
            public static headerType Header = headerType.htong;
            public static string HeaderName = "관리자";
            public static int HttpWait = 50;
            public static string PjetUrl = "";
            public static string SwipeUrl = "";
            public static string SwipeCmUrl = "";
            public static string PayUrl = "";
            public static string DistUpdateNews = "";
            public static string DefaultUpdateNews = "";
            /// <summary>Address of the help pages; a page's key follows it.</summary>
            public static string HelpUrl = "";
            /// <summary>The statistics web service (통계).</summary>
            public static string StatsUrl = "http://stats.example";

            public static class Timer
            {
                /// <summary>Seconds between ticks of the application timer.</summary>
                public static int mElapsedSec = 1;
            }
        }

        /// <summary>
        /// load leaves all of these at their current values.
        /// </summary>
        public static class Policy
        {
            public static int Start;
            public static int End;
            public static int Night;
            public static int DefDlPay;
            public static officeState OfcState;
            public static int OfcDelay;
            public static bool IsOverPay;
            public static int OverPay;
            public static int NightPay;
        }

        public static class User
        {
            /// <summary>
            /// Grid lines of the lists; load does not read it from the file.
            /// </summary>
            public static bool Grid = true;
            /// <summary>Rows per page of every list.</summary>
            public static int CPP = 30;
            /// <summary>Minutes an order may wait for a driver before the alarm.</summary>
            public static int mLastAssign = 0;

            public static class Sound
            {
                /// <summary>
                /// Replaced by load with the [User] Alarm name combined with Global.ExecDir;
                /// Path.Combine keeps a rooted name from the file as it is.
                /// </summary>
                public static string mAlarm = "alarm.wav";
            }

            /// <summary>Background colours of the order rows by state, kept in config.ini's [Color] section.</summary>
            public static class Color
            {
                /// <summary>
                /// One entry per key, filled on first read and on each write, so a colour is parsed
                /// from the file once until load clears the cache.
                /// </summary>
                private static readonly Dictionary<string, System.Drawing.Color> mColors = new Dictionary<string, System.Drawing.Color>();

                internal static void load()
                {
                    mColors.Clear();
                }

                /// <summary>
                /// Looks in the cache first; otherwise a missing or unreadable value gives def, 0
                /// gives Color.Empty and any other number is an ARGB value, and the result, def
                /// included, is cached. Example: "-256" is 0xFFFFFF00, opaque yellow.
                /// </summary>
                private static System.Drawing.Color read(string key, System.Drawing.Color def)
                {
                    System.Drawing.Color c;
                    int argb;
                    if (mColors.TryGetValue(key, out c))
                    {
                        return c;
                    }
                    if (!int.TryParse(get("Color", key, ""), out argb))
                    {
                        c = def;
                    }
                    else if (argb == 0)
                    {
                        // a cleared colour is written as Color.Empty's 0; the colour dialog gives only opaque colours
                        c = System.Drawing.Color.Empty;
                    }
                    else
                    {
                        // FromArgb takes alpha from the top byte, so the value write stores with
                        // ToArgb reads back as the same colour.
                        c = System.Drawing.Color.FromArgb(argb);
                    }
                    mColors[key] = c;
                    return c;
                }

                /// <summary>
                /// Updates the cache along with the file so the next read returns c without
                /// parsing; Color.Empty is written as 0, which read turns back into Empty.
                /// </summary>
                private static void write(string key, System.Drawing.Color c)
                {
                    mColors[key] = c;
                    set("Color", key, c.ToArgb().ToString());
                }

                /// <summary>
                /// Each colour is stored under its property name, and read's second argument is the
                /// colour while the key is unset.
                /// </summary>
                public static System.Drawing.Color Default
                {
                    get { return read("Default", System.Drawing.Color.White); }
                    set { write("Default", value); }
                }
                public static System.Drawing.Color Delivery
                {
                    get { return read("Delivery", System.Drawing.Color.LightYellow); }
                    set { write("Delivery", value); }
                }
                public static System.Drawing.Color Complete
                {
                    get { return read("Complete", System.Drawing.Color.Gainsboro); }
                    set { write("Complete", value); }
                }
                public static System.Drawing.Color Card
                {
                    get { return read("Card", System.Drawing.Color.Lavender); }
                    set { write("Card", value); }
                }
                public static System.Drawing.Color AssignCancel
                {
                    get { return read("AssignCancel", System.Drawing.Color.PeachPuff); }
                    set { write("AssignCancel", value); }
                }
                public static System.Drawing.Color Cancel
                {
                    get { return read("Cancel", System.Drawing.Color.MistyRose); }
                    set { write("Cancel", value); }
                }
                public static System.Drawing.Color GsAssign
                {
                    get { return read("GsAssign", System.Drawing.Color.PaleGreen); }
                    set { write("GsAssign", value); }
                }
                public static System.Drawing.Color Pack
                {
                    get { return read("Pack", System.Drawing.Color.LightSkyBlue); }
                    set { write("Pack", value); }
                }
            }

            /// <summary>Column widths and order of each list, kept in config.ini's [List] section by list id.</summary>
            public static class List
            {
                /// <summary>
                /// Reads "L" plus id as comma-separated width:order pairs in column order:
                /// "80:1,120:0" makes column 0 80 wide and shown second, column 1 120 wide and
                /// shown first. Pairs that do not parse or whose order is not below the column
                /// count are skipped, as is the single empty entry a missing key gives; pairs past
                /// the last column are ignored.
                /// </summary>
                public static void applyList(int id, ListView list)
                {
                    string[] cols = get("List", "L" + id, "").Split(',');
                    for (int i = 0; i < cols.Length && i < list.Columns.Count; i++)
                    {
                        string[] p = cols[i].Split(':');
                        int width;
                        int order;
                        if (p.Length == 2 && int.TryParse(p[0], out width) && int.TryParse(p[1], out order) && order < list.Columns.Count)
                        {
                            list.Columns[i].Width = width;
                            list.Columns[i].DisplayIndex = order;
                        }
                    }
                }

                /// <summary>
                /// Writes the format applyList reads, one width:order pair for each column in
                /// Columns order, so applying it restores the widths and display order.
                /// </summary>
                public static void save(int id, ListView list)
                {
                    List<string> cols = new List<string>();
                    foreach (ColumnHeader c in list.Columns)
                    {
                        cols.Add(c.Width + ":" + c.DisplayIndex);
                    }
                    set("List", "L" + id, string.Join(",", cols));
                }
            }
        }
    }
}
