/*
 * Keeps the client's process-wide state in nested static classes: login details, server and client
 * handles, file paths, office settings, order counters and the column index tables used by list
 * views. init resets the manager data, and onLogin copies a successful login result into Login,
 * which getQueryString later reads to build the id and password query string. Updater.chkUpdate
 * reads SrvInfo, so SrvInfo must be assigned first; it may start the updater process and exit the
 * application. The Status counters add up over successive comp calls until reset is called.
 * ListViewHelper talks to the native list view and header controls through SendMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using nn.com;
using nn.cli;
using ttt.util;
using System.Drawing;
using System.IO;

namespace ixviro
{
    class Global
    {
        /// <summary>
        /// Replaces the ManInfData built by the field initializer with a fresh instance, so calling
        /// init again drops any manager data gathered before.
        /// </summary>
        public static void init()
        {
            Global.Data.ManInf = new ManInfData();
        }

	    /// <summary>
	    /// Only a successful result changes state; on failure every Login field keeps its earlier
	    /// value, including an earlier login's IsLogin, Id and Pw.
	    /// </summary>
	    public static void onLogin(bn.srv.brLogin loginRes, string tryId, string tryPw)
	    {
            if (loginRes.Result)
            {
                // Result is known to be true inside this branch, so this always sets IsLogin to
                // true.
                Global.Login.IsLogin = loginRes.Result;
                Global.Login.Id = tryId;
                Global.Login.Pw = tryPw;

                Login.OfficeType = loginRes.Type;
                Login.OffSeq = loginRes.Seq;
                
                Login.Name = loginRes.Name;
                // Local clock minus server clock, in whole seconds (the cast truncates toward
                // zero); for example, local 10:00:30 against server "10:00:00" gives 30, and a
                // server clock that is ahead gives a negative value. DateTime.Parse reads the
                // string with the current culture and throws FormatException if it cannot parse
                // it.
                Login.TimeDiff = (int)(DateTime.Now - DateTime.Parse(loginRes.Time)).TotalSeconds;
            }
	    }

        #region member-data
        public static bool IsConnect = false;
        public static brClient Client = null;

        public static String ServerList = @"http://gate.example";
        public static String ServerList2 = @"http://gate.example/v3";

        /// <summary>
        /// Starts null and is not assigned in this class; Updater.chkUpdate and Updater.Run
        /// dereference it, so it must be set before either is called.
        /// </summary>
        public static CliSrvInfo SrvInfo = null;

        public static string ExecDir = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Static field initializers run in textual order, so ExecDir must stay above ConfPath or
        /// ConfPath would be built from a null directory.
        /// </summary>
        public static string ConfPath = ExecDir + "\\config.ini";

        public static bool SuMode = false;
        /// <summary>
        /// Updater.chkUpdate treats these as prefixes; any login id that starts with one of them
        /// skips the update check.
        /// </summary>
        public static string[] TestId = new string[] { "devht_br03", "test" };
        public static string CliKey = null;
        public static tttLog Logger = new tttLog("");
        #endregion

        #region login-info
        /// <summary>
        /// Holds the current session's credentials and server data; onLogin fills these fields, and
        /// getQueryString reads Id and Pw.
        /// </summary>
        public static class Login
        {
            public static bool IsLogin = false;
            public static string Id = null;
            public static string Pw = null;
            public static string PwChg = null;
            public static string ChrPw = null;
            public static string Name = "";
            public static entType OfficeType = 0;
            public static string OffSeq = null;
            public static int MaxReconnect = 120;        // 2분 대기 
            public static int ReconSleepTime = 5000;     // 5초 
            public static int TimeDiff = 0;              // 서버-클라이언트간 시간차이 

            /// <summary>
            /// Builds "idParam=value&amp;pwParam=value" from the stored Id and Pw, optionally
            /// Base64-encoding each of them as UTF-8 bytes first.
            /// </summary>
            public static string getQueryString(string idParam, string pwParam, Boolean base64)
            {
                // Id and Pw must be non-null here (for example, after a successful onLogin); a
                // null value makes GetBytes throw ArgumentNullException.
                byte[] id = System.Text.Encoding.UTF8.GetBytes(Id);
                byte[] pw = System.Text.Encoding.UTF8.GetBytes(Pw);

                // Escaped, so that + / = in base64 or a password's & reach the server as they are.
                String qsId = Uri.EscapeDataString(base64 ? System.Convert.ToBase64String(id) : Id);
                String qsPw = Uri.EscapeDataString(base64 ? System.Convert.ToBase64String(pw) : Pw);

                // Example: with Id "ab" and Pw "c&d", getQueryString("id", "pw", false) returns
                // "id=ab&pw=c%26d".
                return "" + idParam + "=" + qsId + "&" + pwParam + "=" + qsPw;
            }
        }
        #endregion

        #region util static-class
        /// <summary>
        /// Shared helpers: an app-wide timer, an alarm sound player, list view sizing and native
        /// column-header images.
        /// </summary>
        public static class Util
        {
            /// <summary>
            /// Starts the shared timer with the elapsed-seconds setting from config.Prog.Timer, so
            /// that setting has to be loaded before this call.
            /// </summary>
            public static void init()
            {
                Timer.start(config.Prog.Timer.mElapsedSec);
            }

            /// <summary>
            /// One timer instance is shared by the whole process through this static field.
            /// </summary>
            public static futil.TimerHelper Timer = new futil.TimerHelper();

            /****
             * simple sound-player
             * loads and plays asynchronously.
             */
            public class Sound
            {
                private System.Media.SoundPlayer mPlayer;
                /// <summary>
                /// Each call builds a new player and only starts the load; the sound plays later
                /// from the LoadCompleted handler, so the call returns before playback begins.
                /// </summary>
                public static void playAlarm()
                {
                    Sound alarm = new Sound();
                    alarm.load();
                }

                public Sound()
                {
                    mPlayer = new System.Media.SoundPlayer();
                    // The handler is attached in the constructor, before load can start LoadAsync,
                    // so the completion event cannot fire before anything is listening.
                    mPlayer.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(mPlayer_LoadCompleted);
                }

                public void load()
                {
                    // The file path is read from config.User.Sound.mAlarm on every load, so a
                    // changed setting takes effect at the next alarm.
                    mPlayer.SoundLocation = config.User.Sound.mAlarm;
                    mPlayer.LoadAsync();
                }

                /// <summary>
                /// Plays on whichever player raised the event, so the handler needs no field and
                /// works for any Sound instance.
                /// </summary>
                void mPlayer_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
                {
                    System.Media.SoundPlayer _player = sender as System.Media.SoundPlayer;
                    _player.Play();
                }
            }

            /// <summary>
            /// A list view in details mode takes its row height from the small image height, so
            /// this 1-by-25 image list makes rows 25 pixels tall while the images take almost no
            /// width.
            /// </summary>
            public static void adjustList(ListView lv)
            {
                System.Windows.Forms.ImageList wImgList = new System.Windows.Forms.ImageList();
                wImgList.ImageSize = new Size(1, 25);
                lv.SmallImageList = wImgList;
            }

            /// <summary>
            /// Constants and P/Invoke declarations for putting images into list view column headers
            /// through window messages.
            /// </summary>
            public static class ListViewHelper
            {
                // See Platform SDK: ListView Notifications 
                public const uint LVM_GETHEADER = 0x1000 + 31;

                // See Platform SDK: Header Notifications 
                public const uint HDM_SETIMAGELIST = 0x1200 + 8;

                /// <summary>
                /// Puts image index image from imgList on every header column whose index is listed
                /// in colIdx; an empty colIdx only attaches the image list.
                /// </summary>
                public static void showImageCol(ListView list, ImageList imgList, int image, int[] colIdx)
                {
                    // LVM_GETHEADER returns the handle of the header control inside the list view,
                    // and the image list has to be set on that header, not on the list view.
                    IntPtr pheader = SendMessage(list.Handle, LVM_GETHEADER, 0, 0);

                    // Windows 98/Me, Windows 2000/XP: Use SendMessage. 
                    SendMessage(pheader, HDM_SETIMAGELIST, 0, (uint)imgList.Handle);

                    // Each column gets its own LVM_SETCOLUMN message carrying the same image
                    // index.
                    for (int i = 0; i < colIdx.Length; i++)
                    {
                        // C# needs every field of this local struct assigned before it is passed
                        // by ref, which is why the fields the mask leaves unread are still set to
                        // zero.
                        LVCOLUMN lvc;

                        // Left align the column. 
                        lvc.mask = LVCF_FMT | LVCF_IMAGE;
                        lvc.fmt = LVCFMT_IMAGE;
                        lvc.iImage = image;
                        lvc.pszText = (IntPtr)0;
                        lvc.cchTextMax = 0;
                        lvc.cx = 0;
                        lvc.iSubItem = 0;
                        lvc.iOrder = 0;

                        // Only fmt and iImage are read by the control, because the mask carries
                        // LVCF_FMT and LVCF_IMAGE alone.
                        SendMessage(list.Handle, LVM_SETCOLUMN, (uint)colIdx[i], ref lvc);
                    }
                }

                /// <summary>
                /// Sequential layout keeps the fields in the order the native column structure
                /// expects, so their order here must not change.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
                public struct LVCOLUMN
                {
                    public uint mask;
                    public int fmt;
                    public int cx;
                    public IntPtr pszText;
                    public int cchTextMax;
                    public int iSubItem;
                    public int iImage;
                    public int iOrder;

                };

                // The SendMessage function sends the specified message to a window or windows. 
                // It calls the window procedure for the specified window and does not return 
                // until the window procedure has processed the message. 
                [DllImport("user32.dll")]
                public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

                // The SendMessage function sends the specified message to a window or windows. 
                // It calls the window procedure for the specified window and does not return 
                // until the window procedure has processed the message. 
                [DllImport("User32", CharSet = CharSet.Auto)]
                public static extern IntPtr SendMessage(IntPtr hWnd, uint msg,  uint wParam, ref LVCOLUMN lParam);


                public const uint LVM_SETCOLUMN = (4122);

                /// <summary>
                /// Mask bits telling LVM_SETCOLUMN which struct fields are valid; LVCFMT_IMAGE is a
                /// format flag for fmt, not a mask bit.
                /// </summary>
                public const uint LVCF_FMT = 0x0001;
                public const uint LVCF_IMAGE = 0x0010;
                public const int LVCFMT_IMAGE = 0x0800;
            }

            public static class FuncProto
            {
                public delegate void voidInt(int arg);
            }
        }
        #endregion


        #region data-static-class

        /// <summary>
        /// Shared data containers for managers, orders and stores, and the status counters built
        /// from order lists.
        /// </summary>
        public static class Data
        {
            public static ManInfData ManInf = new ManInfData();
            public static OrdData Ords = new OrdData();
            public static StoreData Stores = new StoreData();

            /// <summary>
            /// Running counts of orders by state, shared process-wide; each comp call adds to them,
            /// so call reset before counting a fresh list.
            /// </summary>
            public static class Status
            {
                public static int Total;
                public static int Done;
                public static int Cancel;
                public static int Card;
                public static int Reg;
                public static int Assign;

                public static void reset()
                {
                    Total = Done = Cancel = Card = Reg = Assign = 0;
                }

                /// <summary>
                /// Each order adds one to Total and to exactly one of Cancel, Done, Assign or Reg,
                /// so after reset Total equals their sum; Card is counted on top of those. A null
                /// list or a null mOrd adds nothing.
                /// </summary>
                public static void comp(bn.srv.brOrdList list)
                {
                    if (list != null && list.mOrd != null)
                    {
                        foreach (ordInf ord in list.mOrd)
                        {
                            ++Total;

                            // Card counts card-paid orders only when they are not deleted; a
                            // deleted card order goes to Cancel instead. Example: a card order
                            // with DEL false, empty DONETIME and CRNAME "x" adds one to Total,
                            // Card and Assign.
                            if (ord.CHARGE == payState.card && ord.DEL != true)
                            {
                                ++Card;
                            }
                            // The order of the tests decides precedence: deleted wins over done,
                            // done wins over assigned, and whatever is left counts as registered.
                            if (ord.DEL == true)
                            {
                                ++Cancel;
                            }
                            else if (ord.DONETIME != null && ord.DONETIME.Length > 0)
                            {
                                ++Done;
                            }
                            else if (ord.CRNAME != null && ord.CRNAME.Length > 0)
                            {
                                ++Assign;
                            }
                            else
                            {
                                ++Reg;
                            }
                        }
                    }
                }

                /// <summary>
                /// Same counting as the overload above, except that an order counts as assigned
                /// when ASSEQ is above zero rather than when CRNAME is non-empty; a null list adds
                /// nothing.
                /// </summary>
                public static void comp(List<ordInf> list)
                {
                    if (list != null)
                    {
                        foreach (var ord in list)
                        {
                            ++Total;

                            if (ord.CHARGE == payState.card && ord.DEL != true)
                            {
                                ++Card;
                            }
                            if (ord.DEL == true)
                            {
                                ++Cancel;
                            }
                            else if (ord.DONETIME != null && ord.DONETIME.Length > 0)
                            {
                                ++Done;
                            }
                            else if(ord.ASSEQ > 0)
                            {
                                ++Assign;
                            }
                            else
                            {
                                ++Reg;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Integer request codes kept in one table so that senders and receivers use the same
            /// value for each kind of data.
            /// </summary>
            public static class CliData
            {
                public const int NONE       = 0;

                public const int ESTM_ORDLIST   = 1;
                /// <summary>
                /// ESTM_STOREORD uses 100 rather than the next number in the sequence, so a new
                /// code must not reuse it.
                /// </summary>
                public const int ESTM_STOREORD  = 100;

                public const int STOREADDR  = 2;
                public const int ORDERSHARE = 3;
                public const int NEWORD     = 4;
                public const int NOTICE     = 5;

                public const int ADDRLIST   = 6;
                public const int INFOEDIT   = 7;
                public const int PW         = 8;

                public const int SHAREORDER = 9;

                public const int PPSET      = 10;
                public const int PPGET      = 11;
                public const int PPCLEAR    = 12;

                public const int SETBIZ     = 13;
                public const int STORECARRIER = 14;
                public const int STOREGPS   = 15;
                public const int ZIPSEARCH  = 16;
                public const int NEWORDV2   = 17;
                public const int ADDRPOS    = 18;
                public const int DISTPAYTBL = 19;
                public const int SETDISTPAYTBL = 20;
                public const int STORELIST  = 21;
            }
        }
        #endregion

        #region updater-static-class
        
        /// <summary>
        /// Starts the external updater when the server reports a newer version.
        /// </summary>
        public static class Updater
        {
            /// <summary>
            /// This field is named Path, and inside Updater that name hides the System.IO.Path
            /// type, so the type has to be written out in full here.
            /// </summary>
            public static String Path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\updater\ncalldn.exe";
            public static String Target = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

            /// <summary>
            /// Checks the login id against the test prefixes first, then asks SrvInfo whether a new
            /// version exists; id must not be null, because StartsWith is called on it.
            /// </summary>
            public static void chkUpdate(string id)
            {
                if (Global.TestId != null && Global.TestId.Length > 0)
                {
                    foreach (string testId in Global.TestId)
                    {
                        // A null entry in TestId is skipped, and the first matching prefix returns
                        // at once without any version check.
                        if ( testId != null && id.StartsWith(testId) ) return;
                    }
                }

                if (Global.SrvInfo.newVer() == true)
                {
                    Run();
                    // The updater is started before exiting, and Start does not wait for it, so
                    // the updater keeps running after this process closes.
                    Application.Exit();
                }
            }
            
            /// <summary>
            /// Runs the updater with three arguments: the new package URL, the install directory
            /// and the fixed name "branch.exe".
            /// </summary>
            public static void Run()
            {
                Process ps = new Process();
                ps.StartInfo.FileName = Path;
                // Both paths are quoted so that spaces or quotes in the URL or directory still
                // arrive as one argument each.
                ps.StartInfo.Arguments = quoteArg(Global.SrvInfo.mNewPkgUrl) + " " + quoteArg(Target) + " branch.exe";
                ps.Start();
            }

            /// <summary>
            /// Wraps arg in double quotes using the Windows command-line escaping rules; a null arg
            /// becomes "".
            /// </summary>
            private static string quoteArg(string arg)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("\"");
                int slashes = 0;
                foreach (char c in arg ?? "")
                {
                    // Backslashes are only counted here, because whether they need doubling
                    // depends on the character that follows.
                    if (c == '\\') { slashes++; continue; }
                    // Before a quote, n backslashes become 2n+1 so the quote stays literal; before
                    // any other character they stay as they are. Example: a\"b becomes "a\\\"b".
                    sb.Append('\\', c == '"' ? slashes * 2 + 1 : slashes);
                    sb.Append(c);
                    slashes = 0;
                }
                // Backslashes at the end are doubled so they do not escape the closing quote; for
                // example C:\dir\ becomes "C:\dir\\".
                sb.Append('\\', slashes * 2);
                return sb.Append('"').ToString();
            }
        }
        #endregion

        #region order-state-helper

        /// <summary>
        /// Maps an order's changeState value to a short Korean label for display.
        /// </summary>
        public static class OrdState
        {
            public static string fromOrdState(changeState state)
            {
                switch(state)
                {
                    case changeState.DONE5:
                        return "완료5분전";
                    case changeState.DONE10:    
                        return "완료10분전";
                    case changeState.FAST:      
                        return "빠름";
                    case changeState.LATE:      
                        return "지연";
                    case changeState.GODONE5:   
                        return "상점5분";
                    case changeState.GODONE10:  
                        return "상점10분";
                    // Any other state, including ones added to changeState later, shows an empty
                    // label.
                    default:
                        return "";
                }
            }
        }

        
        #endregion

        #region ofc-config

        /// <summary>
        /// Office-wide options with their default values; this class never assigns them, so any
        /// other values must be set elsewhere.
        /// </summary>
        public static class OfcCfg
        {
            public static bool UseOrderLimit = false;

            public static cdReaderType CardReader = cdReaderType.ACR120;
            
            public static bool UseDistPay = false;
            public static string BankAccount = null;

            public static bool Dunchon = false;

            public static bool ForceMode = false;
            public static int AllAsLimit = 0;
            public static bool HideGsPenalty = false;
            public static int CallShow = 0;
            public static bool ShowWaitDone = false;
            public static bool ForceGps = false;
            public static bool Daldevel = false;
        }

        #endregion

        #region share-helper-method

        /// <summary>
        /// Helpers for time windows stored as minutes since midnight, where 0 stands for the end of
        /// the day.
        /// </summary>
        public static class ShareUtil
        {
            /// <summary>
            /// A window with both start and end at 0 means the whole day.
            /// </summary>
            public static bool isAllTime(int start, int end)
            {
                if (start == 0 && end == 0) { return true; }
                return false;
            }

            /// <summary>
            /// Turns a minute count into a DateTime on today's date, using futil.DU to split it
            /// into hour and minute.
            /// </summary>
            public static DateTime minToEnd(int v)
            {
                // 0 maps to 23:59 today, matching timeToEndMin, which maps 23:59 back to 0.
                if (v == 0) { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 0); }
                else { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, futil.DU.minToHour(v), futil.DU.minPart(v), 0); }
            }

            /// <summary>
            /// Inverse of minToEnd: 18:30 gives 1110, and 23:59 gives 0 instead of 1439, so that
            /// end-of-day value round-trips through minToEnd.
            /// </summary>
            public static int timeToEndMin(DateTime d)
            {
                if (d.Hour == 23 && d.Minute == 59) return 0;
                return (d.Hour * 60) + d.Minute;
            }

            /// <summary>
            /// Returns end's time of day in minutes, adding 1440 when start is later than end so
            /// the end falls on the next day; for example, a 22:00 start and a 02:00 end give 120 +
            /// 1440 = 1560.
            /// </summary>
            public static int endMin(DateTime start, DateTime end)
            {
                // Compare looks at the full date and time, not just the time of day, so the date
                // parts of both values affect which branch runs.
                if (DateTime.Compare(start, end) > 0)
                {
                    return end.Hour * 60 + end.Minute + 1440;
                }
                else
                {
                    return end.Hour * 60 + end.Minute;
                }
            }

        }

        #endregion

        #region list-helper-class

        /// <summary>
        /// Column index tables for the program's list views; in each table MAXCOLS is one more than
        /// the highest index, so a column added at the end must also raise MAXCOLS.
        /// </summary>
        public static class List
        {
            #region ofc-list

            /// <summary>
            /// Columns of the main office order list, with indexes 0 to 15.
            /// </summary>
            public static class Column
            {
                public const int MAXCOLS  = 16;
                public const int WAIT     = 0;
                public const int OFC      = 1;
                public const int STORE    = 2;
                public const int TO       = 3;
                public const int CNT      = 4;
                public const int CRNAME   = 5;
                public const int REG      = 6;
                public const int ASTIME   = 7;
                public const int ASDELAY  = 8;
                public const int PICK     = 9;
                public const int DONE     = 10;
                public const int CRTEL    = 11;
                public const int DLPAY    = 12;
                public const int PRICE    = 13;
                public const int STATE    = 14;
                public const int REGTYPE  = 15;
            }

            #endregion

            #region estimate-member-list

            public static class EstmOrder
            {
                public const int MAXCOLS  = 11;

                public const int STORE    = 0;
                public const int TO       = 1;
                public const int CNT      = 2;
                public const int CRNAME   = 3;
                public const int REG      = 4;
                public const int ASTIME   = 5;
                public const int DONE     = 6;
                public const int PAY      = 7;
                public const int CRTEL    = 8;
                public const int STATE    = 9;
                public const int REGTYPE  = 10;
            }

            public static class EstmGs
            {
                public const int MAXCOLS  = 9;

                public const int NAME     = 0;
                public const int TOTAL    = 1;
                public const int ASSIGN   = 2;
                public const int CANCEL   = 3;    
                public const int MONEY    = 4;
                public const int CREXP    = 5;
                public const int BENEFIT  = 6;
                public const int PREPAY   = 7;
                public const int PPBENEFIT= 8;
            }

            public static class EstmStore
            {
                public const int MAXCOLS    = 6;

                public const int NAME       = 0;
                public const int TOTAL      = 1;
                public const int ASSIGN     = 2;
                public const int CANCEL     = 3;
                public const int MONEY      = 4;
                public const int CALLLIMIT  = 5;
            }

            public static class EstmOffice
            {
                public const int MAXCOLS = 6;

                public const int REG = 0;
                public const int TYPE = 1;
                public const int MONEY = 2;
                public const int REMAIN = 3;
                public const int COMMENT = 4;
                public const int WHO = 5;
            }

            #endregion

            #region gs-list
            public static class GsCols
            {
                public const int MAXCOLS    = 11;
                public const int LOGINSTATE = 0;
                public const int NAME       = 1;
                public const int ID         = 2;
                public const int STATE      = 3;
                public const int EXP        = 4;
                public const int EXPPS      = 5;
                public const int DAYEXP     = 6;
                public const int DAYEXPPS   = 7;
                public const int REMAIN     = 8;
                public const int HP         = 9;
                public const int REG        = 10;
            }
            #endregion

            #region agent-list
            public static class AgentCols
            {
                public const int MAXCOLS    = 10;
                public const int LOGINSTATE = 0;
                public const int NAME       = 1;
                public const int ID         = 2;
                public const int EXP        = 3;
                public const int TEL        = 4;
                public const int HP         = 5;
                public const int REMAIN     = 6;
                public const int MANAGER    = 7;
                public const int ADDR       = 8;
                public const int REG        = 9;
            }
            #endregion

            #region store-list
            public static class StoreCols
            {
                public const int MAXCOLS    = 12;

                public const int LOGINSTATE = 0;
                public const int NAME       = 1;
                public const int ID         = 2;
                public const int STATE      = 3;
                public const int ADDR       = 4;
                public const int TEL        = 5;
                public const int HP         = 6;
                public const int RECEIPT    = 7;
                public const int PREPAY     = 8;
                public const int REMAIN     = 9;
                public const int PAYTBL     = 10;
                public const int REG        = 11;
            }
            #endregion

            #region addr-list
            public static class AddrCols
            {
                public const int MAXCOLS    = 5;

                public const int ADDR       = 0;
                public const int PAY        = 1;
                public const int TYPE       = 2;
                public const int WRITER     = 3;
                public const int REG        = 4;
            }
            #endregion

            #region store-addr-list
            public static class StoreAddr
            {
                public static class Store
                {
                    public const int MAXCOLS = 1;
                    public const int Name = 0;
                }

                public static class Addr
                {
                    public const int MAXCOLS = 2;
                    public const int Name = 0;
                    public const int Pay = 1;
                }

                public static class AddrStore
                {
                    public const int MAXCOLS = 3;
                    public const int Name = 0;
                    public const int Type = 1;
                    public const int Pay = 2;
                }
            }
            #endregion

            #region info-edit
            public static class InfoEdit
            {
                public static class Store
                {
                    public const int MAXCOLS = 2;

                    public const int Name = 0;
                    public const int Count = 1;
                }

                public static class Gs
                {
                    public const int MAXCOLS = 2;

                    public const int Name = 0;
                    public const int Count = 1;
                }

                public static class CntList
                {
                    public const int MAXCOLS = 4;

                    public const int Store = 0;
                    public const int Gs = 1;
                    public const int Cnt = 2;
                    public const int Reg = 3;
                }
            }
            #endregion

            #region notice
            public static class Notice
            {
                public const int MAXCOLS = 2;

                public const int CNT = 0;
                public const int REG = 1;

                public static class Agent
                {
                    public const int MAXCOLS = 1;
                    public const int Name = 0;
                }

                public static class Gs
                {
                    public const int MAXCOLS = 1;
                    public const int Name = 0;
                }

                public static class Store
                {
                    public const int MAXCOLS = 1;
                    public const int Name = 0;
                }

                public static class List
                {
                    public const int MAXCOLS = 3;
                    /// <summary>
                    /// MAXCNTLEN is a length limit, not a column index, so it is not counted in
                    /// MAXCOLS.
                    /// </summary>
                    public const int MAXCNTLEN = 50;

                    public const int REG = 0;
                    public const int CNT = 1;
                    public const int TO = 2;
                }
            }
            #endregion

            #region share-order-list
            /// <summary>
            /// Columns of the shared-order list, with indexes 0 to 5.
            /// </summary>
            public static class SHARELIST
            {
                public const int MAXCOLS = 6;

                public const int DATE = 0;
                public const int OFC = 1;
                public const int STORE = 2;
                public const int TO = 3;
                public const int PRICE = 4;
                public const int PAY = 5;
            }
            #endregion
        }

        #endregion
    }
}
