/*
 * Store management screen: a page of stores from the server fills the list, the panel above edits
 * one store or registers a new one, and menus and buttons send ban, charge, delay, notice and
 * delete requests. Every request is written with Global.Client.writeUTF8, and the answers come
 * back separately through doHandle, which runs handleRequest on the UI thread; that switch updates
 * the rows, the pager and the panel. mStoreSel links the two halves: lStoreList_Click sets it and
 * loads the panel with setInfo, clearInput resets it to null, and regNew sends an update or a new
 * registration depending on it. The pay table combo and mPayTblList are offset by one for the
 * leading "지정안함" entry, and mStState keeps check marks by row index. Load must set up sorting and
 * the pager before the first list request, and a DISTPAYGROUP reply must have arrived before a
 * store's table can be selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using nn.cli;
using futil;
using Cols = ixviro.Global.List.StoreCols;

namespace ixviro
{
    public partial class fStoreList : Form
    {

        /// <summary>
        /// Sort state for the list columns; initOrderBy registers the sortable columns, and
        /// requestList sends the current column and direction with every page request.
        /// </summary>
        private ColOrdInf mOrdby = new ColOrdInf();
        /// <summary>
        /// Key under which config.User.List saves this list's layout on close and restores it on
        /// load.
        /// </summary>
        private int mListId = 3;
        /// <summary>
        /// Check marks for the list, keyed by row index; a value is true when the store's reported
        /// connection state is AutoDispatch. STCONSTATE replies fill it, and lStoreList_ItemCheck
        /// reads it.
        /// </summary>
        private SortedList<int, bool> mStState = new SortedList<int, bool>(); 
        /// <summary>
        /// Store shown in the edit panel, taken from the clicked row's Tag. Null means the panel
        /// holds a new store; regNew, delete, ban/unban, charge and the delay menu all depend on
        /// it.
        /// </summary>
        private nn.com.storeInf mStoreSel;
        /// <summary>
        /// Location and address parts of the registered address. setInfo seeds them,
        /// txtGpsAddr_Click replaces them, regNew sends them and clearInput sets them back to null.
        /// </summary>
        private gps.geoLonLat mTmpLonLat;
        private string mTmpAddr1;
        private string mTmpAddr2;

        public fStoreList()
        {
            InitializeComponent();
        }


        private void fStoreList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells the main window this child is gone, then stores the list's column layout so
            // applyList can restore it on the next load.
            BrMain.INST.childClosed(formType.storeList);
            config.User.List.save(mListId, lStoreList);
        }



        private void fStoreList_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this);
            applyCfg();
            Global.Util.adjustList(lStoreList);

            // Sorting and the page callback must be in place before the first requestList, because
            // the request carries mOrdby's column and direction; the rows arrive later through
            // doHandle.
            initOrderBy();
            pnPage.setEvent(new ucNavi.onPageReq(onPage));
            // Shows page 1 of 0 until the first STORELIST reply sets the real page and total.
            pnPage.setPage(1, 0);

            WindowState = FormWindowState.Maximized;
            requestList(1);

            //거리별요금표
            bn.srv.bnDistPayGroup arg = new bn.srv.bnDistPayGroup();
            // The reply comes back as DISTPAYGROUP and fills cbPayTbl; the request is marked with
            // this screen's cliData value.
            arg.cliData = Global.Data.CliData.STORELIST;        //거리별요금그룹 리스트
            Global.Client.writeUTF8(arg.ToString());

            lStoreList.GridLines = config.User.Grid;
            config.User.List.applyList(mListId, lStoreList);
            // Without distance-based pay the table combo stays disabled, and DISTPAYGROUP replies
            // are ignored as well, so it also stays empty.
            if (!Global.OfcCfg.UseDistPay)
            {
                cbPayTbl.Enabled = false;
            }
            // Hides the delete button for monitor logins.
            adjustCmUi();
            
        }

        /// <summary>
        /// Registers the six sortable columns, each with its server field name; NAME is the only
        /// one added with true.
        /// </summary>
        private void initOrderBy()
        {
            mOrdby.Add(Cols.NAME, "ST_NAME", true);
            mOrdby.Add(Cols.ADDR, "ST_ADDR", false);
            mOrdby.Add(Cols.TEL, "ST_TEL", false);
            mOrdby.Add(Cols.HP, "ST_HP", false);
            mOrdby.Add(Cols.REG, "ST_REG", false);
            mOrdby.Add(Cols.ID, "ST_ID", false);

            // Passes colImages, image index 0 (arrow_updown.png in the designer) and the same six
            // columns to showImageCol.
            Global.Util.ListViewHelper.showImageCol(lStoreList, colImages, 0, new int[] {Cols.NAME, Cols.ADDR, Cols.TEL, Cols.HP, Cols.REG, Cols.ID});
        }

        /// <summary>
        /// Callback handed to pnPage; each page change becomes a new server request instead of
        /// paging locally.
        /// </summary>
        public void onPage(int page)
        {
            requestList(page);
        }

        /// <summary>
        /// Builds an empty row. The new item already holds its own first subitem, and MAXCOLS more
        /// are added, so every Cols index up to MAXCOLS can be written without range checks.
        /// </summary>
        private ListViewItem createItem()
        {
            ListViewItem lvi = new ListViewItem();
            for (int i = 0; i < Cols.MAXCOLS; i++)
                lvi.SubItems.Add("");
            lvi.SubItems[Cols.LOGINSTATE].Text = "";
            return lvi;
        }

        /// <summary>
        /// Sends a list request for the given page with the user's rows per page (config.User.CPP),
        /// the mobile-payment filter box and the current sort. Nothing is read back here; the rows
        /// arrive later as a STORELIST reply.
        /// </summary>
        private void requestList(int page)
        {
            bn.srv.bnStoreList arg = new bn.srv.bnStoreList(page, config.User.CPP, chkPpay.Checked, mOrdby.col(), mOrdby.dir());
            Global.Client.writeUTF8(arg.ToString());
        }

        /// <summary>
        /// Minutes take priority over the named state: mDelay 20 gives "20분", and mDelay 0 falls
        /// back to officeStateHelper's text for mDelayState.
        /// </summary>
        private string gsDelayState(nn.com.storeInf s)
        {
            if (s.mDelay > 0) return s.mDelay.ToString() + "분";
            else return nn.com.officeStateHelper.desc(s.mDelayState);
        }

        /// <summary>
        /// Signature doHandle uses to marshal a reply onto the UI thread.
        /// </summary>
        private delegate void onHandleRequest(bn.srv.brData data);
        /// <summary>
        /// Applies one server reply to the screen, chosen by its data type. It must run on the UI
        /// thread, which doHandle ensures.
        /// </summary>
        private void handleRequest(bn.srv.brData data)
        {
            switch (data.dataType)
            {
                case bn.srv.bnType.STORELIST: //상점 리스트
                    {
                        // Drops the previous page's rows before the new ones are added.
                        lStoreList.Items.Clear();
                        // The marks are kept by row index, so the last list's marks go with its rows.
                        mStState.Clear();
                        bn.srv.brStoreList arg = (bn.srv.brStoreList)data;

                        nn.com.storeInf s = null;
                        // next() hands out one store per call until it returns null.
                        while ((s = arg.next()) != null)
                        {
                            ListViewItem lvi = createItem();
                            lvi.SubItems[Cols.ID].Text = s.mId;
                            lvi.SubItems[Cols.NAME].Text = s.mName;
                            lvi.SubItems[Cols.ADDR].Text = s.mAddr;
                            lvi.SubItems[Cols.TEL].Text = s.mTel;
                            lvi.SubItems[Cols.HP].Text = s.mHp;
                            lvi.SubItems[Cols.REG].Text = futil.DU.ShortDate(s.mReg);
                            lvi.SubItems[Cols.RECEIPT].Text = s.mReceipt;
                            // For example, an enabled store with mDelay 15 shows " 15분", and a
                            // banned one shows "금지 15분".
                            lvi.SubItems[Cols.STATE].Text = (s.mEnable ? "" : "금지") + " " + gsDelayState(s);
                            // A zero balance is left blank instead of showing "0원".
                            lvi.SubItems[Cols.REMAIN].Text = s.mRemain != 0 ? futil.STR.toMoney(s.mRemain)+"원" : "";
                            lvi.SubItems[Cols.PREPAY].Text = (s.mPrePay ? "" : "미적용");
                            lvi.SubItems[Cols.PAYTBL].Text = s.mPayTblName;
                            // The store object is kept in Tag; findStore, findSelected, the click
                            // handler and the delete handler all read it back from there.
                            lvi.Tag = s;
                            lStoreList.Items.Add(lvi);
                        }
                        // Updates the pager with the page number and total that the server
                        // reports.
                        pnPage.setPage(arg.mPage, arg.mTotal);
                        break;
                    }

                case bn.srv.bnType.STORESTATE://가맹점 상태
                    {
                        bn.srv.brStoreState arg = (bn.srv.brStoreState)data;
                        // Only a store on the current page is updated; replies for other stores
                        // are dropped.
                        ListViewItem lvi = findStore(arg.mStSeq);
                        if (lvi != null)
                        {
                            nn.com.storeInf store = (nn.com.storeInf)lvi.Tag;
                            // Changes the cached store object itself, so mStoreSel also sees the
                            // new flag when it is the same object.
                            store.mEnable = arg.mEnable;
                            lvi.SubItems[Cols.STATE].Text = (store.mEnable ? "" : "금지") + " " + gsDelayState(store);

                            //상세 정보 보고 있으면
                            if (mStoreSel != null && mStoreSel.mSeq == arg.mStSeq)
                            {
                                // Refreshes the panel so its state text and the ban/unban buttons
                                // follow the new flag.
                                setInfo(store);
                            }
                        }
                        break;
                    }

                case bn.srv.bnType.STCHARGE: //충전
                    {
                        bn.srv.brStoreCharge arg = (bn.srv.brStoreCharge)data;
                        // In both cases the message is shown and the panel is cleared; only a
                        // success reloads the current page, so the balance column changes.
                        if (arg.mResult)
                        {
                            fMsgBox.Show(arg.mMsg, config.Prog.Name);
                            requestList(pnPage.getPage());
                        }
                        else fMsgBox.Show(arg.mMsg, config.Prog.Name);
                        clearInput();
                        break;
                    }

                case bn.srv.bnType.STOREREG: //등록
                    {
                        bn.srv.brStoreReg arg = (bn.srv.brStoreReg)data;
                        // On success the page is reloaded and the panel is reset for the next
                        // entry. On failure only the message is shown, and the input is kept so it
                        // can be corrected.
                        if (arg.mResult)
                        {
                            fMsgBox.Show(arg.mMsg, config.Prog.Name);
                            requestList(pnPage.getPage());
                            clearInput();

                            //다음 상호를 위한 상호 리스트 요청
                            bn.srv.bnManInf ar = new bn.srv.bnManInf(null);
                            // Requests the manager info again, with null as the argument.
                            Global.Client.writeUTF8(ar.ToString());
                        }
                        else
                        {
                            fMsgBox.Show(arg.mMsg, config.Prog.Name);
                            return;
                        }
                        break;
                    }

                case bn.srv.bnType.STOREDEL: //상점 삭제
                    {
                        bn.srv.brStoreDel arg = (bn.srv.brStoreDel)data;
                        fMsgBox.Show(arg.mMsg, config.Prog.Name);
                        // Only a successful delete changes the list: the first row with the same
                        // seq is removed, row colours are reset and the panel is cleared.
                        if (arg.mSuc)
                        {
                            foreach (ListViewItem l in lStoreList.Items)
                            {
                                nn.com.storeInf s = (nn.com.storeInf)l.Tag;
                                if (s.mSeq == arg.mSeq)
                                {
                                    lStoreList.Items.Remove(l);
                                    break;
                                }
                            }

                            clearRow(null);
                            clearInput();


                            bn.srv.bnManInf ar = new bn.srv.bnManInf(null);
                            Global.Client.writeUTF8(ar.ToString());
                        }
                        
                        break;
                    }

                case bn.srv.bnType.PPAYSET://제휴사 로그인 결과
                case bn.srv.bnType.PPAYGET://모바일결재 연동상태
                    {
                        // PPCLEAR marks the reply to the clear request sent by btnClearPPay; every
                        // other reply of these two types goes to the open fPPay dialog.
                        if (data.cliData == Global.Data.CliData.PPCLEAR)
                        {
                            bn.srv.brSetPpay arg = (bn.srv.brSetPpay)data;
                            System.Windows.Forms.MessageBox.Show(arg.mResult ? "모바일결재 연동을 삭제했습니다." : "모바일결재 연동을 삭제하지 못 했습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (arg.mResult) requestList(pnPage.getPage());
                        }
                        else 
                        {
                            // mPpay is non-null only while btnSetPpay_Click's dialog is showing,
                            // so replies that arrive at other times are dropped.
                            if (mPpay != null)
                                mPpay.handleRequest(data);
                            
                        }
                        break;
                    }

                case bn.srv.bnType.SETBIZ: //제휴사 사업자 정보 설정
                    {
                        // While fBizInfo is open it takes the reply; otherwise the reply is
                        // treated as the answer to btnClearBizId's request.
                        if (mBizInfo != null)
                            mBizInfo.handleRequest(data);
                        else
                        {
                            bn.srv.brSetBizInfo arg = (bn.srv.brSetBizInfo)data;
                            System.Windows.Forms.MessageBox.Show(arg.mResult ? "사업자등록정보 설정을 성공했습니다." : "사업자등록정보 설정을 실패했습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (arg.mResult) requestList(pnPage.getPage());
                        }
                        break;
                    }

                case bn.srv.bnType.STCONSTATE:  //가맹점 상태변경
                    {
                        bn.srv.brStConState br = (bn.srv.brStConState)data;
                        bool exist = false;
                        // A reply without a state list changes nothing, even when mAll is set.
                        if (br.mStState != null)
                        {
                            // Each row's store seq is looked up in the reply. A match sets the
                            // mark to whether its state is AutoDispatch, and the ✔ text follows
                            // the mark.
                            foreach (ListViewItem lvi in lStoreList.Items)
                            {
                                nn.com.storeInf s = (nn.com.storeInf)lvi.Tag;
                                exist = false;
                                foreach (nn.com.stConState cs in br.mStState)
                                {
                                    if (cs.mStore == s.mSeq)
                                    {
                                        mStState[lvi.Index] = cs.mState == nn.com.stConStateType.AutoDispatch;
                                        lvi.SubItems[Cols.LOGINSTATE].Text = mStState[lvi.Index] ? "✔" : "";
                                        exist = true;
                                        break;
                                    }
                                }

                                // With mAll the reply is a full list, so rows it doesn't mention
                                // are reset to unmarked; without mAll they keep their earlier
                                // mark.
                                if (br.mAll && !exist)
                                {
                                    mStState[lvi.Index] = false;
                                    lvi.SubItems[Cols.LOGINSTATE].Text = "";
                                }
                            }

                        }
                        break;
                    }

                case bn.srv.bnType.DISTPAYGROUP:
                    {
                        // Replies are ignored unless distance-based pay is on, which leaves the
                        // combo empty.
                        if (Global.OfcCfg.UseDistPay)
                        {
                            bn.srv.brDistPayGroup br = (bn.srv.brDistPayGroup)data;
                            cbPayTbl.Items.Clear();
                            mPayTblList = br.mList;
                            // Index 0 is "지정안함", so combo index i+1 always matches mPayTblList[i];
                            // setStoreDistPayTbl and getPayTbl depend on that offset. With an
                            // empty or null list the combo stays empty.
                            if (mPayTblList != null && mPayTblList.Count > 0)
                            {
                                cbPayTbl.Items.Add("지정안함");
                                foreach (nn.com.distPayTbl n in mPayTblList)
                                {
                                    cbPayTbl.Items.Add(n.mName);
                                }
                            }
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// Entry point for replies from outside this form. Invoke runs handleRequest on the UI
        /// thread and waits until it has finished.
        /// </summary>
        public void doHandle(bn.srv.brData data)
        {
            onHandleRequest d = new onHandleRequest(handleRequest);
            Invoke(d, data);
        }

        /// <summary>
        /// Reloads the current page.
        /// </summary>
        public void doRefresh()
        {
            onPage(pnPage.getPage());
        }

        /// <summary>
        /// Opens the separate store form for the first selected row, passing its texts and its
        /// store object. The child is registered with BrMain while the dialog is open and released
        /// afterwards, confirmed or not; only OK reloads the list.
        /// </summary>
        private void cmnModify_Click(object sender, EventArgs e)
        {
            if (lStoreList.SelectedIndices.Count > 0)
            {
                ListViewItem sel = lStoreList.Items[lStoreList.SelectedIndices[0]];

                fStoreReg f = new fStoreReg();
                f.setInfo(
                    sel.SubItems[Cols.ID].Text, //id
                    sel.SubItems[Cols.NAME].Text, //name
                    sel.SubItems[Cols.TEL].Text, //tel
                    sel.SubItems[Cols.HP].Text,  //hp
                    sel.SubItems[Cols.ADDR].Text,  //addr
                    (nn.com.storeInf)lStoreList.Items[lStoreList.SelectedIndices[0] ].Tag
                );

                BrMain.INST.regChild(formType.storeReg, f);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    doRefresh();
                }
                BrMain.INST.childClosed(formType.storeReg);
                
            }
        }

        /// <summary>
        /// Re-reads the grid-lines setting.
        /// </summary>
        public void toggleConfig()
        {
            lStoreList.GridLines = config.User.Grid;
        }

        private void lStoreList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // mOrdby.click decides whether the clicked column counts; only when it returns true is
            // the current page requested again with the new sort.
            if (mOrdby.click(e.Column))
            {
                requestList(pnPage.getPage());
            }
        }

        /// <summary>
        /// Sends a notice to the selected stores by id, or to all stores when the dialog's mAll is
        /// set. With nothing selected and mAll off, nothing is sent.
        /// </summary>
        private void cmiNotice_Click(object sender, EventArgs e)
        {
            fNotice f = new fNotice();
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (lStoreList.SelectedItems.Count > 0 || f.mAll)
                {
                    string[] arg = null;
                    if (!f.mAll)
                    {
                        ArrayList ar = new ArrayList();
                        for (int i = 0; i < lStoreList.SelectedItems.Count; i++)
                        {
                            nn.com.storeInf s = (nn.com.storeInf)lStoreList.SelectedItems[i].Tag;
                            ar.Add(s.mId);
                        }

                        // arg stays null when mAll is set.
                        arg = (string[])ar.ToArray(typeof(string));
                    }


                    bn.srv.bnWriteNotice req = new bn.srv.bnWriteNotice(nn.com.entType.store, arg, f.mAll, f.mCnt);
                    Global.Client.writeUTF8(req.ToString());

                }
            }
        }

        /// <summary>
        /// Both state menu items act on the first selected row; the STORESTATE reply then updates
        /// the row.
        /// </summary>
        private void cmiDoDisable_Click(object sender, EventArgs e)
        {
            nn.com.storeInf s = findSelected();
            if (s != null)
            {
                bn.srv.bnStoreState arg = new bn.srv.bnStoreState(s.mSeq, false);
                Global.Client.writeUTF8(arg.ToString());
            }
        }

        private void cmiDoEnable_Click(object sender, EventArgs e)
        {
            nn.com.storeInf s = findSelected();
            if (s != null)
            {
                bn.srv.bnStoreState arg = new bn.srv.bnStoreState(s.mSeq, true);
                Global.Client.writeUTF8(arg.ToString());
            }
        }

        private void slMenu_Opening(object sender, CancelEventArgs e)
        {
            // In SuMode the menu never opens, but the Enabled flags below are still set.
            e.Cancel = Global.SuMode;
            nn.com.storeInf s = findSelected();
            // Only one of ban and unban is offered, matching the selected store's flag. With no
            // selection the flags keep their last values.
            if (s != null)
            {
                if (s.mEnable)
                {
                    cmiDoEnable.Enabled = false;
                    cmiDoDisable.Enabled = true;
                }
                else
                {
                    cmiDoEnable.Enabled = true;
                    cmiDoDisable.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Store of the first selected row, or null.
        /// </summary>
        private nn.com.storeInf findSelected()
        {

            if (lStoreList.SelectedItems.Count > 0)
            {
                return (nn.com.storeInf)lStoreList.SelectedItems[0].Tag;
            }

            return null;
        }

        /// <summary>
        /// Linear search by seq over the current page; returns the first matching row, or null.
        /// </summary>
        private ListViewItem findStore(string seq)
        {
            for (int i = 0; i < lStoreList.Items.Count; i++)
            {
                nn.com.storeInf s = (nn.com.storeInf)lStoreList.Items[i].Tag;
                if (s.mSeq == seq)
                {
                    return lStoreList.Items[i];
                }
            }
            return null;
        }



        /// <summary>
        /// Uses fStoreCharge and sends the store id with the entered amount; the STCHARGE reply
        /// reports the result.
        /// </summary>
        private void cmiCharge_Click(object sender, EventArgs e)
        {
            if (lStoreList.SelectedItems.Count > 0)
            {
                nn.com.storeInf s = (nn.com.storeInf)lStoreList.SelectedItems[0].Tag;
                if (s != null)
                {
                    fStoreCharge f = new fStoreCharge();
                    f.setInfo(s);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        bn.srv.bnStoreCharge req = new bn.srv.bnStoreCharge();
                        req.mId = s.mId;
                        req.mMoney = f.mMoney;
                        Global.Client.writeUTF8(req.ToString());
                    }
                }
            }

        }

        /// <summary>
        /// Copies a store into the panel for editing. txtId becomes read-only, so the id can't be
        /// changed while an existing store is loaded.
        /// </summary>
        private void setInfo(nn.com.storeInf store)
        {
            txtId.ReadOnly = true;
            txtId.Text = store.mId;
            txtName.Text = store.mName;
            // splitTel's result is read at indexes 0 to 2, so it must return at least three parts.
            string[] sp = futil.STR.splitTel(store.mTel);
            txtTel1.Text = sp[0];
            txtTel2.Text = sp[1];
            txtTel3.Text = sp[2];

            string[] hp = futil.STR.splitTel(store.mHp);
            txtHp1.Text = hp[0];
            txtHp2.Text = hp[1];
            txtHp3.Text = hp[2];

            txtAddr.Text = store.mAddr;
            txtPw.Text = store.mPw;

            txtState.Text = store.mEnable ? "정상" : "금지";
            btnDisable.Enabled = store.mEnable;
            btnEnable.Enabled = !store.mEnable;


            txtRemain.Text = futil.STR.toMoney(store.mRemain);
            txtReceipt.Text = store.mReceipt;
            chkCard.Checked = store.mCard;
            chkNight.Checked = store.mNight;

            // The default-destination box applies only to new registrations, so it is cleared and
            // locked here.
            chkAddAddr.Enabled = chkAddAddr.Checked = false;

            txtBizId.Text = store.mBizId;
            txtPapId.Text = store.mPapId;
            chkPrepay.Checked = store.mPrePay;
            
            // Joins the two address parts with a space only when both exist: addr1 "X" with a null
            // addr2 gives "X".
            txtGpsAddr.Text = (store.mGpsAddr1 != null ? store.mGpsAddr1 : "") + (store.mGpsAddr1 != null && store.mGpsAddr2 != null ? " " + store.mGpsAddr2 : "");
            // Keeps the stored location and address parts, so saving without a new search sends
            // them back unchanged.
            mTmpLonLat = new gps.geoLonLat(store.mLon, store.mLat);
            mTmpAddr1 = store.mGpsAddr1;
            mTmpAddr2 = store.mGpsAddr2;

            // A negative limit means unlimited, and the box is set before the number. mLimit -1
            // checks the box, which hides and zeroes nmLimit; mLimit 50 unchecks it, and then 50
            // is shown.
            chkUnlimit.Checked = store.mLimit < 0;
            nmLimit.Value = store.mLimit > -1 ? store.mLimit : 0;

            chkDayUnlimit.Checked = store.mDayLimit < 0;
            nmDayLimit.Value = store.mDayLimit > -1 ? store.mDayLimit : 0;

            // NumericUpDown.Value throws if the value lies outside the control's range, so stored
            // values must fit the designer's maximums, such as 10,000,000 for nmFixPay and 120 for
            // nmGsDelay and nmShareDay.
            nmFixPay.Value = store.mFixPay;
            txtMemo.Text = store.mMemo;
            chkNoOver.Checked = store.mNoOver;

            setStoreDistPayTbl(store);

            // setDelay fills cbGsState and nmGsDelay together, because their change handlers clear
            // each other.
            setDelay(store);

            nnDayCatch.Value = store.mDayCatch;
            nmAddPay.Value = store.mAddPay;
            nmGsFee.Value = store.mGsFee;
            // Both radios are set explicitly so the pair always matches mSharable.
            rdShareEnable.Checked = store.mSharable;
            rdShareDisable.Checked = !store.mSharable;
            nmShareDay.Value = store.mShareDayCount;

            //시간설정은 분단위로 하는데 우선은 24시간 단위로만 설정한다.
            dtShareStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, futil.DU.minToHour(store.mShareStart), futil.DU.minPart(store.mShareStart), 0);
            dtShareEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, futil.DU.minToHour(store.mShareEnd), futil.DU.minPart(store.mShareEnd), 0);
            // Set after both pickers, because each picker change can uncheck the all-day box;
            // 00:00 to 00:00 means all day.
            chkShareTimeAll.Checked = store.mShareStart == 0 && store.mShareEnd == 0;
            nmSalePay.Value = store.mSalePay;
            // A null payer becomes an empty box.
            txtPayer.Text = store.mPayer != null ? store.mPayer : "";
        }

        /// <summary>
        /// Selects the combo entry for store.mPayTbl using the +1 offset: with table seqs [7, 9]
        /// and mPayTbl 9, index 2 is selected. No match selects 0 ("지정안함"), and no tables at all
        /// clears the selection with -1.
        /// </summary>
        private void setStoreDistPayTbl(nn.com.storeInf store)
        {
            if (mPayTblList != null && mPayTblList.Count > 0)
            {
                for (int i = 0; i < mPayTblList.Count; i++)
                {
                    if (mPayTblList[i].mSeq == store.mPayTbl)
                    {
                        cbPayTbl.SelectedIndex = i+1;
                        return;
                    }
                }
                cbPayTbl.SelectedIndex = 0;
            }
            else
            {
                cbPayTbl.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Loads the clicked row into the panel and switches the save button to update mode.
        /// </summary>
        private void lStoreList_Click(object sender, EventArgs e)
        {
            if (lStoreList.SelectedItems.Count>0)
            {
                // Other rows lose their colour first, so only the clicked row stays marked.
                clearRow(lStoreList.SelectedItems[0]);
                mStoreSel = (nn.com.storeInf)lStoreList.SelectedItems[0].Tag;
                setInfo(mStoreSel);

                // A fixed back colour marks the row being edited; clearRow resets it.
                lStoreList.SelectedItems[0].BackColor = SystemColors.Highlight;
                btnOk.Text = "변경";
            }
        }

        /// <summary>
        /// Resets the colour and selection of every row except sender; null resets all rows.
        /// </summary>
        private void clearRow(ListViewItem sender)
        {
            foreach (ListViewItem lvi in lStoreList.Items)
            {
                if (lvi.BackColor != SystemColors.Window && !lvi.Equals(sender))
                {
                    lvi.BackColor = SystemColors.Window;
                    lvi.Selected = false;
                }
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearInput();
        }

        /// <summary>
        /// Puts the panel back to its new-store state.
        /// </summary>
        private void clearInput()
        {
            // Only direct children of groupStore and pnInfo are reached, and only controls whose
            // type is exactly TextBox, RadioButton or CheckBox. The fields inside groupBox1 and
            // groupBox2 are therefore reset one by one further down.
            foreach (Control c in groupStore.Controls)
            {
                if (c.GetType() == typeof(TextBox))
                {
                    c.Text = "";
                    ((TextBox)c).Enabled = true;
                }
                else if (c.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)c).Checked = false;
                    c.Enabled = true;
                }
                else if (c.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)c).Checked = false;
                    c.Enabled = true;
                }
            }

            foreach (Control c in pnInfo.Controls)
            {
                if (c.GetType() == typeof(TextBox))
                {
                    c.Text = "";
                    ((TextBox)c).Enabled = true;
                }
                else if (c.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)c).Checked = false;
                    c.Enabled = true;
                }
                else if (c.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)c).Checked = false;
                    c.Enabled = true;
                }
            }

            // This must follow the loops, which have just unchecked this box, so that a new store
            // defaults to adding the destination.
            chkAddAddr.Enabled = chkAddAddr.Checked = true;
            btnOk.Text = "등록";
            txtId.ReadOnly = false;
            clearRow(null);
            // With mStoreSel null, the next save is a registration, and getPayTbl returns 0.
            mStoreSel = null;
            txtName.Focus();
            mTmpLonLat = null;
            mTmpAddr1 = mTmpAddr2 = null;
            // Checking the unlimited boxes hides their number fields through their change
            // handlers; the zero values are set afterwards.
            chkUnlimit.Checked = true;
            chkDayUnlimit.Checked = true;
            nmLimit.Value = 0;
            nmDayLimit.Value = 0;
            nmFixPay.Value = 0;
            txtMemo.Text = "";
            chkNoOver.Checked = false;
            // cbPayTbl may be empty when distance-based pay is off or no tables came back, and
            // setting index 0 on an empty combo would throw.
            if (cbPayTbl.Items.Count > 0)
                cbPayTbl.SelectedIndex = 0;

            // cbGsState has four fixed items from the designer, so index 0 is always valid.
            cbGsState.SelectedIndex = 0;
            nmGsDelay.Value = 0;
            nmGsFee.Value = 0;
            nnDayCatch.Value = 0;
            nmAddPay.Value = 0;
            txtBizId.Text = "";
            txtState.Text = "";
            txtRemain.Text = "";
            nmShareDay.Value = 0;
            rdShareEnable.Checked = true;
            rdShareDisable.Checked = false;
            dtShareStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            dtShareEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            // Set after the pickers, as in setInfo, because their change handler may uncheck it.
            chkShareTimeAll.Checked = true;
            nmSalePay.Value = 0;
            txtPayer.Text = "";

        }

        /// <summary>
        /// Saves the panel, either as a new store or as an update.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            regNew();
        }

        /// <summary>
        /// Validates the panel and sends one bnStoreReg request. update is true when a store was
        /// loaded, and the STOREREG reply reports success.
        /// </summary>
        private void regNew()
        {
            bool update = mStoreSel != null;
            gps.geoLonLat ll = mTmpLonLat;
            string gpsAddr = txtGpsAddr.Text;
            gpsAddr = gpsAddr != null ? gpsAddr.Trim() : null;

            // With distance-based pay, both a registered address and its location are required.
            if (Global.OfcCfg.UseDistPay)
            {
                if (ll == null)
                {
                    System.Windows.Forms.MessageBox.Show("거리별요금제는 정식주소가 입력되어 있어야 합니다. 정식주소를 다시 입력해 주십시요.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (gpsAddr == null || gpsAddr.Length <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("거리별요금제는 정식주소가 입력되어 있어야 합니다. 정식주소가 입력되어 있지 않습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The id must contain something other than whitespace.
            if (txtId.Text.Length <= 0 || txtId.Text.Trim().Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("아이디을 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtId.Focus();
                return;
            }

            // A password is required only for new stores.
            if (!update && txtPw.Text.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("비밀번호을 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPw.Focus();
                return;
            }

            if (txtName.Text.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("상호명을 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }

            // All three phone parts are required; the mobile number is not checked.
            if (txtTel1.Text.Length <= 0 || txtTel2.Text.Length <= 0 || txtTel3.Text.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("전화번호를 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTel1.Focus();
                return;
            }


            if (txtAddr.Text.Length <= 0)
            {
                System.Windows.Forms.MessageBox.Show("주소를 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAddr.Focus();
                return;
            }



            string tel = futil.STR.makeTel(txtTel1.Text, txtTel2.Text, txtTel3.Text);
            string hp = futil.STR.makeTel(txtHp1.Text, txtHp2.Text, txtHp3.Text);

            // Login id followed by day of year, hour, minute and second without padding: day 45 at
            // 09:05:07 appends "45957".
            string receipt = Global.Login.Id + (DateTime.Now.DayOfYear.ToString() +DateTime.Now.Hour.ToString() +  DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
            // Empty strings replace missing address parts.
            string addr1 = mTmpAddr1 != null ? mTmpAddr1 : "";
            string addr2 = mTmpAddr2 != null ? mTmpAddr2 : "";

            int limit = decimal.ToInt32(nmLimit.Value);
            // -1 is sent for unlimited, matching how setInfo reads a negative limit.
            limit = chkUnlimit.Checked ? -1 : limit;

            int dayLimit = decimal.ToInt32(nmDayLimit.Value);
            dayLimit = chkDayUnlimit.Checked ? -1 : dayLimit;
            bool noOver = chkNoOver.Checked;
            int fixPay = decimal.ToInt32(nmFixPay.Value);
            // 0 means no table.
            int payTbl = getPayTbl();
            
            // The change handlers keep the state and the minutes exclusive, so at most one of them
            // is set here.
            nn.com.officeState delayStateType = getDelayState();
            int gsDelay = decimal.ToInt32(nmGsDelay.Value);
            int gsFee = decimal.ToInt32(nmGsFee.Value);
            int dayCatch = decimal.ToInt32(nnDayCatch.Value);
            int addPay = decimal.ToInt32(nmAddPay.Value);
            
            // Minutes since midnight: 09:30 gives 9*60+30 = 570.
            int shareStart = (dtShareStart.Value.Hour * 60) + dtShareStart.Value.Minute;
            // The end minute comes from ShareUtil.endMin, which is given both pickers.
            int shareEnd = Global.ShareUtil.endMin(dtShareStart.Value, dtShareEnd.Value);
            int salePay = decimal.ToInt32(nmSalePay.Value);

            string payer = txtPayer.Text != null ? txtPayer.Text.Trim() : txtPayer.Text;
            // The arguments are positional and must follow bnStoreReg's constructor order; the
            // literal "" and 0 fill two slots this screen doesn't edit.
            bn.srv.bnStoreReg arg = new bn.srv.bnStoreReg(
                txtId.Text.Trim(),
                txtPw.Text.Trim(),
                txtName.Text,
                tel,
                hp,
                txtAddr.Text,
                "",
                receipt,
                txtReceipt.Text,
                chkNight.Checked,
                chkCard.Checked,
                update,
                chkAddAddr.Checked,
                chkPrepay.Checked,
                0,
                addr1,
                addr2,
                ll != null ? ll.lon : 0,
                ll != null ? ll.lat : 0,
                limit,
                noOver,
                fixPay,
                txtMemo.Text,
                payTbl,
                delayStateType,
                gsDelay,
                dayCatch,
                gsFee,
                addPay,
                rdShareEnable.Checked,
                decimal.ToInt32(nmShareDay.Value),
                shareStart,
                shareEnd,
                salePay,
                payer,
                dayLimit
                );
            Global.Client.writeUTF8(arg.ToString());
        }

        /// <summary>
        /// Asks for confirmation, then sends a delete for the loaded store; the STOREDEL reply
        /// removes the row.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                if (MessageBox.Show("선택한 상점을 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    bn.srv.bnStoreDel req = new bn.srv.bnStoreDel(mStoreSel.mSeq);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }



        private void fStoreList_Activated(object sender, EventArgs e)
        {
            // Calls BrMain's clearTbnHight for this form type each time the form is activated.
            BrMain.INST.clearTbnHight(formType.storeList);
        }

        /// <summary>
        /// Ban and unban act on the loaded store; the STORESTATE reply then updates the row and the
        /// panel.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                bn.srv.bnStoreState arg = new bn.srv.bnStoreState(mStoreSel.mSeq, false);
                Global.Client.writeUTF8(arg.ToString());
            }

        }

        private void btnEnable_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                bn.srv.bnStoreState arg = new bn.srv.bnStoreState(mStoreSel.mSeq, true);
                Global.Client.writeUTF8(arg.ToString());
            }
        }

        /// <summary>
        /// fPrePay gets the loaded store. A request is sent only after OK with a nonzero amount and
        /// a non-null Store, and only after the charge password prompt is confirmed.
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            fPrePay f = new fPrePay();
            f.Store = mStoreSel;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && f.Money != 0 && f.Store != null )
            {
                if (fAskChrPw.Ask("충전용 비밀번호를 입력해 주세요.") == System.Windows.Forms.DialogResult.OK)
                {
                    bn.srv.bnStoreCharge req = new bn.srv.bnStoreCharge(f.Store.mId, f.Money, f.Comment);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        /// <summary>
        /// Set only while the fPPay dialog is open, so handleRequest can pass PPAYSET and PPAYGET
        /// replies to it.
        /// </summary>
        private fPPay mPpay;
        private void btnSetPpay_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                mPpay = new fPPay();
                mPpay.mStore = mStoreSel;
                if (mPpay.ShowDialog() == DialogResult.OK)
                {
                    requestList(pnPage.getPage());
                }
                // Cleared after the dialog, so later replies are not passed to a closed form.
                mPpay = null;
            }
        }

        /// <summary>
        /// Same pattern as mPpay, for SETBIZ replies.
        /// </summary>
        private fBizInfo mBizInfo;
        private void btnSetBizId_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                mBizInfo = new fBizInfo();
                mBizInfo.mStore = mStoreSel;
                if (mBizInfo.ShowDialog() == DialogResult.OK)
                {
                    requestList(pnPage.getPage());
                }
                mBizInfo = null;
            }
        }

        /// <summary>
        /// Sends the loaded store's business info as null with cliData SETBIZ. Because no fBizInfo
        /// is open, handleRequest shows the result and reloads the page on success.
        /// </summary>
        private void btnClearBizId_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                if (System.Windows.Forms.MessageBox.Show(mStoreSel.mName + " 사업자등록정보를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    bn.srv.bnSetBizInfo req = new bn.srv.bnSetBizInfo(mStoreSel.mId, null);
                    req.cliData = Global.Data.CliData.SETBIZ;
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        /// <summary>
        /// The PPCLEAR cliData lets handleRequest tell this reply apart from the dialog's replies.
        /// </summary>
        private void btnClearPPay_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                if (System.Windows.Forms.MessageBox.Show(mStoreSel.mName + "의 모바일결재 연동을 삭제하시겠습니까?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    bn.srv.bnSetPpay req = new bn.srv.bnSetPpay(mStoreSel.mId, null, null, null, null);
                    req.cliData = Global.Data.CliData.PPCLEAR; //삭제 코드
                    Global.Client.writeUTF8(req.ToString());
                }
            }

        }

        /// <summary>
        /// Keeps the check boxes under program control. Whatever the user clicks, the new value
        /// comes from mStState, and rows without an entry stay unchecked; clicking a row marked
        /// true leaves it checked.
        /// </summary>
        private void lStoreList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (mStState.ContainsKey(e.Index))
            {
                e.NewValue = mStState[e.Index] ? CheckState.Checked : CheckState.Unchecked;
            }
            else
            {
                e.NewValue = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Opens the modal fStoreCarrier dialog for the loaded store.
        /// </summary>
        private void btnStoreCarrier_Click(object sender, EventArgs e)
        {
            if (mStoreSel != null)
            {
                fStoreCarrier f = new fStoreCarrier();
                f.Store = mStoreSel;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the address search. On OK its two parts and its location replace the pending
        /// address that regNew sends; cancel keeps the previous values.
        /// </summary>
        private void txtGpsAddr_Click(object sender, EventArgs e)
        {
            fSearchZip f = new fSearchZip();
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtGpsAddr.Text = f.Addr1 + " " + f.Addr2;
                mTmpAddr1 = f.Addr1;
                mTmpAddr2 = f.Addr2;
                mTmpLonLat = f.Loc;
            }
        }

        /// <summary>
        /// Shows the registered-address label and box when distance-based pay is on; otherwise
        /// their visibility is left as it is.
        /// </summary>
        private void applyCfg()
        {
            
            if (Global.OfcCfg.UseDistPay)
            {
                lbGspAddr.Visible = true;
                txtGpsAddr.Visible = true;      
            }
        }

        /// <summary>
        /// Checked hides the number box and moves the check box into its place. Unchecked shows the
        /// number box and puts the check box 5 pixels to its right: X 131 + width 64 + 5 = 200 with
        /// the designer layout.
        /// </summary>
        private void chkUnlimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnlimit.Checked)
            {
                nmLimit.Visible = false;
                chkUnlimit.Location = new Point(nmLimit.Location.X, chkUnlimit.Location.Y);
                // Zeroing doesn't bounce back, because nmLimit_ValueChanged acts only on nonzero
                // values.
                nmLimit.Value = 0;
            }
            else
            {
                nmLimit.Visible = true;
                chkUnlimit.Location = new Point(nmLimit.Location.X + nmLimit.Width + 5, chkUnlimit.Location.Y);
            }
        }

        /// <summary>
        /// Same as chkUnlimit_CheckedChanged, for the daily limit.
        /// </summary>
        private void chkDayUnlimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDayUnlimit.Checked)
            {
                nmDayLimit.Visible = false;
                chkDayUnlimit.Location = new Point(nmDayLimit.Location.X, chkDayUnlimit.Location.Y);
                nmDayLimit.Value = 0;
            }
            else
            {
                nmDayLimit.Visible = true;
                chkDayUnlimit.Location = new Point(nmDayLimit.Location.X + nmDayLimit.Width + 5, chkDayUnlimit.Location.Y);
            }
        }

        /// <summary>
        /// Wraps an argument in double quotes for a Windows command line. Backslashes before a
        /// quote are doubled and the quote is escaped, and trailing backslashes are doubled because
        /// the closing quote follows. a"b becomes "a\"b", a\ becomes "a\\", and null becomes "".
        /// </summary>
        private static string quoteArg(string arg)
        {
            if (arg == null) arg = "";
            string escaped = System.Text.RegularExpressions.Regex.Replace(arg, @"(\\*)""", @"$1$1\""");
            escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }

        private void cmiLogin_Click(object sender, EventArgs e)
        {
            // Acts on the store loaded in the panel (mStoreSel), which may differ from the row
            // under the menu.
            if (mStoreSel != null)
            {
                // The store program is looked for in "store\ixviro.exe" under the parent of the
                // executable's folder.
                System.IO.DirectoryInfo dir = System.IO.Directory.GetParent(Global.ExecDir);
                // If the parent folder can't be found, nothing happens and no message is shown.
                if (dir != null && dir.Exists)
                {
                    string path = dir.FullName + "\\store\\ixviro.exe";
                    System.IO.FileInfo fi = new System.IO.FileInfo(path);
                    if (fi.Exists)
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = path;
                        // The id and password are passed quoted, as -id and -pw arguments.
                        p.StartInfo.Arguments = String.Format("-id {0} -pw {1}", quoteArg(mStoreSel.mId), quoteArg(mStoreSel.mPw));
                        p.Start();
                    }
                    else
                    {
                        MessageBox.Show("상점프로그램이 설치되어 있지 않습니다", config.Prog.Name, MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Distance pay tables from the last DISTPAYGROUP reply, in combo order after the leading
        /// "지정안함" entry.
        /// </summary>
        private List<nn.com.distPayTbl> mPayTblList;
        /// <summary>
        /// Maps the combo selection back to a table seq: index 2 gives mPayTblList[1].mSeq. Index
        /// 0, no selection, no loaded store or no table list all give 0.
        /// </summary>
        private int getPayTbl()
        {
            if (mStoreSel != null && mPayTblList != null)
            {
                int idx = cbPayTbl.SelectedIndex;
                if (idx > 0 )
                {
                    // Guards against the combo holding more entries than the list.
                    if (mPayTblList.Count > (idx - 1))
                    {
                        return mPayTblList[idx-1].mSeq;
                    }
                }
            }
            return 0;
        }

        

        /// <summary>
        /// Each help button opens fHelp with a topic key. The two address buttons share "addr", and
        /// the prepay and charge buttons share "prepay".
        /// </summary>
        private void btnFixPayHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("fixpay");
        }

        private void btnNoOverHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("noover");
        }

        private void btnOrderLimitHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("orderlimit");
        }

        private void btnRegalAddrHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("addr");
        }

        private void btnShortAddrHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("addr");
        }

        private void btnPrepayHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("prepay");
        }

        private void btnStoreEnableHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("storeenable");
        }

        private void btnStoreBizIdHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("storebizid");
        }

        private void btnStoreChargeHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("prepay");
        }

        private void btnStoreGsDenailHelp_Click(object sender, EventArgs e)
        {
            fHelp.show("gsdenail");
        }

        

        /// <summary>
        /// Loads a store's delay into cbGsState and nmGsDelay. A named state selects index 1 to 3
        /// and zeroes the minutes; otherwise index 0 is selected and the minutes (or 0) are shown.
        /// A null store leaves both controls as they are.
        /// </summary>
        private void setDelay(nn.com.storeInf store)
        {
            if (store != null)
            {
                if (store.mDelayState != nn.com.officeState.none)
                {
                    switch (store.mDelayState)
                    {
                        // Any other state that is not none falls back to index 0.
                        default:
                            cbGsState.SelectedIndex = 0;
                            break;
                        case nn.com.officeState.smooth:
                            cbGsState.SelectedIndex = 1;
                            break;
                        case nn.com.officeState.delay:
                            cbGsState.SelectedIndex = 2;
                            break;
                        case nn.com.officeState.overflow:
                            cbGsState.SelectedIndex = 3;
                            break;
                    }
                    nmGsDelay.Value = 0;
                }
                else
                {
                    if (store.mDelay > 0)
                    {
                        cbGsState.SelectedIndex = 0;
                        // The value must lie within nmGsDelay's 0 to 120 range. Setting it above 0
                        // also makes nmGsDelay_ValueChanged select index 0 again.
                        nmGsDelay.Value = store.mDelay;
                    }
                    else
                    {
                        nmGsDelay.Value = 0;
                        cbGsState.SelectedIndex = 0;
                    }
                }
                
            }
        }

        /// <summary>
        /// Inverse of setDelay's mapping; index 0 or no selection gives none.
        /// </summary>
        private nn.com.officeState getDelayState()
        {
            if (cbGsState.SelectedIndex >= 1)
            {
                switch (cbGsState.SelectedIndex)
                {
                    case 1:
                        return nn.com.officeState.smooth;
                    case 2:
                        return nn.com.officeState.delay;
                    case 3:
                        return nn.com.officeState.overflow;
                }
            }
            return nn.com.officeState.none;
        }

        /// <summary>
        /// The state and the minutes exclude each other: choosing a named state zeroes the minutes.
        /// </summary>
        private void cbGsState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGsState.SelectedIndex > 0)
            {
                nmGsDelay.Value = 0;
            }
        }

        /// <summary>
        /// Minutes above 0 put the state back to index 0. The designer also wires nmSalePay,
        /// nmAddPay, nnDayCatch, nmGsFee and nmShareDay to this handler, but the check always reads
        /// nmGsDelay.
        /// </summary>
        private void nmGsDelay_ValueChanged(object sender, EventArgs e)
        {
            if ( nmGsDelay.Value > 0)
            {
                cbGsState.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handler shared by every delay menu item; the item's Tag picks the request. "0" clears,
        /// "15" to "50" send that many minutes with state none, and "S", "D" and "O" send a named
        /// state with 0 minutes. Any other tag sends nothing.
        /// </summary>
        private void cmiGsDelay_Smooth_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            if (mStoreSel != null && mi != null)
            {
                // The cast needs Tag to be a string or null; every item wired here has a string
                // tag in the designer.
                string tag = (string)mi.Tag;
                bn.srv.bnOfcState req= null;
                switch (tag)
                {
                    case "0":
                        req = new bn.srv.bnOfcState(nn.com.officeState.none, 0, mStoreSel.mSeq);
                        break;
                    case "15":
                    case "20":
                    case "25":
                    case "30":
                    case "35":
                    case "40":
                    case "45":
                    case "50":
                        req = new bn.srv.bnOfcState(nn.com.officeState.none, int.Parse(tag), mStoreSel.mSeq);
                        break;
                    case "S":                        
                        req = new bn.srv.bnOfcState(nn.com.officeState.smooth, 0, mStoreSel.mSeq);
                        break;
                    case "D":                        
                        req = new bn.srv.bnOfcState(nn.com.officeState.delay, 0, mStoreSel.mSeq);
                        break;
                    case "O":
                        req = new bn.srv.bnOfcState(nn.com.officeState.overflow, 0, mStoreSel.mSeq);
                        break;
                }

                if (req != null)
                {
                    Global.Client.writeUTF8(req.ToString());
                    // After sending, page 1 is reloaded, not the current page.
                    requestList(1);
                }
            }
        }

        /// <summary>
        /// Clears the delay of every store loaded in the list, which is the current page, with one
        /// request per store, then reloads page 1.
        /// </summary>
        private void cmiGsDelay_AllNone_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lStoreList.Items)
            {
                nn.com.storeInf s = (nn.com.storeInf)lvi.Tag;
                if (s != null)
                {
                    bn.srv.bnOfcState req = new bn.srv.bnOfcState(nn.com.officeState.none, 0, s.mSeq);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
            requestList(1);
        }

        private void adjustCmUi()
        {
            // Buttons to hide for a Monitor login; more can be added to the array.
            Button[] btns = { btnDel /*삭제*/};

            if (Global.Login.OfficeType == nn.com.entType.Monitor )
            {
                foreach (Button btn in btns)
                {
                    btn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Writes the list as shown to the chosen file, then opens Explorer with the file selected
        /// if the file exists.
        /// </summary>
        private void btnExcelSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Filter = "액셀파일 (*.xls)|*.xls|모든파일 (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;
                nn.util.ListViewExcel excel = new nn.util.ListViewExcel(fileName, lStoreList);
                excel.save();
                if (System.IO.File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + fileName + "\"");
                }
            }
        }

        private void rdShareEnable_CheckedChanged(object sender, EventArgs e)
        {

            // Shared by both share radios: when one turns on, the other is turned off. Turning the
            // other off fires this handler again with Checked false, so the chain stops there.
            RadioButton rd = (RadioButton)sender;
            RadioButton[] rds = { rdShareEnable, rdShareDisable };

            if (rd.Checked)
            {
                foreach (RadioButton r in rds)
                {
                    if (!r.Equals(rd))
                    {
                        r.Checked = false;
                    }
                }
            }

        }

        /// <summary>
        /// Acts only when the box becomes checked; unchecking leaves the pickers as they are.
        /// </summary>
        private void chkShareTimeAll_CheckedChanged(object sender, EventArgs e)
        {
            // 00:00 to 00:00 is the all-day marker. dtShareStart_ValueChanged leaves the box
            // checked for it because isAllTime is used there; it unchecks it while only the start
            // is set, so the box is checked again once both are.
            if (chkShareTimeAll.Checked)
            {
                dtShareStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                dtShareEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                chkShareTimeAll.Checked = true;
            }
        }

        /// <summary>
        /// Shared by both pickers; unchecks the all-day box when isAllTime reports that the pair no
        /// longer covers the whole day.
        /// </summary>
        private void dtShareStart_ValueChanged(object sender, EventArgs e)
        {
            if (!futil.DU.isAllTime(dtShareStart.Value, dtShareEnd.Value))
            {
                chkShareTimeAll.Checked = false;
            }
        }

        /// <summary>
        /// Toggles the extra-info group and resizes the panel by the group's height: 358 drops to
        /// 236 with the designer's 122-pixel group and grows back when it is shown. On hide,
        /// groupBox1 takes groupBox2's top; on show, it moves down by the group's height.
        /// </summary>
        private void btnMinPanel_Click(object sender, EventArgs e)
        {
            bool orgShow = groupBox2.Visible;
            if (orgShow)
            {
                groupBox2.Visible = false;
                groupBox1.Top =  groupBox2.Top;
                pnInfo.Height -= groupBox2.Height;
            }
            else
            {
                groupBox2.Visible = true;
                groupBox1.Top +=  groupBox2.Height;
                pnInfo.Height += groupBox2.Height;
            }
        }

        /// <summary>
        /// A nonzero limit unchecks unlimited, which shows the number box again. 0 leaves the box
        /// alone, so the reset in chkUnlimit_CheckedChanged doesn't loop back here.
        /// </summary>
        private void nmLimit_ValueChanged(object sender, EventArgs e)
        {
            if (nmLimit.Value != 0 )
            {
                chkUnlimit.Checked = false;
            }
        }

        /// <summary>
        /// Same as nmLimit_ValueChanged, for the daily limit.
        /// </summary>
        private void nmDayLimit_ValueChanged(object sender, EventArgs e)
        {
            if (nmDayLimit.Value != 0)
            {
                chkDayUnlimit.Checked = false;
            }
        }



    }
}
