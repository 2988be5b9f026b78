// Stand-in for the outside utility library futil: only the members the program calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace futil
{
    /// <summary>Number and telephone text.</summary>
    public static class STR
    {
        public static string toMoney(long v) { return v.ToString("#,0"); }
        public static string toMoney(int v) { return toMoney((long)v); }

        /// <summary>The digits of s as an int; 0 when there are none.</summary>
        public static int toInt(string s)
        {
            if (s == null) return 0;
            string d = s.Replace(",", "").Trim();
            int v;
            return int.TryParse(d, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        /// <summary>"02-123-4567" (or the same digits without dashes) as its three parts; never fewer than three.</summary>
        public static string[] splitTel(string tel)
        {
            string[] r = { "", "", "" };
            if (string.IsNullOrEmpty(tel)) return r;
            string[] p = tel.Split('-');
            if (p.Length < 3)
            {
                string d = tel.Replace("-", "");
                int a = d.StartsWith("02") ? 2 : Math.Min(3, d.Length);
                int b = Math.Max(a, d.Length - 4);
                p = new[] { d.Substring(0, a), d.Substring(a, b - a), d.Substring(b) };
            }
            for (int i = 0; i < 3; i++) r[i] = p[i];
            return r;
        }

        public static string makeTel(string a, string b, string c)
        {
            List<string> p = new List<string>();
            foreach (string s in new[] { a, b, c }) if (!string.IsNullOrEmpty(s)) p.Add(s.Trim());
            return string.Join("-", p);
        }
    }

    /// <summary>Date text as the server writes it ("yyyy-MM-dd HH:mm:ss").</summary>
    public static class DU
    {
        static bool parse(string s, out DateTime d)
        {
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        static string fmt(string s, string f)
        {
            DateTime d;
            return s != null && parse(s, out d) ? d.ToString(f, CultureInfo.InvariantCulture) : (s ?? "");
        }

        public static string ShortDate(string s) { return fmt(s, "yyyy-MM-dd"); }
        public static string LongDate(string s) { return fmt(s, "yyyy-MM-dd HH:mm"); }
        public static string ListDate(string s) { return fmt(s, "HH:mm"); }

        /// <summary>Seconds as whole minutes, "12분".</summary>
        public static string toMin(int sec) { return (sec / 60) + "분"; }

        /// <summary>Seconds from time to now, less diffSec (the local clock's lead on the server's); 0 for no time.</summary>
        public static int timeDiff(string time, int diffSec)
        {
            DateTime d;
            if (time == null || !parse(time, out d)) return 0;
            return (int)(DateTime.Now - d).TotalSeconds - diffSec;
        }

        /// <summary>Minutes from one time to a later one; 0 when either is missing.</summary>
        public static int timeDiffMin(string from, string to)
        {
            DateTime a, b;
            if (from == null || to == null || !parse(from, out a) || !parse(to, out b)) return 0;
            return (int)(b - a).TotalMinutes;
        }

        public static bool IsToday(string s)
        {
            DateTime d;
            return s != null && parse(s, out d) && d.Date == DateTime.Today;
        }

        /// <summary>The hour of the day of a minute count; counts past midnight (an overnight end) wrap.</summary>
        public static int minToHour(int min) { return min / 60 % 24; }
        public static int minPart(int min) { return min % 60; }

        /// <summary>00:00 to 00:00 marks the whole day.</summary>
        public static bool isAllTime(DateTime start, DateTime end)
        {
            return start.Hour == 0 && start.Minute == 0 && end.Hour == 0 && end.Minute == 0;
        }
    }

    /// <summary>One timer that calls every added tick handler with the seconds between ticks.</summary>
    public class TimerHelper
    {
        public delegate void onTimerElapsed(int elapsedSec);

        readonly Dictionary<int, onTimerElapsed> mTicks = new Dictionary<int, onTimerElapsed>();
        int mNext = 0;
        System.Threading.Timer mTimer;

        public int addTick(onTimerElapsed f)
        {
            lock (mTicks) { mTicks[++mNext] = f; return mNext; }
        }

        public void removeTick(int id)
        {
            lock (mTicks) mTicks.Remove(id);
        }

        public void start(int sec)
        {
            if (sec <= 0) sec = 1;
            if (mTimer != null) mTimer.Dispose();
            mTimer = new System.Threading.Timer(s =>
            {
                onTimerElapsed[] all;
                lock (mTicks) { all = new List<onTimerElapsed>(mTicks.Values).ToArray(); }
                foreach (onTimerElapsed f in all)
                {
                    try { f(sec); } catch (Exception) { }
                }
            }, null, sec * 1000, sec * 1000);
        }
    }

    public static class ListViewHelper
    {
        public static void EnableDoubleBuffer(ListView list)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(list, true, null);
        }
    }
}
