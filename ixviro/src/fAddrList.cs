/*
 * Shows destinations in two ListViews on separate tabs, split by each row's apartment flag, with a
 * panel above them for registering, changing, fee-updating and deleting entries. Load sets the
 * sort order and the paging callback, then asks the server for page 1 and for the store list. Each
 * reply is marshalled onto the UI thread and dispatched on its dataType, which refills the lists,
 * removes deleted rows or fills the store combo. The panel has three states, decided by mAddrSel
 * and by the checked rows of both lists: register mode when nothing is chosen, edit mode when a
 * clicked row is loaded, and pay-only mode while any row is checked. The fee, register and update
 * paths request page 1 again straight away, while deletes wait for the OP_ADDR_DELETE reply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;


namespace ixviro
{
    /// <summary>
    /// Screen listing destinations on an apartment tab and a street-address tab; every change is
    /// sent through Global.Client.writeUTF8 and replies come back through doHandle.
    /// </summary>
    public class fAddrList : Form
    {
        /// <summary>
        /// Row whose details fill the panel; null means the panel is in register mode.
        /// </summary>
        nn.com.addrInf mAddrSel = null;
        /// <summary>
        /// Store records kept in the same order as cbStore's items, so getStore can turn the combo
        /// index into a store's mSeq; this is rebuilt on every OP_STORE_LIST reply.
        /// </summary>
        private nn.com.storeInf[] mStoreList;
        private System.ComponentModel.IContainer components = null;
        private ucNavi pnPage;
        private System.Windows.Forms.ListView lAddrList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ContextMenuStrip addrMenu;
        private System.Windows.Forms.ToolStripMenuItem cmnModify;
        private System.Windows.Forms.ImageList colImages;
        private System.Windows.Forms.ToolStripMenuItem cmnDel;
        private System.Windows.Forms.ColumnHeader colApart;
        private System.Windows.Forms.TabControl tabAddr;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView lApartList;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnInfo;
        private System.Windows.Forms.RadioButton rdNormal;
        private System.Windows.Forms.RadioButton rdApart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPay;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cbStore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAll;
        private System.Windows.Forms.Button btnDeSel;
        private System.Windows.Forms.ColumnHeader colPay;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        /// <summary>
        /// Sort state sent with every list request through col() and dir(). initOrderBy registers
        /// the sortable columns, and the ColumnClick handler hands each clicked column to click().
        /// </summary>
        private ColOrdInf mOrdby = new ColOrdInf();

        /// <summary>
        /// Typed delegate so that Control.Invoke can call handleRequest with a single brData
        /// argument.
        /// </summary>
        private delegate void onHandleRequest(bn.srv.brData data);

        /// <summary>
        /// InitializeComponent builds the controls and wires every event handler; no request is
        /// sent until Load.
        /// </summary>
        public fAddrList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// initOrderBy runs before requestList so the first request already carries the sort column
        /// and direction.
        /// </summary>
        private void fAddrList_Load(object sender, EventArgs e)
        {
            initOrderBy();
            // Registers onPage so that the navigator's previous/next buttons turn into list
            // requests for the chosen page.
            pnPage.setEvent(new ucNavi.onPageReq(onPage));
            // Shows page 1 with a total of 0 until the first OP_ADDR_LIST reply sets the real page
            // and total.
            pnPage.setPage(1, 0);

            WindowState = FormWindowState.Maximized;
            
            requestList(1);

            // Only lAddrList follows the user's grid setting; lApartList keeps its designer value
            // here and in toggleConfig.
            lAddrList.GridLines = config.User.Grid;

            // The reply arrives as OP_STORE_LIST and fills cbStore.
            bn.srv.bnStoreList sReq = new bn.srv.bnStoreList(0, 0, false, null, null);
            // The store request is tagged with ADDRLIST, as the fee and register requests are; the
            // list request itself carries no cliData.
            sReq.cliData = Global.Data.CliData.ADDRLIST;
            Global.Client.writeUTF8(sReq.ToString());
        }
        /**
         * 목록의 정렬 상태를 초기와 한다.
         */
        private void initOrderBy()
        {
            // Only columns 0 and 4 get a sort key here.
            mOrdby.Add(0, "AD_ADDRESS", true);
            // The sort keys are registered by column index. In lAddrList, column 0 is the
            // destination (목적지) and column 4 is the registration date (등록일).
            mOrdby.Add(4, "AD_REG", false);
            // The sort image from colImages is drawn on lAddrList's columns 0 and 4 only, even
            // though lApartList's ColumnClick is routed to the same handler.
            Global.Util.ListViewHelper.showImageCol(lAddrList, colImages, 0, new int[] { 0, 4 });
        }
        /**
         * 지정한 목록페이지를 요청한다.
         */
        private void requestList(int page)
        {
            // Sorting is done by the server: each page request carries the column and direction
            // from mOrdby.
            bn.srv.bnAddrList bnRequest = new bn.srv.bnAddrList(page, "", config.User.CPP, mOrdby.col(), mOrdby.dir());
            Global.Client.writeUTF8(bnRequest.ToString());
        }
        /**
         * 이전, 다음 페이지 요청시 호출된다.
         */
        public void onPage(int page)
        {
            // Called by pnPage through the callback set in Load; it only forwards the page number,
            // so the sort state is kept.
            requestList(page);
        }
        /// <summary>
        /// A new item already holds one sub-item, so this gives six slots for the addr_col indices.
        /// </summary>
        private ListViewItem createItem()
        {
            ListViewItem item = new ListViewItem();
            for (int i = 0; i < 5; i++)
            {
                item.SubItems.Add("");
            }
            return item;
        }
        /**
         * 서버에서 전송된 요청을 처리한다.
         */
        private void handleRequest(bn.srv.brData data)
        {
            // Reply types other than the three handled below fall through the switch and are
            // ignored.
            switch (data.dataType)
            {
                case (int)bn.srv.BR.OP_ADDR_LIST:
                    // 아파트, 일반 리스트 분리
                    lAddrList.Items.Clear();
                    lApartList.Items.Clear();
                    bn.srv.brAddrList addrList = (bn.srv.brAddrList)data;
                    nn.com.addrInf addrInf = null;
                    // Rows are split by mApart into the apartment list or the street-address list;
                    // both were cleared first, so a reply replaces the page.
                    while ((addrInf = addrList.next()) != null)
                    {
                        ListViewItem item = createItem();
                        item.SubItems[(int)addr_col.Addr].Text = addrInf.mAddr;
                        item.SubItems[(int)addr_col.Pay].Text = futil.STR.toMoney(addrInf.mPay);
                        item.SubItems[(int)addr_col.Writer].Text = addrInf.mWriter;
                        item.SubItems[(int)addr_col.Reg].Text = futil.DU.ShortDate(addrInf.mReg);
                        item.SubItems[(int)addr_col.Apart].Text = (addrInf.mApart) ? "아파트" : "번지";
                        // The addrInf record is kept in Tag; every later handler (click, check,
                        // fee, delete) reads the row's data back through Tag, not through the
                        // sub-item text.
                        item.Tag = addrInf;
                        if (addrInf.mApart)
                            lApartList.Items.Add(item);
                        else
                            lAddrList.Items.Add(item);
                    }
                    // The navigator takes the page number and total from the reply, not from the
                    // page that was requested.
                    pnPage.setPage(addrList.mPage, addrList.mTotal);
                    // The previous selection may not be on the new page, so the panel goes back to
                    // register mode.
                    setInfo(null);
                    break;
                case (int)bn.srv.BR.OP_ADDR_DELETE:
                    // 아파트, 일반 리스트 분리
                    ListView[] list = { lApartList, lAddrList };
                    bn.srv.brAddrDel delAck = (bn.srv.brAddrDel)data;
                    // On a failed delete nothing changes and no message is shown.
                    if (delAck.mResult)
                    {
                        // The panel is reset before any rows are removed, whether or not the
                        // selected destination is among the deleted ones.
                        if (mAddrSel != null)
                            setInfo(null);

                        // Each sequence string from the reply is compared as an integer with the
                        // row's mSeq in both lists.
                        for (int i = 0; i < delAck.mAddrSeq.Count; i++)
                        {
                            foreach (ListView view in list)
                            {
                                foreach (ListViewItem item in view.Items)
                                {
                                    nn.com.addrInf addr = (nn.com.addrInf)item.Tag;
                                    // int.Parse throws a FormatException if a sequence string in
                                    // the reply is not numeric.
                                    if (addr.mSeq == int.Parse(delAck.mAddrSeq[i]))
                                    {
                                        view.Items.Remove(item);
                                        // Stop at the first match: the foreach over view.Items
                                        // cannot continue once Remove has changed the collection,
                                        // and each sequence is expected in only one row.
                                        break;
                                    }
                                }
                            }
                        }
                        // The server's message is shown only after the rows are gone, and only on
                        // success.
                        fMsgBox.Show(delAck.mMsg, config.Prog.Name);
                    }
                    break;
                case (int)bn.srv.BR.OP_STORE_LIST:
                    // 상점선택 콤보박스
                    bn.srv.brStoreList _storeList = (bn.srv.brStoreList)data;
                    cbStore.Items.Clear();
                    // mStoreList is cleared before the null check, so a reply without stores does
                    // not leave an old array that would no longer match the emptied combo.
                    mStoreList = null;
                    // With no stores the combo stays empty and mStoreList stays null.
                    if (_storeList.mStore == null) return;
                    // mStoreList is filled in the same order as cbStore.Items, so a combo index is
                    // also an index into mStoreList; getStore depends on this.
                    mStoreList = new nn.com.storeInf[_storeList.mStore.Count];
                    int _storeIndex = 0;
                    foreach (nn.com.storeInf _item in _storeList.mStore)
                    {
                        cbStore.Items.Add(_item.mName);
                        mStoreList[_storeIndex++] = _item;
                    }
                    break;
            }
        }
        /// <summary>
        /// Entry point for server replies, which may arrive on a thread other than the UI thread.
        /// </summary>
        public void doHandle(bn.srv.brData data)
        {
            // The anonymous method captures nothing and just forwards the reply; Invoke supplies
            // the argument through the object array.
            onHandleRequest onHandle = delegate(bn.srv.brData reply)
            {
                handleRequest(reply);
            };
            // Invoke runs handleRequest on the UI thread and blocks the caller until it finishes,
            // because handleRequest edits list and combo controls.
            this.Invoke(onHandle, new object[] { data });
        }
        private void fAddrList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells BrMain that the list form is gone, so it can drop its reference to it.
            BrMain.INST.childClosed(formType.addrList);
        }
        private void cmnModify_Click(object sender, EventArgs e)
        {
            // The context menu is attached only to lAddrList, so only street-address rows are
            // edited here.
            if (lAddrList.SelectedIndices.Count <= 0) return;
            // Only the first selected row is edited when several are selected.
            ListViewItem item = lAddrList.Items[lAddrList.SelectedIndices[0]];
            fAddrReg dlg = new fAddrReg();
            nn.com.addrInf addr = (nn.com.addrInf)item.Tag;
            // The dialog gets the row's address, apartment flag, sequence and fee; the update
            // itself is sent from the dialog, not from this form.
            dlg.setInfo(addr.mAddr, addr.mApart, addr.mSeq, addr.mPay);
            // The dialog is registered before it is shown and released after it closes, whatever
            // the result.
            BrMain.INST.regChild(formType.addrReg, dlg);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //수정내역 다시 로드하여 출력
                doRefresh();
            }
            BrMain.INST.childClosed(formType.addrReg);
            dlg.Dispose();
        }
        public void doRefresh()
        {
            // Requests the page the navigator currently shows, keeping the sort, so the user stays
            // on the same page after an edit.
            requestList(pnPage.getPage());
        }
        public void toggleConfig()
        {
            // 셀 라인 표시/비표시 처리
            lAddrList.GridLines = config.User.Grid;
        }
        /**
         * 지정한 항목으로 정렬한다.
         */
        private void lAddrList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The current page is requested again only when mOrdby.click returns true.
            if (!mOrdby.click(e.Column)) return;
            // The column index comes from whichever list raised the event, because both lists
            // share this handler.
            requestList(pnPage.getPage());
        }
        private void cmnDel_Click(object sender, EventArgs e)
        {
            // Uses the first selected row of lAddrList; checked rows are ignored by this menu
            // path.
            if (lAddrList.SelectedItems.Count <= 0) return;
            if (MessageBox.Show("선택한 주소를 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
            // Only the first selected row is deleted; the list changes when the OP_ADDR_DELETE
            // reply arrives.
            nn.com.addrInf addr = (nn.com.addrInf)lAddrList.SelectedItems[0].Tag;
            bn.srv.bnAddrDel request = new bn.srv.bnAddrDel();
            request.add(addr.mSeq);
            Global.Client.writeUTF8(request.ToString());
        }

        private void addrMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu stays closed while Global.SuMode is true.
            e.Cancel = Global.SuMode;
        }
        private void fAddrList_Activated(object sender, EventArgs e)
        {
            // Runs each time the form gains focus, so BrMain clears its highlight for the list
            // form.
            BrMain.INST.clearTbnHight(formType.addrList);
        }

        /// <summary>
        /// Handles Click for both lists. In edit mode, txtName, the radio buttons and txtPay are
        /// loaded from the clicked row's Tag.
        /// </summary>
        private void lApartList_Click(object sender, EventArgs e)
        {
            // 아파트, 일반 리스트 분리
            ListView[] list = { lApartList, lAddrList };
            // Tab 0 holds lApartList and tab 1 holds lAddrList, so the array order must match the
            // tab order.
            ListView thisList = list[tabAddr.SelectedIndex];
            // A clicked row loads into the panel only while no row is checked in either list.
            if (list[0].CheckedItems.Count + list[1].CheckedItems.Count <= 0 && thisList.SelectedItems.Count > 0)
            {
                // If the clicked row has no Tag, mAddrSel becomes null and the panel is left
                // unchanged.
                mAddrSel = (nn.com.addrInf)thisList.SelectedItems[0].Tag;
                if (mAddrSel != null)
                {
                    setInfo(mAddrSel);
                }
            }
        }
        // 주소 등록/수정 처리
        private void setInfo(nn.com.addrInf a)
        {
            // onlyPay(false) re-enables the panel inputs, checks both radio buttons and resets
            // cbStore to no selection, so the store choice is always cleared here; the lines below
            // then set the radio buttons.
            onlyPay(false);
            // For example, for a row with mApart true and mPay 3000, rdApart is checked, rdNormal
            // is cleared, txtPay shows 3000 and btnOk reads 변경.
            if (a != null)
            {
                txtName.Text = a.mAddr;
                rdApart.Checked = a.mApart;
                rdNormal.Checked = !a.mApart;
                txtPay.Text = a.mPay.ToString();
                btnOk.Text = "변경";
            }
            else
            {
                txtName.Text = txtPay.Text = "";
                rdApart.Checked = rdNormal.Checked = false;
                btnOk.Text = "등록";
                // Clearing the panel also drops the selected destination.
                mAddrSel = null;
            }
        }
        /// <summary>
        /// Pay-only mode disables every TextBox except txtPay and every RadioButton, CheckBox and
        /// ComboBox, and clears all TextBox text, txtPay included. Types are matched exactly, so
        /// subclasses of these controls are left alone.
        /// </summary>
        private void onlyPay(bool onlyPay)
        {
            // Only pay-only mode changes the button label; when leaving that mode the label is
            // left to the caller, as setInfo and btnNew_Click set it themselves.
            if(onlyPay) btnOk.Text = "변경";
            foreach (Control ctrl in pnInfo.Controls)
            {
                if (ctrl.GetType() == typeof(TextBox))
                {
                    TextBox tb = (TextBox)ctrl;
                    // txtPay is skipped, so in pay-only mode it stays the one editable field.
                    if (!tb.Equals(txtPay))
                        ctrl.Enabled = !onlyPay;
                    if (onlyPay) tb.Text = "";
                }
                else if (ctrl.GetType() == typeof(RadioButton))
                {
                    ctrl.Enabled = !onlyPay;
                    ((RadioButton)ctrl).Checked = !onlyPay;
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {
                    ctrl.Enabled = !onlyPay;
                    ((CheckBox)ctrl).Checked = !onlyPay;
                }
                else if (ctrl.GetType() == typeof(ComboBox))
                {
                    ctrl.Enabled = !onlyPay;
                    ((ComboBox)ctrl).SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Handles ItemSelectionChanged for both lists and colours rows by hand while they are
        /// selected.
        /// </summary>
        private void lApartList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // 아파트, 일반 리스트 분리
            ListView[] list = { lAddrList, lApartList };
            ListView thisList = list[tabAddr.SelectedIndex];
            if (e.IsSelected)
            {
                if (list[0].CheckedItems.Count + list[1].CheckedItems.Count <= 0)
                {
                    // Highlight a selected row only while nothing is checked.
                    e.Item.BackColor = SystemColors.Highlight;
                    if (thisList.SelectedItems.Count > 0)
                        thisList.SelectedItems[0].Selected = false;
                }
            }
            else
            {
                // A row that loses its selection goes back to the normal window colour, whether or
                // not anything is checked.
                e.Item.BackColor = SystemColors.Window;
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The assignment inside the call clears mAddrSel first, so setInfo receives null and
            // switches the panel to register mode.
            setInfo(mAddrSel = null);
            // Clearing the checks here fires ItemChecked, and the last uncheck calls
            // onlyPay(false), which restores the panel inputs.
            unselectRow();
            btnOk.Text = "등록";
        }
        private void unselectRow()
        {
            // Selections are cleared before checks, in the same tab order as the other handlers:
            // the apartment list first, then the street list.
            ListView[] list = { lApartList, lAddrList };
            foreach (ListView view in list)
                if (view.SelectedItems.Count > 0)
                    view.SelectedItems[0].Selected = false;
            foreach (ListView view in list)
                foreach (ListViewItem item in view.CheckedItems)
                    item.Checked = false;
        }
        private string getStore()
        {
            // Returns null when no store is chosen or no store list has arrived yet.
            return (cbStore.SelectedIndex > -1 && mStoreList != null) ? mStoreList[cbStore.SelectedIndex].mSeq : null;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // update is true only in edit mode; it is passed to the update request below so the
            // server can tell an update from a new entry.
            bool update = (mAddrSel != null);
            bool apart = rdApart.Checked;
            string sMsg = null;
            // The fee text is converted once and used by all three branches.
            int _pay = futil.STR.toInt(txtPay.Text);

            // Checked rows win over a selected row: a bulk fee change is sent first, otherwise the
            // selected destination is updated, otherwise a new one is registered.
            if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count > 0)
            {
                sMsg = "선택한 " + getSelSentence() + "의 배달료를 " + futil.STR.toMoney(_pay) + "원으로 수정하시겠습니까?";
                if (MessageBox.Show(sMsg, config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // One fee request carries the sequences of every checked row from both lists,
                    // sent as strings.
                    bn.srv.bnAddrPay request = new bn.srv.bnAddrPay(_pay);
                    request.cliData = Global.Data.CliData.ADDRLIST;
                    ListView[] list = { lApartList, lAddrList };
                    foreach (ListView view in list)
                        foreach (ListViewItem item in view.CheckedItems)
                        {
                            nn.com.addrInf addr = (nn.com.addrInf)item.Tag;
                            request.mSeq.Add(addr.mSeq.ToString());
                        }

                    Global.Client.writeUTF8(request.ToString());
                    // The list is requested again right away, without waiting for the change's
                    // reply.
                    requestList(1);
                }
            }
            else if (mAddrSel != null)
            {
                sMsg = "선택한 " + getSelSentence() + "를 변경하시겠습니까?";
                if (MessageBox.Show(sMsg, config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // In this branch mAddrSel is non-null, so the request carries its mSeq.
                    // getStore only returns a store if the user picked one after setInfo cleared
                    // the combo.
                    bn.srv.bnAddrReg request = new bn.srv.bnAddrReg(txtName.Text, apart, _pay, update, (mAddrSel != null) ? mAddrSel.mSeq : 0, getStore());
                    request.cliData = Global.Data.CliData.ADDRLIST;
                    Global.Client.writeUTF8(request.ToString());
                    // After a change the list goes back to page 1, not to the page the user was
                    // on.
                    requestList(1);
                }
            }
            else
            {
                // Only a new registration is validated; the update and bulk fee branches send
                // whatever the fields hold.
                if (txtName.Text.Length <= 0)
                {
                    MessageBox.Show("목적지를 입력하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtName.Focus();
                    return;
                }
                else if (!rdApart.Checked && !rdNormal.Checked)
                {
                    MessageBox.Show("목적지 구분을 선택하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A new registration always sends update false and sequence 0, with the store
                // taken from cbStore if one is chosen.
                bn.srv.bnAddrReg request = new bn.srv.bnAddrReg(txtName.Text, apart, _pay, false, 0, getStore());
                request.cliData = Global.Data.CliData.ADDRLIST;
                Global.Client.writeUTF8(request.ToString());
                requestList(1);
            }
        }
        /// <summary>
        /// Handles ItemChecked for both lists. Checked rows are drawn in red, and checking or
        /// unchecking switches pay-only mode on or off.
        /// </summary>
        private void lApartList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                e.Item.ForeColor = System.Drawing.Color.Red;
                // Only the first check enters pay-only mode, so selecting all rows with checkAll
                // does not clear txtPay again for each row.
                if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count == 1)
                    onlyPay(true);  //배달료만 수정 가능하도록 컨트롤 제한
                // A checked row and a selected row cannot both drive the panel, so checking clears
                // every selection in both lists.
                foreach (ListViewItem item in lAddrList.SelectedItems)  //일반목적지 선택 무효화
                    item.Selected = false;
                foreach (ListViewItem item in lApartList.SelectedItems)  //아파트 목적지 선택 무효화
                    item.Selected = false;
            }
            else
            {
                e.Item.ForeColor = SystemColors.WindowText;
                // Leave pay-only mode only when the last checked row in either list is unchecked.
                if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count <= 0)
                    onlyPay(false);
            }
        }
        private void btnAll_Click(object sender, EventArgs e)
        {
            // btnAll and btnDeSel share this handler; the sender decides whether rows are checked
            // or unchecked.
            checkAll(sender.Equals(btnAll));     //true : 전체 선택, false : 전체 선택 취소
        }
        /// <summary>
        /// Setting Checked on each row fires ItemChecked for every row, so the first check enters
        /// pay-only mode and, when unchecking, the last uncheck leaves it.
        /// </summary>
        private void checkAll(bool check)
        {
            ListView[] list = { lApartList, lAddrList };
            foreach (ListView view in list)
                foreach (ListViewItem item in view.Items)
                    item.Checked = check;
        }
        /// <summary>
        /// With 2 checked apartments and 3 checked street rows this gives "아파트 목적지 2개와 번지 목적지 3개";
        /// with nothing checked and no selected row it returns null.
        /// </summary>
        private string getSelSentence()
        {
            string rtn = null;
            // With no checks and a selected row named A, this returns "목적지(A)"; checked rows take
            // priority over the selected row.
            if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count <= 0 && mAddrSel != null)
                rtn = "목적지(" + mAddrSel.mAddr + ")";
            else if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count > 0)
            {
                rtn = lApartList.CheckedItems.Count > 0 ? "아파트 목적지 " + lApartList.CheckedItems.Count.ToString() + "개" : "";
                rtn += lApartList.CheckedItems.Count > 0 && lAddrList.CheckedItems.Count > 0 ? "와 " : "";
                rtn += lAddrList.CheckedItems.Count > 0 ? "번지 목적지 " + lAddrList.CheckedItems.Count.ToString() + "개" : "";
            }
            return rtn;
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The message is built before the check below; a null sentence concatenates as empty
            // text, and the message is only shown when the check passes.
            string sMsg = "선택한 " + getSelSentence() + "를 삭제하시겠습니까?";
            // Deletion needs at least one checked row or a destination loaded in the panel.
            if (lApartList.CheckedItems.Count + lAddrList.CheckedItems.Count > 0 || mAddrSel != null)
            {
                if (MessageBox.Show(sMsg, config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    bn.srv.bnAddrDel request = new bn.srv.bnAddrDel();
                    ListView[] list = { lApartList, lAddrList };
                    foreach (ListView view in list)
                    {
                        foreach (ListViewItem item in view.CheckedItems)
                        {
                            nn.com.addrInf addr = (nn.com.addrInf)item.Tag;
                            // Every checked row in both lists adds its sequence as a string; the
                            // matching rows are removed only when the OP_ADDR_DELETE reply
                            // arrives.
                            request.mSeq.Add(addr.mSeq.ToString());
                        }
                        // The first selected row of each list is sent along with the checked rows.
                        if (view.SelectedItems.Count > 0)
                        {
                            nn.com.addrInf addr = (nn.com.addrInf)view.SelectedItems[0].Tag;
                            request.mSeq.Add(addr.mSeq.ToString());
                        }
                    }
                    // Nothing is sent when no sequence was collected.
                    if (request.mSeq.Count > 0)
                        Global.Client.writeUTF8(request.ToString());
                }
            }
        }

        /// <summary>
        /// components holds addrMenu and colImages, because both are created with it in
        /// InitializeComponent, so they are released here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Both ListViews share the ColumnClick,
        /// ItemChecked, ItemSelectionChanged and Click handlers. Only lAddrList gets addrMenu and
        /// colImages, and btnDeSel reuses btnAll_Click. tabPage1 (lApartList) is added before
        /// tabPage2 (lAddrList), which gives the tab indices that the handlers' list arrays use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAddrList));
            this.lAddrList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.colApart = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.addrMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnModify = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.colImages = new System.Windows.Forms.ImageList(this.components);
            this.tabAddr = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lApartList = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnInfo = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbStore = new System.Windows.Forms.ComboBox();
            this.rdNormal = new System.Windows.Forms.RadioButton();
            this.rdApart = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPay = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnDeSel = new System.Windows.Forms.Button();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.colPay = new System.Windows.Forms.ColumnHeader();
            this.pnPage = new ucNavi();
            this.addrMenu.SuspendLayout();
            this.tabAddr.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lAddrList
            // 
            this.lAddrList.CheckBoxes = true;
            this.lAddrList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.colPay,
            this.colApart,
            this.columnHeader2,
            this.columnHeader3});
            this.lAddrList.ContextMenuStrip = this.addrMenu;
            this.lAddrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lAddrList.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lAddrList.FullRowSelect = true;
            this.lAddrList.Location = new System.Drawing.Point(3, 3);
            this.lAddrList.Name = "lAddrList";
            this.lAddrList.Size = new System.Drawing.Size(1317, 341);
            this.lAddrList.SmallImageList = this.colImages;
            this.lAddrList.TabIndex = 1;
            this.lAddrList.UseCompatibleStateImageBehavior = false;
            this.lAddrList.View = System.Windows.Forms.View.Details;
            this.lAddrList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lAddrList_ColumnClick);
            this.lAddrList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lApartList_ItemChecked);
            this.lAddrList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lApartList_ItemSelectionChanged);
            this.lAddrList.Click += new System.EventHandler(this.lApartList_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "목적지";
            this.columnHeader1.Width = 200;
            // 
            // colApart
            // 
            this.colApart.Text = "구분";
            this.colApart.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "등록자";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "등록일";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 180;
            // 
            // addrMenu
            // 
            this.addrMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnModify,
            this.cmnDel});
            this.addrMenu.Name = "addrMenu";
            this.addrMenu.Size = new System.Drawing.Size(99, 48);
            this.addrMenu.Opening += new System.ComponentModel.CancelEventHandler(this.addrMenu_Opening);
            // 
            // cmnModify
            // 
            this.cmnModify.Name = "cmnModify";
            this.cmnModify.Size = new System.Drawing.Size(98, 22);
            this.cmnModify.Text = "수정";
            this.cmnModify.Click += new System.EventHandler(this.cmnModify_Click);
            // 
            // cmnDel
            // 
            this.cmnDel.Name = "cmnDel";
            this.cmnDel.Size = new System.Drawing.Size(98, 22);
            this.cmnDel.Text = "삭제";
            this.cmnDel.Click += new System.EventHandler(this.cmnDel_Click);
            // 
            // colImages
            // 
            this.colImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("colImages.ImageStream")));
            this.colImages.TransparentColor = System.Drawing.Color.Transparent;
            this.colImages.Images.SetKeyName(0, "arrow_updown.png");
            // 
            // tabAddr
            // 
            this.tabAddr.Controls.Add(this.tabPage1);
            this.tabAddr.Controls.Add(this.tabPage2);
            this.tabAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAddr.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabAddr.Location = new System.Drawing.Point(0, 54);
            this.tabAddr.Name = "tabAddr";
            this.tabAddr.SelectedIndex = 0;
            this.tabAddr.Size = new System.Drawing.Size(1331, 374);
            this.tabAddr.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lApartList);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1323, 347);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "아파트";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lApartList
            // 
            this.lApartList.CheckBoxes = true;
            this.lApartList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lApartList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lApartList.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lApartList.FullRowSelect = true;
            this.lApartList.Location = new System.Drawing.Point(3, 3);
            this.lApartList.Name = "lApartList";
            this.lApartList.Size = new System.Drawing.Size(1317, 341);
            this.lApartList.TabIndex = 1;
            this.lApartList.UseCompatibleStateImageBehavior = false;
            this.lApartList.View = System.Windows.Forms.View.Details;
            this.lApartList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lAddrList_ColumnClick);
            this.lApartList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lApartList_ItemChecked);
            this.lApartList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lApartList_ItemSelectionChanged);
            this.lApartList.Click += new System.EventHandler(this.lApartList_Click);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "목적지";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "구분";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "등록자";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "등록일";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 180;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lAddrList);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1323, 347);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "번지";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnInfo
            // 
            this.pnInfo.Controls.Add(this.btnDel);
            this.pnInfo.Controls.Add(this.btnDeSel);
            this.pnInfo.Controls.Add(this.btnAll);
            this.pnInfo.Controls.Add(this.btnNew);
            this.pnInfo.Controls.Add(this.btnOk);
            this.pnInfo.Controls.Add(this.cbStore);
            this.pnInfo.Controls.Add(this.rdNormal);
            this.pnInfo.Controls.Add(this.rdApart);
            this.pnInfo.Controls.Add(this.label3);
            this.pnInfo.Controls.Add(this.label2);
            this.pnInfo.Controls.Add(this.label1);
            this.pnInfo.Controls.Add(this.label10);
            this.pnInfo.Controls.Add(this.txtPay);
            this.pnInfo.Controls.Add(this.txtName);
            this.pnInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInfo.Location = new System.Drawing.Point(0, 0);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new System.Drawing.Size(1331, 30);
            this.pnInfo.TabIndex = 3;
            // 
            // btnNew
            // 
            this.btnNew.AutoSize = true;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(1043, 5);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(61, 23);
            this.btnNew.TabIndex = 75;
            this.btnNew.Text = "신규";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOk
            // 
            this.btnOk.AutoSize = true;
            this.btnOk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.Location = new System.Drawing.Point(981, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(61, 23);
            this.btnOk.TabIndex = 75;
            this.btnOk.Text = "등록";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbStore
            // 
            this.cbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStore.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbStore.FormattingEnabled = true;
            this.cbStore.Location = new System.Drawing.Point(817, 6);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new System.Drawing.Size(158, 21);
            this.cbStore.TabIndex = 74;
            // 
            // rdNormal
            // 
            this.rdNormal.AutoSize = true;
            this.rdNormal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdNormal.Location = new System.Drawing.Point(458, 8);
            this.rdNormal.Name = "rdNormal";
            this.rdNormal.Size = new System.Drawing.Size(51, 17);
            this.rdNormal.TabIndex = 73;
            this.rdNormal.TabStop = true;
            this.rdNormal.Text = "번지";
            this.rdNormal.UseVisualStyleBackColor = true;
            // 
            // rdApart
            // 
            this.rdApart.AutoSize = true;
            this.rdApart.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdApart.Location = new System.Drawing.Point(396, 8);
            this.rdApart.Name = "rdApart";
            this.rdApart.Size = new System.Drawing.Size(64, 17);
            this.rdApart.TabIndex = 73;
            this.rdApart.TabStop = true;
            this.rdApart.Text = "아파트";
            this.rdApart.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(727, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 72;
            this.label3.Text = "상점";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(522, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 72;
            this.label2.Text = "배달료";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(304, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.TabIndex = 72;
            this.label1.Text = "구분";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(4, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 72;
            this.label10.Text = "목적지";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPay
            // 
            this.txtPay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPay.Location = new System.Drawing.Point(612, 5);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(100, 22);
            this.txtPay.TabIndex = 71;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(94, 5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 22);
            this.txtName.TabIndex = 71;
            // 
            // btnAll
            // 
            this.btnAll.AutoSize = true;
            this.btnAll.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAll.Location = new System.Drawing.Point(1193, 5);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(69, 23);
            this.btnAll.TabIndex = 75;
            this.btnAll.Text = "전체선택";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDel.Location = new System.Drawing.Point(1105, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(69, 23);
            this.btnDel.TabIndex = 75;
            this.btnDel.Text = "선택삭제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnDeSel
            // 
            this.btnDeSel.AutoSize = true;
            this.btnDeSel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeSel.Location = new System.Drawing.Point(1263, 5);
            this.btnDeSel.Name = "btnDeSel";
            this.btnDeSel.Size = new System.Drawing.Size(73, 23);
            this.btnDeSel.TabIndex = 75;
            this.btnDeSel.Text = "선택 취소";
            this.btnDeSel.UseVisualStyleBackColor = true;
            this.btnDeSel.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "배달료";
            this.columnHeader8.Width = 80;
            // 
            // colPay
            // 
            this.colPay.Text = "배달료";
            this.colPay.Width = 80;
            // 
            // pnPage
            // 
            this.pnPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPage.Location = new System.Drawing.Point(0, 30);
            this.pnPage.Name = "pnPage";
            this.pnPage.Size = new System.Drawing.Size(1331, 24);
            this.pnPage.TabIndex = 0;
            // 
            // fAddrList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1331, 428);
            this.Controls.Add(this.tabAddr);
            this.Controls.Add(this.pnPage);
            this.Controls.Add(this.pnInfo);
            this.Name = "fAddrList";
            this.Text = "목적지 목록";
            this.Activated += new System.EventHandler(this.fAddrList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fAddrList_FormClosed);
            this.Load += new System.EventHandler(this.fAddrList_Load);
            this.addrMenu.ResumeLayout(false);
            this.tabAddr.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnInfo.ResumeLayout(false);
            this.pnInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
