/*
 * Shows statistics for a chosen date range. One HTTP request, run on a worker thread, returns
 * driver, store and branch figures; doHandle marshals the reply onto the UI thread, where
 * handleRequest fills three list views and adds a sum row to the first two. Two tabs instead load
 * web pages for the same range, and the order-list panel beside the first two tabs is filled when
 * handleRequest gets order-list data. Choosing a driver or store row sends an order-list query
 * through Global.Client, keyed by that row's id. Column layouts are loaded from the user config on
 * Load and saved back under the same keys on close.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using nn.cli;
using nn.com;
using nn.util;
using bn.srv;

using futil;
using nn.web;

using System.IO;

namespace ixviro {
    public partial class fEstm : Form {
        /// <summary>
        /// Built once when the form is constructed, so the query string is appended per request in
        /// request(start, end).
        /// </summary>
        string mEstmReq = config.Prog.StatsUrl + "/ofcwh/ofcestm/lookupestm2";

        public fEstm() {
            InitializeComponent();
        }

        /// <summary>
        /// Tab indexes, filled in fEstm_Load by IndexOf. mWebTabs holds the tabs shown through a
        /// WebBrowser; mHalfTabs holds the tabs that share the window with the order-list panel.
        /// </summary>
        int[] mWebTabs;
        int[] mHalfTabs ;

        delegate void onHandleRequest(brData data);

        private void fEstm_Load(object sender, EventArgs e) {
            DesignHelper.loadHeaderDesign(this);

            // Web Reqeust Connection Time out.
            webUtil.setHttpWait(50);

            // Indexes are looked up rather than hard-coded, so reordering the tab pages in the
            // designer still matches the right tabs.
            mWebTabs = new int[] {
                tabEstm.TabPages.IndexOf(tabStoreCharge),
                tabEstm.TabPages.IndexOf(tabSalary)
            };

            mHalfTabs = new int[] {
                tabEstm.TabPages.IndexOf(tabPage1),
                tabEstm.TabPages.IndexOf(tabPage2),
            };

            // The numbers are config keys pairing each list view with its saved layout;
            // fEstm_FormClosed saves under the same four keys, so a key must change in both places
            // together.
            config.User.List.applyList(202, lOffice);
            config.User.List.applyList(200, lGsEstm);
            config.User.List.applyList(201, lStoreEstm);
            config.User.List.applyList(203, lOrdList);

            if (!Global.OfcCfg.Dunchon) {
                // The call-limit column exists only for the Dunchon office. It is removed after
                // applyList, and handleRequest writes that sub-item only under the same flag.
                lStoreEstm.Columns.RemoveAt(Global.List.EstmStore.CALLLIMIT);
            }
        }

        /// <summary>
        /// Both pickers are set to now, but the first load passes nulls, so request(start, end)
        /// falls back to today's date for each bound.
        /// </summary>
        private void fEstm_Shown(object sender, EventArgs e) {
            dtStart.Value = DateTime.Now;
            dtEnd.Value = DateTime.Now;

            request(null, null);
        }

        /// <summary>
        /// Runs nothing when the end is before the start; the pickers stay enabled and the lists
        /// keep their old rows. The comparison uses the full DateTime values, time of day included.
        /// </summary>
        void request() {
            if (dtEnd.Value >= dtStart.Value)
                request(getStart(), getEnd());
        }

        /// <summary>
        /// Tells request whether the tab now showing is a web tab, so a refresh also reloads that
        /// page.
        /// </summary>
        bool isWebRequestSelected() {
            foreach (int t in mWebTabs) {
                if (tabEstm.SelectedIndex == t) {
                    return true;
                }
            }
            return false;
        }

        bool isWebRequest(int idx) {
            foreach (int t in mWebTabs) {
                if (t == idx)
                    return true;
            }
            return false;
        }

        string getDate(DateTime d) {
            return string.Format("{0:yyyy-MM-dd}", d);
        }

        string getStart() {
            return string.Format("{0:yyyy-MM-dd}", dtStart.Value);
        }

        string getEnd() {
            return string.Format("{0:yyyy-MM-dd}", dtEnd.Value);
        }

        /// <summary>
        /// A null bound becomes today, formatted yyyy-MM-dd. The refresh button and both pickers
        /// are disabled until handleRequest runs, which happens for a reply and for a failed
        /// request alike. bnEstm req gets the dates but is not sent; only the URL reaches the
        /// worker thread.
        /// </summary>
        void request(string start, string end) {
            bnEstm req = new bnEstm();

            start = start != null ? start : getDate(DateTime.Now);
            end = end != null ? end : getDate(DateTime.Now);

            req.mStart = start;
            req.mEnd = end;

            enableRequest(false);

            string url = mEstmReq
                + "?start=" + start
                + "&end=" + end
                + "&" + Global.Login.getQueryString("id", "pw", true);

            // The HTTP call runs off the UI thread so the form stays responsive, and its result
            // returns through doHandle. The web tab is reloaded right away and does not wait for
            // this reply.
            Thread t = new Thread(new ParameterizedThreadStart(threadReq));
            t.Start(url);

            if (isWebRequestSelected())
                requestWeb(tabEstm.SelectedIndex);
        }

        /// <summary>
        /// A null reply from httpRequest is still passed on as null, so handleRequest re-enables
        /// the controls and leaves the lists unchanged.
        /// </summary>
        void threadReq(object o) {
            string url = (string)o;

            string rep = webUtil.httpRequest(url);
            if (rep != null) {
                brEstm br = (brEstm)IoHelper.xml2Obj(rep, typeof(brEstm));
                doHandle(br);
            }
            else {
                doHandle(null);
            }
            
        }

        void enableRequest(bool enable) {
            btnRefresh.Enabled = enable;
            dtStart.Enabled = dtEnd.Enabled = enable;
        }

        void requestGs() {
        }

        void requestStore() {
        }

        public void doHandle(brData data) {
            // An answer that comes after the window closed has nowhere to go.
            if (IsDisposed || !IsHandleCreated)
                return;
            // Invoke is synchronous, so the worker thread waits here until handleRequest has
            // finished on the UI thread.
            this.Invoke(new onHandleRequest(handleRequest), data);
        }

        enum estmType {
            gs, store, ordList, office
        }

        /// <summary>
        /// A new ListViewItem holds its own text as sub-item 0, and cnt empty sub-items are added
        /// after it, so any column index from 0 to cnt can be assigned without a range error. An
        /// unmatched type falls back to the driver column count.
        /// </summary>
        ListViewItem createItem(estmType type) {
            ListViewItem i = new ListViewItem();
            int cnt = Global.List.EstmGs.MAXCOLS;
            switch (type) {
                case estmType.gs:
                    cnt = Global.List.EstmGs.MAXCOLS;
                    break;
                case estmType.store:
                    cnt = Global.List.EstmStore.MAXCOLS;
                    break;
                case estmType.ordList:
                    cnt = Global.List.EstmOrder.MAXCOLS;
                    break;
                case estmType.office:
                    cnt = Global.List.EstmOffice.MAXCOLS;
                    break;
            }

            for (int x = 0; x < cnt; x++)
                i.SubItems.Add("");

            return i;
        }

        /// <summary>
        /// Controls are re-enabled first so that a null reply, meaning a failed request, also
        /// unlocks them. Data of any other type is ignored.
        /// </summary>
        void handleRequest(brData data) {
            enableRequest(true);
            ListViewItem item = null;
            if (data != null) {
                switch (data.dataType) {
                    case bnType.ESTM:
                        long total = 0, assign = 0, cancel = 0, money = 0, crExp = 0, expSum = 0;
                        brEstm br = (brEstm)data;

                        lGsEstm.Items.Clear();
                        estmInf ei;
                        while ((ei = br.nextGsEstm()) != null) {
                            item = createItem(estmType.gs);

                            // If mMoney is 50000 and mCrExp is -8000, the call-fee column shows
                            // toMoney(8000) and the benefit column shows toMoney(42000). The
                            // prepaid benefit likewise adds mCrExp to mPrepay.
                            item.SubItems[Global.List.EstmGs.NAME].Text = ei.mName;
                            item.SubItems[Global.List.EstmGs.TOTAL].Text = ei.mTotal.ToString();
                            item.SubItems[Global.List.EstmGs.ASSIGN].Text = ei.mAssign.ToString();
                            item.SubItems[Global.List.EstmGs.CANCEL].Text = ei.mCancel.ToString();
                            item.SubItems[Global.List.EstmGs.MONEY].Text = STR.toMoney(ei.mMoney);
                            item.SubItems[Global.List.EstmGs.CREXP].Text = STR.toMoney(-ei.mCrExp);
                            item.SubItems[Global.List.EstmGs.BENEFIT].Text = STR.toMoney(ei.mMoney+ei.mCrExp);
                            item.SubItems[Global.List.EstmGs.PREPAY].Text = STR.toMoney(ei.mPrepay);
                            item.SubItems[Global.List.EstmGs.PPBENEFIT].Text = STR.toMoney(ei.mPrepay+ei.mCrExp);
                            item.Tag = ei;

                            lGsEstm.Items.Add(item);

                            total += ei.mTotal;
                            assign += ei.mAssign;
                            cancel += ei.mCancel;
                            money += ei.mMoney;
                            crExp += ei.mCrExp;
                            expSum += ei.mMoney + ei.mCrExp;
                        }

                        // The sum row gets a null Tag, which lGsEstm_SelectedIndexChanged reads as
                        // "no driver" and answers by clearing the order list. Its prepaid columns
                        // stay blank because no prepaid totals are kept.
                        item = createItem(estmType.gs);

                        item.SubItems[Global.List.EstmGs.NAME].Text = "합계";
                        item.SubItems[Global.List.EstmGs.TOTAL].Text = total.ToString();
                        item.SubItems[Global.List.EstmGs.ASSIGN].Text = assign.ToString();
                        item.SubItems[Global.List.EstmGs.CANCEL].Text = cancel.ToString();
                        item.SubItems[Global.List.EstmGs.MONEY].Text = STR.toMoney(money);
                        item.SubItems[Global.List.EstmGs.CREXP].Text = STR.toMoney(-crExp);
                        item.SubItems[Global.List.EstmGs.BENEFIT].Text = STR.toMoney(expSum);

                        item.Tag = null;

                        lGsEstm.Items.Add(item);

                        // total, assign, cancel and money are reused for the store sums, so they
                        // must be zeroed before the store loop. crExp and expSum are not used
                        // after this point.
                        money = crExp = cancel = assign = total = 0;

                        lStoreEstm.Items.Clear();
                        while ((ei = br.nextStoreEstm()) != null) {
                            item = createItem(estmType.store);


                            item.SubItems[Global.List.EstmStore.NAME].Text = ei.mName;
                            item.SubItems[Global.List.EstmStore.TOTAL].Text = ei.mTotal.ToString();
                            item.SubItems[Global.List.EstmStore.ASSIGN].Text = ei.mAssign.ToString();
                            item.SubItems[Global.List.EstmStore.CANCEL].Text = ei.mCancel.ToString();
                            item.SubItems[Global.List.EstmStore.MONEY].Text = STR.toMoney(ei.mMoney);
                            // Shows used calls over the limit, for example "12/50". It stays blank
                            // when the limit is 0 or below.
                            if (Global.OfcCfg.Dunchon)
                                item.SubItems[Global.List.EstmStore.CALLLIMIT].Text =  ei.mCallLimit > 0 ? ei.mUseCall + "/" + ei.mCallLimit : "";

                            item.Tag = ei;

                            lStoreEstm.Items.Add(item);
                            total += ei.mTotal;
                            assign += ei.mAssign;
                            cancel += ei.mCancel;
                            money += ei.mMoney;
                        }

                        item = createItem(estmType.store);

                        item.SubItems[Global.List.EstmStore.NAME].Text = "합계";
                        item.SubItems[Global.List.EstmStore.TOTAL].Text = total.ToString();
                        item.SubItems[Global.List.EstmStore.ASSIGN].Text = assign.ToString();
                        item.SubItems[Global.List.EstmStore.CANCEL].Text = cancel.ToString();
                        item.SubItems[Global.List.EstmStore.MONEY].Text = STR.toMoney(money);

                        item.Tag = null;

                        lStoreEstm.Items.Add(item);

                        // Branch rows get no sum row. A positive amount shows as "입", and zero or
                        // a negative amount shows as "출". The amount column shows the absolute
                        // value, so -20000 appears as toMoney(20000).
                        lOffice.Items.Clear();
                        estmBrInf bi;
                        while ((bi = br.nextBrEstm()) != null) {
                            item = createItem(estmType.office);

                            item.SubItems[Global.List.EstmOffice.REG].Text = futil.DU.LongDate(bi.mReg);
                            item.SubItems[Global.List.EstmOffice.TYPE].Text = bi.mMoney > 0 ? "입" : "출";
                            item.SubItems[Global.List.EstmOffice.MONEY].Text = STR.toMoney(Math.Abs(bi.mMoney));
                            item.SubItems[Global.List.EstmOffice.REMAIN].Text = STR.toMoney(bi.mRmn);
                            item.SubItems[Global.List.EstmOffice.COMMENT].Text = bi.mCmt;
                            item.SubItems[Global.List.EstmOffice.WHO].Text = bi.mMngr;

                            item.Tag = bi;

                            lOffice.Items.Add(item);
                        }

                        break;
                    // Rows arrive in brOrdList order. A card order gets "(카드)" after its
                    // destination; a null assign time or a pay of 0 or less leaves that cell
                    // blank.
                    case bnType.ORDLIST:
                        brOrdList brOl = (brOrdList)data;
                        lOrdList.Items.Clear();
                        ordInf oi;
                        while ((oi = brOl.next()) != null) {
                            item = createItem(estmType.ordList);

                            item.SubItems[Global.List.EstmOrder.CNT].Text = oi.CNT;
                            item.SubItems[Global.List.EstmOrder.TO].Text = oi.TO + (oi.CARD ? "(카드)" : "");
                            item.SubItems[Global.List.EstmOrder.REG].Text = futil.DU.LongDate(oi.REG);
                            item.SubItems[Global.List.EstmOrder.DONE].Text = futil.DU.LongDate(oi.DONETIME);
                            item.SubItems[Global.List.EstmOrder.CRNAME].Text = oi.CRNAME;
                            item.SubItems[Global.List.EstmOrder.CRTEL].Text = oi.CRHP;
                            item.SubItems[Global.List.EstmOrder.STORE].Text = oi.FROM;
                            item.SubItems[Global.List.EstmOrder.STATE].Text = ordStateHelper.desc(oi.STATE);
                            item.SubItems[Global.List.EstmOrder.REGTYPE].Text = ordRegTypeHelper.desc(oi.REGTYPE);
                            item.SubItems[Global.List.EstmOrder.ASTIME].Text = oi.ASTIME != null ? futil.DU.LongDate(oi.ASTIME) : "";
                            item.SubItems[Global.List.EstmOrder.PAY].Text = oi.PAY > 0 ? STR.toMoney(oi.PAY) : "";

                            item.Tag = oi;

                            lOrdList.Items.Add(item);
                        }
                        break;
                }
            }
        }

        private void fEstm_FormClosed(object sender, FormClosedEventArgs e) {
            // Layouts are saved after the parent is told the child closed; the keys match those
            // used in fEstm_Load.
            BrMain.INST.childClosed(formType.estm);
            config.User.List.save(202, lOffice);
            config.User.List.save(200, lGsEstm);
            config.User.List.save(201, lStoreEstm);
            config.User.List.save(203, lOrdList);
        }

        private void lGsEstm_SelectedIndexChanged(object sender, EventArgs e) {
            if (lGsEstm.SelectedItems.Count > 0) {
                estmInf i = (estmInf)lGsEstm.SelectedItems[0].Tag;
                if (i != null) {
                    string start = getStart();
                    string end = getEnd();

                    // Filters the order query by this driver's id with no store, whereas the store
                    // handler does the reverse. cliData marks which of the two queries this is.
                    string cr = i.mId;
                    string store = null;

                    bnOrdList obj = new bnOrdList(1
                            , 400, null, start, end,
                            store, false, false, cr, false, false, 0, null, null);
                    obj.cliData = Global.Data.CliData.ESTM_ORDLIST;

                    Global.Client.writeUTF8(obj.ToString());
                }
                else {
                    lOrdList.Items.Clear();
                }
            }
        }

        private void lStoreEstm_SelectedIndexChanged(object sender, EventArgs e) {
            if (lStoreEstm.SelectedItems.Count > 0) {
                estmInf i = (estmInf)lStoreEstm.SelectedItems[0].Tag;

                if (i != null) {
                    string start = getStart();
                    string end = getEnd();
                    // Same query as the driver handler, but filtered by store id, with a different
                    // cliData marker.
                    string store = i.mId;

                    bnOrdList obj = new bnOrdList(1, 400, null, start, end,
                        store, false, false, null, false, false, 0, null, null);
                    obj.cliData = Global.Data.CliData.ESTM_STOREORD;

                    Global.Client.writeUTF8(obj.ToString());
                }
                else {
                    lOrdList.Items.Clear();
                }
            }
        }

        private void dtStart_ValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// A web tab reloads its page on every selection. Driver and store tabs dock the tab
        /// control on the left and show the order panel beside it. Every other tab hides that panel
        /// and lets the tab control fill the window.
        /// </summary>
        private void tabEstm_SelectedIndexChanged(object sender, EventArgs e) {
            for(int i=0; i<mWebTabs.Length; i ++) {
                if (tabEstm.SelectedIndex == mWebTabs[i]) {
                    requestWeb(mWebTabs[i]);
                    break;
                }
            }
            for (int i = 0; i < mHalfTabs.Length; i++) {
                if (tabEstm.SelectedIndex == mHalfTabs[i]) {
                    tabEstm.Dock = DockStyle.Left;
                    pnOrdList.Dock = DockStyle.Fill;
                    pnOrdList.Visible = true;
                    return;
                }
            }

            pnOrdList.Dock = DockStyle.None;
            pnOrdList.Visible = false;
            tabEstm.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// dtEnd's CloseUp is wired to this same handler, so closing either calendar reruns the
        /// guarded request.
        /// </summary>
        private void dtStart_CloseUp(object sender, EventArgs e) {
            request();
        }

        private void fEstm_Activated(object sender, EventArgs e) {
            BrMain.INST.clearTbnHight(formType.estm);
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            request();
        }

        /// <summary>
        /// The tab's Tag, set in the designer, chooses the page. A tab whose Tag matches neither
        /// case navigates nowhere, and any other tab index throws.
        /// </summary>
        void requestWeb(int idx) {
            string code = (string)tabEstm.TabPages[idx].Tag;
            string url;
            string start = getStart();
            string end = getEnd();

            switch (code) {
                case "STORECHARGE":
                    url = config.Prog.StatsUrl + "/storecharge/?" + Global.Login.getQueryString("id", "pw", true)
                                    + "&start=" + start + "&end=" + end;
                    wbStoreCharge.Navigate(url);
                    break;
                case "CRSALARY":
                    url = config.Prog.StatsUrl + "/ofcwh/salary?" + Global.Login.getQueryString("id", "pw", true)
                                    + "&start=" + start + "&end=" + end;
                    wbSalary.Navigate(url);
                    break;
            }
        }

        private void btnExcelSave_Click(object sender, EventArgs e) {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.RestoreDirectory = true;
            sfd.Filter = "액셀파일 (*.xls)|*.xls|모든파일 (*.*)|*.*";
            if (sfd.ShowDialog() == DialogResult.OK) {
                string path = sfd.FileName;
                if (path != null && path.Length > 0) {
                    // The chosen extension is dropped and a suffix is added per list; picking
                    // "report.xls" writes "report_기사통계.xls", "report_상점통계.xls", "report_지사지점.xls"
                    // and, only when the order list has rows, "report_콜목록.xls" in the same folder.
                    string s = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path));
                    string gs = s + "_기사통계.xls";
                    ListViewExcel gsExcel = new ListViewExcel(gs, lGsEstm);
                    gsExcel.save();

                    ListViewExcel storeExcel = new ListViewExcel( s + "_상점통계.xls", lStoreEstm);
                    storeExcel.save();

                    ListViewExcel officeExcel = new ListViewExcel(s + "_지사지점.xls", lOffice);
                    officeExcel.save();

                    if (lOrdList.Items.Count > 0) {
                        ListViewExcel ordExcel = new ListViewExcel(s + "_콜목록.xls", lOrdList);
                        ordExcel.save();
                    }

                    // Explorer opens with the driver file selected, and only when that file exists
                    // after saving.
                    if (File.Exists(gs)) {
                        System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + gs + "\"");
                    }
                }
            }
        }

    }
}
