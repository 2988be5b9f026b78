/*
 * Runs the office client's main MDI window. It logs in, reconnects after failures, and turns every
 * server packet into work for whichever child windows are open. Client callbacks arrive on client
 * threads, and Invoke passes them to doRecv, doOnUiConn, doCliClosed or doCliError, so form state
 * is touched only on the UI thread. doRecv first feeds the shared order and store caches, then
 * routes each packet by its cliData tag or by dataType to a window held in one of the per-type
 * fields. openChild, regChild and the modal click handlers set those fields, and childClosed or
 * the handler itself clears them. Load prepares config and the toolbars before Shown runs the
 * login, and config packets from the server later switch buttons and labels through applyCfg.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using bn.srv;
using futil;
using gps;
using nn;
using nn.cli;
using nn.com;
using nn.office;
using ixviro.Properties;
using ixviro.option;

#endregion

namespace ixviro {
    /// <summary>
    /// MDI main window. It keeps at most one reference per child window type, and packets are
    /// routed only to windows whose field is non-null. Every network callback is moved onto the UI
    /// thread with Invoke before it touches a form.
    /// </summary>
    public class BrMain : Form {
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed window.
        /// </summary>
        public static BrMain INST;
        /// <summary>
        /// Holds the cursor that stopWait puts back. Load captures the normal cursor here first, so
        /// an early stopWait has something to restore.
        /// </summary>
        private Cursor mCursor;
        /// <summary>
        /// The window fields below are non-null only while their window or dialog is open. doRecv
        /// checks each one before handing it a packet, so a closed window silently loses its
        /// replies.
        /// </summary>
        private fOrdList mOrdList;
        private fNewOrd mNewOrd;
        /// <summary>
        /// Set only while the modal store registration dialog from tbnStoreReg_Click is open. The
        /// same null check keeps a second dialog from stacking on the first.
        /// </summary>
        private fStoreReg mStoreReg;
        private fStoreList mStoreList;
        private fAgentReg mAgentReg;
        private fAgentList mAgentList;
        private fGsList mGsList;
        private fAddrList mAddrList;
        private fAddrReg mAddrReg;
        /// <summary>
        /// Set by the 1020 branch of handleRequest for as long as its modal list is shown. Later
        /// 1020 packets go to that list instead of starting another thread.
        /// </summary>
        private fNoticeList mNoticeList;
        private fEstm mEstm;
        private fStoreAddr mStoreAddr;
        private fNotice mNotice;
        private fInfoEdit mInfoEdit;
        private fOption mOption;
        private fShOfc mShOfc;
        private fStoreGps mStoreGps;
        /// <summary>
        /// A top-level window rather than an MDI child. Besides its own routed packets, the top of
        /// doRecv gives it every packet.
        /// </summary>
        private fGpsOv mGpsOv;
        /// <summary>
        /// Only mniRegBld_Click sets and clears this. childClosed leaves it alone.
        /// </summary>
        private fAddrPos mAddrPos;
        private fShareEstm mShareEstm;

        /// <summary>
        /// Counts consecutive failed reconnects. It is reset to 0 by a successful connect and
        /// compared with Global.Login.MaxReconnect.
        /// </summary>
        private int mReconTry;

        private Random mRandom = new Random();

        /// <summary>
        /// The wait dialog that waitStart builds. It is only replaced under mStopLock.
        /// </summary>
        private fWait mStop;
        /// <summary>
        /// Guards mStop. waitStart, waitStartOpen and waitStop all take this lock.
        /// </summary>
        private object mStopLock = new object();

        /// <summary>
        /// mAliveVal takes the value of the last 1052 packet. Both fields are zeroed by
        /// resetServerCheck.
        /// </summary>
        private volatile int mAliveKey;
        private volatile int mAliveVal;

        /// <summary>
        /// resetServerCheck stamps this with local time. It therefore holds the time of the last
        /// non-alive packet or the last successful connect.
        /// </summary>
        private DateTime mLastAlive = DateTime.Now; // 마지막 요청 시간

        /// <summary>
        /// Owns tm1, so Dispose releases the timer together with the form.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Classic toolbar, shown when the header style is not BOX. The Wn-suffixed buttons of
        /// tbMainWn mirror most of its buttons.
        /// </summary>
        private ToolStrip tbMain;
        private ToolStripMenuItem 파일FToolStripMenuItem;
        private ToolStripMenuItem mnExit;
        private ToolStripButton tbnNewOrd;
        private ToolStripButton tbnStoreReg;
        private ToolStripButton tbnOrdList;
        private ToolStripButton tbnStoreList;
        private ToolStripMenuItem 창WToolStripMenuItem;
        private ToolStripMenuItem mniHori;
        private ToolStripMenuItem mniVerti;
        private ToolStripButton tbnGsReg;
        private ToolStripButton tbnAgentReg;
        private ToolStripButton tbnAgentList;
        private ToolStripButton tbnGsList;
        private ToolStripMenuItem 도움말HToolStripMenuItem;
        private ToolStripMenuItem mnAbout;
        private ToolStripButton tbnAddrList;
        private ToolStripButton tbnAddrReg;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mniGrid;
        private ToolStripMenuItem mngManage;
        private ToolStripMenuItem mniOrdList;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mniStorerList;
        private ToolStripMenuItem mniStoreReg;
        private ToolStripSeparator mnsAgentList;
        private ToolStripMenuItem mniAgentList;
        private ToolStripMenuItem mniAgentReg;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem mniGsList;
        private ToolStripMenuItem mniGsReg;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mniAddrList;
        private ToolStripMenuItem mniAddrReg;
        /// <summary>
        /// Search strip that InitializeComponent creates hidden. Its combo boxes and text boxes
        /// have no handlers here other than the empty tsiStart and tsiEnd clicks.
        /// </summary>
        private ToolStrip tsMan;
        private ToolStripComboBox tsiAgent;
        private ToolStripTextBox tsiStart;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox tsiEnd;
        private ToolStripComboBox tsiStore;
        private ToolStripComboBox tsiCarrier;
        private ToolStripComboBox tsiState;
        private ToolStripButton tsiSearch;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem mniOption;
        private ToolStripStatusLabel stiSummary;
        private ToolStripStatusLabel stiShare;
        private ToolStripButton tbnShare;
        private ToolStripButton tbnEstm;
        private ToolStripButton tbnStoreAddr;
        private ToolStripTextBox tslName;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripTextBox toolStripTextBox5;
        private ToolStripButton tbnNotice;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// stiTotal, stiNew, stiAssign, stiDone, stiCancel and stiCard are written in
        /// updateSummary, from Global.Data.Status.
        /// </summary>
        private ToolStripStatusLabel stiTotal;
        private ToolStripStatusLabel tsiBl1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel stiNew;
        private ToolStripStatusLabel tsiBl2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel stiDone;
        private ToolStripStatusLabel stiBl3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel stiCancel;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel stiCard;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel toolStripStatusLabel9;
        private ToolStripStatusLabel stiAssign;
        private ToolStripStatusLabel toolStripStatusLabel10;
        private ToolStripButton tbnInfoEdit;
        private StatusStrip statusMain;
        private ToolStripLabel tbnBlank1;
        private ToolStripLabel tbnRemain;
        private ToolStripLabel tbnBlank2;
        private ToolStripButton tbnCardMan;
        private ToolStripButton tbnPpay;
        private ToolStripButton tbnOfcDelay;
        private ToolStripButton tbnStoreGps;
        private ToolStripButton tbnGpsDist;
        private ToolStripButton tbnGpsOv;
        private ToolStripButton tbnNewOrdV2;
        /// <summary>
        /// Created with components. Its Tick runs tm1_Tick, and it stays off until login succeeds
        /// in IxviroMain_Shown.
        /// </summary>
        private System.Windows.Forms.Timer tm1;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem mniShowUpdate;
        private ToolStripMenuItem mniAddrPos;
        private ToolStripMenuItem mngMode;
        private ToolStripMenuItem mniForceMode;
        private ToolStripMenuItem mngAddress;
        private ToolStripMenuItem mniRegBld;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniNotice2;
        private Panel panel2;
        /// <summary>
        /// lbAllAsLimit, lbAssignMode, lbShareState and lbOfcCallShow start hidden in panel2. The
        /// config and share-state packets handled in applyCfg and doRecv make them visible.
        /// </summary>
        private Label lbAllAsLimit;
        private ToolStripMenuItem mniAllAsLimit;
        private Label lbAssignMode;
        /// <summary>
        /// Toolbar for the BOX header style. Load shows exactly one of tbMain and tbMainWn, and
        /// both are enabled or disabled together by enableToolBar.
        /// </summary>
        private ToolStrip tbMainWn;
        private ToolStripButton tbnOrdListWn;
        private ToolStripButton tbnStoreListWn;
        private ToolStripButton tbnAgentListWn;
        private ToolStripButton tbnGsListWn;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton tbnStoreAddrWn;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton tbnGpsOvWn;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton tbnNewOrdV2Wn;
        private ToolStripButton tbnEstmWn;
        private ToolStripButton tbnInfoEditWn;
        private ToolStripButton tbnOfcDelayWn;
        private ToolStripButton tbnNoticeWn;
        private ToolStripButton tbnCardManWn;
        private ToolStripButton tbnPpayWn;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton tbnNewOrdWn;
        private ToolStripButton tbnStoreGpsWn;
        private ToolStripButton tbnGpsDistWn;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel tbnRemainWn;
        private ToolStripButton tbnShareEstm;
        /// <summary>
        /// Shows the offices taking part in a call share. The SHARESTATE case of doRecv sets its
        /// text and visibility.
        /// </summary>
        private Label lbShareState;
        private ToolStripMenuItem nmiAllCallShow;
        private Label lbOfcCallShow;
        private Label lbNotice;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel toolStripLabel5;
        private ToolStripMenuItem 운영관리ToolStripMenuItem;
        private ToolStripMenuItem nmiCrGpsMode;

        /// <summary>
        /// Global.init must run before INST is set and before the designer code runs. The rest of
        /// Global is initialized later in Load, after config is loaded.
        /// </summary>
        public BrMain() {
            Global.init(); // Global 가장 먼저 초기화
            // The static reference is replaced on each construction, so only the last BrMain built
            // is reachable through INST.
            INST = this;
            // Builds every control and wires the Load, Shown and FormClosed handlers. Nothing here
            // touches the network yet.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: defaultCfg shows the classic order buttons before any 1061 config can
        /// switch them. config.load must precede the gps wait setting and Global.Util.init, which
        /// read it.
        /// </summary>
        private void IxviroMain_Load(object sender, EventArgs e) {
            defaultCfg();

            // Captures the normal cursor before any wait, so a stopWait with no startWait before
            // it still restores a sensible cursor.
            mCursor = Cursor;
            // Maximized so MDI children have the whole screen. Load runs before Shown, so the
            // login in Shown sees this state.
            WindowState = FormWindowState.Maximized;

            config.load();
            // A non-positive HttpWait leaves the gps setting unchanged.
            if (config.Prog.HttpWait > 0) {
                gpsSetting.setHttpWait(config.Prog.HttpWait);
            }

            Global.Util.init(); // 나머지 Global 초기화
            // A new key for each launch. It is sent with every re-login from doOnUiConn.
            Global.CliKey = Guid.NewGuid().ToString();

            // init forces the grid on and disables the toolbar. It runs after Global.Util.init and
            // the client key, so nothing it calls sees half-initialized globals.
            init();
            // Applies the header design before the header style is read below. The toolbar chosen
            // next therefore matches the loaded design.
            DesignHelper.loadHeaderDesign(this, null);
            // Only one of the two toolbars is visible, chosen by header style. Code that changes
            // buttons has to pick the matching set, as clearTbnHight, changeOfficePrivilege and
            // adjustCallManUi do.
            if (config.Prog.Header == headerType.BOX) {
                tbMain.Visible = false;
                tbMainWn.Visible = true;
            } else {
                tbMain.Visible = true;
                tbMainWn.Visible = false;
            }
        }

        /// <summary>
        /// Grid is forced on at every start, so the menu text always starts as "hide grid". The
        /// toolbar stays disabled until the 1017 manager info arrives.
        /// </summary>
        private void init() {
            // Any saved grid preference is overwritten here, so every session starts with the grid
            // shown.
            config.User.Grid = true;
            // The menu text names the action a click would take. With Grid true it offers to hide
            // the grid.
            mniGrid.Text = config.User.Grid ? "그리드 숨기기" : "그리드 표시";
            // No child window exists yet at Load time, so each null check in toggleConfig skips.
            // The call matters only if a window was opened earlier.
            toggleConfig();
            // The toolbar stays disabled until the 1017 case of handleRequest enables it. While
            // Global.SuMode is set, that case leaves it disabled.
            enableToolBar(false);
        }

        /// <summary>
        /// The exact type check skips labels, separators and ToolStripButton subclasses. Both
        /// toolbars are changed whichever one is visible.
        /// </summary>
        private void enableToolBar(bool enable) {
            // Both loops use the same exact-type filter, so labels such as tbnRemain and the
            // separators keep their Enabled state.
            foreach (ToolStripItem p in tbMain.Items) {
                if (p.GetType() == typeof (ToolStripButton)) {
                    p.Enabled = enable;
                }
            }

            foreach (ToolStripItem p in tbMainWn.Items) {
                if (p.GetType() == typeof (ToolStripButton)) {
                    p.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Saves the cursor so stopWait can restore it. Calls are meant to be paired.
        /// </summary>
        private void startWait() {
            // Pairs must not nest: a second startWait before stopWait saves the wait cursor
            // itself, and the following stopWait then leaves the wait cursor showing.
            mCursor = Cursor;
            Cursor = Cursors.WaitCursor;
        }

        private void stopWait() {
            // Restores whatever the last startWait saved, or the cursor captured in Load if
            // startWait never ran.
            Cursor = mCursor;
        }

        /// <summary>
        /// The window stays hidden while the modal login runs. The rest of the setup runs only when
        /// Global.Login.IsLogin is true after the dialog.
        /// </summary>
        private void IxviroMain_Shown(object sender, EventArgs e) {
            // Mono raises Shown again when the window is made visible below.
            if (Global.Login.IsLogin) {
                return;
            }
            // Hiding the main window leaves only the login dialog on screen while it runs.
            Visible = false;
            fLogin fLogin = new fLogin();
            // With a result other than OK, Application.Exit closes the forms and returns, so the
            // lines below still run. The IsLogin check then keeps the session setup from running.
            if (fLogin.ShowDialog() != DialogResult.OK) {
                Application.Exit();
            }

            // The client raises these callbacks on its own threads. Each wrapper below uses Invoke
            // to move to the UI thread.
            Global.Client.setEvent(onConn, onRecv, null, onCliClosed, onCliError);

            // Registers onRecv again as the receive handler. doOnUiConn makes the same call on the
            // path before login.
            Global.Client.setRecv(onRecv);
            if (Global.Login.IsLogin) {
                Visible = true;
                // Sent before any child window opens. The order list opened next therefore
                // receives the reply in its own doHandle through the 1017 case of handleRequest.
                bnManInf packet = new bnManInf(null);
                // A bnManInf with null asks for manager info. Its 1017 reply fills
                // Global.Data.ManInf and enables the toolbar.
                Global.Client.writeUTF8(packet.ToString());
                // Opens the order list first, so the order packets and the full 1006 list that
                // rebuilds the status counters have a window to land in.
                openChild(formType.ordList);
                // Runs before adjustCallManUi. A call-man office therefore loses the agent items
                // here and then its own set of items there.
                changeOfficePrivilege();
                tslName.Text = (Global.Login.OfficeType == entType.GENERAL) ? "지사" : "지점";
                // The timer starts only after login, and ticks every 10000 ms (10 s).
                tm1.Enabled = true;

                if (Global.Login.OfficeType == entType.callMan) {
                    // Only call-man offices reach this, and adjustCallManUi checks the office type
                    // again itself.
                    adjustCallManUi();
                }
            }
        }

        /// <summary>
        /// Highlights the button for type and resets the others in the active toolbar. type must be
        /// in the list for the current header style. The BOX list has no addrList or shareEstm, and
        /// a missing key makes sl[type] throw KeyNotFoundException.
        /// </summary>
        public void clearTbnHight(formType type) {
            // Rebuilt on every call, so the list always follows the current Header setting. The Wn
            // buttons keep whatever colors they had when the classic list is used.
            SortedList<formType, ToolStripButton> sl = new SortedList<formType, ToolStripButton>();
            if (config.Prog.Header != headerType.BOX) {
                sl.Add(formType.ordList, tbnOrdList);
                sl.Add(formType.storeList, tbnStoreList);
                sl.Add(formType.agentList, tbnAgentList);
                sl.Add(formType.gsList, tbnGsList);
                sl.Add(formType.storeAddr, tbnStoreAddr);
                sl.Add(formType.addrList, tbnAddrList);
                sl.Add(formType.estm, tbnEstm);
                sl.Add(formType.notice, tbnNotice);
                sl.Add(formType.infoEdit, tbnInfoEdit);
                sl.Add(formType.storeGps, tbnStoreGps);
                sl.Add(formType.shareEstm, tbnShareEstm);
            } else {
                sl.Add(formType.ordList, tbnOrdListWn);
                sl.Add(formType.storeList, tbnStoreListWn);
                sl.Add(formType.agentList, tbnAgentListWn);
                sl.Add(formType.gsList, tbnGsListWn);
                sl.Add(formType.storeAddr, tbnStoreAddrWn);
                sl.Add(formType.estm, tbnEstmWn);
                sl.Add(formType.notice, tbnNoticeWn);
                sl.Add(formType.infoEdit, tbnInfoEditWn);
                sl.Add(formType.storeGps, tbnStoreGpsWn);
            }

            // bg equals the designer BackColor (27,29,29) of the classic buttons. Only buttons
            // whose color differs are reset.
            Color bg = Color.FromArgb(27, 29, 29);
            // Highlight color for the active window's button.
            Color high = Color.FromArgb(254, 204, 10);
            foreach (ToolStripItem b in sl.Values) {
                if (b.GetType() == typeof (ToolStripButton) && b.BackColor != bg) {
                    b.BackColor = bg;
                }
            }

            // Example: with the classic header, clearTbnHight(formType.estm) resets any of the
            // eleven listed buttons not already at (27,29,29) and then paints tbnEstm
            // (254,204,10).
            sl[type].BackColor = high;
        }

        /// <summary>
        /// Called on a client thread. Invoke moves the work to the UI thread and waits for it.
        /// </summary>
        private void onCliClosed(cliCloseType close) {
            onDoClose call = doCliClosed;
            // Invoke blocks the client thread until doCliClosed returns, including its sleep and
            // the connect call.
            Invoke(call, close);
        }

        /// <summary>
        /// An intentional close or a missing login ends here without reconnecting. Otherwise the
        /// client reconnects after ReconSleepTime ms on the UI thread, and the result comes back
        /// through onConn.
        /// </summary>
        private void doCliClosed(cliCloseType close) {
            if (close == cliCloseType.INETIONAL_CLOSE || !Global.Login.IsLogin) {
                return;
            }

            // The sleep happens on the UI thread, so the window processes no messages for
            // ReconSleepTime ms.
            Thread.Sleep(Global.Login.ReconSleepTime);
            // This call does not report failure itself. The result arrives later through onConn,
            // where a failed attempt counts toward MaxReconnect.
            Global.Client.connect(Global.SrvInfo.mAddr, Global.SrvInfo.Port);
        }

        /// <summary>
        /// Only the reason is passed to the UI thread; the exception is dropped. Invoke blocks the
        /// client thread until doCliError returns.
        /// </summary>
        private void onCliError(cliFailType reason, Exception e) {
            onDoError call = doCliError;
            Invoke(call, reason);
        }

        /// <summary>
        /// A fresh brClient replaces the failed one before reconnecting, and the callbacks are
        /// registered again on it. Any exception from close or setup is swallowed so the reconnect
        /// below still runs.
        /// </summary>
        private void doCliError(cliFailType reason) {
            try {
                // Close and replacement share one try. If close throws, the new client is never
                // built and the reconnect below uses the old Global.Client.
                if (Global.Client != null) {
                    Global.Client.close();
                }

                // The replacement gets the same five handlers that IxviroMain_Shown registered, so
                // later callbacks from it reach this window again.
                Global.Client = new brClient(onRecv);
                Global.Client.setEvent(onConn, onRecv, null, onCliClosed, onCliError);
            }
            catch (Exception) {
            }

            // Every listed reason reconnects while logged in. A cliFailType value not listed here
            // only gets the new client, with no connect.
            switch (reason) {
                case cliFailType.PROTOCOL_ERROR:
                case cliFailType.socketException:
                case cliFailType.SEQNO_ERROR:
                case cliFailType.sendingException:
                case cliFailType.TIMEOUT:
                case cliFailType.GRACEFUL_DISCONNECT:
                case cliFailType.UNKNOWN: {
                    if (Global.Login.IsLogin) {
                        Thread.Sleep(Global.Login.ReconSleepTime);
                        // As in doCliClosed, success or failure comes back through onConn and
                        // doOnUiConn.
                        Global.Client.connect(Global.SrvInfo.mAddr, Global.SrvInfo.Port);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Entry point for the client's receive thread. Every packet is handled synchronously on
        /// the UI thread through Invoke.
        /// </summary>
        public void onRecv(brData data) {
            onDoRecv call = doRecv;
            // Invoke returns only after doRecv finishes. The receive thread therefore handles one
            // packet at a time, in arrival order.
            Invoke(call, data);
        }

        /// <summary>
        /// Runs on the UI thread through onRecv. Every packet first updates the shared order and
        /// store caches, and the map overview sees every packet, before any routing by type or
        /// cliData. Whatever one form handler throws is discarded by the catch below, and the rest
        /// of that packet's routing is skipped.
        /// </summary>
        public void doRecv(brData data) {
            // The caches update before any routing. Every window handler below therefore sees
            // caches that already include this packet.
            Global.Data.Ords.recv(data);
            Global.Data.Stores.recv(data);

            if (mGpsOv != null) {
                // Runs outside the try, so an exception from the map window is not swallowed by
                // the catch below. An untagged CRLOC packet reaches mGpsOv here and again in its
                // own case.
                mGpsOv.doHandle(data);
            }

            try {
                // Type 1052 is the alive reply: only its value is stored. Any other packet counts
                // as activity from the server and resets the alive tracking.
                if (data.dataType == bnType.ALIVE) {
                    // The cast relies on every ALIVE packet being a brAlive.
                    brAlive p = (brAlive) data;
                    mAliveVal = p.mVal;
                } else {
                    resetServerCheck();
                }

                // Type 1073 reaches the store list here even when cliData is set. When cliData is
                // 0 it also reaches fDistPay through the type switch below.
                if (data.dataType == bnType.DISTPAYGROUP && mStoreList != null) {
                    mStoreList.doHandle(data);
                }

                // For a CALL_MAN office ManInfData may take the packet. When fixRequest returns
                // true, nothing else sees it.
                if (Global.Login.OfficeType == entType.callMan) {
                    if (ManInfData.INST.fixRequest(data)) {
                        return;
                    }
                }

                // A nonzero cliData marks a reply to a request made by a specific window. It is
                // routed only by this tag and then the method returns, so the dataType switch
                // below never sees tagged packets. If the target window is closed, the reply is
                // dropped.
                int cliData = data.cliData;
                if (cliData != Global.Data.CliData.NONE) {
                    // Each tag names the window that sent the request. A closed target simply
                    // drops the reply, since the method returns after this switch.
                    switch (cliData) {
                        case Global.Data.CliData.STOREADDR: {
                            if (mStoreAddr != null) {
                                mStoreAddr.doHandle(data);
                            }

                            break;
                        }
                        // Both estimate tags go to the same statistics window.
                        case Global.Data.CliData.ESTM_ORDLIST:
                        case Global.Data.CliData.ESTM_STOREORD: {
                            if (mEstm != null) {
                                mEstm.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.NEWORD: {
                            if (mNewOrd != null) {
                                mNewOrd.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.NOTICE: {
                            if (mNotice != null) {
                                mNotice.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.ADDRLIST: {
                            if (mAddrList != null) {
                                mAddrList.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.INFOEDIT: {
                            if (mInfoEdit != null) {
                                mInfoEdit.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.PW: {
                            if (mOption != null) {
                                mOption.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.SHAREORDER: {
                            if (mShOfc != null) {
                                mShOfc.doHandle(data);
                            }

                            break;
                        }
                        // Six tags share the store list window, covering prepay, business,
                        // distance-pay table and store list requests.
                        case Global.Data.CliData.PPSET:
                        case Global.Data.CliData.PPGET:
                        case Global.Data.CliData.PPCLEAR:
                        case Global.Data.CliData.SETBIZ:
                        case Global.Data.CliData.SETDISTPAYTBL:
                        case Global.Data.CliData.STORELIST: {
                            if (mStoreList != null) {
                                mStoreList.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.STORECARRIER: {
                            // fStoreCarrier and fSearchZip are reached through their own static
                            // INST instead of a field here. They receive replies whenever that
                            // reference is set.
                            if (fStoreCarrier.INST != null) {
                                fStoreCarrier.INST.handleRequest(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.STOREGPS: {
                            if (mStoreGps != null) {
                                mStoreGps.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.ZIPSEARCH: {
                            if (fSearchZip.INST != null) {
                                fSearchZip.INST.doHandle(data);
                            }

                            break;
                        }
                        case Global.Data.CliData.NEWORDV2: {
                            // fNewOrdV2 and fDistPay (case 19) handle replies statically, so these
                            // are delivered whether or not a window is open.
                            fNewOrdV2.doHandle(data);
                            break;
                        }
                        case Global.Data.CliData.ADDRPOS: {
                            if (mAddrPos != null) {
                                mAddrPos.doHandle(data);
                            }
                            break;
                        }
                        case Global.Data.CliData.DISTPAYTBL: {
                            fDistPay.doHandle(data);
                            break;
                        }
                    }
                    return;
                }

                // Untagged packets are routed by dataType. Types with no case fall to the order
                // list in default.
                switch (data.dataType) {
                    case bnType.ORDLIST: {
                        if (mOrdList != null) {
                            mOrdList.doHandle(data);
                        }

                        // The counters are rebuilt from this full list (reset, then comp) before
                        // the status bar is redrawn. Calling updateSummary before comp would show
                        // stale numbers.
                        Global.Data.Status.reset();
                        // The cast assumes an ORDLIST packet is a brOrdList. If it throws, the
                        // catch below ends the call with the counters already reset and the status
                        // bar not redrawn.
                        Global.Data.Status.comp((brOrdList) data);
                        updateSummary();

                        break;
                    }
                    // Single order events update only the list window. The status bar counters
                    // change only when a full 1006 list arrives.
                    case bnType.NEW:
                    case bnType.GSCHANGE:
                    case bnType.GSASSIGN:
                    case bnType.ORDSTATE:
                    case bnType.CRMSG: {
                        if (mOrdList != null) {
                            mOrdList.doHandle(data);
                        }

                        break;
                    }
                    case bnType.STORELIST: {
                        // The new-order dialog takes precedence while it is open. Only when it is
                        // closed does the store list get type 1008.
                        if (mNewOrd != null) {
                            mNewOrd.doHandle(data);
                        } else {
                            if (mStoreList != null) {
                                mStoreList.doHandle(data);
                            }
                        }

                        break;
                    }
                    case bnType.STOREDEL: {
                        // handleRequest runs first, then the store list gets the same packet.
                        handleRequest(data);
                        if (mStoreList != null) {
                            mStoreList.doHandle(data);
                        }

                        break;
                    }
                    // Store registration, charge and state changes go to the store list only, and
                    // are dropped when it is closed.
                    case bnType.STOREREG:
                    case bnType.STCHARGE:
                    case bnType.STORESTATE: {
                        if (mStoreList != null) {
                            mStoreList.doHandle(data);
                        }

                        break;
                    }
                    // Agent registration, list and delete share the agent list window. The charge
                    // case below goes to the same window.
                    case bnType.AGENTREG:
                    case bnType.AGENTLIST:
                    case bnType.AGENTDEL: {
                        if (mAgentList != null) {
                            mAgentList.doHandle(data);
                        }
                        break;
                    }
                    case bnType.AGENTCHARGE: {
                        if (mAgentList != null) {
                            mAgentList.doHandle(data);
                        }

                        break;
                    }
                    // Driver registration, list, charge and delete go to the driver list, as
                    // GSSTATE does further down.
                    case bnType.GSREG:
                    case bnType.GSLIST:
                    case bnType.GSCHARGE:
                    case bnType.GSDEL: {
                        if (mGsList != null) {
                            mGsList.doHandle(data);
                        }

                        break;
                    }
                    case bnType.ADDRLIST: {
                        if (mNewOrd != null) {
                            mNewOrd.doHandle(data);
                        } else {
                            // Same precedence as 1008: while the new-order dialog is open, the
                            // destination list gets nothing.
                            if (mAddrList != null) {
                                mAddrList.doHandle(data);
                            }
                        }

                        break;
                    }
                    case bnType.ADDRDEL: {
                        if (mAddrList != null) {
                            mAddrList.doHandle(data);
                        }

                        break;
                    }
                    // Reaches the registration dialog only while tbnAddrReg_Click holds it open.
                    case bnType.ADDRREG: {
                        if (mAddrReg != null) {
                            mAddrReg.doHandle(data);
                        }

                        break;
                    }
                    case bnType.MANINFO:
                    case bnType.SUMMARY:
                    case bnType.SU: {
                        // doHandle goes through Invoke. Since this already runs on the UI thread,
                        // handleRequest executes right away, inside this call.
                        doHandle(data);
                        break;
                    }
                    case bnType.REGORDER: {
                        // The order registration reply matters only to an open new-order dialog.
                        // With none open, it is dropped.
                        if (mNewOrd != null) {
                            mNewOrd.doHandle(data);
                        }
                        break;
                    }
                    case bnType.NOTICE: {
                        if (mNoticeList != null) {
                            mNoticeList.doHandle(data);
                        }
                        else {
                            // With no notice list open, handleRequest shows fNoticeList modally.
                            // Starting it from a separate thread posts the Invoke to the message
                            // queue, so this call returns before the modal list appears.
                            Thread runThread = new Thread(runHandle);
                            runThread.Start(data);
                        }

                        break;
                    }
                    case bnType.POLICY: {
                        // The policy is copied into config on every 1027. handleRequest is called
                        // only when start, end and night are all 0, so that it can warn that
                        // operating hours are not set.
                        brPolicy policy = (brPolicy) data;
                        // Every field is copied even when the values are zero. Later readers of
                        // config.Policy therefore see the server's latest policy.
                        config.Policy.Start = policy.mStart;
                        config.Policy.End = policy.mEnd;
                        config.Policy.Night = policy.mNight;
                        config.Policy.DefDlPay = policy.mDefDlPay;
                        config.Policy.OfcState = policy.mOfcState;
                        config.Policy.OfcDelay = policy.mOfcDelay;
                        config.Policy.IsOverPay = policy.mIsOverPay;
                        config.Policy.OverPay = policy.mOverPay;
                        config.Policy.NightPay = policy.mNightPay;
                        // The policy packet also carries ChrPw, which is kept on Global.Login
                        // rather than in config.
                        Global.Login.ChrPw = policy.mChrPw;
                        if (policy.mStart == 0 && policy.mEnd == 0 && policy.mNight == 0) {
                            doHandle(data);
                        }

                        break;
                    }
                    case bnType.ASKSHARE: {
                        var o = (brAskShare) data;
                        fAskShare f = new fAskShare {mData = o};
                        // Modal, shown from inside the receive path. The client thread that called
                        // onRecv stays blocked in Invoke until the dialog closes.
                        f.ShowDialog();

                        break;
                    }
                    case bnType.LOGIN: {
                        // Reply to the re-login sent by doOnUiConn after a reconnect. On success
                        // the session is restored from the stored id and password. Page 1 of the
                        // order list is then requested with config.User.CPP rows, and its 1006
                        // reply rebuilds the counters.
                        brLogin p = (brLogin) data;
                        if (!p.Result) {
                            // On failure the session stays as it was and no order list is
                            // requested. The message asks the user to restart after checking the
                            // id and password.
                            MessageBox.Show("재로그인을 실패했습니다. 아이디와 비밀번호를 확인 후 프로그램을 다시 실행해 주세요.", config.Prog.Name,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        } else {
                            Global.onLogin(p, Global.Login.Id, Global.Login.Pw);
                            bnOrdList send = new bnOrdList(1, config.User.CPP, null, null, null, null, false, false, null, false, false,
                                default(ordState), null, null);
                            Global.Client.writeUTF8(send.ToString());
                        }

                        break;
                    }
                    case bnType.ESTM: {
                        if (mEstm != null) {
                            mEstm.doHandle(data);
                        }

                        break;
                    }
                    case bnType.OFMSG: {
                        // The server's message text is shown with the program name as the title.
                        var o = (brOfMsg) data;
                        fMsgBox.Show(o.Msg, config.Prog.Name);
                        break;
                    }
                    case bnType.GSSTATE: {
                        if (mGsList != null) {
                            mGsList.doHandle(data);
                        }

                        break;
                    }
                    case bnType.STCONSTATE: {
                        if (mStoreList != null) {
                            mStoreList.doHandle(data);
                        }

                        break;
                    }
                    case bnType.CFG: {
                        var o = (brCfg) data;
                        // Config items can change toolbar buttons, mode labels and office flags,
                        // so they are applied here on the UI thread.
                        applyCfg(o);
                        break;
                    }
                    // 위치 정보 확인
                    case bnType.ZIPSEARCH:
                    // Zip search and store area packets go to the store GPS window only when they
                    // carry no cliData tag. Tagged zip replies went to fSearchZip above.
                    case bnType.STOREAREA: {
                        if (mStoreGps != null) {
                            mStoreGps.doHandle(data);
                        }

                        break;
                    }
                    // 기사 좌표 송신
                    case bnType.DISTPAY:
                    case bnType.DISTPAYGROUP: {
                        // fDistPay.doHandle is static, so distance-pay packets are delivered
                        // whether or not its dialog is open.
                        fDistPay.doHandle(data);
                        break;
                    }
                    // 지도 관제용 정보 확인
                    case bnType.CRLOC: {
                        if (mGpsOv != null) {
                            mGpsOv.doHandle(data);
                        }

                        break;
                    }
                    //출입증 정보 송신
                    case bnType.CMSTORE: {
                        // ManInfData collects stores for a call-man office. Only stores recorded
                        // before the next 1017 arrives pass the isCmStore filter in handleRequest.
                        ManInfData.INST.addCmStore(data);
                        break;
                    }
                    case bnType.SHAREESTM:
                    case bnType.SHARELIST: {
                        // Share statistics and share lists go to fShareEstm only while it is open.
                        if (mShareEstm != null) {
                            mShareEstm.doHandle(data);
                        }

                        break;
                    }
                    // the answer to this office's share request
                    case bnType.ALLOWSHARE: {
                        handleRequest(data);
                        break;
                    }
                    case bnType.SHAREFIN: {
                        var o = (brShareFin) data;
                        // The stop sound plays before the message box, which blocks the receive
                        // thread until it is closed.
                        SoundPlayer.play(soundType.shareStop);
                        fMsgBox.Show($"{o.mFromName}이 콜공유를 중지했습니다", "콜공유 중지");
                        break;
                    }
                    case bnType.SHARESTATE: {
                        var o = (brShareState) data;
                        // The label lists every office in the share except this one,
                        // comma-separated. Example: offices own, A, B give "콜공유(A,B)"; if only the
                        // own office is listed, the label reads "콜공유()". A null or empty list
                        // hides it.
                        if (o.mOfc != null && o.mOfc.Count > 0) {
                            string nm = "";
                            for (int i = 0; i < o.mOfc.Count; i++) {
                                // Entries whose mSeq equals Global.Login.OffSeq are skipped, so
                                // the label never names this office.
                                if (o.mOfc[i].mSeq != Global.Login.OffSeq) {
                                    nm += (nm.Length > 0 ? "," : "") + o.mOfc[i].mName;
                                }
                            }

                            nm = "콜공유(" + nm + ")";
                            lbShareState.Text = nm;
                            lbShareState.Visible = true;
                        } else {
                            lbShareState.Visible = false;
                        }

                        break;
                    }
                    default: {
                        if (mOrdList != null) {
                            mOrdList.doHandle(data);
                        }

                        break;
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Runs on the UI thread for every connect result. On success the alive tracking and retry
        /// count are reset. If a session already exists, a bnLogin with the stored id, password and
        /// CliKey is sent, and its 1000 reply restores the session.
        /// </summary>
        private void doOnUiConn(bool suc) {
            // A successful connect also counts as server activity, so both the alive tracking and
            // the retry count restart.
            if (suc) {
                resetServerCheck();
                mReconTry = 0;
                // This branch is the connect that comes before any session exists. It registers
                // onRecv again and runs the same setup as IxviroMain_Shown if login has completed
                // by then.
                if (!Global.Login.IsLogin) {
                    Global.Client.setRecv(onRecv);
                    if (Global.Login.IsLogin) {
                        Visible = true;
                        bnManInf packet = new bnManInf(null);
                        Global.Client.writeUTF8(packet.ToString());
                        openChild(formType.ordList);
                        changeOfficePrivilege();
                        tslName.Text = (Global.Login.OfficeType == entType.GENERAL) ? "지사" : "지점";
                    }
                } else {
                    bnLogin p = new bnLogin(Global.Login.Id, Global.Login.Pw, Global.CliKey);
                    Global.Client.writeUTF8(p.ToString());
                }
            } else {
                if (Global.Login.IsLogin) {
                    // mReconTry++ returns the old value. With MaxReconnect 3, failures at counts
                    // 0, 1 and 2 each retry after ReconSleepTime ms, and the fourth failure (count 3)
                    // shows the error and exits.
                    int count = mReconTry++;
                    // The comparison uses the count before the increment, so MaxReconnect 0 means
                    // the first failure already exits.
                    if (count < Global.Login.MaxReconnect) {
                        Thread.Sleep(Global.Login.ReconSleepTime);
                        Global.Client.connect(Global.SrvInfo.mAddr, Global.SrvInfo.Port);
                    } else {
                        MessageBox.Show("서버에 접속할 수 없습니다. 프로그램을 다시 실행해 주세요.", config.Prog.Name, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Application.Exit();
                    }
                } else {
                    // A failed connect before login is not retried; the program exits after the
                    // message.
                    MessageBox.Show("서버에 접속하지 못 했습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Only hides items and never shows them again, so a later call cannot restore them for a
        /// GENERAL office.
        /// </summary>
        private void changeOfficePrivilege() { //본사와 지점을 구별해 기능을 제한을 둠(UI)
            if (Global.Login.OfficeType != entType.GENERAL) { //지사가 아닌 경우 지점관련 버튼,메뉴를 숨김
                if (config.Prog.Header != headerType.BOX) {
                    // Only the classic toolbar has tbnAgentReg, so only the list button is hidden
                    // in the BOX branch.
                    tbnAgentList.Visible = false;
                    tbnAgentList.Visible = false;
                    tbnAgentReg.Visible = false;
                } else {
                    tbnAgentListWn.Visible = false;
                    tbnAgentListWn.Visible = false;
                }

                // The menu items are shared by both header styles, so they are hidden under
                // either.
                mnsAgentList.Visible = false;
                mniAgentList.Visible = false;
                mniAgentReg.Visible = false;
            }
        }

        /// <summary>
        /// Called by the client with the connect result, from the client's thread.
        /// </summary>
        public void onConn(bool suc) {
            onUiConn call = doOnUiConn;
            // Invoke blocks the client thread until doOnUiConn finishes, including any sleep
            // before a retry.
            Invoke(call, suc);
        }

        /// <summary>
        /// Global.Client must exist here. The connection is closed when the window closes.
        /// </summary>
        private void IxviroMain_FormClosed(object sender, FormClosedEventArgs e) {
            // Any exception from close here is not caught.
            Global.Client.close();
        }

        private void mnExit_Click(object sender, EventArgs e) {
            // Close raises FormClosed, which closes the client connection.
            Close();
        }

        private void tbnNewOrd_Click(object sender, EventArgs e) {
            // Opens the classic order dialog. The Wn toolbar's button uses the same openRegOrd.
            openRegOrd();
        }

        /// <summary>
        /// The null check keeps a second dialog from opening. An OK result refreshes the store
        /// list, and the field is cleared once the dialog closes.
        /// </summary>
        private void tbnStoreReg_Click(object sender, EventArgs e) {
            if (mStoreReg == null) {
                mStoreReg = new fStoreReg();
                // ShowDialog blocks here, but Invoke calls from the client still run while the
                // modal dialog pumps messages, so packets keep arriving.
                if (mStoreReg.ShowDialog() == DialogResult.OK) {
                    refreshChild(formType.storeList);
                }

                // Cleared whatever the dialog result is, so the next click builds a new dialog.
                mStoreReg = null;
            }
        }

        private void tbnAgentReg_Click(object sender, EventArgs e) {
            if (mAgentReg == null) {
                // Same pattern as store registration: one dialog at a time, a refresh of the agent
                // list on OK, and the field cleared afterwards.
                mAgentReg = new fAgentReg();
                if (mAgentReg.ShowDialog() == DialogResult.OK) {
                    refreshChild(formType.agentList);
                }

                mAgentReg = null;
            }
        }

        /// <summary>
        /// While the dialog is open, mAddrReg is set so 1015 packets reach it.
        /// </summary>
        private void tbnAddrReg_Click(object sender, EventArgs e) {
            if (mAddrReg == null) {
                mAddrReg = new fAddrReg();
                // On OK the destination list reloads if it is open.
                if (mAddrReg.ShowDialog() == DialogResult.OK) {
                    refreshChild(formType.addrList);
                }

                mAddrReg = null;
            }
        }

        private void tbnOrdList_Click(object sender, EventArgs e) {
            // The menu item mniOrdList shares this handler.
            openChild(formType.ordList);
        }

        private void tbnStoreList_Click(object sender, EventArgs e) {
            // The menu item mniStorerList shares this handler.
            openChild(formType.storeList);
        }

        private void tbnAgentList_Click(object sender, EventArgs e) {
            // The menu item mniAgentList shares this handler, and changeOfficePrivilege hides both
            // for offices other than GENERAL.
            openChild(formType.agentList);
        }

        private void tbnGsList_Click(object sender, EventArgs e) {
            // The menu item mniGsList shares this handler.
            openChild(formType.gsList);
        }

        /// <summary>
        /// Opens the office's destination list (addrList), the window clearTbnHight gives this button.
        /// </summary>
        private void tbnAddrList_Click(object sender, EventArgs e) {
            // The menu item mniAddrList shares this handler.
            openChild(formType.addrList);
        }

        /// <summary>
        /// Child windows report closing here so routing to them stops. The addrPos case leaves
        /// mAddrPos as is; mniRegBld_Click clears that field itself.
        /// </summary>
        public void childClosed(formType childType) {
            switch (childType) {
                case formType.ordList: {
                    mOrdList = null;
                    break;
                }
                case formType.storeList: {
                    mStoreList = null;
                    break;
                }
                case formType.agentList: {
                    mAgentList = null;
                    break;
                }
                case formType.gsList: {
                    mGsList = null;
                    break;
                }
                case formType.addrList: {
                    mAddrList = null;
                    break;
                }
                case formType.storeReg: {
                    mStoreReg = null;
                    break;
                }
                case formType.agentReg: {
                    mAgentReg = null;
                    break;
                }
                case formType.addrReg: {
                    mAddrReg = null;
                    break;
                }
                case formType.regOrder: {
                    // regOrder maps to mNewOrd. openRegOrd also clears that field after its dialog
                    // closes.
                    mNewOrd = null;
                    break;
                }
                case formType.estm: {
                    mEstm = null;
                    break;
                }
                case formType.storeAddr: {
                    mStoreAddr = null;
                    break;
                }
                case formType.notice: {
                    mNotice = null;
                    break;
                }
                case formType.infoEdit: {
                    mInfoEdit = null;
                    break;
                }
                case formType.option: {
                    mOption = null;
                    break;
                }
                case formType.orderShare: {
                    mShOfc = null;
                    break;
                }
                case formType.storeGps: {
                    mStoreGps = null;
                    break;
                }
                case formType.gpsOv: {
                    // Clearing mGpsOv also stops the feed of every packet at the top of doRecv.
                    mGpsOv = null;
                    break;
                }
                case formType.shareEstm: {
                    mShareEstm = null;
                    break;
                }
                case formType.addrPos: {
                    break;
                }
            }
        }

        /// <summary>
        /// Only the list and registration types can be registered. Other types are ignored.
        /// </summary>
        public void regChild(formType childType, Form child) {
            // A child whose class does not match its type makes the cast throw
            // InvalidCastException.
            switch (childType) {
                case formType.ordList: {
                    mOrdList = (fOrdList) child;
                    break;
                }
                case formType.storeList: {
                    mStoreList = (fStoreList) child;
                    break;
                }
                case formType.agentList: {
                    mAgentList = (fAgentList) child;
                    break;
                }
                case formType.gsList: {
                    mGsList = (fGsList) child;
                    break;
                }
                case formType.storeReg: {
                    mStoreReg = (fStoreReg) child;
                    break;
                }
                case formType.agentReg: {
                    mAgentReg = (fAgentReg) child;
                    break;
                }
                case formType.addrReg: {
                    mAddrReg = (fAddrReg) child;
                    break;
                }
                case formType.addrList: {
                    mAddrList = (fAddrList) child;
                    break;
                }
            }
        }

        /// <summary>
        /// allList refreshes every open list window; closed ones are skipped.
        /// </summary>
        public void refreshChild(formType childType) {
            // Types with no case here, such as estm or notice, do nothing.
            switch (childType) {
                case formType.ordList: {
                    if (mOrdList != null) {
                        mOrdList.doRefresh();
                    }

                    break;
                }
                case formType.storeList: {
                    if (mStoreList != null) {
                        mStoreList.doRefresh();
                    }

                    break;
                }
                case formType.agentList: {
                    if (mAgentList != null) {
                        mAgentList.doRefresh();
                    }

                    break;
                }
                case formType.gsList: {
                    if (mGsList != null) {
                        mGsList.doRefresh();
                    }

                    break;
                }
                case formType.addrList: {
                    if (mAddrList != null) {
                        mAddrList.doRefresh();
                    }

                    break;
                }
                // Used after an account switch, where closeChild has just closed most of these.
                // The null checks then leave only the still-open windows, such as the order list,
                // to refresh.
                case formType.allList: {
                    if (mOrdList != null) {
                        mOrdList.doRefresh();
                    }

                    if (mStoreList != null) {
                        mStoreList.doRefresh();
                    }

                    if (mAgentList != null) {
                        mAgentList.doRefresh();
                    }

                    if (mGsList != null) {
                        mGsList.doRefresh();
                    }

                    if (mAddrList != null) {
                        mAddrList.doRefresh();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// One instance per type: an open window is maximized instead of being duplicated. gpsOv
        /// has no MdiParent, so it is a top-level window brought to front. Types with no case here
        /// are ignored.
        /// </summary>
        public void openChild(formType childType) {
            switch (childType) {
                case formType.ordList: {
                    if (mOrdList == null) {
                        mOrdList = new fOrdList();
                        // Setting MdiParent before Show places the window inside the main window's
                        // client area.
                        mOrdList.MdiParent = this;
                        mOrdList.Show();
                    } else {
                        // An open window is only maximized, and no second instance is created.
                        mOrdList.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.storeList: {
                    if (mStoreList == null) {
                        mStoreList = new fStoreList();
                        mStoreList.MdiParent = this;
                        mStoreList.Show();
                    } else {
                        mStoreList.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.agentList: {
                    if (mAgentList == null) {
                        mAgentList = new fAgentList();
                        mAgentList.MdiParent = this;
                        mAgentList.Show();
                    } else {
                        mAgentList.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.gsList: {
                    if (mGsList == null) {
                        mGsList = new fGsList();
                        mGsList.MdiParent = this;
                        mGsList.Show();
                    } else {
                        mGsList.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.addrList: {
                    if (mAddrList == null) {
                        mAddrList = new fAddrList();
                        mAddrList.MdiParent = this;
                        mAddrList.Show();
                    } else {
                        mAddrList.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.estm: {
                    if (mEstm == null) {
                        mEstm = new fEstm();
                        mEstm.MdiParent = this;
                        mEstm.Show();
                    } else {
                        mEstm.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.storeAddr: {
                    if (mStoreAddr == null) {
                        mStoreAddr = new fStoreAddr();
                        mStoreAddr.MdiParent = this;
                        mStoreAddr.Show();
                    } else {
                        mStoreAddr.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.notice: {
                    if (mNotice == null) {
                        mNotice = new fNotice();
                        mNotice.MdiParent = this;
                        mNotice.Show();
                    } else {
                        mNotice.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.infoEdit: {
                    if (mInfoEdit == null) {
                        mInfoEdit = new fInfoEdit();
                        mInfoEdit.MdiParent = this;
                        mInfoEdit.Show();
                    } else {
                        mInfoEdit.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.storeGps: {
                    if (mStoreGps == null) {
                        mStoreGps = new fStoreGps();
                        mStoreGps.MdiParent = this;
                        mStoreGps.Show();
                    } else {
                        mStoreGps.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.gpsOv: {
                    if (mGpsOv == null) {
                        mGpsOv = new fGpsOv();
                        // Shown without MdiParent, the map window can move outside the main window
                        // and stays usable beside it.
                        mGpsOv.Show();
                    } else {
                        mGpsOv.BringToFront();
                    }

                    break;
                }
                case formType.shareEstm: {
                    if (mShareEstm == null) {
                        mShareEstm = new fShareEstm();
                        mShareEstm.MdiParent = this;
                        mShareEstm.Show();
                    } else {
                        mShareEstm.WindowState = FormWindowState.Maximized;
                    }

                    break;
                }
                case formType.addrPos: {
                    // addrPos opens the modal building-position dialog, so openChild does not
                    // return until that dialog closes.
                    mniRegBld_Click(this, EventArgs.Empty);
                    break;
                }
            }
        }

        /// <summary>
        /// Only allList is handled. It closes the management windows but not the order list, info
        /// edit, store GPS, map or share statistics windows.
        /// </summary>
        private void closeChild(formType type) {
            switch (type) {
                case formType.allList: {
                    // The array takes the field values at this moment. Closing a window does not
                    // clear its field here; any clearing happens through childClosed.
                    Form[] f = {mStoreList, mAgentList, mGsList, mStoreAddr, mAddrList, mEstm, mNotice};
                    foreach (Form q in f) {
                        if (q != null) {
                            q.Close();
                        }
                    }

                    break;
                }
            }
        }

        private void mniHori_Click(object sender, EventArgs e) {
            // Tiles only the MDI children, so the top-level map window is not affected.
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mniVerti_Click(object sender, EventArgs e) {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void mnAbout_Click(object sender, EventArgs e) {
            fAbout f = new fAbout();
            // Modal; the about dialog blocks the main window until it is closed.
            f.ShowDialog();
        }

        private void mniGrid_Click(object sender, EventArgs e) {
            // The new value is stored first so that every window toggleConfig reaches reads the
            // new value.
            config.User.Grid = !config.User.Grid;
            mniGrid.Text = config.User.Grid ? "그리드 숨기기" : "그리드 표시";
            toggleConfig();
        }

        /// <summary>
        /// Pushes config.User.Grid to every open window that supports it.
        /// </summary>
        public void toggleConfig() {
            // Each window reads config.User.Grid itself. Windows opened later pick up the value
            // when they are created, if they read it then.
            if (mOrdList != null) {
                mOrdList.toggleConfig();
            }

            if (mAddrList != null) {
                mAddrList.toggleConfig();
            }

            if (mStoreList != null) {
                mStoreList.toggleConfig();
            }

            if (mAgentList != null) {
                mAgentList.toggleConfig();
            }

            if (mGsList != null) {
                mGsList.toggleConfig();
            }

            if (mAddrList != null) {
                mAddrList.toggleConfig();
            }

            if (mStoreAddr != null) {
                mStoreAddr.toggleConfig();
            }

            if (mInfoEdit != null) {
                mInfoEdit.toggleConfig();
            }
        }

        private void tsiStart_Click(object sender, EventArgs e) {
        }

        private void tsiEnd_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs on the UI thread. It handles the packets that change main-window state rather than
        /// a child window.
        /// </summary>
        private void handleRequest(brData d) {
            switch (d.dataType) {
                case bnType.MANINFO: {
                    // The cast relies on every MANINFO packet being a brManInf.
                    brManInf o = (brManInf) d;
                    // The manager info is rebuilt from scratch on every 1017. Sequence numbers
                    // restart at 0 for agents, drivers and stores separately.
                    Global.Data.ManInf.clear(true);

                    int seq = 0;
                    agentInf ag;
                    // Each next call advances through the packet, and a null result ends the list.
                    while ((ag = o.nextAgent()) != null) {
                        Global.Data.ManInf.add(seq++, ag);
                    }

                    seq = 0;
                    gsInf gs;
                    while ((gs = o.nextGs()) != null) {
                        Global.Data.ManInf.add(seq++, gs);
                    }

                    seq = 0;
                    storeInf st;
                    while ((st = o.nextStore()) != null) {
                        // A CALL_MAN office keeps only the stores ManInfData marks as its own;
                        // 1075 packets fill that list.
                        if (Global.Login.OfficeType == entType.callMan) {
                            if (ManInfData.INST.isCmStore(st.mSeq)) {
                                Global.Data.ManInf.add(seq++, st);
                            }
                        } else {
                            Global.Data.ManInf.add(seq++, st);
                        }
                    }

                    // The toolbar stays disabled while acting as another account.
                    if (!Global.SuMode) {
                        enableToolBar(true);
                    }

                    // The order list gets the packet after ManInf has been rebuilt, so it can read
                    // the new agents, drivers and stores.
                    if (mOrdList != null) {
                        mOrdList.doHandle(d);
                    }

                    break;
                }
                case bnType.SU: {
                    brSu acc = (brSu) d;
                    // On an account switch the manager info is requested again, the management
                    // windows are closed and the remaining lists refreshed. This stops data of the
                    // previous account from being shown.
                    bnManInf p = new bnManInf(null);
                    Global.Client.writeUTF8(p.ToString());
                    // Restores the cursor saved by the last startWait, ending any wait cursor
                    // shown while the switch was pending.
                    stopWait();
                    closeChild(formType.allList);
                    refreshChild(formType.allList);
                    // SuMode is true only for a successful switch to a non-empty id different from
                    // the own login id. Switching back to the own id turns it off.
                    Global.SuMode = acc.mResult && acc.mId != null && acc.mId.Length > 0 && acc.mId != Global.Login.Id;

                    // The registration and management actions follow SuMode in both toolbar sets.
                    tbnAddrReg.Enabled = tbnStoreReg.Enabled = tbnGsReg.Enabled = tbnAgentReg.Enabled =
                        tbnAgentList.Enabled = tbnNewOrd.Enabled = tbnStoreAddr.Enabled = mngManage.Enabled = mniOption.Enabled = !Global.SuMode;
                    // mniOption appears in both assignments, so its final state is the same
                    // !SuMode value.
                    tbnAgentListWn.Enabled = tbnNewOrdWn.Enabled = tbnStoreAddrWn.Enabled = mniOption.Enabled = !Global.SuMode;
                    break;
                }
                case bnType.NOTICE: {
                    // While the modal list is open, mNoticeList is set, so further 1020 packets go
                    // to it instead of opening another.
                    if (mNoticeList == null) {
                        mNoticeList = new fNoticeList();
                    }

                    mNoticeList.doHandle(d);
                    mNoticeList.ShowDialog();
                    // Clearing the field after the dialog closes lets the next 1020 packet create
                    // and show a fresh list.
                    mNoticeList = null;
                    break;
                }
                case bnType.SUMMARY: {
                    brSummary o = (brSummary) d;
                    // The balance is shown in both toolbars, so it is right whichever header style
                    // is active.
                    tbnRemain.Text = "잔액:" + STR.toMoney(o.mRemain) + "원";
                    tbnRemainWn.Text = "잔액:" + STR.toMoney(o.mRemain) + "원";
                    break;
                }
                case bnType.POLICY: {
                    var o = (brPolicy) d;

                    if (o.mEnd == 0 && o.mStart == 0 && o.mEnd == 0) {
                        MessageBox.Show("운영시간이 설정되지 않았습니다. 설정에서 운영시간을 설정해 주세요", config.Prog.Name, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }

                    break;
                }
                case bnType.ALLOWSHARE: {
                    var o = (brAllowShare) d;
                    // If this office sent the request, the reply is about an order share it
                    // forced, so the target is named; otherwise the sender is named.
                    shareType type = (o.mFrom == Global.Login.OffSeq) ? shareType.support : shareType.share;
                    string msg = null;
                    switch (type) {
                        case shareType.share: {
                            // Example: mFrom not equal to this office and mAllow true gives the
                            // delivery-support message naming mFromName with 수락.
                            msg = $"{o.mFromName}이 배달지원을 {(o.mAllow ? "수락" : "거부")}했습니다.";
                            break;
                        }
                        case shareType.support: {
                            // Example: mFrom equal to this office's OffSeq and mAllow false gives
                            // the order-share message naming mToName with 거부.
                            msg = $"{o.mToName}이 오더공유를 {(o.mAllow ? "수락" : "거부")}했습니다.";
                            break;
                        }
                    }

                    // Only the share and support values are handled in the switch above, and type
                    // is always one of them.
                    fMsgBox.Show(msg, config.Prog.Name);
                    break;
                }
            }

            // Runs after the switch for 1017 only.
            if (d.dataType == bnType.MANINFO) {
                waitStop();
            }
        }

        /// <summary>
        /// Reads Global.Data.Status as it is, so call it after the status has been recomputed.
        /// </summary>
        public void updateSummary() {
            // Each count is shown as a plain integer with no formatting.
            stiTotal.Text = Global.Data.Status.Total.ToString();
            stiNew.Text = Global.Data.Status.Reg.ToString();
            stiAssign.Text = Global.Data.Status.Assign.ToString();
            stiDone.Text = Global.Data.Status.Done.ToString();
            stiCancel.Text = Global.Data.Status.Cancel.ToString();
            stiCard.Text = Global.Data.Status.Card.ToString();
        }

        /// <summary>
        /// Thread entry point for 1020. o must be a brData.
        /// </summary>
        private void runHandle(object o) {
            // Runs on its own thread. doHandle blocks this thread, not the receive thread, while
            // the modal notice list is open.
            doHandle((brData) o);
        }

        /// <summary>
        /// Invoke from a worker thread blocks that thread until handleRequest returns, modal
        /// dialogs included.
        /// </summary>
        private void doHandle(brData d) {
            onHandleRequest call = handleRequest;
            // From the UI thread, Invoke calls handleRequest directly, so the 1017, summary and su
            // packets routed by doRecv finish before doRecv returns.
            Invoke(call, d);
        }

        private void waitStartOpen() {
            lock (mStopLock) {
            }
        }

        private void waitStart(string msg) {
            lock (mStopLock) {
                // The dialog is built and given its text under the lock before the thread that
                // opens it is started.
                mStop = new fWait();
                mStop.setMsg(msg);
            }

            // The opening work runs on a separate thread, which takes mStopLock again.
            Thread openThread = new Thread(waitStartOpen);
            openThread.Start();
        }

        private void waitStop() {
            lock (mStopLock) {
            }
        }

        public void hideManPannel() {
        }

        public void showManPannel() {
        }

        /// <summary>
        /// mOption holds the dialog so that cliData 8 replies reach it.
        /// </summary>
        private void mniOption_Click(object sender, EventArgs e) {
            // A new dialog is built on every click. childClosed clears mOption for
            // formType.option, and this handler does not clear it.
            mOption = new fOption();
            mOption.ShowDialog();
        }

        private void mniNotice_Click(object sender, EventArgs e) {
            openChild(formType.notice);
        }

        /// <summary>
        /// The field is set only while the dialog is open, so cliData 9 replies reach it.
        /// </summary>
        private void tbnShare_Click(object sender, EventArgs e) {
            mShOfc = new fShOfc();
            mShOfc.ShowDialog();
            // Cleared after the modal dialog closes, so share replies are dropped from then on.
            mShOfc = null;
        }

        private void tbnEstm_Click(object sender, EventArgs e) {
            openChild(formType.estm);
        }

        private void tbnStoreAddr_Click(object sender, EventArgs e) {
            openChild(formType.storeAddr);
        }

        private void tbnNotice_Click(object sender, EventArgs e) {
            openChild(formType.notice);
        }

        private void tbnInfoEdit_Click(object sender, EventArgs e) {
            openChild(formType.infoEdit);
        }

        private void tbnCardMan_Click(object sender, EventArgs e) {
            // The classic and Wn card buttons both call openCardMan.
            openCardMan();
        }

        /// <summary>
        /// The card management page depends on the reader type. pjet, payapp and unknown types use
        /// PjetUrl; swipe, hpay and mix use the call-man or regular swipe URL. Any failure to start
        /// is swallowed.
        /// </summary>
        private void openCardMan() {
            try {
                string url;
                switch (Global.OfcCfg.CardReader) {
                    case cdReaderType.payjet:
                    // Payjet and payapp readers share the payjet page.
                    case cdReaderType.payapp: {
                        url = config.Prog.PjetUrl;
                        break;
                    }
                    case cdReaderType.swipe:
                    case cdReaderType.hpay:
                    case cdReaderType.mix: {
                        url = (Global.Login.OfficeType == entType.callMan) ? config.Prog.SwipeCmUrl : config.Prog.SwipeUrl;
                        break;
                    }
                    default: {
                        url = config.Prog.PjetUrl;
                        break;
                    }
                }

                Process p = new Process();
                // The header name is URL-encoded into the title query parameter. Example: a name
                // with spaces becomes "title=A+B".
                p.StartInfo.FileName = url + "?title=" + HttpUtility.UrlEncode(config.Prog.HeaderName);
                // With a URL as FileName, Process.Start hands it to the default shell handler. Any
                // failure ends in the catch below.
                p.Start();
            }
            catch (Exception) {
            }
        }

        private void tbnPpay_Click(object sender, EventArgs e) {
            try {
                Process p = new Process();
                // The pay page opens without a title parameter, unlike the card page.
                p.StartInfo.FileName = config.Prog.PayUrl;
                p.Start();
            }
            catch (Exception) {
            }
        }

        private void tbnOfcDelay_Click(object sender, EventArgs e) {
            // Modal; the pickup settings dialog blocks the main window until it closes.
            fSetPickup f = new fSetPickup();
            f.ShowDialog();
        }

        /// <summary>
        /// Classic order buttons are the default until a dist_pay "Y" config arrives.
        /// </summary>
        private void defaultCfg() {
            // Both header sets are set together, so the result is correct whichever toolbar Load
            // shows.
            tbnNewOrd.Visible = true;
            tbnNewOrdWn.Visible = true;
            tbnNewOrdV2.Visible = false;
            tbnNewOrdV2Wn.Visible = false;
        }

        /// <summary>
        /// Applies server config items in order. A null or empty list changes nothing, unknown keys
        /// are ignored, and a later item overrides an earlier one with the same key. Flags are on
        /// only for the exact, case-sensitive value "Y".
        /// </summary>
        private void applyCfg(brCfg cfg) {
            if (cfg != null && cfg.Items != null && cfg.Items.Count > 0) {
                foreach (cfgItem item in cfg.Items) {
                    switch (item.Key) {
                        case cfgDefine.Order.KEY_LIMITORDER: {
                            // Any value other than "Y", including null, turns the order limit off.
                            Global.OfcCfg.UseOrderLimit = "Y" == item.Val;
                            break;
                        }
                        case cfgDefine.Card.KEY_CARDTYPE: {
                            // An unrecognized reader name leaves the previous CardReader value.
                            switch (item.Val) {
                                case cfgDefine.Card.VAL_CARD_PAYAPP: {
                                    Global.OfcCfg.CardReader = cdReaderType.payapp;
                                    break;
                                }
                                case cfgDefine.Card.VAL_CARD_PAYJET: {
                                    Global.OfcCfg.CardReader = cdReaderType.payjet;
                                    break;
                                }
                                case cfgDefine.Card.VAL_CARD_SWIPE: {
                                    Global.OfcCfg.CardReader = cdReaderType.swipe;
                                    break;
                                }
                                case cfgDefine.Card.VAL_CARD_HPAY: {
                                    Global.OfcCfg.CardReader = cdReaderType.hpay;
                                    break;
                                }
                                case cfgDefine.Card.VAL_CARD_MIX: {
                                    Global.OfcCfg.CardReader = cdReaderType.mix;
                                    break;
                                }
                            }

                            break;
                        }
                        case cfgDefine.Pay.KEY_DISTPAY: {
                            // For a call-man office only the order buttons switch. Other offices
                            // also swap the store-address button for store-GPS and distance
                            // pricing.
                            if (ManInfData.INST.isCm()) {
                                switch (item.Val) {
                                    case cfgDefine.Pay.VAL_USE_DISTPAY: {
                                        tbnNewOrdV2.Visible = true;
                                        tbnNewOrd.Visible = false;
                                        tbnNewOrdV2Wn.Visible = true;
                                        tbnNewOrdWn.Visible = false;
                                        // UseDistPay follows the button set, on for the
                                        // distance-pay value and off for any other.
                                        Global.OfcCfg.UseDistPay = true;
                                        break;
                                    }
                                    default: {
                                        tbnNewOrdV2.Visible = false;
                                        tbnNewOrd.Visible = true;
                                        tbnNewOrdV2Wn.Visible = false;
                                        tbnNewOrdWn.Visible = true;
                                        Global.OfcCfg.UseDistPay = false;
                                        break;
                                    }
                                }
                            } else {
                                switch (item.Val) {
                                    case cfgDefine.Pay.VAL_USE_DISTPAY: {
                                        // For other offices, distance pay also shows the store GPS
                                        // and distance-fee buttons and hides store address
                                        // management.
                                        tbnStoreGps.Visible = true;
                                        tbnGpsDist.Visible = true;
                                        tbnStoreAddr.Visible = false;
                                        Global.OfcCfg.UseDistPay = true;
                                        tbnNewOrdV2.Visible = true;
                                        tbnNewOrd.Visible = false;
                                        tbnStoreGpsWn.Visible = true;
                                        tbnGpsDistWn.Visible = true;
                                        tbnStoreAddrWn.Visible = false;
                                        Global.OfcCfg.UseDistPay = true;
                                        tbnNewOrdV2Wn.Visible = true;
                                        tbnNewOrdWn.Visible = false;
                                        break;
                                    }
                                    default: {
                                        tbnStoreGps.Visible = false;
                                        tbnGpsDist.Visible = false;
                                        // Only the default branch touches tbnGpsOv and tbnGpsOvWn,
                                        // which it shows. The distance-pay branch leaves them as
                                        // they are.
                                        tbnGpsOv.Visible = true;
                                        tbnStoreAddr.Visible = true;
                                        Global.OfcCfg.UseDistPay = false;
                                        tbnNewOrdV2.Visible = false;
                                        tbnNewOrd.Visible = true;
                                        tbnStoreGpsWn.Visible = false;
                                        tbnGpsDistWn.Visible = false;
                                        tbnGpsOvWn.Visible = true;
                                        tbnStoreAddrWn.Visible = true;
                                        Global.OfcCfg.UseDistPay = false;
                                        tbnNewOrdV2Wn.Visible = false;
                                        tbnNewOrdWn.Visible = true;
                                        break;
                                    }
                                }
                            }

                            break;
                        }
                        case cfgDefine.Store.KEY_BANKACCOUNT: {
                            // The account text is stored as received, without checks.
                            Global.OfcCfg.BankAccount = item.Val;
                            break;
                        }
                        case cfgDefine.Etc.KEY_DUNCHON: {
                            // Equals is called on the constant, so a null Val compares as false
                            // instead of throwing.
                            Global.OfcCfg.Dunchon = cfgDefine.Etc.VAL_DUNCHON_YES.Equals(item.Val);
                            break;
                        }
                        case cfgDefine.Command.CMD_GSFORCE_REPLY: {
                            if (mGsList != null) {
                                // The force-assignment reply is handed to the driver list while it
                                // is open, and is dropped otherwise.
                                mGsList.applyCfg(item);
                            }

                            break;
                        }
                        case cfgDefine.Command.CMD_FORCEMODE_REPLY: {
                            Global.OfcCfg.ForceMode = item.Val == "Y";
                            // The menu offers the opposite of the current mode, and the label
                            // shows the current one.
                            mniForceMode.Text = Global.OfcCfg.ForceMode ? "전투배차 모드 지정" : "강제배차 모드 지정";
                            // The label shows the current mode: 강제배차 when ForceMode is true.
                            lbAssignMode.Text = Global.OfcCfg.ForceMode ? "강제배차" : "전투배차";
                            lbAssignMode.Visible = true;
                            break;
                        }
                        case cfgDefine.Command.CMD_GSASLMIT:{
                            // A value of 0 or less hides the label. Example: "5" shows "전체 배정제한:
                            // 5개".
                            Global.OfcCfg.AllAsLimit = STR.toInt(item.Val);
                            if (Global.OfcCfg.AllAsLimit > 0) {
                                lbAllAsLimit.Text = "전체 배정제한: " + Global.OfcCfg.AllAsLimit + "개";
                                lbAllAsLimit.Visible = true;
                            } else {
                                lbAllAsLimit.Visible = false;
                            }
                            break;
                        }
                        case cfgDefine.Gs.HIDEPENALTY:{
                            // Only the exact value "Y" hides the driver penalty.
                            Global.OfcCfg.HideGsPenalty = "Y" == item.Val;
                            break;
                        }
                        case cfgDefine.Command.CMD_CALLSHOW:{
                            // Same rule as cmd_aslmit: positive values show the limit, anything
                            // else hides the label.
                            Global.OfcCfg.CallShow = STR.toInt(item.Val);
                            if (Global.OfcCfg.CallShow > 0) {
                                lbOfcCallShow.Text = "전체 동시콜제한: " + Global.OfcCfg.CallShow + "개";
                                lbOfcCallShow.Visible = true;
                            } else {
                                lbOfcCallShow.Visible = false;
                            }
                            break;
                        }
                        case cfgDefine.Office.SHOW_WAITDONE: {
                            // Only the exact value "Y" turns on the ShowWaitDone office flag.
                            Global.OfcCfg.ShowWaitDone = "Y" == item.Val;
                            break;
                        }
                        case cfgDefine.Gs.GPS_FORCE: {
                            // Only the exact value "Y" turns on ForceGps.
                            Global.OfcCfg.ForceGps = "Y" == item.Val;
                            break;
                        }
                    }
                }
            }
        }

        private void tbnStoreGps_Click(object sender, EventArgs e) {
            // The Wn toolbar's store GPS button opens the same window.
            openChild(formType.storeGps);
        }

        /// <summary>
        /// Replies for this dialog go to the static fDistPay.doHandle.
        /// </summary>
        private void tbnGpsDist_Click(object sender, EventArgs e) {
            // Each click builds a new modal dialog. No field holds it, since its replies go to
            // fDistPay's static handler.
            fDistPay f = new fDistPay();
            f.ShowDialog();
        }

        private void tbnGpsOv_Click(object sender, EventArgs e) {
            // The Wn toolbar's map button opens the same single window.
            openChild(formType.gpsOv);
        }

        /// <summary>
        /// Replies (cliData 17) go to the static fNewOrdV2.doHandle whether or not this dialog is
        /// open.
        /// </summary>
        private void tbnNewOrdV2_Click(object sender, EventArgs e) {
            fNewOrdV2 f = new fNewOrdV2();
            // Each click builds a new modal dialog. Nothing here stops a second one from opening
            // once the first closes.
            f.ShowDialog();
        }

        /// <summary>
        /// The Windows Forms timer already ticks on the UI thread, so Invoke runs checkServerConn
        /// right away.
        /// </summary>
        private void tm1_Tick(object sender, EventArgs e) {
            Invoke(new onCheckServerCon(checkServerConn));
        }

        private void checkServerConn() {
        }

        /// <summary>
        /// Called on every non-alive packet and on each successful connect.
        /// </summary>
        private void resetServerCheck() {
            // Clears the key and the value together, so a new alive exchange starts from zero.
            mAliveKey = mAliveVal = 0;
            mLastAlive = DateTime.Now;
        }

        /// <summary>
        /// The update news page depends on the package type: AUTO2 installs use the dist URL.
        /// </summary>
        private void mniShowUpdate_Click(object sender, EventArgs e) {
            // Non-modal, so Show returns at once and several help windows can be open together.
            fHelp f = new fHelp {
                FormWidth = 680,
                FormHeight = 700,
                Text = "업데이트 소식"
            };
            // Other package types use the default news page.
            if (config.PkgType == setType.AUTO2) {
                f.Url = config.Prog.DistUpdateNews;
            } else {
                f.Url = config.Prog.DefaultUpdateNews;
            }
            f.Show();
        }

        private void mniAddrPos_Click(object sender, EventArgs e) {
            openChild(formType.addrPos);
        }

        /// <summary>
        /// Sends the toggled mode as "id,Y" or "id,N" and flips the local flag without waiting for
        /// a reply. Example: with ForceMode false it sends "id,Y", sets ForceMode true and the menu
        /// then offers 전투배차. lbAssignMode changes only when cmd_ofc_force_ans arrives.
        /// </summary>
        private void mniForceMode_Click(object sender, EventArgs e) {
            // The question names the mode to switch to: with ForceMode true it asks about 전투배차.
            if (MessageBox.Show((Global.OfcCfg.ForceMode ? "전투배차 모드를" : "강제배차 모드를") + " 지정 하시겠습니까 ?",
                config.Prog.Name, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                bnCfg cfg = new bnCfg();
                cfg.Add(new cfgItem(cfgDefine.Command.CMD_FORCEMODE, Global.Login.Id + "," + (Global.OfcCfg.ForceMode ? "N" : "Y")));
                // The request is sent before the local flag flips, so the value sent is the new
                // mode.
                Global.Client.writeUTF8(cfg.ToString());
                Global.OfcCfg.ForceMode = !Global.OfcCfg.ForceMode;
                // Only the menu text is updated here. The label follows later, when the reply
                // arrives through applyCfg.
                mniForceMode.Text = Global.OfcCfg.ForceMode ? "전투배차 모드 지정" : "강제배차 모드 지정";
            }
        }

        /// <summary>
        /// mAddrPos is set only while the dialog is open, so cliData 18 replies reach it.
        /// </summary>
        private void mniRegBld_Click(object sender, EventArgs e) {
            mAddrPos = new fAddrPos();
            // Modal; while it is open, cliData 18 replies reach it through mAddrPos.
            mAddrPos.ShowDialog();
            mAddrPos = null;
        }

        /// <summary>
        /// Hides the item set of the active header style, plus the management, mode, address and
        /// option menus. Nothing changes unless the office is CALL_MAN.
        /// </summary>
        private void adjustCallManUi() {
            ToolStripButton[] btns = null;
            ToolStripLabel[] labels = null;
            // The set of buttons to hide follows the header style, so only the visible toolbar is
            // changed.
            if (config.Prog.Header != headerType.BOX) {
                btns = new ToolStripButton[] {
                    tbnGsList,
                    tbnStoreAddr,
                    tbnGpsDist,
                    tbnInfoEdit,
                    tbnOfcDelay,
                    tbnNotice,
                    tbnNewOrd,
                    tbnNewOrdV2,
                    tbnGpsOv,
                    tbnEstm
                };
                labels = new[] {
                    tbnRemain
                };
            } else {
                btns = new ToolStripButton[] {
                    tbnGsListWn,
                    tbnStoreAddrWn,
                    tbnGpsDistWn,
                    tbnInfoEditWn,
                    tbnOfcDelayWn,
                    tbnNoticeWn,
                    tbnNewOrdWn,
                    tbnNewOrdV2Wn,
                    tbnGpsOvWn,
                    tbnEstmWn
                };
                labels = new[] {
                    tbnRemainWn
                };
            }

            // These menus are shared by both header styles, so they are hidden under either.
            ToolStripMenuItem[] menus = new[] {
                mngManage,
                mngMode,
                mngAddress,
                mniOption
            };

            // For other office types the arrays are built but nothing changes.
            if (Global.Login.OfficeType == entType.callMan) {
                foreach (var btn in btns) {
                    btn.Visible = false;
                }

                foreach (var l in labels) {
                    l.Visible = false;
                }

                foreach (var menu in menus) {
                    menu.Visible = false;
                }
            }
        }

        private void mniAllAsLimit_Click(object sender, EventArgs e) {
            // Modal dialog for the overall assignment limit. The limit label itself changes only
            // when the config reply passes through applyCfg.
            Popup.fAllAsLimit f = new Popup.fAllAsLimit();
            f.ShowDialog();
        }

        private void tbnOrdListWn_Click(object sender, EventArgs e) {
            // The Wn buttons below mirror the classic ones and open the same windows through
            // openChild.
            openChild(formType.ordList);
        }

        private void tbnStoreListWn_Click(object sender, EventArgs e) {
            openChild(formType.storeList);
        }

        private void tbnAgentListWn_Click(object sender, EventArgs e) {
            openChild(formType.agentList);
        }

        private void tbnGsListWn_Click(object sender, EventArgs e) {
            openChild(formType.gsList);
        }

        private void tbnStoreAddrWn_Click(object sender, EventArgs e) {
            openChild(formType.storeAddr);
        }

        private void tbnStoreGpsWn_Click(object sender, EventArgs e) {
            openChild(formType.storeGps);
        }

        private void tbnGpsDistWn_Click(object sender, EventArgs e) {
            // Same as tbnGpsDist_Click: a new modal distance-fee dialog whose replies go to
            // fDistPay's static handler.
            fDistPay f = new fDistPay();
            f.ShowDialog();
        }

        private void tbnGpsOvWn_Click(object sender, EventArgs e) {
            openChild(formType.gpsOv);
        }

        private void tbnNewOrdWn_Click(object sender, EventArgs e) {
            // Both order buttons share openRegOrd, so the store and destination routing rules are
            // the same for either toolbar.
            openRegOrd();
        }

        /// <summary>
        /// Modal. While it is open, mNewOrd takes 1008, 1016, 1025 and cliData 4. Once it closes,
        /// 1008 and 1016 fall back to the store and destination lists.
        /// </summary>
        private void openRegOrd() {
            if (mNewOrd == null) {
                // The field is cleared after every ShowDialog, so in practice each click builds a
                // new dialog.
                mNewOrd = new fNewOrd();
            }

            // While this modal dialog is open, store list and destination list packets go to it
            // and not to the list windows.
            mNewOrd.ShowDialog();

            // Once cleared, 1008 and 1016 packets fall back to the store and destination list
            // windows.
            mNewOrd = null;
        }

        private void tbnNewOrdV2Wn_Click(object sender, EventArgs e) {
            // Same as tbnNewOrdV2_Click; cliData 17 replies go to fNewOrdV2's static handler.
            fNewOrdV2 f = new fNewOrdV2();
            f.ShowDialog();
        }

        private void tbnEstmWn_Click(object sender, EventArgs e) {
            openChild(formType.estm);
        }

        private void tbnInfoEditWn_Click(object sender, EventArgs e) {
            openChild(formType.infoEdit);
        }

        private void tbnOfcDelayWn_Click(object sender, EventArgs e) {
            // Same modal pickup settings dialog as the classic toolbar button.
            fSetPickup f = new fSetPickup();
            f.ShowDialog();
        }

        private void tbnNoticeWn_Click(object sender, EventArgs e) {
            // Opens the single notice window, as the classic button and the mniNotice2 menu item
            // do.
            openChild(formType.notice);
        }

        private void tbnCardManWn_Click(object sender, EventArgs e) {
            // Same card page choice as the classic button, through openCardMan.
            openCardMan();
        }

        private void tbnShareEstm_Click(object sender, EventArgs e) {
            // Opens the single share statistics window. The BOX toolbar has no button for it.
            openChild(formType.shareEstm);
        }

        private void nmiAllCallShow_Click(object sender, EventArgs e) {
            // Modal dialog for the overall simultaneous-call limit. lbOfcCallShow changes only
            // when the CMD_CALLSHOW config reply passes through applyCfg.
            Popup.fCallShow f = new Popup.fCallShow();
            f.ShowDialog();
        }

        private void nmiCrGpsMode_Click(object sender, EventArgs e) {
            // Modal dialog for driver GPS settings under the 운영관리 menu.
            Popup.fCrGps f = new Popup.fCrGps();
            f.ShowDialog();

        }

        protected override void Dispose(bool disposing) {
            // components holds tm1, so disposing the form also disposes the timer, which stops its
            // ticks.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // The base Form disposes the controls added to this form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, both toolbars, the status strip, the hidden search strip and the label
        /// panel. It wires every click handler plus Load, Shown and FormClosed, and creates tm1
        /// with a 10000 ms interval under components.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.파일FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mngManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOrdList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mniStorerList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniStoreReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsAgentList = new System.Windows.Forms.ToolStripSeparator();
            this.mniAgentList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAgentReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGsList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGsReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mniAddrList = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAddrPos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAddrReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniNotice2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mniShowUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mngMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mniForceMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mniAllAsLimit = new System.Windows.Forms.ToolStripMenuItem();
            this.nmiAllCallShow = new System.Windows.Forms.ToolStripMenuItem();
            this.운영관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nmiCrGpsMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mngAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRegBld = new System.Windows.Forms.ToolStripMenuItem();
            this.창WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHori = new System.Windows.Forms.ToolStripMenuItem();
            this.mniVerti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mniOption = new System.Windows.Forms.ToolStripMenuItem();
            this.도움말HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbMain = new System.Windows.Forms.ToolStrip();
            this.tbnOrdList = new System.Windows.Forms.ToolStripButton();
            this.tbnStoreList = new System.Windows.Forms.ToolStripButton();
            this.tbnAgentList = new System.Windows.Forms.ToolStripButton();
            this.tbnGsList = new System.Windows.Forms.ToolStripButton();
            this.tbnStoreAddr = new System.Windows.Forms.ToolStripButton();
            this.tbnStoreGps = new System.Windows.Forms.ToolStripButton();
            this.tbnGpsDist = new System.Windows.Forms.ToolStripButton();
            this.tbnBlank1 = new System.Windows.Forms.ToolStripLabel();
            this.tbnGpsOv = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tbnNewOrd = new System.Windows.Forms.ToolStripButton();
            this.tbnNewOrdV2 = new System.Windows.Forms.ToolStripButton();
            this.tbnEstm = new System.Windows.Forms.ToolStripButton();
            this.tbnInfoEdit = new System.Windows.Forms.ToolStripButton();
            this.tbnOfcDelay = new System.Windows.Forms.ToolStripButton();
            this.tbnNotice = new System.Windows.Forms.ToolStripButton();
            this.tbnCardMan = new System.Windows.Forms.ToolStripButton();
            this.tbnPpay = new System.Windows.Forms.ToolStripButton();
            this.tbnShare = new System.Windows.Forms.ToolStripButton();
            this.tbnShareEstm = new System.Windows.Forms.ToolStripButton();
            this.tbnBlank2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tbnRemain = new System.Windows.Forms.ToolStripLabel();
            this.tbnAddrReg = new System.Windows.Forms.ToolStripButton();
            this.tbnAddrList = new System.Windows.Forms.ToolStripButton();
            this.tbnStoreReg = new System.Windows.Forms.ToolStripButton();
            this.tbnGsReg = new System.Windows.Forms.ToolStripButton();
            this.tbnAgentReg = new System.Windows.Forms.ToolStripButton();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.stiSummary = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsiBl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiNew = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsiBl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiAssign = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiDone = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiBl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiCancel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiCard = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.stiShare = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsMan = new System.Windows.Forms.ToolStrip();
            this.tslName = new System.Windows.Forms.ToolStripTextBox();
            this.tsiAgent = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.tsiStart = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsiEnd = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.tsiStore = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.tsiCarrier = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.tsiState = new System.Windows.Forms.ToolStripComboBox();
            this.tsiSearch = new System.Windows.Forms.ToolStripButton();
            this.tm1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbNotice = new System.Windows.Forms.Label();
            this.lbOfcCallShow = new System.Windows.Forms.Label();
            this.lbShareState = new System.Windows.Forms.Label();
            this.lbAssignMode = new System.Windows.Forms.Label();
            this.lbAllAsLimit = new System.Windows.Forms.Label();
            this.tbMainWn = new System.Windows.Forms.ToolStrip();
            this.tbnOrdListWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnStoreListWn = new System.Windows.Forms.ToolStripButton();
            this.tbnAgentListWn = new System.Windows.Forms.ToolStripButton();
            this.tbnGsListWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnStoreAddrWn = new System.Windows.Forms.ToolStripButton();
            this.tbnStoreGpsWn = new System.Windows.Forms.ToolStripButton();
            this.tbnGpsDistWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnGpsOvWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnNewOrdWn = new System.Windows.Forms.ToolStripButton();
            this.tbnNewOrdV2Wn = new System.Windows.Forms.ToolStripButton();
            this.tbnEstmWn = new System.Windows.Forms.ToolStripButton();
            this.tbnInfoEditWn = new System.Windows.Forms.ToolStripButton();
            this.tbnOfcDelayWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnNoticeWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnCardManWn = new System.Windows.Forms.ToolStripButton();
            this.tbnPpayWn = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tbnRemainWn = new System.Windows.Forms.ToolStripLabel();
            this.menuStrip1.SuspendLayout();
            this.tbMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.tsMan.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbMainWn.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(49)))), ((int)(((byte)(55)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일FToolStripMenuItem,
            this.mngManage,
            this.mngMode,
            this.운영관리ToolStripMenuItem,
            this.mngAddress,
            this.창WToolStripMenuItem,
            this.도움말HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1099, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 파일FToolStripMenuItem
            // 
            this.파일FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExit});
            this.파일FToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.파일FToolStripMenuItem.Name = "파일FToolStripMenuItem";
            this.파일FToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.파일FToolStripMenuItem.Text = "파일(&F)";
            // 
            // mnExit
            // 
            this.mnExit.Name = "mnExit";
            this.mnExit.Size = new System.Drawing.Size(113, 22);
            this.mnExit.Text = "종료(&X)";
            this.mnExit.Click += new System.EventHandler(this.mnExit_Click);
            // 
            // mngManage
            // 
            this.mngManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOrdList,
            this.toolStripSeparator7,
            this.mniStorerList,
            this.mniStoreReg,
            this.mnsAgentList,
            this.mniAgentList,
            this.mniAgentReg,
            this.toolStripSeparator9,
            this.mniGsList,
            this.mniGsReg,
            this.toolStripSeparator10,
            this.mniAddrList,
            this.mniAddrPos,
            this.mniAddrReg,
            this.toolStripMenuItem1,
            this.mniNotice2,
            this.toolStripSeparator12,
            this.mniShowUpdate});
            this.mngManage.ForeColor = System.Drawing.Color.White;
            this.mngManage.Name = "mngManage";
            this.mngManage.Size = new System.Drawing.Size(43, 20);
            this.mngManage.Text = "관리";
            // 
            // mniOrdList
            // 
            this.mniOrdList.Name = "mniOrdList";
            this.mniOrdList.Size = new System.Drawing.Size(174, 22);
            this.mniOrdList.Text = "오더 현황(&O)";
            this.mniOrdList.Click += new System.EventHandler(this.tbnOrdList_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(171, 6);
            // 
            // mniStorerList
            // 
            this.mniStorerList.Name = "mniStorerList";
            this.mniStorerList.Size = new System.Drawing.Size(174, 22);
            this.mniStorerList.Text = "상점관리(&S)";
            this.mniStorerList.Click += new System.EventHandler(this.tbnStoreList_Click);
            // 
            // mniStoreReg
            // 
            this.mniStoreReg.Name = "mniStoreReg";
            this.mniStoreReg.Size = new System.Drawing.Size(174, 22);
            this.mniStoreReg.Text = "상점등록";
            this.mniStoreReg.Visible = false;
            this.mniStoreReg.Click += new System.EventHandler(this.tbnStoreReg_Click);
            // 
            // mnsAgentList
            // 
            this.mnsAgentList.Name = "mnsAgentList";
            this.mnsAgentList.Size = new System.Drawing.Size(171, 6);
            // 
            // mniAgentList
            // 
            this.mniAgentList.Name = "mniAgentList";
            this.mniAgentList.Size = new System.Drawing.Size(174, 22);
            this.mniAgentList.Text = "지점관리(&A)";
            this.mniAgentList.Click += new System.EventHandler(this.tbnAgentList_Click);
            // 
            // mniAgentReg
            // 
            this.mniAgentReg.Name = "mniAgentReg";
            this.mniAgentReg.Size = new System.Drawing.Size(174, 22);
            this.mniAgentReg.Text = "지점등록";
            this.mniAgentReg.Visible = false;
            this.mniAgentReg.Click += new System.EventHandler(this.tbnAgentReg_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(171, 6);
            // 
            // mniGsList
            // 
            this.mniGsList.Name = "mniGsList";
            this.mniGsList.Size = new System.Drawing.Size(174, 22);
            this.mniGsList.Text = "기사관리(&G)";
            this.mniGsList.Click += new System.EventHandler(this.tbnGsList_Click);
            // 
            // mniGsReg
            // 
            this.mniGsReg.Name = "mniGsReg";
            this.mniGsReg.Size = new System.Drawing.Size(174, 22);
            this.mniGsReg.Text = "기사등록";
            this.mniGsReg.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(171, 6);
            // 
            // mniAddrList
            // 
            this.mniAddrList.Name = "mniAddrList";
            this.mniAddrList.Size = new System.Drawing.Size(174, 22);
            this.mniAddrList.Text = "목적지 관리(&R)";
            this.mniAddrList.Click += new System.EventHandler(this.tbnAddrList_Click);
            // 
            // mniAddrPos
            // 
            this.mniAddrPos.Name = "mniAddrPos";
            this.mniAddrPos.Size = new System.Drawing.Size(174, 22);
            this.mniAddrPos.Text = "목적지 좌표 관리";
            this.mniAddrPos.Click += new System.EventHandler(this.mniAddrPos_Click);
            // 
            // mniAddrReg
            // 
            this.mniAddrReg.Name = "mniAddrReg";
            this.mniAddrReg.Size = new System.Drawing.Size(174, 22);
            this.mniAddrReg.Text = "배달주소 등록";
            this.mniAddrReg.Visible = false;
            this.mniAddrReg.Click += new System.EventHandler(this.tbnAddrReg_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // mniNotice2
            // 
            this.mniNotice2.Name = "mniNotice2";
            this.mniNotice2.Size = new System.Drawing.Size(174, 22);
            this.mniNotice2.Text = "공지";
            this.mniNotice2.Click += new System.EventHandler(this.mniNotice_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(171, 6);
            // 
            // mniShowUpdate
            // 
            this.mniShowUpdate.Name = "mniShowUpdate";
            this.mniShowUpdate.Size = new System.Drawing.Size(174, 22);
            this.mniShowUpdate.Text = "업데이트내용 보기";
            this.mniShowUpdate.Click += new System.EventHandler(this.mniShowUpdate_Click);
            // 
            // mngMode
            // 
            this.mngMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniForceMode,
            this.mniAllAsLimit,
            this.nmiAllCallShow});
            this.mngMode.ForeColor = System.Drawing.Color.White;
            this.mngMode.Name = "mngMode";
            this.mngMode.Size = new System.Drawing.Size(67, 20);
            this.mngMode.Text = "배차관리";
            // 
            // mniForceMode
            // 
            this.mniForceMode.Name = "mniForceMode";
            this.mniForceMode.Size = new System.Drawing.Size(166, 22);
            this.mniForceMode.Text = "강제배차 모드";
            this.mniForceMode.Click += new System.EventHandler(this.mniForceMode_Click);
            // 
            // mniAllAsLimit
            // 
            this.mniAllAsLimit.Name = "mniAllAsLimit";
            this.mniAllAsLimit.Size = new System.Drawing.Size(166, 22);
            this.mniAllAsLimit.Text = "전체 배정제한";
            this.mniAllAsLimit.Click += new System.EventHandler(this.mniAllAsLimit_Click);
            // 
            // nmiAllCallShow
            // 
            this.nmiAllCallShow.Name = "nmiAllCallShow";
            this.nmiAllCallShow.Size = new System.Drawing.Size(166, 22);
            this.nmiAllCallShow.Text = "전체 동시콜 제한";
            this.nmiAllCallShow.Click += new System.EventHandler(this.nmiAllCallShow_Click);
            // 
            // 운영관리ToolStripMenuItem
            // 
            this.운영관리ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nmiCrGpsMode});
            this.운영관리ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.운영관리ToolStripMenuItem.Name = "운영관리ToolStripMenuItem";
            this.운영관리ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.운영관리ToolStripMenuItem.Text = "운영관리";
            // 
            // nmiCrGpsMode
            // 
            this.nmiCrGpsMode.Name = "nmiCrGpsMode";
            this.nmiCrGpsMode.Size = new System.Drawing.Size(152, 22);
            this.nmiCrGpsMode.Text = "기사 GPS 설정";
            this.nmiCrGpsMode.Click += new System.EventHandler(this.nmiCrGpsMode_Click);
            // 
            // mngAddress
            // 
            this.mngAddress.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniRegBld});
            this.mngAddress.ForeColor = System.Drawing.Color.White;
            this.mngAddress.Name = "mngAddress";
            this.mngAddress.Size = new System.Drawing.Size(71, 20);
            this.mngAddress.Text = "주소 관리";
            // 
            // mniRegBld
            // 
            this.mniRegBld.Name = "mniRegBld";
            this.mniRegBld.Size = new System.Drawing.Size(150, 22);
            this.mniRegBld.Text = "건물위치 관리";
            this.mniRegBld.Click += new System.EventHandler(this.mniRegBld_Click);
            // 
            // 창WToolStripMenuItem
            // 
            this.창WToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniHori,
            this.mniVerti,
            this.toolStripSeparator4,
            this.mniGrid,
            this.toolStripSeparator15,
            this.mniOption});
            this.창WToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.창WToolStripMenuItem.Name = "창WToolStripMenuItem";
            this.창WToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.창WToolStripMenuItem.Text = "창(&W)";
            // 
            // mniHori
            // 
            this.mniHori.Name = "mniHori";
            this.mniHori.Size = new System.Drawing.Size(138, 22);
            this.mniHori.Text = "가로 정렬";
            this.mniHori.Click += new System.EventHandler(this.mniHori_Click);
            // 
            // mniVerti
            // 
            this.mniVerti.Name = "mniVerti";
            this.mniVerti.Size = new System.Drawing.Size(138, 22);
            this.mniVerti.Text = "세로 정렬";
            this.mniVerti.Click += new System.EventHandler(this.mniVerti_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(135, 6);
            // 
            // mniGrid
            // 
            this.mniGrid.Name = "mniGrid";
            this.mniGrid.Size = new System.Drawing.Size(138, 22);
            this.mniGrid.Text = "그리드 표시";
            this.mniGrid.Visible = false;
            this.mniGrid.Click += new System.EventHandler(this.mniGrid_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(135, 6);
            this.toolStripSeparator15.Visible = false;
            // 
            // mniOption
            // 
            this.mniOption.Name = "mniOption";
            this.mniOption.Size = new System.Drawing.Size(138, 22);
            this.mniOption.Text = "설정";
            this.mniOption.Click += new System.EventHandler(this.mniOption_Click);
            // 
            // 도움말HToolStripMenuItem
            // 
            this.도움말HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAbout});
            this.도움말HToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.도움말HToolStripMenuItem.Name = "도움말HToolStripMenuItem";
            this.도움말HToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.도움말HToolStripMenuItem.Text = "도움말(&H)";
            // 
            // mnAbout
            // 
            this.mnAbout.Name = "mnAbout";
            this.mnAbout.Size = new System.Drawing.Size(98, 22);
            this.mnAbout.Text = "정보";
            this.mnAbout.Click += new System.EventHandler(this.mnAbout_Click);
            // 
            // tbMain
            // 
            this.tbMain.AutoSize = false;
            this.tbMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(49)))), ((int)(((byte)(55)))));
            this.tbMain.ImageScalingSize = new System.Drawing.Size(36, 26);
            this.tbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnOrdList,
            this.tbnStoreList,
            this.tbnAgentList,
            this.tbnGsList,
            this.tbnStoreAddr,
            this.tbnStoreGps,
            this.tbnGpsDist,
            this.tbnBlank1,
            this.tbnGpsOv,
            this.toolStripLabel5,
            this.tbnNewOrd,
            this.tbnNewOrdV2,
            this.tbnEstm,
            this.tbnInfoEdit,
            this.tbnOfcDelay,
            this.tbnNotice,
            this.tbnCardMan,
            this.tbnPpay,
            this.tbnShare,
            this.tbnShareEstm,
            this.tbnBlank2,
            this.toolStripLabel4,
            this.toolStripLabel2,
            this.tbnRemain,
            this.tbnAddrReg,
            this.tbnAddrList,
            this.tbnStoreReg,
            this.tbnGsReg,
            this.tbnAgentReg});
            this.tbMain.Location = new System.Drawing.Point(0, 24);
            this.tbMain.Name = "tbMain";
            this.tbMain.Size = new System.Drawing.Size(1099, 50);
            this.tbMain.TabIndex = 1;
            this.tbMain.Text = "toolStrip1";
            // 
            // tbnOrdList
            // 
            this.tbnOrdList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnOrdList.ForeColor = System.Drawing.Color.White;
            this.tbnOrdList.Image = ((System.Drawing.Image)(resources.GetObject("tbnOrdList.Image")));
            this.tbnOrdList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnOrdList.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.tbnOrdList.Name = "tbnOrdList";
            this.tbnOrdList.Size = new System.Drawing.Size(51, 47);
            this.tbnOrdList.Text = "콜 현황";
            this.tbnOrdList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnOrdList.Click += new System.EventHandler(this.tbnOrdList_Click);
            // 
            // tbnStoreList
            // 
            this.tbnStoreList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnStoreList.ForeColor = System.Drawing.Color.White;
            this.tbnStoreList.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreList.Image")));
            this.tbnStoreList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreList.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnStoreList.Name = "tbnStoreList";
            this.tbnStoreList.Size = new System.Drawing.Size(59, 47);
            this.tbnStoreList.Text = "상점관리";
            this.tbnStoreList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreList.Click += new System.EventHandler(this.tbnStoreList_Click);
            // 
            // tbnAgentList
            // 
            this.tbnAgentList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnAgentList.ForeColor = System.Drawing.Color.White;
            this.tbnAgentList.Image = ((System.Drawing.Image)(resources.GetObject("tbnAgentList.Image")));
            this.tbnAgentList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAgentList.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnAgentList.Name = "tbnAgentList";
            this.tbnAgentList.Size = new System.Drawing.Size(59, 47);
            this.tbnAgentList.Text = "지점관리";
            this.tbnAgentList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnAgentList.Click += new System.EventHandler(this.tbnAgentList_Click);
            // 
            // tbnGsList
            // 
            this.tbnGsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnGsList.ForeColor = System.Drawing.Color.White;
            this.tbnGsList.Image = ((System.Drawing.Image)(resources.GetObject("tbnGsList.Image")));
            this.tbnGsList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGsList.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnGsList.Name = "tbnGsList";
            this.tbnGsList.Size = new System.Drawing.Size(59, 47);
            this.tbnGsList.Text = "기사관리";
            this.tbnGsList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGsList.Click += new System.EventHandler(this.tbnGsList_Click);
            // 
            // tbnStoreAddr
            // 
            this.tbnStoreAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnStoreAddr.ForeColor = System.Drawing.Color.White;
            this.tbnStoreAddr.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreAddr.Image")));
            this.tbnStoreAddr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreAddr.Name = "tbnStoreAddr";
            this.tbnStoreAddr.Size = new System.Drawing.Size(71, 47);
            this.tbnStoreAddr.Text = "목적지관리";
            this.tbnStoreAddr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreAddr.Click += new System.EventHandler(this.tbnStoreAddr_Click);
            // 
            // tbnStoreGps
            // 
            this.tbnStoreGps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnStoreGps.ForeColor = System.Drawing.Color.White;
            this.tbnStoreGps.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreGps.Image")));
            this.tbnStoreGps.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreGps.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnStoreGps.Name = "tbnStoreGps";
            this.tbnStoreGps.Size = new System.Drawing.Size(83, 47);
            this.tbnStoreGps.Text = "상점운행지역";
            this.tbnStoreGps.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreGps.Visible = false;
            this.tbnStoreGps.Click += new System.EventHandler(this.tbnStoreGps_Click);
            // 
            // tbnGpsDist
            // 
            this.tbnGpsDist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnGpsDist.ForeColor = System.Drawing.Color.White;
            this.tbnGpsDist.Image = ((System.Drawing.Image)(resources.GetObject("tbnGpsDist.Image")));
            this.tbnGpsDist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGpsDist.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnGpsDist.Name = "tbnGpsDist";
            this.tbnGpsDist.Size = new System.Drawing.Size(71, 47);
            this.tbnGpsDist.Text = "거리별요금";
            this.tbnGpsDist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGpsDist.Visible = false;
            this.tbnGpsDist.Click += new System.EventHandler(this.tbnGpsDist_Click);
            // 
            // tbnBlank1
            // 
            this.tbnBlank1.AutoSize = false;
            this.tbnBlank1.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbnBlank1.Name = "tbnBlank1";
            this.tbnBlank1.Size = new System.Drawing.Size(10, 47);
            this.tbnBlank1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbnGpsOv
            // 
            this.tbnGpsOv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnGpsOv.ForeColor = System.Drawing.Color.White;
            this.tbnGpsOv.Image = ((System.Drawing.Image)(resources.GetObject("tbnGpsOv.Image")));
            this.tbnGpsOv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGpsOv.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnGpsOv.Name = "tbnGpsOv";
            this.tbnGpsOv.Size = new System.Drawing.Size(59, 47);
            this.tbnGpsOv.Text = "지도관제";
            this.tbnGpsOv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGpsOv.ToolTipText = "지도관제";
            this.tbnGpsOv.Click += new System.EventHandler(this.tbnGpsOv_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.AutoSize = false;
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(10, 47);
            // 
            // tbnNewOrd
            // 
            this.tbnNewOrd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnNewOrd.ForeColor = System.Drawing.Color.White;
            this.tbnNewOrd.Image = ((System.Drawing.Image)(resources.GetObject("tbnNewOrd.Image")));
            this.tbnNewOrd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNewOrd.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnNewOrd.Name = "tbnNewOrd";
            this.tbnNewOrd.Size = new System.Drawing.Size(59, 47);
            this.tbnNewOrd.Text = "오더접수";
            this.tbnNewOrd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNewOrd.Click += new System.EventHandler(this.tbnNewOrd_Click);
            // 
            // tbnNewOrdV2
            // 
            this.tbnNewOrdV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnNewOrdV2.ForeColor = System.Drawing.Color.White;
            this.tbnNewOrdV2.Image = ((System.Drawing.Image)(resources.GetObject("tbnNewOrdV2.Image")));
            this.tbnNewOrdV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNewOrdV2.Name = "tbnNewOrdV2";
            this.tbnNewOrdV2.Size = new System.Drawing.Size(59, 47);
            this.tbnNewOrdV2.Text = "오더접수";
            this.tbnNewOrdV2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNewOrdV2.Click += new System.EventHandler(this.tbnNewOrdV2_Click);
            // 
            // tbnEstm
            // 
            this.tbnEstm.AutoSize = false;
            this.tbnEstm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnEstm.ForeColor = System.Drawing.Color.White;
            this.tbnEstm.Image = ((System.Drawing.Image)(resources.GetObject("tbnEstm.Image")));
            this.tbnEstm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnEstm.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnEstm.Name = "tbnEstm";
            this.tbnEstm.Size = new System.Drawing.Size(59, 47);
            this.tbnEstm.Text = "통계";
            this.tbnEstm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbnEstm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnEstm.Click += new System.EventHandler(this.tbnEstm_Click);
            // 
            // tbnInfoEdit
            // 
            this.tbnInfoEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnInfoEdit.ForeColor = System.Drawing.Color.White;
            this.tbnInfoEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbnInfoEdit.Image")));
            this.tbnInfoEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnInfoEdit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnInfoEdit.Name = "tbnInfoEdit";
            this.tbnInfoEdit.Size = new System.Drawing.Size(59, 47);
            this.tbnInfoEdit.Text = "정보수정";
            this.tbnInfoEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnInfoEdit.Click += new System.EventHandler(this.tbnInfoEdit_Click);
            // 
            // tbnOfcDelay
            // 
            this.tbnOfcDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnOfcDelay.ForeColor = System.Drawing.Color.White;
            this.tbnOfcDelay.Image = ((System.Drawing.Image)(resources.GetObject("tbnOfcDelay.Image")));
            this.tbnOfcDelay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnOfcDelay.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnOfcDelay.Name = "tbnOfcDelay";
            this.tbnOfcDelay.Size = new System.Drawing.Size(59, 47);
            this.tbnOfcDelay.Text = "배달현황";
            this.tbnOfcDelay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnOfcDelay.Click += new System.EventHandler(this.tbnOfcDelay_Click);
            // 
            // tbnNotice
            // 
            this.tbnNotice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnNotice.ForeColor = System.Drawing.Color.White;
            this.tbnNotice.Image = ((System.Drawing.Image)(resources.GetObject("tbnNotice.Image")));
            this.tbnNotice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNotice.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnNotice.Name = "tbnNotice";
            this.tbnNotice.Size = new System.Drawing.Size(51, 47);
            this.tbnNotice.Text = "  공지  ";
            this.tbnNotice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNotice.Click += new System.EventHandler(this.tbnNotice_Click);
            // 
            // tbnCardMan
            // 
            this.tbnCardMan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnCardMan.ForeColor = System.Drawing.Color.White;
            this.tbnCardMan.Image = ((System.Drawing.Image)(resources.GetObject("tbnCardMan.Image")));
            this.tbnCardMan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnCardMan.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnCardMan.Name = "tbnCardMan";
            this.tbnCardMan.Size = new System.Drawing.Size(87, 47);
            this.tbnCardMan.Text = "카드결재 관리";
            this.tbnCardMan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnCardMan.Click += new System.EventHandler(this.tbnCardMan_Click);
            // 
            // tbnPpay
            // 
            this.tbnPpay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnPpay.ForeColor = System.Drawing.Color.White;
            this.tbnPpay.Image = ((System.Drawing.Image)(resources.GetObject("tbnPpay.Image")));
            this.tbnPpay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPpay.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnPpay.Name = "tbnPpay";
            this.tbnPpay.Size = new System.Drawing.Size(99, 47);
            this.tbnPpay.Text = "모바일결재 관리";
            this.tbnPpay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnPpay.Visible = false;
            this.tbnPpay.Click += new System.EventHandler(this.tbnPpay_Click);
            // 
            // tbnShare
            // 
            this.tbnShare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnShare.ForeColor = System.Drawing.Color.White;
            this.tbnShare.Image = ((System.Drawing.Image)(resources.GetObject("tbnShare.Image")));
            this.tbnShare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnShare.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbnShare.Name = "tbnShare";
            this.tbnShare.Size = new System.Drawing.Size(47, 47);
            this.tbnShare.Text = "콜공유";
            this.tbnShare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnShare.Click += new System.EventHandler(this.tbnShare_Click);
            // 
            // tbnShareEstm
            // 
            this.tbnShareEstm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnShareEstm.ForeColor = System.Drawing.Color.White;
            this.tbnShareEstm.Image = ((System.Drawing.Image)(resources.GetObject("tbnShareEstm.Image")));
            this.tbnShareEstm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnShareEstm.Name = "tbnShareEstm";
            this.tbnShareEstm.Size = new System.Drawing.Size(75, 47);
            this.tbnShareEstm.Text = "콜공유 통계";
            this.tbnShareEstm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnShareEstm.Click += new System.EventHandler(this.tbnShareEstm_Click);
            // 
            // tbnBlank2
            // 
            this.tbnBlank2.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbnBlank2.Name = "tbnBlank2";
            this.tbnBlank2.Size = new System.Drawing.Size(0, 47);
            this.tbnBlank2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(15, 47);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel2.Image = global::ixviro.Properties.Resources.remainicon;
            this.toolStripLabel2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 47);
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // tbnRemain
            // 
            this.tbnRemain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(49)))), ((int)(((byte)(55)))));
            this.tbnRemain.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbnRemain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(5)))));
            this.tbnRemain.Name = "tbnRemain";
            this.tbnRemain.Size = new System.Drawing.Size(23, 47);
            this.tbnRemain.Text = " ";
            // 
            // tbnAddrReg
            // 
            this.tbnAddrReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnAddrReg.ForeColor = System.Drawing.Color.White;
            this.tbnAddrReg.Image = ((System.Drawing.Image)(resources.GetObject("tbnAddrReg.Image")));
            this.tbnAddrReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAddrReg.Name = "tbnAddrReg";
            this.tbnAddrReg.Size = new System.Drawing.Size(71, 45);
            this.tbnAddrReg.Text = "목적지등록";
            this.tbnAddrReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnAddrReg.Visible = false;
            this.tbnAddrReg.Click += new System.EventHandler(this.tbnAddrReg_Click);
            // 
            // tbnAddrList
            // 
            this.tbnAddrList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnAddrList.ForeColor = System.Drawing.Color.White;
            this.tbnAddrList.Image = ((System.Drawing.Image)(resources.GetObject("tbnAddrList.Image")));
            this.tbnAddrList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAddrList.Name = "tbnAddrList";
            this.tbnAddrList.Size = new System.Drawing.Size(71, 45);
            this.tbnAddrList.Text = "목적지목록";
            this.tbnAddrList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnAddrList.Visible = false;
            this.tbnAddrList.Click += new System.EventHandler(this.tbnAddrList_Click);
            // 
            // tbnStoreReg
            // 
            this.tbnStoreReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnStoreReg.ForeColor = System.Drawing.Color.White;
            this.tbnStoreReg.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreReg.Image")));
            this.tbnStoreReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreReg.Name = "tbnStoreReg";
            this.tbnStoreReg.Size = new System.Drawing.Size(59, 45);
            this.tbnStoreReg.Text = "상점등록";
            this.tbnStoreReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreReg.Visible = false;
            this.tbnStoreReg.Click += new System.EventHandler(this.tbnStoreReg_Click);
            // 
            // tbnGsReg
            // 
            this.tbnGsReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnGsReg.ForeColor = System.Drawing.Color.White;
            this.tbnGsReg.Image = ((System.Drawing.Image)(resources.GetObject("tbnGsReg.Image")));
            this.tbnGsReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGsReg.Name = "tbnGsReg";
            this.tbnGsReg.Size = new System.Drawing.Size(59, 45);
            this.tbnGsReg.Text = "기사등록";
            this.tbnGsReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGsReg.Visible = false;
            // 
            // tbnAgentReg
            // 
            this.tbnAgentReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.tbnAgentReg.ForeColor = System.Drawing.Color.White;
            this.tbnAgentReg.Image = ((System.Drawing.Image)(resources.GetObject("tbnAgentReg.Image")));
            this.tbnAgentReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAgentReg.Name = "tbnAgentReg";
            this.tbnAgentReg.Size = new System.Drawing.Size(59, 47);
            this.tbnAgentReg.Text = "지점등록";
            this.tbnAgentReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnAgentReg.Visible = false;
            this.tbnAgentReg.Click += new System.EventHandler(this.tbnAgentReg_Click);
            // 
            // statusMain
            // 
            this.statusMain.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stiSummary,
            this.tsiBl1,
            this.toolStripStatusLabel2,
            this.stiNew,
            this.tsiBl2,
            this.toolStripStatusLabel9,
            this.stiAssign,
            this.toolStripStatusLabel10,
            this.toolStripStatusLabel3,
            this.stiDone,
            this.stiBl3,
            this.toolStripStatusLabel4,
            this.stiCancel,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6,
            this.stiCard,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel1,
            this.stiTotal,
            this.toolStripStatusLabel8,
            this.stiShare});
            this.statusMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusMain.Location = new System.Drawing.Point(0, 470);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new System.Drawing.Size(1099, 22);
            this.statusMain.TabIndex = 2;
            // 
            // stiSummary
            // 
            this.stiSummary.Name = "stiSummary";
            this.stiSummary.Size = new System.Drawing.Size(0, 17);
            // 
            // tsiBl1
            // 
            this.tsiBl1.AutoSize = false;
            this.tsiBl1.Name = "tsiBl1";
            this.tsiBl1.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel2.Text = "신규";
            // 
            // stiNew
            // 
            this.stiNew.Name = "stiNew";
            this.stiNew.Size = new System.Drawing.Size(15, 17);
            this.stiNew.Text = "0";
            // 
            // tsiBl2
            // 
            this.tsiBl2.AutoSize = false;
            this.tsiBl2.Name = "tsiBl2";
            this.tsiBl2.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel9.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel9.Text = "배정";
            // 
            // stiAssign
            // 
            this.stiAssign.Name = "stiAssign";
            this.stiAssign.Size = new System.Drawing.Size(15, 17);
            this.stiAssign.Text = "0";
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.AutoSize = false;
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel3.Text = "완료";
            // 
            // stiDone
            // 
            this.stiDone.Name = "stiDone";
            this.stiDone.Size = new System.Drawing.Size(15, 17);
            this.stiDone.Text = "0";
            // 
            // stiBl3
            // 
            this.stiBl3.AutoSize = false;
            this.stiBl3.Name = "stiBl3";
            this.stiBl3.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel4.Text = "취소";
            // 
            // stiCancel
            // 
            this.stiCancel.Name = "stiCancel";
            this.stiCancel.Size = new System.Drawing.Size(15, 17);
            this.stiCancel.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.AutoSize = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel6.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel6.Text = "카드";
            // 
            // stiCard
            // 
            this.stiCard.Name = "stiCard";
            this.stiCard.Size = new System.Drawing.Size(15, 17);
            this.stiCard.Text = "0";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.AutoSize = false;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(10, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel1.Text = "전체";
            // 
            // stiTotal
            // 
            this.stiTotal.Name = "stiTotal";
            this.stiTotal.Size = new System.Drawing.Size(15, 17);
            this.stiTotal.Text = "0";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.AutoSize = false;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(10, 17);
            // 
            // stiShare
            // 
            this.stiShare.Name = "stiShare";
            this.stiShare.Size = new System.Drawing.Size(38, 17);
            this.stiShare.Text = "      ";
            // 
            // tsMan
            // 
            this.tsMan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslName,
            this.tsiAgent,
            this.toolStripTextBox2,
            this.tsiStart,
            this.toolStripLabel1,
            this.tsiEnd,
            this.toolStripTextBox3,
            this.tsiStore,
            this.toolStripTextBox4,
            this.tsiCarrier,
            this.toolStripTextBox5,
            this.tsiState,
            this.tsiSearch});
            this.tsMan.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMan.Location = new System.Drawing.Point(0, 74);
            this.tsMan.Name = "tsMan";
            this.tsMan.Size = new System.Drawing.Size(1238, 25);
            this.tsMan.TabIndex = 4;
            this.tsMan.Text = "toolStrip2";
            this.tsMan.Visible = false;
            // 
            // tslName
            // 
            this.tslName.AutoSize = false;
            this.tslName.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.tslName.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tslName.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tslName.Name = "tslName";
            this.tslName.ReadOnly = true;
            this.tslName.Size = new System.Drawing.Size(50, 25);
            this.tslName.Text = "지점";
            this.tslName.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsiAgent
            // 
            this.tsiAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsiAgent.Enabled = false;
            this.tsiAgent.Name = "tsiAgent";
            this.tsiAgent.Size = new System.Drawing.Size(121, 25);
            this.tsiAgent.ToolTipText = "지점";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripTextBox2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripTextBox2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBox2.Text = "기간";
            this.toolStripTextBox2.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsiStart
            // 
            this.tsiStart.Name = "tsiStart";
            this.tsiStart.Size = new System.Drawing.Size(100, 25);
            this.tsiStart.ToolTipText = "시작 일자";
            this.tsiStart.Click += new System.EventHandler(this.tsiStart_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(15, 22);
            this.toolStripLabel1.Text = "~";
            // 
            // tsiEnd
            // 
            this.tsiEnd.Name = "tsiEnd";
            this.tsiEnd.Size = new System.Drawing.Size(100, 25);
            this.tsiEnd.ToolTipText = "마지막 일자";
            this.tsiEnd.Click += new System.EventHandler(this.tsiEnd_Click);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripTextBox3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripTextBox3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.ReadOnly = true;
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBox3.Text = "상점";
            this.toolStripTextBox3.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsiStore
            // 
            this.tsiStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsiStore.Name = "tsiStore";
            this.tsiStore.Size = new System.Drawing.Size(121, 25);
            this.tsiStore.ToolTipText = "상점";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripTextBox4.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripTextBox4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.ReadOnly = true;
            this.toolStripTextBox4.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBox4.Text = "기사";
            this.toolStripTextBox4.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsiCarrier
            // 
            this.tsiCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsiCarrier.Name = "tsiCarrier";
            this.tsiCarrier.Size = new System.Drawing.Size(121, 25);
            this.tsiCarrier.ToolTipText = "기사";
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.toolStripTextBox5.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripTextBox5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.ReadOnly = true;
            this.toolStripTextBox5.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBox5.Text = "구분";
            this.toolStripTextBox5.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsiState
            // 
            this.tsiState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsiState.Name = "tsiState";
            this.tsiState.Size = new System.Drawing.Size(121, 25);
            this.tsiState.ToolTipText = "상태";
            // 
            // tsiSearch
            // 
            this.tsiSearch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tsiSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsiSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsiSearch.Image")));
            this.tsiSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiSearch.Name = "tsiSearch";
            this.tsiSearch.Size = new System.Drawing.Size(59, 22);
            this.tsiSearch.Text = "새로고침";
            // 
            // tm1
            // 
            this.tm1.Interval = 10000;
            this.tm1.Tick += new System.EventHandler(this.tm1_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbNotice);
            this.panel2.Controls.Add(this.lbOfcCallShow);
            this.panel2.Controls.Add(this.lbShareState);
            this.panel2.Controls.Add(this.lbAssignMode);
            this.panel2.Controls.Add(this.lbAllAsLimit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 131);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 7, 0, 0);
            this.panel2.Size = new System.Drawing.Size(1099, 32);
            this.panel2.TabIndex = 8;
            // 
            // lbNotice
            // 
            this.lbNotice.AutoSize = true;
            this.lbNotice.BackColor = System.Drawing.SystemColors.Window;
            this.lbNotice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbNotice.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbNotice.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNotice.ForeColor = System.Drawing.Color.Purple;
            this.lbNotice.Location = new System.Drawing.Point(456, 7);
            this.lbNotice.Name = "lbNotice";
            this.lbNotice.Size = new System.Drawing.Size(73, 17);
            this.lbNotice.TabIndex = 4;
            this.lbNotice.Text = "공지알림";
            this.lbNotice.Visible = false;
            // 
            // lbOfcCallShow
            // 
            this.lbOfcCallShow.AutoSize = true;
            this.lbOfcCallShow.BackColor = System.Drawing.SystemColors.Window;
            this.lbOfcCallShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbOfcCallShow.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbOfcCallShow.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbOfcCallShow.Location = new System.Drawing.Point(308, 7);
            this.lbOfcCallShow.Name = "lbOfcCallShow";
            this.lbOfcCallShow.Size = new System.Drawing.Size(148, 17);
            this.lbOfcCallShow.TabIndex = 3;
            this.lbOfcCallShow.Text = " 전체배정제한: 0개";
            this.lbOfcCallShow.Visible = false;
            // 
            // lbShareState
            // 
            this.lbShareState.AutoSize = true;
            this.lbShareState.BackColor = System.Drawing.SystemColors.Window;
            this.lbShareState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbShareState.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbShareState.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbShareState.Location = new System.Drawing.Point(237, 7);
            this.lbShareState.Name = "lbShareState";
            this.lbShareState.Size = new System.Drawing.Size(71, 17);
            this.lbShareState.TabIndex = 2;
            this.lbShareState.Text = "콜공유()";
            this.lbShareState.Visible = false;
            // 
            // lbAssignMode
            // 
            this.lbAssignMode.AutoSize = true;
            this.lbAssignMode.BackColor = System.Drawing.SystemColors.Window;
            this.lbAssignMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAssignMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbAssignMode.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAssignMode.Location = new System.Drawing.Point(164, 7);
            this.lbAssignMode.Name = "lbAssignMode";
            this.lbAssignMode.Size = new System.Drawing.Size(73, 17);
            this.lbAssignMode.TabIndex = 1;
            this.lbAssignMode.Text = "전투배차";
            this.lbAssignMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAssignMode.Visible = false;
            // 
            // lbAllAsLimit
            // 
            this.lbAllAsLimit.AutoSize = true;
            this.lbAllAsLimit.BackColor = System.Drawing.SystemColors.Window;
            this.lbAllAsLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAllAsLimit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbAllAsLimit.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbAllAsLimit.Location = new System.Drawing.Point(10, 7);
            this.lbAllAsLimit.Name = "lbAllAsLimit";
            this.lbAllAsLimit.Size = new System.Drawing.Size(154, 17);
            this.lbAllAsLimit.TabIndex = 0;
            this.lbAllAsLimit.Text = "전체 배정제한 : 0개";
            this.lbAllAsLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAllAsLimit.Visible = false;
            // 
            // tbMainWn
            // 
            this.tbMainWn.ImageScalingSize = new System.Drawing.Size(38, 32);
            this.tbMainWn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnOrdListWn,
            this.toolStripSeparator18,
            this.tbnStoreListWn,
            this.tbnAgentListWn,
            this.tbnGsListWn,
            this.toolStripSeparator13,
            this.tbnStoreAddrWn,
            this.tbnStoreGpsWn,
            this.tbnGpsDistWn,
            this.toolStripSeparator17,
            this.tbnGpsOvWn,
            this.toolStripSeparator14,
            this.tbnNewOrdWn,
            this.tbnNewOrdV2Wn,
            this.tbnEstmWn,
            this.tbnInfoEditWn,
            this.tbnOfcDelayWn,
            this.toolStripSeparator19,
            this.tbnNoticeWn,
            this.toolStripSeparator20,
            this.tbnCardManWn,
            this.tbnPpayWn,
            this.toolStripLabel3,
            this.tbnRemainWn});
            this.tbMainWn.Location = new System.Drawing.Point(0, 74);
            this.tbMainWn.Name = "tbMainWn";
            this.tbMainWn.Size = new System.Drawing.Size(1099, 57);
            this.tbMainWn.TabIndex = 10;
            this.tbMainWn.Text = "toolStrip1";
            // 
            // tbnOrdListWn
            // 
            this.tbnOrdListWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnOrdListWn.Image")));
            this.tbnOrdListWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnOrdListWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnOrdListWn.Name = "tbnOrdListWn";
            this.tbnOrdListWn.Size = new System.Drawing.Size(59, 54);
            this.tbnOrdListWn.Text = "배달현황";
            this.tbnOrdListWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnOrdListWn.Click += new System.EventHandler(this.tbnOrdListWn_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnStoreListWn
            // 
            this.tbnStoreListWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreListWn.Image")));
            this.tbnStoreListWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnStoreListWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreListWn.Name = "tbnStoreListWn";
            this.tbnStoreListWn.Size = new System.Drawing.Size(59, 54);
            this.tbnStoreListWn.Text = "상점관리";
            this.tbnStoreListWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreListWn.Click += new System.EventHandler(this.tbnStoreListWn_Click);
            // 
            // tbnAgentListWn
            // 
            this.tbnAgentListWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnAgentListWn.Image")));
            this.tbnAgentListWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnAgentListWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnAgentListWn.Name = "tbnAgentListWn";
            this.tbnAgentListWn.Size = new System.Drawing.Size(59, 54);
            this.tbnAgentListWn.Text = "지점관리";
            this.tbnAgentListWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnAgentListWn.Click += new System.EventHandler(this.tbnAgentListWn_Click);
            // 
            // tbnGsListWn
            // 
            this.tbnGsListWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnGsListWn.Image")));
            this.tbnGsListWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnGsListWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGsListWn.Name = "tbnGsListWn";
            this.tbnGsListWn.Size = new System.Drawing.Size(59, 54);
            this.tbnGsListWn.Text = "기사관리";
            this.tbnGsListWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGsListWn.Click += new System.EventHandler(this.tbnGsListWn_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnStoreAddrWn
            // 
            this.tbnStoreAddrWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreAddrWn.Image")));
            this.tbnStoreAddrWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnStoreAddrWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreAddrWn.Name = "tbnStoreAddrWn";
            this.tbnStoreAddrWn.Size = new System.Drawing.Size(71, 54);
            this.tbnStoreAddrWn.Text = "목적지관리";
            this.tbnStoreAddrWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreAddrWn.Click += new System.EventHandler(this.tbnStoreAddrWn_Click);
            // 
            // tbnStoreGpsWn
            // 
            this.tbnStoreGpsWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnStoreGpsWn.Image")));
            this.tbnStoreGpsWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnStoreGpsWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnStoreGpsWn.Name = "tbnStoreGpsWn";
            this.tbnStoreGpsWn.Size = new System.Drawing.Size(87, 54);
            this.tbnStoreGpsWn.Text = "운행지역 설정";
            this.tbnStoreGpsWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnStoreGpsWn.Click += new System.EventHandler(this.tbnStoreGpsWn_Click);
            // 
            // tbnGpsDistWn
            // 
            this.tbnGpsDistWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnGpsDistWn.Image")));
            this.tbnGpsDistWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnGpsDistWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGpsDistWn.Name = "tbnGpsDistWn";
            this.tbnGpsDistWn.Size = new System.Drawing.Size(71, 54);
            this.tbnGpsDistWn.Text = "거리별요금";
            this.tbnGpsDistWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGpsDistWn.Click += new System.EventHandler(this.tbnGpsDistWn_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnGpsOvWn
            // 
            this.tbnGpsOvWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnGpsOvWn.Image")));
            this.tbnGpsOvWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnGpsOvWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnGpsOvWn.Name = "tbnGpsOvWn";
            this.tbnGpsOvWn.Size = new System.Drawing.Size(59, 54);
            this.tbnGpsOvWn.Text = "지도관제";
            this.tbnGpsOvWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnGpsOvWn.Click += new System.EventHandler(this.tbnGpsOvWn_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnNewOrdWn
            // 
            this.tbnNewOrdWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnNewOrdWn.Image")));
            this.tbnNewOrdWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnNewOrdWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNewOrdWn.Name = "tbnNewOrdWn";
            this.tbnNewOrdWn.Size = new System.Drawing.Size(51, 54);
            this.tbnNewOrdWn.Text = "콜 등록";
            this.tbnNewOrdWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNewOrdWn.Click += new System.EventHandler(this.tbnNewOrdWn_Click);
            // 
            // tbnNewOrdV2Wn
            // 
            this.tbnNewOrdV2Wn.Image = ((System.Drawing.Image)(resources.GetObject("tbnNewOrdV2Wn.Image")));
            this.tbnNewOrdV2Wn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNewOrdV2Wn.Name = "tbnNewOrdV2Wn";
            this.tbnNewOrdV2Wn.Size = new System.Drawing.Size(51, 54);
            this.tbnNewOrdV2Wn.Text = "콜 등록";
            this.tbnNewOrdV2Wn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNewOrdV2Wn.Click += new System.EventHandler(this.tbnNewOrdV2Wn_Click);
            // 
            // tbnEstmWn
            // 
            this.tbnEstmWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnEstmWn.Image")));
            this.tbnEstmWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnEstmWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnEstmWn.Name = "tbnEstmWn";
            this.tbnEstmWn.Size = new System.Drawing.Size(40, 54);
            this.tbnEstmWn.Text = "통계";
            this.tbnEstmWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnEstmWn.Click += new System.EventHandler(this.tbnEstmWn_Click);
            // 
            // tbnInfoEditWn
            // 
            this.tbnInfoEditWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnInfoEditWn.Image")));
            this.tbnInfoEditWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnInfoEditWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnInfoEditWn.Name = "tbnInfoEditWn";
            this.tbnInfoEditWn.Size = new System.Drawing.Size(59, 54);
            this.tbnInfoEditWn.Text = "정보수정";
            this.tbnInfoEditWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnInfoEditWn.Click += new System.EventHandler(this.tbnInfoEditWn_Click);
            // 
            // tbnOfcDelayWn
            // 
            this.tbnOfcDelayWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnOfcDelayWn.Image")));
            this.tbnOfcDelayWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnOfcDelayWn.Name = "tbnOfcDelayWn";
            this.tbnOfcDelayWn.Size = new System.Drawing.Size(59, 54);
            this.tbnOfcDelayWn.Text = "기사도착";
            this.tbnOfcDelayWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnOfcDelayWn.Click += new System.EventHandler(this.tbnOfcDelayWn_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnNoticeWn
            // 
            this.tbnNoticeWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnNoticeWn.Image")));
            this.tbnNoticeWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnNoticeWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnNoticeWn.Name = "tbnNoticeWn";
            this.tbnNoticeWn.Size = new System.Drawing.Size(51, 54);
            this.tbnNoticeWn.Text = "  공지  ";
            this.tbnNoticeWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnNoticeWn.Click += new System.EventHandler(this.tbnNoticeWn_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 57);
            // 
            // tbnCardManWn
            // 
            this.tbnCardManWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnCardManWn.Image")));
            this.tbnCardManWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnCardManWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnCardManWn.Name = "tbnCardManWn";
            this.tbnCardManWn.Size = new System.Drawing.Size(59, 54);
            this.tbnCardManWn.Text = "카드관리";
            this.tbnCardManWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnCardManWn.Click += new System.EventHandler(this.tbnCardManWn_Click);
            // 
            // tbnPpayWn
            // 
            this.tbnPpayWn.Image = ((System.Drawing.Image)(resources.GetObject("tbnPpayWn.Image")));
            this.tbnPpayWn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbnPpayWn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbnPpayWn.Name = "tbnPpayWn";
            this.tbnPpayWn.Size = new System.Drawing.Size(99, 54);
            this.tbnPpayWn.Text = "모바일결재 관리";
            this.tbnPpayWn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbnPpayWn.Click += new System.EventHandler(this.tbnPpay_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 54);
            // 
            // tbnRemainWn
            // 
            this.tbnRemainWn.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbnRemainWn.ForeColor = System.Drawing.Color.Red;
            this.tbnRemainWn.Name = "tbnRemainWn";
            this.tbnRemainWn.Size = new System.Drawing.Size(23, 54);
            this.tbnRemainWn.Text = " ";
            // 
            // BrMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 492);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tbMainWn);
            this.Controls.Add(this.tsMan);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "BrMain";
            this.Text = "관리자";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IxviroMain_FormClosed);
            this.Load += new System.EventHandler(this.IxviroMain_Load);
            this.Shown += new System.EventHandler(this.IxviroMain_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tbMain.ResumeLayout(false);
            this.tbMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.tsMan.ResumeLayout(false);
            this.tsMan.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tbMainWn.ResumeLayout(false);
            this.tbMainWn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Delegates for the Invoke calls that move client and timer callbacks onto the UI thread.
        /// </summary>
        private delegate void onCheckServerCon();

        /// <summary>
        /// Matches doCliClosed for the Invoke in onCliClosed.
        /// </summary>
        private delegate void onDoClose(cliCloseType close);

        /// <summary>
        /// Matches doCliError; only the reason crosses to the UI thread.
        /// </summary>
        private delegate void onDoError(cliFailType reason);

        /// <summary>
        /// Matches doRecv for the Invoke in onRecv.
        /// </summary>
        private delegate void onDoRecv(brData data);

        /// <summary>
        /// Matches handleRequest for the Invoke in doHandle.
        /// </summary>
        private delegate void onHandleRequest(brData d);

        /// <summary>
        /// Matches doOnUiConn for the Invoke in onConn.
        /// </summary>
        private delegate void onUiConn(bool suc);
    }
}
