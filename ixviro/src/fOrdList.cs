/*
 * Shows one page of delivery orders from the server, keeps it current from pushed messages, and
 * lets the user act on the selected order through a context menu. fOrdList_Load sets the sort,
 * registers a timer tick and requests the first page. Replies and pushes reach doHandle, which
 * runs handleRequest on the UI thread; handleRequest dispatches on the command type to handlers
 * that find a row by order or assignment seq and rewrite its cells. Each row's Tag holds its
 * ordInf, and that object is the state shared by the timer pass, the menu checks, the courier
 * counts and the status summary. The assign, change, cancel and done menu items only send a
 * request, so the row changes when the server's answer arrives.
 */
using System.Threading;
using bn;
using futil;
using nn;
using nn.com;
using nn.util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using ixviro;
using ixviro.MyControl;
using bn.srv;
using Cols = ixviro.Global.List.Column;

namespace ixviro {
    public partial class fOrdList : Form {
        /// <summary>
        /// Owns the context menu and image list that InitializeComponent creates with it, and
        /// Dispose releases them through it.
        /// </summary>
        private IContainer components;
        private ColumnHeader colWait;
        private ColumnHeader colCnt;
        private ColumnHeader colAddr;
        private ColumnHeader colReg;
        private ColumnHeader colDoneTime;
        private ColumnHeader colGs;
        private ColumnHeader colGsTel;
        private ColumnHeader colStore;
        /// <summary>
        /// Page navigator. Its page request event calls onPage, and handleList sets its page and
        /// total from each reply.
        /// </summary>
        private ucNavi pnPage;
        /// <summary>
        /// Holds the sort arrow image that initOrderBy places on the sortable column headers.
        /// </summary>
        private ImageList colImages;
        private ColumnHeader colState;
        private ColumnHeader colRegType2;
        /// <summary>
        /// Context menu of lOrdList. ordMenu_Opening sets which items are enabled, or cancels the
        /// menu, before it shows.
        /// </summary>
        private ContextMenuStrip ordMenu;
        /// <summary>
        /// Has no Click handler of its own. Its courier submenu is rebuilt by initCmiByGs each time
        /// the menu opens.
        /// </summary>
        private ToolStripMenuItem cmiAssign;
        private ToolStripMenuItem cmiDone;
        private ToolStripMenuItem cmiCancel;
        /// <summary>
        /// Like cmiAssign, this item only carries a courier submenu, filled by initCmiByGs with
        /// cimGsChange_GsClick as the handler.
        /// </summary>
        private ToolStripMenuItem cmiGsChange;
        private ToolStripMenuItem cmiCancelAssign;
        /// <summary>
        /// Starts hidden in InitializeComponent, so it shows only if something makes it visible.
        /// </summary>
        private ToolStripMenuItem cmiCard;
        /// <summary>
        /// Starts hidden like cmiCard. Its handler sends the same change as cmiDone_Click.
        /// </summary>
        private ToolStripMenuItem cmiComplete;
        private ColumnHeader colAssignTime;
        private ColumnHeader colAsDelay;
        private ColumnHeader colPickup;
        private ColumnHeader colDlPay;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmEditDlPay;
        private Panel panel1;
        private Button btnOrdListHelp;
        private Panel panel2;
        private ToolStripMenuItem cmiAssignCancel;
        private ColumnHeader colFoodPrice;
        private ToolStripMenuItem cmiStoreGsArrive;
        private ToolStripSeparator toolStripMenuItem1;
        private Button btnExcelSave;
        private Panel panel3;
        private ColumnHeader colOfc;
        private Panel pnFilter;
        private Button tsiSearch2;
        private Label label3;
        /// <summary>
        /// The Text of this picker and of tsiStart2 is sent as the period bounds by the search and
        /// the summary request.
        /// </summary>
        private DateTimePicker tsiEnd2;
        private DateTimePicker tsiStart2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Its index is sent without a shift. ordStateHelper.to turns it back into a state for the
        /// summary.
        /// </summary>
        private ComboBox tsiState2;
        private ComboBox tsiCarrier2;
        /// <summary>
        /// Its index is sent shifted down by one past the leading "all" entry, as with tsiCarrier2.
        /// </summary>
        private ComboBox tsiStore2;
        /// <summary>
        /// Hidden and disabled in InitializeComponent. initManInf still fills it, and its index
        /// selects the agent for the search and the summary.
        /// </summary>
        private ComboBox tsiAgent2;
        /// <summary>
        /// The order grid. Rows are added, inserted, cleared and scanned through vItems, and show
        /// applies the status filter chosen by the check boxes.
        /// </summary>
        private MyListView lOrdList;
        /// <summary>
        /// All five status check boxes share chkFtAll_CheckedChanged.
        /// </summary>
        private CheckBox chkFtCancel;
        private CheckBox chkFtDone;
        private CheckBox chkFtAssign;
        private CheckBox chkFtNew;
        private CheckBox chkFtAll;
        private Panel panel4;

        /// <summary>
        /// Current sort. initOrderBy registers the column-to-field mappings, a header click may
        /// change it, and every list request sends its col() and dir().
        /// </summary>
        private ColOrdInf mOrdby = new ColOrdInf();
        /// <summary>
        /// Key under which the column layout is loaded and saved.
        /// </summary>
        private int mListId = 1;

        /// <summary>
        /// Signature doHandle uses to Invoke handleRequest on the UI thread.
        /// </summary>
        private delegate void onRequest(brData data);

        /// <summary>
        /// Handle from addTick, which FormClosed uses to remove the tick.
        /// </summary>
        private int mTimerId;
        /// <summary>
        /// Seconds accumulated since the last late-assign alarm.
        /// </summary>
        private int mLastAssignTimeElapsed;
        /// <summary>
        /// Wait window created by waitStart while it holds mStopLock.
        /// </summary>
        private fWait mStop;
        /// <summary>
        /// Lock taken by waitStart and waitStartOpen around mStop.
        /// </summary>
        private Object mStopLock = new Object();
        /// <summary>
        /// Holds the five status filter check boxes in the order All, New, Assign, Done, Cancel.
        /// </summary>
        private CheckBox[] mChkFts;

        /// <summary>
        /// Disposes the components container together with the form when disposing is true. A call
        /// with false runs only the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets their layout, texts and fonts, and attaches the event
        /// handlers the rest of the class depends on. Layout stays suspended while controls are
        /// built and is resumed at the end, so the docking of pnFilter, panel1 and lOrdList is
        /// computed once. The list's ContextMenuStrip is ordMenu, and its ColumnClick and
        /// DoubleClick go to the sort and detail handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fOrdList));
            this.ordMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAssignCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsChange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiCancelAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDone = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiCard = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiStoreGsArrive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmEditDlPay = new System.Windows.Forms.ToolStripMenuItem();
            this.colImages = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnPage = new ixviro.ucNavi();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExcelSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOrdListHelp = new System.Windows.Forms.Button();
            this.pnFilter = new System.Windows.Forms.Panel();
            this.chkFtCancel = new System.Windows.Forms.CheckBox();
            this.chkFtDone = new System.Windows.Forms.CheckBox();
            this.chkFtAssign = new System.Windows.Forms.CheckBox();
            this.chkFtNew = new System.Windows.Forms.CheckBox();
            this.chkFtAll = new System.Windows.Forms.CheckBox();
            this.tsiSearch2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tsiEnd2 = new System.Windows.Forms.DateTimePicker();
            this.tsiStart2 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tsiState2 = new System.Windows.Forms.ComboBox();
            this.tsiCarrier2 = new System.Windows.Forms.ComboBox();
            this.tsiStore2 = new System.Windows.Forms.ComboBox();
            this.tsiAgent2 = new System.Windows.Forms.ComboBox();
            this.lOrdList = new ixviro.MyControl.MyListView();
            this.colWait = new System.Windows.Forms.ColumnHeader();
            this.colOfc = new System.Windows.Forms.ColumnHeader();
            this.colStore = new System.Windows.Forms.ColumnHeader();
            this.colAddr = new System.Windows.Forms.ColumnHeader();
            this.colCnt = new System.Windows.Forms.ColumnHeader();
            this.colGs = new System.Windows.Forms.ColumnHeader();
            this.colReg = new System.Windows.Forms.ColumnHeader();
            this.colAssignTime = new System.Windows.Forms.ColumnHeader();
            this.colAsDelay = new System.Windows.Forms.ColumnHeader();
            this.colPickup = new System.Windows.Forms.ColumnHeader();
            this.colDoneTime = new System.Windows.Forms.ColumnHeader();
            this.colGsTel = new System.Windows.Forms.ColumnHeader();
            this.colDlPay = new System.Windows.Forms.ColumnHeader();
            this.colFoodPrice = new System.Windows.Forms.ColumnHeader();
            this.colState = new System.Windows.Forms.ColumnHeader();
            this.colRegType2 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ordMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnFilter.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ordMenu
            // 
            this.ordMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAssign,
            this.cmiAssignCancel,
            this.cmiGsChange,
            this.toolStripSeparator1,
            this.cmiCancelAssign,
            this.cmiDone,
            this.cmiCard,
            this.cmiComplete,
            this.cmiCancel,
            this.toolStripSeparator2,
            this.cmiStoreGsArrive,
            this.toolStripMenuItem1,
            this.tsmEditDlPay});
            this.ordMenu.Name = "ordMenu";
            this.ordMenu.Size = new System.Drawing.Size(203, 242);
            this.ordMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ordMenu_Opening);
            // 
            // cmiAssign
            // 
            this.cmiAssign.Name = "cmiAssign";
            this.cmiAssign.Size = new System.Drawing.Size(202, 22);
            this.cmiAssign.Text = "기사배정";
            // 
            // cmiAssignCancel
            // 
            this.cmiAssignCancel.Name = "cmiAssignCancel";
            this.cmiAssignCancel.Size = new System.Drawing.Size(202, 22);
            this.cmiAssignCancel.Text = "기사배정 취소";
            this.cmiAssignCancel.Click += new System.EventHandler(this.cmiAssignCancel_Click);
            // 
            // cmiGsChange
            // 
            this.cmiGsChange.Name = "cmiGsChange";
            this.cmiGsChange.Size = new System.Drawing.Size(202, 22);
            this.cmiGsChange.Text = "기사변경";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // cmiCancelAssign
            // 
            this.cmiCancelAssign.Name = "cmiCancelAssign";
            this.cmiCancelAssign.Size = new System.Drawing.Size(202, 22);
            this.cmiCancelAssign.Text = "배정취소";
            this.cmiCancelAssign.Click += new System.EventHandler(this.cmiCancelAssign_Click);
            // 
            // cmiDone
            // 
            this.cmiDone.Name = "cmiDone";
            this.cmiDone.Size = new System.Drawing.Size(202, 22);
            this.cmiDone.Text = "완료처리";
            this.cmiDone.Click += new System.EventHandler(this.cmiDone_Click);
            // 
            // cmiCard
            // 
            this.cmiCard.Name = "cmiCard";
            this.cmiCard.Size = new System.Drawing.Size(202, 22);
            this.cmiCard.Text = "카드완료";
            this.cmiCard.Visible = false;
            this.cmiCard.Click += new System.EventHandler(this.cmiCard_Click);
            // 
            // cmiComplete
            // 
            this.cmiComplete.Name = "cmiComplete";
            this.cmiComplete.Size = new System.Drawing.Size(202, 22);
            this.cmiComplete.Text = "일반완료";
            this.cmiComplete.Visible = false;
            this.cmiComplete.Click += new System.EventHandler(this.cmiComplete_Click);
            // 
            // cmiCancel
            // 
            this.cmiCancel.Name = "cmiCancel";
            this.cmiCancel.Size = new System.Drawing.Size(202, 22);
            this.cmiCancel.Text = "취소처리";
            this.cmiCancel.Click += new System.EventHandler(this.cmiCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // cmiStoreGsArrive
            // 
            this.cmiStoreGsArrive.Name = "cmiStoreGsArrive";
            this.cmiStoreGsArrive.Size = new System.Drawing.Size(202, 22);
            this.cmiStoreGsArrive.Text = "상점에 기사도착 보내기";
            this.cmiStoreGsArrive.Click += new System.EventHandler(this.cmiStoreGsArrive_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 6);
            // 
            // tsmEditDlPay
            // 
            this.tsmEditDlPay.Name = "tsmEditDlPay";
            this.tsmEditDlPay.Size = new System.Drawing.Size(202, 22);
            this.tsmEditDlPay.Text = "배달료수정";
            this.tsmEditDlPay.Click += new System.EventHandler(this.tsmEditDlPay_Click);
            // 
            // colImages
            // 
            this.colImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("colImages.ImageStream")));
            this.colImages.TransparentColor = System.Drawing.Color.Transparent;
            this.colImages.Images.SetKeyName(0, "arrow_updown.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.pnPage);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 27);
            this.panel1.TabIndex = 2;
            // 
            // pnPage
            // 
            this.pnPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnPage.Location = new System.Drawing.Point(787, 0);
            this.pnPage.Name = "pnPage";
            this.pnPage.Size = new System.Drawing.Size(404, 27);
            this.pnPage.TabIndex = 1;
            this.pnPage.UnitName = "개";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExcelSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1191, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(93, 27);
            this.panel3.TabIndex = 5;
            // 
            // btnExcelSave
            // 
            this.btnExcelSave.Location = new System.Drawing.Point(9, 2);
            this.btnExcelSave.Name = "btnExcelSave";
            this.btnExcelSave.Size = new System.Drawing.Size(75, 23);
            this.btnExcelSave.TabIndex = 4;
            this.btnExcelSave.Text = "액셀 저장";
            this.btnExcelSave.UseVisualStyleBackColor = true;
            this.btnExcelSave.Click += new System.EventHandler(this.btnExcelSave_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOrdListHelp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(26, 27);
            this.panel2.TabIndex = 3;
            // 
            // btnOrdListHelp
            // 
            this.btnOrdListHelp.Location = new System.Drawing.Point(0, 3);
            this.btnOrdListHelp.Name = "btnOrdListHelp";
            this.btnOrdListHelp.Size = new System.Drawing.Size(24, 21);
            this.btnOrdListHelp.TabIndex = 2;
            this.btnOrdListHelp.Text = "?";
            this.btnOrdListHelp.UseVisualStyleBackColor = true;
            this.btnOrdListHelp.Click += new System.EventHandler(this.btnOrdListHelp_Click);
            // 
            // pnFilter
            // 
            this.pnFilter.Controls.Add(this.tsiSearch2);
            this.pnFilter.Controls.Add(this.label3);
            this.pnFilter.Controls.Add(this.tsiEnd2);
            this.pnFilter.Controls.Add(this.tsiStart2);
            this.pnFilter.Controls.Add(this.label6);
            this.pnFilter.Controls.Add(this.label5);
            this.pnFilter.Controls.Add(this.label4);
            this.pnFilter.Controls.Add(this.label2);
            this.pnFilter.Controls.Add(this.label1);
            this.pnFilter.Controls.Add(this.tsiState2);
            this.pnFilter.Controls.Add(this.tsiCarrier2);
            this.pnFilter.Controls.Add(this.tsiStore2);
            this.pnFilter.Controls.Add(this.tsiAgent2);
            this.pnFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFilter.Location = new System.Drawing.Point(0, 0);
            this.pnFilter.Name = "pnFilter";
            this.pnFilter.Size = new System.Drawing.Size(1284, 33);
            this.pnFilter.TabIndex = 7;
            // 
            // chkFtCancel
            // 
            this.chkFtCancel.AutoSize = true;
            this.chkFtCancel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.chkFtCancel.Location = new System.Drawing.Point(234, 5);
            this.chkFtCancel.Name = "chkFtCancel";
            this.chkFtCancel.Size = new System.Drawing.Size(52, 17);
            this.chkFtCancel.TabIndex = 5;
            this.chkFtCancel.Text = "취소";
            this.chkFtCancel.UseVisualStyleBackColor = true;
            this.chkFtCancel.CheckedChanged += new System.EventHandler(this.chkFtAll_CheckedChanged);
            // 
            // chkFtDone
            // 
            this.chkFtDone.AutoSize = true;
            this.chkFtDone.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.chkFtDone.Location = new System.Drawing.Point(177, 5);
            this.chkFtDone.Name = "chkFtDone";
            this.chkFtDone.Size = new System.Drawing.Size(52, 17);
            this.chkFtDone.TabIndex = 5;
            this.chkFtDone.Text = "완료";
            this.chkFtDone.UseVisualStyleBackColor = true;
            this.chkFtDone.CheckedChanged += new System.EventHandler(this.chkFtAll_CheckedChanged);
            // 
            // chkFtAssign
            // 
            this.chkFtAssign.AutoSize = true;
            this.chkFtAssign.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.chkFtAssign.Location = new System.Drawing.Point(120, 5);
            this.chkFtAssign.Name = "chkFtAssign";
            this.chkFtAssign.Size = new System.Drawing.Size(52, 17);
            this.chkFtAssign.TabIndex = 5;
            this.chkFtAssign.Text = "배정";
            this.chkFtAssign.UseVisualStyleBackColor = true;
            this.chkFtAssign.CheckedChanged += new System.EventHandler(this.chkFtAll_CheckedChanged);
            // 
            // chkFtNew
            // 
            this.chkFtNew.AutoSize = true;
            this.chkFtNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.chkFtNew.Location = new System.Drawing.Point(63, 5);
            this.chkFtNew.Name = "chkFtNew";
            this.chkFtNew.Size = new System.Drawing.Size(52, 17);
            this.chkFtNew.TabIndex = 5;
            this.chkFtNew.Text = "신규";
            this.chkFtNew.UseVisualStyleBackColor = true;
            this.chkFtNew.CheckedChanged += new System.EventHandler(this.chkFtAll_CheckedChanged);
            // 
            // chkFtAll
            // 
            this.chkFtAll.AutoSize = true;
            this.chkFtAll.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.chkFtAll.Location = new System.Drawing.Point(6, 5);
            this.chkFtAll.Name = "chkFtAll";
            this.chkFtAll.Size = new System.Drawing.Size(52, 17);
            this.chkFtAll.TabIndex = 5;
            this.chkFtAll.Text = "전체";
            this.chkFtAll.UseVisualStyleBackColor = true;
            this.chkFtAll.CheckedChanged += new System.EventHandler(this.chkFtAll_CheckedChanged);
            // 
            // tsiSearch2
            // 
            this.tsiSearch2.AutoSize = true;
            this.tsiSearch2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiSearch2.Location = new System.Drawing.Point(805, 5);
            this.tsiSearch2.Name = "tsiSearch2";
            this.tsiSearch2.Size = new System.Drawing.Size(75, 23);
            this.tsiSearch2.TabIndex = 4;
            this.tsiSearch2.Text = "조 회";
            this.tsiSearch2.UseVisualStyleBackColor = true;
            this.tsiSearch2.Click += new System.EventHandler(this.tsiSearch2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "~";
            // 
            // tsiEnd2
            // 
            this.tsiEnd2.CalendarFont = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiEnd2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tsiEnd2.Location = new System.Drawing.Point(179, 6);
            this.tsiEnd2.Name = "tsiEnd2";
            this.tsiEnd2.Size = new System.Drawing.Size(102, 21);
            this.tsiEnd2.TabIndex = 2;
            // 
            // tsiStart2
            // 
            this.tsiStart2.CalendarFont = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiStart2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tsiStart2.Location = new System.Drawing.Point(56, 6);
            this.tsiStart2.Name = "tsiStart2";
            this.tsiStart2.Size = new System.Drawing.Size(102, 21);
            this.tsiStart2.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(631, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 22);
            this.label6.TabIndex = 1;
            this.label6.Text = "구분";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.label5.ForeColor = System.Drawing.SystemColors.Window;
            this.label5.Location = new System.Drawing.Point(457, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 22);
            this.label5.TabIndex = 1;
            this.label5.Text = "기사";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.label4.ForeColor = System.Drawing.SystemColors.Window;
            this.label4.Location = new System.Drawing.Point(283, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 22);
            this.label4.TabIndex = 1;
            this.label4.Text = "상점";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "기간";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(1105, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "지점";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // tsiState2
            // 
            this.tsiState2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiState2.FormattingEnabled = true;
            this.tsiState2.Location = new System.Drawing.Point(682, 6);
            this.tsiState2.Name = "tsiState2";
            this.tsiState2.Size = new System.Drawing.Size(121, 21);
            this.tsiState2.TabIndex = 0;
            // 
            // tsiCarrier2
            // 
            this.tsiCarrier2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiCarrier2.FormattingEnabled = true;
            this.tsiCarrier2.Location = new System.Drawing.Point(508, 6);
            this.tsiCarrier2.Name = "tsiCarrier2";
            this.tsiCarrier2.Size = new System.Drawing.Size(121, 21);
            this.tsiCarrier2.TabIndex = 0;
            // 
            // tsiStore2
            // 
            this.tsiStore2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiStore2.FormattingEnabled = true;
            this.tsiStore2.Location = new System.Drawing.Point(334, 6);
            this.tsiStore2.Name = "tsiStore2";
            this.tsiStore2.Size = new System.Drawing.Size(121, 21);
            this.tsiStore2.TabIndex = 0;
            // 
            // tsiAgent2
            // 
            this.tsiAgent2.Enabled = false;
            this.tsiAgent2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.tsiAgent2.FormattingEnabled = true;
            this.tsiAgent2.Location = new System.Drawing.Point(1156, 6);
            this.tsiAgent2.Name = "tsiAgent2";
            this.tsiAgent2.Size = new System.Drawing.Size(41, 21);
            this.tsiAgent2.TabIndex = 0;
            this.tsiAgent2.Visible = false;
            this.tsiAgent2.SelectedIndexChanged += new System.EventHandler(this.tsiAgent2_SelectedIndexChanged);
            // 
            // lOrdList
            // 
            this.lOrdList.AutoArrange = false;
            this.lOrdList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWait,
            this.colOfc,
            this.colStore,
            this.colAddr,
            this.colCnt,
            this.colGs,
            this.colReg,
            this.colAssignTime,
            this.colAsDelay,
            this.colPickup,
            this.colDoneTime,
            this.colGsTel,
            this.colDlPay,
            this.colFoodPrice,
            this.colState,
            this.colRegType2});
            this.lOrdList.ContextMenuStrip = this.ordMenu;
            this.lOrdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOrdList.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(129)));
            this.lOrdList.FullRowSelect = true;
            this.lOrdList.Location = new System.Drawing.Point(0, 60);
            this.lOrdList.Name = "lOrdList";
            this.lOrdList.ShowItemToolTips = true;
            this.lOrdList.Size = new System.Drawing.Size(1284, 372);
            this.lOrdList.TabIndex = 0;
            this.lOrdList.UseCompatibleStateImageBehavior = false;
            this.lOrdList.View = System.Windows.Forms.View.Details;
            this.lOrdList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lOrdList_ColumnClick);
            this.lOrdList.DoubleClick += new System.EventHandler(this.lOrdList_DoubleClick);
            // 
            // colWait
            // 
            this.colWait.Text = "시간";
            this.colWait.Width = 49;
            // 
            // colOfc
            // 
            this.colOfc.Text = "업체";
            // 
            // colStore
            // 
            this.colStore.Text = "상점";
            this.colStore.Width = 150;
            // 
            // colAddr
            // 
            this.colAddr.Text = "목적지";
            this.colAddr.Width = 149;
            // 
            // colCnt
            // 
            this.colCnt.Text = "주문내용";
            this.colCnt.Width = 100;
            // 
            // colGs
            // 
            this.colGs.Text = "배정 기사";
            this.colGs.Width = 110;
            // 
            // colReg
            // 
            this.colReg.Text = "접수시간";
            this.colReg.Width = 180;
            // 
            // colAssignTime
            // 
            this.colAssignTime.Text = "배정시간";
            this.colAssignTime.Width = 180;
            // 
            // colAsDelay
            // 
            this.colAsDelay.Text = "";
            this.colAsDelay.Width = 80;
            // 
            // colPickup
            // 
            this.colPickup.Text = "픽업시간";
            this.colPickup.Width = 180;
            // 
            // colDoneTime
            // 
            this.colDoneTime.Text = "완료시간";
            this.colDoneTime.Width = 180;
            // 
            // colGsTel
            // 
            this.colGsTel.Text = "기사 연락처";
            this.colGsTel.Width = 140;
            // 
            // colDlPay
            // 
            this.colDlPay.Text = "배달료";
            this.colDlPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDlPay.Width = 80;
            // 
            // colFoodPrice
            // 
            this.colFoodPrice.Text = "금액";
            this.colFoodPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colState
            // 
            this.colState.Text = "상태";
            this.colState.Width = 80;
            // 
            // colRegType2
            // 
            this.colRegType2.Text = "구분";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkFtCancel);
            this.panel4.Controls.Add(this.chkFtAll);
            this.panel4.Controls.Add(this.chkFtDone);
            this.panel4.Controls.Add(this.chkFtNew);
            this.panel4.Controls.Add(this.chkFtAssign);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(26, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(761, 27);
            this.panel4.TabIndex = 6;
            // 
            // fOrdList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 432);
            this.Controls.Add(this.lOrdList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fOrdList";
            this.Text = "오더현황";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.fOrdList_Activated);
            this.Deactivate += new System.EventHandler(this.fOrdList_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fOrdList_FormClosed);
            this.Load += new System.EventHandler(this.fOrdList_Load);
            this.ordMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnFilter.ResumeLayout(false);
            this.pnFilter.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the controls only. Data loading waits for the Load event.
        /// </summary>
        public fOrdList() {
            InitializeComponent();
        }

        private void fOrdList_Load(object sender, EventArgs e) {
            // The header design is looked up by the form's title, so it depends on the Text set in
            // InitializeComponent.
            DesignHelper.loadHeaderDesign(this, this.Text);
            Global.Util.adjustList(lOrdList);

            // The sort state must exist before requestList, which reads its column and direction.
            initOrderBy();
            // onPage forwards navigation to requestList. Page 1 with total 0 shows an empty
            // navigator until the first reply sets the real values.
            pnPage.setEvent(new ucNavi.onPageReq(onPage));
            pnPage.setPage(1, 0);

            WindowState = FormWindowState.Maximized;

            // The first page is requested before the timer starts, so processTime first runs
            // against whatever rows exist at that point.
            requestList(1);
            // Grid lines follow the user setting, and toggleConfig reapplies it when that setting
            // changes.
            lOrdList.GridLines = config.User.Grid;
            // The handle is kept so FormClosed removes exactly this tick. Each tick then arrives
            // through onTimerElapsed.
            mTimerId = Global.Util.Timer.addTick(new futil.TimerHelper.onTimerElapsed(onTimerElapsed));
            // The saved column layout under mListId is applied after the first request is sent,
            // and FormClosed saves it back under the same key.
            config.User.List.applyList(mListId, lOrdList);
            // Double buffering reduces flicker while processTime rewrites cells on every tick.
            futil.ListViewHelper.EnableDoubleBuffer(lOrdList);

            // The filter pickers are filled after the first list request, so that request uses
            // whatever filter ManInfData already holds.
            initManInf();
            mChkFts = new CheckBox[] { chkFtAll, chkFtNew, chkFtAssign, chkFtDone, chkFtCancel };
        }

        /// <summary>
        /// Maps list columns to server sort fields. Column 0, by receipt time descending, is the
        /// default sort.
        /// </summary>
        private void initOrderBy() {
            mOrdby.Add(Cols.WAIT, "OD_REG", true, "desc");
            mOrdby.Add(Cols.CRNAME, "cr.CR_NAME", false);
            // WAIT and REG both sort on the receipt time field, so they give the same order from
            // two different headers.
            mOrdby.Add(Cols.REG, "OD_REG", false, "desc");
            mOrdby.Add(Cols.CNT, "OD_CNT", false);
            mOrdby.Add(Cols.CRTEL, "cr.CR_HP", false);
            mOrdby.Add(Cols.STORE, "ST_NAME", false);
            mOrdby.Add(Cols.TO, "SA_ADNAME", false);

            // These column indices must match the ones registered above, or the sort arrow shows
            // on a column that does not sort.
            Global.Util.ListViewHelper.showImageCol(lOrdList, colImages, 0, new int[] { Cols.WAIT, Cols.CRNAME, Cols.REG, Cols.CNT, Cols.CRTEL, Cols.STORE, Cols.TO });
        }

        /// <summary>
        /// Receives the elapsed seconds the timer helper reports and hands them to processTime.
        /// </summary>
        private void onTimerElapsed(int elapsedSec) {
            // Invoke blocks the timer's caller until processTime has finished on the UI thread.
            Invoke(new Global.Util.FuncProto.voidInt(processTime), elapsedSec);
        }

        /// <summary>
        /// Runs on the UI thread once per timer tick. It refreshes wait and assign-elapsed text and
        /// decides whether to raise the late-assign alarm.
        /// </summary>
        private void processTime(int elapsedSec) {
            // Set by any single late row. One late row is enough to consider the alarm after the
            // loop.
            bool late = false;
            for (int i = 0; i < lOrdList.vItems.Count; i++) {
                ListViewItem li = lOrdList.vItems[i];
                // The Tag is cast without a null check, so every row in vItems must carry an
                // ordInf here.
                ordInf o = (ordInf)li.Tag;
                // WAIT is recomputed from the receipt time on every tick, corrected by the login's
                // server time offset.
                o.WAIT = DU.timeDiff(o.REG, Global.Login.TimeDiff);
                // WAIT is in seconds, and the text is only rewritten from one full minute on. WAIT
                // 59 gives 0 and keeps the previous text, while 60 gives 1 and rewrites it.
                if ((o.WAIT / 60) > 0) {
                    // The bracketed suffix appears only when take is positive and ShowWaitDone is
                    // set. For example, WAIT 600 with take 12 gives the text of DU.toMin(600)
                    // followed by " (12)".
                    int take = DU.timeDiffMin(o.REG, o.DONETIME);
                    string takeDesc = take > 0 && Global.OfcCfg.ShowWaitDone ? (" (" + take + ")") : "";
                    li.SubItems[Cols.WAIT].Text = DU.toMin(o.WAIT) + takeDesc;
                }
                // A row counts as late when it is not deleted, has no assign time, and is older
                // than mLastAssign minutes. For example, mLastAssign 5 means older than 300
                // seconds.
                if (!o.DEL) {
                    if (o.ASTIME == null || o.ASTIME.Length <= 0) {
                        // Recomputes the same difference used for WAIT and compares it in seconds
                        // against mLastAssign minutes times 60.
                        if (DU.timeDiff(o.REG, Global.Login.TimeDiff) > (config.User.mLastAssign * 60)) {
                            late = true;
                        }
                    }
                }

                // Redrawn every tick so the elapsed-minutes suffix keeps counting.
                li.SubItems[Cols.ASTIME].Text = (o.ASTIME != null ? DU.ListDate(o.ASTIME) : "") + assignElapsed(o);
            }

            // Alarms only run when a late-assign interval is configured. The counter always grows
            // by elapsedSec, so after a quiet spell the next late order alarms at once. After an
            // alarm it takes more than 60 seconds of ticks before the next one.
            if (config.User.mLastAssign > 0) {//간격설정
                mLastAssignTimeElapsed = mLastAssignTimeElapsed + elapsedSec;
                // The alarm is suppressed while the late-assign message is confirmed. handleList
                // and appendOrd clear Confirm when new orders arrive, which re-arms it.
                if (late && mLastAssignTimeElapsed > 60 && !message.fLatetAssignMsg.Confirm) {
                    SoundPlayer.play(soundType.def);
                    mLastAssignTimeElapsed = 0;
                    // The message quotes the configured number of minutes.
                    message.fLatetAssignMsg.Show("배정이 " + config.User.mLastAssign + "분이상 지연된 오더가 있습니다.");
                }
            }
        }

        /// <summary>
        /// Called by pnPage when the user moves to another page.
        /// </summary>
        public void onPage(int page) {
            requestList(page);
        }

        /// <summary>
        /// Builds a list request for the given page from the filter held in ManInfData, the user's
        /// CPP setting and the current sort, and writes it as UTF-8 text. The reply comes back as
        /// BR_ORDLIST and handleList applies it.
        /// </summary>
        private void requestList(int page) {
            bnOrdList req = ManInfData.INST.getOrdRequest(page, config.User.CPP, mOrdby.col(), mOrdby.dir());
            Global.Client.writeUTF8(req.ToString());
        }

        /// <summary>
        /// Entry point for server pushes. Invoke runs handleRequest on the UI thread and waits for
        /// it.
        /// </summary>
        public void doHandle(brData data) {
            Invoke(new onRequest(handleRequest), data);
        }

        #region 목록 갱신

        /// <summary>
        /// Adds one empty sub-item per column, so indices 0 to 15 used by updateRow and appendOrd
        /// always exist.
        /// </summary>
        private MyListViewItem createListItem() {
            MyListViewItem li = new MyListViewItem();
            for (int i = 0; i < Cols.MAXCOLS; i++) {
                li.SubItems.Add("");
            }
            // Without this, the per-cell BackColor set in toColor and updateRow would be ignored
            // in favour of the item's own colors.
            li.UseItemStyleForSubItems = false;
            return li;
        }

        /// <summary>
        /// Paints every cell in the state's color. Cells 3 and 5 may be recolored afterwards by the
        /// caller.
        /// </summary>
        private void toColor(ordInf o, ListViewItem li) {
            // Color.Empty is only a start value. Every branch of the switch assigns a configured
            // color.
            Color clr = Color.Empty;
            // The three cancel kinds share one color, and any state not listed takes Default.
            switch (o.STATE) {
                case ordState.assignCancel:
                    clr = config.User.Color.AssignCancel;
                    break;
                case ordState.cancelLocal:
                case ordState.cancel:
                case ordState.cancelStore:
                    clr = config.User.Color.Cancel;
                    break;
                case ordState.card:
                    clr = config.User.Color.Card;
                    break;
                case ordState.complete:
                    clr = config.User.Color.Complete;
                    break;
                case ordState.delivery:
                    clr = config.User.Color.Delivery;
                    break;
                default:
                    clr = config.User.Color.Default;
                    break;
            }
            for (int i = 0; i < li.SubItems.Count; i++) {
                li.SubItems[i].BackColor = clr;
            }
        }

        /// <summary>
        /// Rebuilds a whole row from the order. Sub-item indices follow the column order: 0 wait, 1
        /// office, 2 store, 3 address, 4 content, 5 courier, 6 received, 7 assigned, 8 pickup
        /// state, 9 pickup time, 10 done, 11 courier phone, 12 fee, 13 price, 14 state, 15 type.
        /// </summary>
        private void updateRow(ListViewItem li, ordInf o) {
            toColor(o, li);
            // WAIT is written without the take suffix. processTime adds it on its next pass once
            // WAIT reaches 60 seconds.
            li.SubItems[Cols.WAIT].Text = DU.toMin(o.WAIT);
            // For example, CNT 2 with CARD and mOnPay both set gives "2" followed by both markers.
            // The same text is built in appendOrd and in the card case of handleRequest.
            li.SubItems[Cols.CNT].Text = "" + o.CNT + (o.CARD ? "(카드)" : "") + (o.mOnPay ? "(선결제)" : "");
            li.SubItems[Cols.TO].Text = o.TO;
            li.SubItems[Cols.REG].Text = DU.ListDate(o.REG);
            // This formatted done time is overwritten further down with the delivery state while
            // the order is not done.
            li.SubItems[Cols.DONE].Text = DU.ListDate(o.DONETIME);
            // Cleared first so a courier name from an earlier state does not linger.
            li.SubItems[Cols.CRNAME].Text = "";
            // A packed order's address cell takes the Pack color when one is configured. Otherwise
            // it matches the state color taken from cell 0.
            li.SubItems[Cols.TO].BackColor = o.PACK && config.User.Color.Pack != Color.Empty ? config.User.Color.Pack : li.SubItems[Cols.WAIT].BackColor;
            // For a cancelled assignment, the courier cell is reset to the row's state color.
            if (o.STATE == ordState.assignCancel) {
                li.SubItems[Cols.CRNAME].Text = "";
                li.SubItems[Cols.CRNAME].BackColor = li.SubItems[Cols.WAIT].BackColor;
            }

            // Column 5 is written by several rules in turn, and the last matching rule wins. A
            // pending request name comes first, then the assigned courier, then "new<old" for a
            // pending change. Reordering these blocks changes what the courier column shows.
            if (o.AQCRNAME != null && o.DONETIME == null) {
                li.SubItems[Cols.CRNAME].Text = o.AQCRNAME;
                li.SubItems[Cols.CRNAME].BackColor = config.User.Color.GsAssign;
            }
            if (o.ASSEQ > 0 && o.CRNAME != null) {
                li.SubItems[Cols.CRNAME].Text = (o.mCrOfcSeq != Global.Login.OffSeq ? "(타)" : "") + o.CRNAME;
                li.SubItems[Cols.CRNAME].BackColor = li.SubItems[Cols.WAIT].BackColor;
            }
            // Pickup time sits between the pending-name and change rules, and it does not touch
            // column 5.
            li.SubItems[Cols.PICK].Text = DU.ListDate(o.PICKUPTIME);
            if (o.CHCRNAME != null && o.DONETIME == null) {
                li.SubItems[Cols.CRNAME].Text = o.CHCRNAME + "<" + o.CRNAME;
                li.SubItems[Cols.CRNAME].BackColor = config.User.Color.GsAssign;
            }
            li.SubItems[Cols.CRTEL].Text = o.CRHP;
            li.SubItems[Cols.OFC].Text = o.mOfcName;
            li.SubItems[Cols.STORE].Text = o.FROM;
            li.SubItems[Cols.STATE].Text = ordStateHelper.desc(o);
            li.SubItems[Cols.REGTYPE].Text = ordRegTypeHelper.desc(o.REGTYPE);

            // The assign column shows the formatted assign time, followed by assignElapsed's
            // minute suffix when that applies.
            li.SubItems[Cols.ASTIME].Text = (o.ASTIME != null ? DU.ListDate(o.ASTIME) : "") + assignElapsed(o);
            // Column 8 shows the text for the pickup state value held in PICKUP.
            li.SubItems[Cols.ASDELAY].Text = Global.OrdState.fromOrdState(o.PICKUP);
            // Until the order is done, the done column shows the delivery state instead of a time.
            if (o.DONETIME == null || o.DONETIME.Length <= 0) {
                li.SubItems[Cols.DONE].Text = Global.OrdState.fromOrdState(o.DELIVERY);
            }
            // Fee and price are turned into money text by toMoney.
            li.SubItems[Cols.DLPAY].Text = futil.STR.toMoney(o.PAY);
            li.SubItems[Cols.PRICE].Text = futil.STR.toMoney(o.PRICE);

            // The Tag is the only link from a row to its order, and every lookup and menu handler
            // reads it.
            li.Tag = o;
        }

        /// <summary>
        /// This appends each courier's open-order count to column 5. It is rerun after every change
        /// because a count spans rows. Each row rescans the whole list, so the cost grows with the
        /// square of the row count.
        /// </summary>
        private void updateCrAssign() {
            if (lOrdList.vItems.Count > 0) {
                foreach (ListViewItem li in lOrdList.vItems) {
                    ordInf o = (ordInf)li.Tag;
                    // Rows without a positive SEQ are skipped.
                    if (o != null && o.SEQ > 0) {
                        // Counts this row's courier's open rows. For example, if courier 7 holds
                        // three undone, undeleted rows, each of those rows shows its name followed
                        // by " (3)".
                        int cnt = getAssignCount(o.CRNO);
                        string cntDesc = cnt > 0 ? " (" + cnt + ")" : "";
                        // Rows with a cancelled assignment, and rows still showing a pending
                        // request name, keep their text without a count.
                        if (o.STATE != ordState.assignCancel) {
                            if (o.AQCRNAME == null || o.DONETIME != null) {
                                // An unassigned row has ASSEQ 0 and so gets no count from this
                                // check.
                                if (o.ASSEQ > 0 && o.CRNAME != null) {
                                    li.SubItems[Cols.CRNAME].Text = (o.mCrOfcSeq != Global.Login.OffSeq ? "(타)" : "") + o.CRNAME + cntDesc;
                                }
                                // When a change is pending, this text replaces the plain name set
                                // just above.
                                if (o.CHCRNAME != null && o.DONETIME == null) {
                                    li.SubItems[Cols.CRNAME].Text = o.CHCRNAME + "<" + o.CRNAME + cntDesc;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the minutes from assignment to pickup as a suffix, only when Daldevel is set and
        /// the order is assigned and not deleted. Otherwise it returns an empty string.
        /// </summary>
        private string assignElapsed(ordInf o) {
            if (Global.OfcCfg.Daldevel) {
                if (o.ASTIME != null && o.ASTIME.Length > 0 && !o.DEL) {
                    // DateTime.Parse reads the text with the current culture and throws if it
                    // cannot read it, and the exception goes to the caller.
                    DateTime at = DateTime.Parse(o.ASTIME);
                    // Seconds are dropped from both ends, so the count is the number of minute
                    // boundaries crossed. For example, 10:00:50 to 10:01:10 shows 1 minute, while
                    // 10:00:05 to 10:00:55 shows 0.
                    at -= new TimeSpan(0, 0, at.Second);
                    // The end point is the pickup time, else the done time, else the current time,
                    // so the count keeps growing until pickup.
                    string et = o.PICKUPTIME != null && o.PICKUPTIME.Length > 0 ? o.PICKUPTIME : o.DONETIME;
                    DateTime pt = (et != null && et.Length > 0 ? DateTime.Parse(et) : DateTime.Now);
                    pt -= new TimeSpan(0, 0, pt.Second);

                    // A worked case: assign 10:00:40 and pickup 10:25:10 truncate to 10:00 and
                    // 10:25, which gives 25 minutes.
                    TimeSpan ts = pt - at;
                    // A negative span, such as a pickup time earlier than the assign time, also
                    // yields 0 minutes.
                    if ((int)ts.TotalMinutes <= 0) {
                        return "  (0분)";
                    } else {
                        return "  (" + ((int)ts.TotalMinutes).ToString() + "분)";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// An order is new when it is not deleted, has no assignment seq and has no assign time.
        /// </summary>
        private Boolean isNewOrd(ordInf o) {
            // handleList uses this result to decide whether a freshly loaded page sounds the
            // alarm.
            if (o != null && !o.DEL && o.ASSEQ == 0) {
                if (o.ASTIME == null || o.ASTIME.Length == 0) {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Fills the filter pickers from the branch's reference data. Each courier and store list
        /// starts with "all" and ends with two pseudo entries.
        /// </summary>
        private void initManInf() {
            tsiAgent2.Items.Clear();
            // Items were just cleared, so SelectedIndex reads -1 here. The agent list is rebuilt
            // and ends with the login name selected.
            int prvAgent = tsiAgent2.SelectedIndex;
            if (prvAgent < 0) {
                // Agent names come first in ManInf order, and the login name is appended last.
                // With two agents, the agents are at 0 and 1 and the login name is at 2, which is
                // selected.
                for (int i = 0; i < Global.Data.ManInf.mAgent.Count; i++) {
                    agentInf a = Global.Data.ManInf.getAgent(i);
                    tsiAgent2.Items.Add(a.mName);
                }
                tsiAgent2.Items.Add(Global.Login.Name);
                // Setting SelectedIndex raises SelectedIndexChanged, so
                // tsiAgent2_SelectedIndexChanged runs during initialization.
                tsiAgent2.SelectedIndex = (tsiAgent2.Items.Count - 1);
            }

            tsiCarrier2.Items.Clear();
            // With no couriers loaded, the picker stays empty, SelectedIndex is -1 and the search
            // sends -2.
            if (Global.Data.ManInf.mGs.Count > 0) {
                tsiCarrier2.Items.Add("전체");
                for (int i = 0; i < Global.Data.ManInf.mGs.Count; i++) {
                    var gs = Global.Data.ManInf.getGs(i);
                    tsiCarrier2.Items.Add(gs.mName);
                }
                // Add returns the new item's index, and the search handler passes SelectedIndex -
                // 1, so the pseudo entries are stored shifted down by one. With 3 couriers, "all"
                // is 0 and couriers are 1 to 3; the other-office entry sits at 4 and is stored as
                // 3, and the own-office entry sits at 5 and is stored as 4.
                var pt = tsiCarrier2.Items.Add("<<타사기사>>");
                Global.Data.ManInf.setPtGs(pt - 1);
                var our = tsiCarrier2.Items.Add("<<자사기사>>");
                Global.Data.ManInf.setOurGs(our - 1);

                // Index 0 is "all", which the search sends as -1.
                tsiCarrier2.SelectedIndex = 0;
            }

            tsiStore2.Items.Clear();
            if (Global.Data.ManInf.mStore.Count > 0) {
                tsiStore2.Items.Add("전체");
                for (int i = 0; i < Global.Data.ManInf.mStore.Count; i++) {
                    var store = Global.Data.ManInf.getStore(i);
                    tsiStore2.Items.Add(store.mName);
                }
                // Same layout and minus-one shift as the courier list. With 10 stores, the pseudo
                // entries sit at 11 and 12 and are stored as 10 and 11.
                var pt = tsiStore2.Items.Add("<<타사상점>>");
                Global.Data.ManInf.setPtStore(pt - 1);
                var our = tsiStore2.Items.Add("<<자사상점>>");
                Global.Data.ManInf.setOurStore(our - 1);

                tsiStore2.SelectedIndex = 0;
            }

            tsiState2.Items.Clear();
            // The state list is not shifted. The search sends its index as it is, and reqSummary
            // turns it back into an ordState.
            string[] all = ordStateHelper.toArray();
            for (int i = 0; i < all.Length; i++) {
                tsiState2.Items.Add(all[i]);
            }
            // The helper's array must hold at least one entry, or setting index 0 throws.
            tsiState2.SelectedIndex = 0;
        }

        #region 업무

        /// <summary>
        /// Runs on the UI thread through doHandle. Most cases look the row up by order seq, do
        /// nothing when that order is not on the current page, update the ordInf in the Tag, and
        /// rewrite only the affected cells.
        /// </summary>
        public void handleRequest(brData data) {
            switch (data.dataType) {
                // Branch reference data changed, so the pickers are rebuilt and a fresh summary is
                // requested with the new selections.
                case CmdType.SB_BRANCH_MAN_INF:
                    initManInf();
                    reqSummary();
                    break;
                // A full page, answering requestList, doRefresh or a search.
                case CmdType.BR_ORDLIST:
                    handleList(data);
                    break;
                case CmdType.SB_NEW:
                    appendOrd(data);
                    break;
                case CmdType.SB_GSASSIGN:
                    updateAssign(data);
                    break;
                case CmdType.SB_DONE:
                    updateDone(data);
                    break;
                case CmdType.SB_GSCHANGE:
                    // The change reply carries an assignment seq, not an order seq, so the row is
                    // matched with findAssign. The change request sends o.ASSEQ for this reason.
                    brGsChange gsChangeReq = (brGsChange)data;
                    MyListViewItem liGsChange = findAssign(gsChangeReq.mSeq);
                    if (liGsChange != null) {
                        // The server's message is shown whatever the result, but only when the
                        // matching row is on this page.
                        fMsgBox.Show(gsChangeReq.mMsg, config.Prog.Name);
                        if (gsChangeReq.mResult) {
                            ordInf o = (ordInf)liGsChange.Tag;
                            if (o != null) {
                                o.CHCRNAME = gsChangeReq.mToName;
                                liGsChange.SubItems[Cols.CRNAME].Text = gsChangeReq.mToName + "<" + o.CRNAME;
                                liGsChange.SubItems[Cols.CRNAME].BackColor = config.User.Color.GsAssign;
                            }
                        }
                        // Counts are refreshed after a failure too, once the row was found.
                        updateCrAssign();
                    }
                    break;
                case CmdType.SB_GSASSIGN_BR:
                    brGsAssign gsAssign = (brGsAssign)data;
                    MyListViewItem liGsAssign = findOrder(gsAssign.mSeq);
                    if (liGsAssign != null) {
                        fMsgBox.Show(gsAssign.mMsg, config.Prog.Name);
                        if (gsAssign.mResult) {
                            ordInf o = (ordInf)liGsAssign.Tag;
                            // A forced-assign reply is only applied while the order has no
                            // assignment, so a real assignment that arrived first is not
                            // overwritten.
                            if (o != null && o.ASSEQ <= 0) {
                                o.AQCRNAME = gsAssign.mCrName;
                                o.mCrOfcSeq = gsAssign.mOfcSeq;
                                o.mCrOfcName = gsAssign.mOfcName;
                                liGsAssign.SubItems[Cols.CRNAME].Text = gsAssign.mCrName != null ? gsAssign.mCrName : "";
                                liGsAssign.SubItems[Cols.CRNAME].BackColor = config.User.Color.GsAssign;
                            }
                            // Counts are refreshed even when the row kept its values because it
                            // already had an assignment.
                            updateCrAssign();
                        }
                    }
                    break;
                case CmdType.SB_GSASSIGN_CANCEL:
                    brGsAssignCancel gsAssignCancel = (brGsAssignCancel)data;
                    MyListViewItem liGsAssignCancel = findOrder(gsAssignCancel.mSeq);
                    if (liGsAssignCancel != null) {
                        fMsgBox.Show(gsAssignCancel.mMsg, config.Prog.Name);
                        if (gsAssignCancel.mResult) {
                            ordInf o = (ordInf)liGsAssignCancel.Tag;
                            // A forced request is cleared only on an order that still has no real
                            // assignment.
                            if (o != null && o.ASSEQ <= 0) {
                                o.AQCRNAME = null;
                                liGsAssignCancel.SubItems[Cols.CRNAME].Text = "";
                                liGsAssignCancel.SubItems[Cols.CRNAME].BackColor = liGsAssignCancel.SubItems[Cols.WAIT].BackColor;
                            }
                            updateCrAssign();
                        }
                    }
                    break;
                case CmdType.SB_ORDSTATE:
                    brOrdState stateReq = (brOrdState)data;
                    switch (stateReq.mState) {
                        // A successful assignment cancel clears the courier and takes the server's
                        // time as ASTIME. The row is then rebuilt from the order.
                        case changeState.cancelAssign:
                            MyListViewItem liAssignCancel = findOrder(stateReq.mOrder);
                            if (liAssignCancel != null) {
                                // A failure only shows the message. A success updates the row
                                // without one.
                                if (!stateReq.mResult) {
                                    fMsgBox.Show(stateReq.mMsg, config.Prog.Name);
                                }
                                if (stateReq.mResult) {
                                    ordInf o = (ordInf)liAssignCancel.Tag;
                                    // CRNO 0 removes the row from its old courier's count. CRNAME
                                    // is left on the order, but with ASSEQ 0 and CHCRNAME null
                                    // updateRow no longer prints it.
                                    o.CRNO = 0;
                                    o.CRHP = null;
                                    o.CHCRNAME = null;
                                    o.ASSEQ = 0;
                                    o.STATE = ordState.assignCancel;
                                    // With ASTIME now set and ASSEQ 0, isNewOrd returns false and
                                    // the late check in processTime skips the row.
                                    o.ASTIME = stateReq.mTime;
                                    
                                    updateRow(liAssignCancel, o);
                                    updateCrAssign();
                                }
                            }
                            break;
                        // All three cancel kinds mark the order deleted, which removes it from
                        // courier counts and late checks.
                        case changeState.cancelLocal:
                        case changeState.cancel:
                        case changeState.cancelStore:
                            MyListViewItem liCancel = findOrder(stateReq.mOrder);
                            if (liCancel != null) {
                                if (!stateReq.mResult) {
                                    fMsgBox.Show(stateReq.mMsg, config.Prog.Name);
                                }
                                if (stateReq.mResult) {
                                    ordInf o = (ordInf)liCancel.Tag;
                                    o.DEL = true;
                                    o.ASTIME = stateReq.mTime;
                                    o.CRHP = null;
                                    o.CHCRNAME = null;
                                    o.AQCRNAME = null;
                                    o.ASSEQ = 0;
                                    // The resulting state selects the row color in toColor when
                                    // updateRow repaints it.
                                    o.STATE = changeStateHelper.toCancelOrdState(stateReq.mState);
                                    o.ASTIME = stateReq.mTime;
                                    updateRow(liCancel, o);
                                    updateCrAssign();
                                }
                            }
                            break;
                        case changeState.setCard:
                        case changeState.cancelCard:
                            MyListViewItem liCard = findOrder(stateReq.mOrder);
                            if (liCard != null) {
                                ordInf o = (ordInf)liCard.Tag;
                                if (o != null) {
                                    // CARD is true for setCard and false for cancelCard. Only the
                                    // content cell is redrawn.
                                    o.CARD = stateReq.mState == changeState.setCard;
                                    liCard.SubItems[Cols.CNT].Text = "" + o.CNT + (o.CARD ? "(카드)" : "") + (o.mOnPay ? "(선결제)" : "");
                                }
                            }
                            break;
                        case changeState.pickup:
                        case changeState.pickupOff:
                            MyListViewItem liPu = findOrder(stateReq.mOrder);
                            if (liPu != null) {
                                ordInf o = (ordInf)liPu.Tag;
                                if (o != null) {
                                    // PICKUP holds the state value while on and 0 while off.
                                    o.PICKUP = stateReq.mOnOff ? stateReq.mState : 0;
                                    liPu.SubItems[Cols.ASDELAY].Text = Global.OrdState.fromOrdState(o.PICKUP);
                                }
                            }
                            break;
                        case changeState.delivery:
                        case changeState.deliveryOff:
                            MyListViewItem liDone = findOrder(stateReq.mOrder);
                            if (liDone != null) {
                                ordInf o = (ordInf)liDone.Tag;
                                // Delivery state is only applied while the order is not done,
                                // because column 10 then holds the completion time and must keep
                                // it.
                                if (o != null && (o.DONETIME == null || o.DONETIME.Length <= 0)) {
                                    // Uses the same on/off rule as pickup, where the state value
                                    // is stored while on and 0 while off.
                                    o.DELIVERY = stateReq.mOnOff ? stateReq.mState : 0;
                                    liDone.SubItems[Cols.DONE].Text = Global.OrdState.fromOrdState(o.DELIVERY);
                                }
                            }
                            break;
                        case changeState.ready:
                        case changeState.readyOff:
                            MyListViewItem liReady = findOrder(stateReq.mOrder);
                            if (liReady != null) {
                                ordInf o = (ordInf)liReady.Tag;
                                if (o != null) {
                                    // READY is stored on the order, but no cell in this list shows
                                    // it.
                                    o.READY = stateReq.mOnOff ? stateReq.mState : 0;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // Only a refusal changes the row here. It clears the pending name and redraws the
                // row.
                case CmdType.SB_ASK:
                    brAnswer req = (brAnswer)data;
                    switch (req.Type) {
                        case askType.assign: {
                                MyListViewItem li = findOrder(req.Ord);
                                // An accepted answer leaves the row as it is.
                                if (li != null && !req.Ans) {
                                    ordInf o = (ordInf)li.Tag;
                                    String msg = "배정요청을 거부했습니다.";
                                    o.AQCRNAME = null;
                                    fMsgBox.Show(msg, config.Prog.Name);
                                    updateRow(li, o);
                                }
                                break;
                            }
                        case askType.gschg: {
                                MyListViewItem li = findOrder(req.Ord);
                                if (li != null && !req.Ans) {
                                    ordInf o = (ordInf)li.Tag;
                                    String msg = "기사변경요청을 거부했습니다.";
                                    fMsgBox.Show(msg, config.Prog.Name);
                                    o.CHCRNAME = null;
                                    updateRow(li, o);
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                // Charge and price are stored, but only the state column is redrawn.
                case CmdType.SB_GSTPAY:
                    brGstPay gstPay = (brGstPay)data;
                    MyListViewItem liGstPay = findOrder(gstPay.Ord);
                    // Ignored when the order is not on this page, though the summary below still
                    // runs.
                    if (liGstPay == null) {
                        break;
                    }
                    ordInf gstOrd = (ordInf)liGstPay.Tag;
                    gstOrd.CHARGE = gstPay.Stat;
                    gstOrd.PRICE = gstPay.Price;
                    // The state text is rebuilt from the whole order, so the new charge can change
                    // it.
                    liGstPay.SubItems[Cols.STATE].Text = nn.com.ordStateHelper.desc(gstOrd);
                    break;
                // Nothing is done for this type apart from the summary rebuild after the switch.
                case CmdType.SB_HIDE:
                    break;
                case CmdType.SB_PICKUP: {
                        brPickup pickup = (brPickup)data;
                        MyListViewItem li = findOrder(pickup.mOrd);
                        if (li != null) {
                            ordInf o = (ordInf)li.Tag;
                            // The pickup time also fixes the end point of assignElapsed, so its
                            // minute count stops growing.
                            o.PICKUPTIME = pickup.mPickupTime;
                            li.SubItems[Cols.PICK].Text = DU.ListDate(o.PICKUPTIME);
                            li.SubItems[Cols.ASTIME].Text = DU.ListDate(o.ASTIME) + assignElapsed(o);
                            Global.Util.Sound.playAlarm();
                        }
                        break;
                    }
                case CmdType.SB_CR_MSG:
                    // The message is attached to the order's ordInf and no cell is redrawn.
                    brCrMsg crMsg = (brCrMsg)data;
                    appendCrMsg(crMsg);
                    break;
                case CmdType.SB_ROUTE_VIEW:
                    break;
                default:
                    break;
            }

            // After any push except a full list reload, the status counts are rebuilt from every
            // row and the summary is refreshed.
            if (data.dataType != CmdType.BR_ORDLIST) {
                // Rows whose Tag is null are left out of the status count.
                List<ordInf> all = new List<ordInf>();
                foreach (var item in lOrdList.vItems) {
                    ordInf o = (ordInf)item.Tag;
                    if (o != null) {
                        all.Add(o);
                    }
                }
                // reset then comp recomputes the counts from scratch over the rows held now.
                Global.Data.Status.reset();
                Global.Data.Status.comp(all);
                BrMain.INST.updateSummary();
            }
        }

        /// <summary>
        /// Replaces all rows with the received page. If any order on it is still unassigned, the
        /// alarm sounds.
        /// </summary>
        private void handleList(brData data) {
            bool needSound = false;
            brOrdList lst = (brOrdList)data;
            // 수신처리

            lOrdList.vItems.Clear();
            ordInf info;
            // next returns null after the last order of the page.
            while ((info = lst.next()) != null) {
                ListViewItem li = createListItem();
                updateRow(li, info);
                lOrdList.vItems.vAdd((MyListViewItem)li);
                if (isNewOrd(info)) {
                    needSound = true;
                }
            }
            // Rows were added through vItems, so the control is repainted once at the end.
            lOrdList.Invalidate();

            // The navigator takes its page and total from the reply rather than from the page that
            // was requested.
            pnPage.setPage(lst.mPage, lst.mTotal);
            if (needSound) {
                message.fLatetAssignMsg.Confirm = false;
                Global.Util.Sound.playAlarm();
            }
            updateCrAssign();
        }

        /// <summary>
        /// Only meaningful under the default sort. It returns the index of the first row not
        /// received today, or 0 when the sort differs or every row is from today.
        /// </summary>
        private int findLastOfToday() {
            // Relies on rows being newest first, so the first row not from today marks the
            // boundary. For example, today, today, yesterday returns 2.
            if (mOrdby.colIdx() == Cols.WAIT/*orderby*/) {
                for (int i = 0; i < lOrdList.vItems.Count; i++) {
                    ordInf ordInf = (ordInf)lOrdList.vItems[i].Tag;
                    if (!DU.IsToday(ordInf.REG)) {
                        return i;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// A pushed new order is skipped if its SEQ is already listed. Otherwise it goes to the top
        /// whatever the sort, and only some columns are filled until a later update.
        /// </summary>
        private void appendOrd(brData data) {
            brNew req = (brNew)data;
            // ordExist checks the SEQ against the rows the list holds.
            if (req.mOrder != null && !lOrdList.ordExist(req.mOrder.SEQ)) {
                ListViewItem li = createListItem();
                // Courier, phone, state, assign, pickup, done and type cells stay empty until
                // updateRow or a later push fills them.
                toColor(req.mOrder, li);
                li.SubItems[Cols.WAIT].Text = DU.toMin(req.mOrder.WAIT);
                li.SubItems[Cols.STORE].Text = req.mOrder.FROM;
                li.SubItems[Cols.CNT].Text = "" + req.mOrder.CNT + (req.mOrder.CARD ? "(카드)" : "") + (req.mOrder.mOnPay ? "(선결제)" : "");
                li.SubItems[Cols.TO].Text = req.mOrder.TO;
                li.SubItems[Cols.REG].Text = DU.ListDate(req.mOrder.REG);
                li.SubItems[Cols.TO].BackColor = req.mOrder.PACK && config.User.Color.Pack != Color.Empty ? config.User.Color.Pack : li.SubItems[Cols.WAIT].BackColor;
                li.SubItems[Cols.DLPAY].Text = futil.STR.toMoney(req.mOrder.PAY);
                li.SubItems[Cols.PRICE].Text = futil.STR.toMoney(req.mOrder.PRICE);
                li.SubItems[Cols.OFC].Text = req.mOrder.mOfcName;
                li.Tag = req.mOrder;

                lOrdList.vItems.vInsert(0, (MyListViewItem)li);

                Global.Util.Sound.playAlarm();
                message.fLatetAssignMsg.Confirm = false;
            }
        }

        /// <summary>
        /// Copies the assignment onto the matching row. A fresh assignment clears any pending
        /// request or change name.
        /// </summary>
        private void updateAssign(brData data) {
            brAssign req = (brAssign)data;
            // A linear search by SEQ that stops at the first match.
            for (int i = 0; i < lOrdList.vItems.Count; i++) {
                ListViewItem li = lOrdList.vItems[i];

                // An exception on any row is ignored and the scan moves to the next row.
                try {
                    ordInf o = (ordInf)li.Tag;
                    if (o.SEQ == req.mOrder.SEQ) {
                        o.CRNAME = req.mOrder.CRNAME;
                        o.CRHP = req.mOrder.CRHP;
                        o.CRNO = req.mOrder.CRNO;
                        o.ASSEQ = req.mOrder.ASSEQ;
                        o.STATE = req.mOrder.STATE;
                        o.ASTIME = req.mOrder.ASTIME;
                        o.mCrOfcSeq = req.mOrder.mCrOfcSeq;
                        o.mCrOfcName = req.mOrder.mCrOfcName;
                        o.CHCRNAME = null;
                        o.AQCRNAME = null;

                        // Recolors the row for the new state, then resets the courier cell to the
                        // row color over any pending-request color.
                        toColor(o, li);
                        li.SubItems[Cols.CRNAME].Text = (o.mCrOfcSeq != Global.Login.OffSeq ? "(타)" : "") + o.CRNAME;
                        li.SubItems[Cols.CRTEL].Text = o.CRHP;
                        // This state text uses the desc overload that takes only the state.
                        li.SubItems[Cols.STATE].Text = ordStateHelper.desc(o.STATE);
                        li.SubItems[Cols.ASTIME].Text = (o.ASTIME != null ? DU.ListDate(o.ASTIME) : "") + assignElapsed(o);
                        li.SubItems[Cols.CRNAME].BackColor = li.SubItems[Cols.WAIT].BackColor;
                        break;
                    }
                } catch (Exception) {
                }
            }
            updateCrAssign();
        }

        /// <summary>
        /// Only courier, phone, state and done time come from the message, and the assignment
        /// fields are left as they were.
        /// </summary>
        private void updateDone(brData data) {
            brDone req = (brDone)data;
            for (int i = 0; i < lOrdList.vItems.Count; i++) {
                ListViewItem li = lOrdList.vItems[i];
                try {
                    ordInf o = (ordInf)li.Tag;
                    // Matching uses the order seq. The assignment seq and assign time stay as they
                    // were.
                    if (o.SEQ == req.mOrder.SEQ) {
                        o.CRNAME = req.mOrder.CRNAME;
                        o.CRHP = req.mOrder.CRHP;
                        o.STATE = req.mOrder.STATE;
                        o.DONETIME = req.mOrder.DONETIME;

                        toColor(o, li);
                        li.SubItems[Cols.CRNAME].Text = (o.mCrOfcSeq != Global.Login.OffSeq ? "(타)" : "") + o.CRNAME;
                        // DONETIME makes the done cell a time, stops getAssignCount from counting
                        // the row, and fixes the end point of assignElapsed.
                        li.SubItems[Cols.DONE].Text = DU.ListDate(o.DONETIME);
                        li.SubItems[Cols.CRTEL].Text = o.CRHP;
                        li.SubItems[Cols.STATE].Text = ordStateHelper.desc(o);
                        li.SubItems[Cols.ASTIME].Text = DU.ListDate(o.ASTIME) + assignElapsed(o);
                        break;
                    }
                } catch (Exception) {
                }
            }
            updateCrAssign();
        }
        #endregion

        /// <summary>
        /// Both finders return the first matching row, or null.
        /// </summary>
        private MyListViewItem findOrder(int ordSeq) {
            for (int i = 0; i < lOrdList.vItems.Count; i++) {
                ordInf o = (ordInf)lOrdList.vItems[i].Tag;
                if (o != null && o.SEQ == ordSeq) {
                    return lOrdList.vItems[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Used for courier change replies, which carry an assignment seq. Unassigned rows have
        /// ASSEQ 0, so seq 0 would match the first of them.
        /// </summary>
        private MyListViewItem findAssign(int asSeq) {
            for (int i = 0; i < lOrdList.vItems.Count; i++) {
                ordInf o = (ordInf)lOrdList.vItems[i].Tag;
                if (o != null && o.ASSEQ == asSeq) {
                    return lOrdList.vItems[i];
                }
            }
            return null;
        }

        private void fOrdList_FormClosed(object sender, FormClosedEventArgs e) {
            // The tick is removed first, so no further Invoke targets this closed form.
            Global.Util.Timer.removeTick(mTimerId);
            // Tells the main window that this child form has closed.
            BrMain.INST.childClosed(formType.ordList);
            // Saves the column layout under mListId, the same key Load applied.
            config.User.List.save(mListId, lOrdList);
        }

        /// <summary>
        /// Reapplies the grid line setting after it changes.
        /// </summary>
        public void toggleConfig() {
            lOrdList.GridLines = config.User.Grid;
        }

        /// <summary>
        /// Re-requests the page the navigator is on with the current sort and filter. Unlike
        /// onPage, it keeps the page number.
        /// </summary>
        public void doRefresh() {
            bnOrdList req = ManInfData.INST.getOrdRequest(pnPage.getPage(), config.User.CPP, mOrdby.col(), mOrdby.dir());
            Global.Client.writeUTF8(req.ToString());
        }

        /// <summary>
        /// Activated and Deactivate show and hide the main window's management panel, so it is
        /// visible only while this list is active.
        /// </summary>
        private void fOrdList_Activated(object sender, EventArgs e) {
            BrMain.INST.showManPannel();
            BrMain.INST.clearTbnHight(formType.ordList);
        }

        private void fOrdList_Deactivate(object sender, EventArgs e) {
            BrMain.INST.hideManPannel();
        }

        /// <summary>
        /// Re-requests the current page only when the click changed a sortable column's order.
        /// </summary>
        private void lOrdList_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (mOrdby.click(e.Column)) {
                requestList(pnPage.getPage());
            }
        }

        /// <summary>
        /// Rebuilds the courier submenu on each opening and leaves out the order's current courier.
        /// The Tag carries the gsInf the click handler reads.
        /// </summary>
        private void initCmiByGs(ToolStripMenuItem cmi, gsInf[] gs, int exGs, EventHandler eh) {
            cmi.DropDownItems.Clear();
            if (gs != null && gs.Length > 0) {
                for (int i = 0; i < gs.Length; i++) {
                    // exGs is the order's CRNO, so for an unassigned order, CRNO 0 leaves out no
                    // courier with a nonzero seq.
                    if (gs[i].mSeq != exGs) {
                        // Each name carries that courier's open-row count. For example, " (2)"
                        // when two undone, undeleted rows are his.
                        int cnt = getAssignCount(gs[i].mSeq);
                        String cntDesc = cnt > 0 ? " (" + cnt + ")" : "";
                        ToolStripItem mni = cmi.DropDownItems.Add(gs[i].mName + cntDesc);
                        mni.Tag = gs[i];
                        // A handler is attached to each new item. The previous items were removed
                        // by Clear above.
                        mni.Click += eh;
                    }
                }
            }
        }

        /// <summary>
        /// Counts rows for this courier that are not done and not deleted. Courier number 0 matches
        /// every unassigned row.
        /// </summary>
        private int getAssignCount(int gs) {
            int ret = 0;
            if (lOrdList.vItems.Count > 0) {
                foreach (ListViewItem li in lOrdList.vItems) {
                    // The Tag is cast without a null check, so every row must carry an ordInf.
                    ordInf o = (ordInf)li.Tag;
                    if (o.SEQ > 0 && o.CRNO == gs) {
                        if (o.DONETIME == null || o.DONETIME.Length <= 0) {
                            if (!o.DEL) {
                                ret++;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        private void ordMenu_Opening(object sender, CancelEventArgs e) {


            // cmiCancel is not in this array, so it stays visible for branch offices. Items hidden
            // here are never made visible again by this form.
            ToolStripMenuItem[] all = new ToolStripMenuItem[] { cmiAssign, cmiAssignCancel, cmiGsChange, cmiCancelAssign, cmiDone, cmiCard, cmiComplete, tsmEditDlPay, cmiStoreGsArrive };


            if (Global.Login.OfficeType == entType.branch) {
                foreach (var cmi in all) {
                    cmi.Visible = false;
                }

            }

            // Super mode always blocks the menu, and so does having no selection.
            e.Cancel = Global.SuMode;
            // The selection is read after Cancel is set, so with no selection the else branch
            // cancels the menu.
            ordInf o = getSelected();
            if (o != null) {
                // Every courier in the reference data is offered for assign and change, apart from
                // the order's current one.
                gsInf[] gsAll = Global.Data.ManInf.getAllGs();

                // "our" means the order belongs to the login office, and "ourCr" means its courier
                // does. Order-level actions need the first, and courier-level actions need the
                // second.
                bool our = o.mOfcSeq == Global.Login.OffSeq;
                bool ourCr = o.mCrOfcSeq == Global.Login.OffSeq;
                bool done = o.DONETIME != null && o.DONETIME.Length > 0;
                bool assigned = o.ASSEQ > 0;
                bool deleted = o.DEL;
                // aqAssign means a forced request is pending on an order that has no real
                // assignment yet.
                bool aqAssign = o.AQCRNAME != null && o.AQCRNAME.Length > 0 && o.ASSEQ == 0;
                initCmiByGs(cmiAssign, gsAll, o.CRNO, new EventHandler(cimAssign_GsClick));
                initCmiByGs(cmiGsChange, gsAll, o.CRNO, new EventHandler(cimGsChange_GsClick));
                // Assigning needs an unassigned, undeleted order of our own office.
                cmiAssign.Enabled = assigned || deleted ? false : our;
                // Changing the courier, cancelling the assignment and marking done all need an
                // assigned, unfinished, undeleted order whose courier belongs to this office.
                cmiGsChange.Enabled = !assigned || done || deleted ? false : ourCr;
                cmiCancelAssign.Enabled = !assigned || done || deleted ? false : ourCr;
                cmiDone.Enabled = !assigned || done || deleted ? false : ourCr;
                // Cancelling needs an unfinished, undeleted order of this office, whether it is
                // assigned or not.
                cmiCancel.Enabled = done || deleted ? false : our;
                // The && binds before ||, so this reads as (!assigned && !done) || deleted. The
                // item is disabled for a fresh order or a deleted one, and enabled only for an
                // assigned or finished order whose courier is ours.
                cmiCard.Enabled = !assigned && !done || deleted ? false : ourCr;
                cmiComplete.Enabled = !assigned && !done || deleted ? false : ourCr;
                // Cancelling a forced request is offered only while one is pending.
                cmiAssignCancel.Enabled = aqAssign;
                cmiStoreGsArrive.Enabled = our;
                // The pickup notice and the fee edit need only that the order belongs to this
                // office.
                tsmEditDlPay.Enabled = our;
            } else {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns the Tag of the first selected row, or null when nothing is selected.
        /// </summary>
        private ordInf getSelected() {
            if (lOrdList.SelectedItems.Count > 0) {
                return (ordInf)lOrdList.SelectedItems[0].Tag;
            }
            return null;
        }

        /// <summary>
        /// The gsInf chosen in the submenu comes from the clicked item's Tag.
        /// </summary>
        private void cimAssign_GsClick(object sender, EventArgs e) {
            gsInf gs = (gsInf)((ToolStripItem)sender).Tag;
            ordInf o = getSelected();
            if (o != null) {
                // On Yes, the request carries the order seq, courier seq and name. The row stays
                // unchanged until a reply arrives through handleRequest.
                if (MessageBox.Show(gs.mName + " 기사님을 배정하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    bnGsAssign req = new bnGsAssign(o.SEQ, gs.mSeq, gs.mName);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiAssignCancel_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("강제배정 취소하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // Sends the order seq with a courier seq of 0 and a null name.
                    bnGsAssignCancel req = new bnGsAssignCancel(o.SEQ, 0, null);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        /// <summary>
        /// The confirmation names the current courier from CRNAME and the new one from the
        /// submenu's gsInf.
        /// </summary>
        private void cimGsChange_GsClick(object sender, EventArgs e) {
            gsInf gs = (gsInf)((ToolStripItem)sender).Tag;
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show(o.CRNAME + " 기사님을 " + gs.mName + " 기사님으로 변경하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // The assignment seq is sent so the reply can be matched with findAssign.
                    bnGsChange req = new bnGsChange(o.ASSEQ, o.SEQ, 0, o.CRNAME, gs.mSeq, gs.mName);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiCancelAssign_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("배정취소 하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // Sends the order seq, the assignment seq and the cancelAssign change.
                    bnOrdState req = new bnOrdState(o.SEQ, o.ASSEQ, changeState.cancelAssign);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiDone_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("완료처리 하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // Sends the same normalDone change as cmiComplete_Click.
                    bnOrdState req = new bnOrdState(o.SEQ, o.ASSEQ, changeState.normalDone);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiCard_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("카드완료 하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // Differs from cmiDone_Click only in the cardDone change it sends.
                    bnOrdState req = new bnOrdState(o.SEQ, o.ASSEQ, changeState.cardDone);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiComplete_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("일반완료 하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    bnOrdState req = new bnOrdState(o.SEQ, o.ASSEQ, changeState.normalDone);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiCancel_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                if (MessageBox.Show("취소 하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    // Sends the cancel kind of change. The row is marked deleted only when a
                    // successful state reply comes back.
                    bnOrdState req = new bnOrdState(o.SEQ, o.ASSEQ, changeState.cancel);
                    Global.Client.writeUTF8(req.ToString());
                }
            }
        }

        private void cmiStoreGsArrive_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                // fSetPickup receives the store's name and seq and runs modally. The list is not
                // changed afterwards.
                fSetPickup f = new fSetPickup();
                f.StoreName = o.FROM;
                f.StoreSeq = o.FROMSEQ;
                f.ShowDialog();
            }
        }

        private void lOrdList_DoubleClick(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                // Opens the detail dialog modally on the same ordInf object the row holds.
                fOrdInfo f = new fOrdInfo();
                f.Order = o;
                f.ShowDialog();
            }
        }

        private void tsmEditDlPay_Click(object sender, EventArgs e) {
            ordInf o = getSelected();
            if (o != null) {
                fEditDlPay f = new fEditDlPay();
                f.Ord = o;
                // The fee is read back from o after OK, so the dialog must write the new fee into
                // the same object it was given.
                if (f.ShowDialog() == DialogResult.OK) {
                    // The row is looked up again by SEQ after the modal dialog closes, and only
                    // its fee cell is redrawn.
                    ListViewItem li = findOrder(f.Ord.SEQ);
                    if (li != null) {
                        li.SubItems[Cols.DLPAY].Text = futil.STR.toMoney(o.PAY);
                    }
                }
            }
        }

        private void btnOrdListHelp_Click(object sender, EventArgs e) {
            // Opens the help under the "ordlist" key.
            fHelp.show("ordlist");
        }

        /// <summary>
        /// Creates the message list on first use and ignores a message whose seq is already
        /// present.
        /// </summary>
        private void appendCrMsg(brCrMsg d) {
            ListViewItem li = findOrder(d.mOrder);
            if (li != null) {
                ordInf o = (ordInf)li.Tag;
                if (o != null) {
                    List<crMsg> lst = o.mCrMsg;
                    // A new list is attached to the order only after the duplicate check has
                    // passed.
                    if (lst == null) {
                        lst = new List<crMsg>();
                    }
                    // This duplicate check keeps repeated pushes of the same message from being
                    // stored twice.
                    foreach (var item in lst) {
                        if (item.mSeq == d.mMsg.mSeq) {
                            return;
                        }
                    }
                    lst.Add(d.mMsg);
                    // Assigning here attaches a newly created list. For an existing list it
                    // assigns the same object again.
                    o.mCrMsg = lst;
                }
            }
        }

        private void btnExcelSave_Click(object sender, EventArgs e) {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.RestoreDirectory = true;
            // The filter offers .xls first, then all files.
            dlg.Filter = "액셀파일 (*.xls)|*.xls|모든파일 (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK) {
                string fileName = dlg.FileName;
                // Writes the rows and columns of lOrdList to the chosen file.
                ListViewExcel excel = new ListViewExcel(fileName, lOrdList);
                excel.save();
                // Explorer is only opened if the save actually produced the file.
                if (System.IO.File.Exists(fileName)) {
                    // The /select switch opens Explorer with the saved file highlighted.
                    Process.Start("explorer.exe", "/select, \"" + fileName + "\"");
                }
            }
        }

        #region 오더현황 보드에서 동작하는 필터
        private void tsiAgent2_SelectedIndexChanged(object sender, EventArgs e) {
            // The wait message depends on whether getAgent finds an agent for the selected index.
            agentInf ai = Global.Data.ManInf.getAgent(tsiAgent2.SelectedIndex);
            waitStart(ai != null ? "지점 정보를 처리중입니다." : "지사 정보를 처리중입니다.");

            bnSu req = new bnSu(ai != null ? ai.mSeq : null, true);
        }

        /// <summary>
        /// Creates the wait window and sets its message while holding mStopLock, then starts a
        /// thread that runs waitStartOpen.
        /// </summary>
        private void waitStart(string msg) {
            lock (mStopLock) {
                mStop = new fWait();
                mStop.setMsg(msg);
            }
            Thread thrd = new Thread(new ThreadStart(waitStartOpen));
            thrd.Start();
        }

        /// <summary>
        /// Takes mStopLock, so it cannot enter while waitStart is still setting up mStop.
        /// </summary>
        private void waitStartOpen() {
            lock (mStopLock) {
            }
        }

        /// <summary>
        /// Sends the filter and stays on the current page number.
        /// </summary>
        private void tsiSearch2_Click(object sender, EventArgs e) {
            // Store and courier indices are shifted by -1 to step over the leading "all" entry, so
            // "all" is sent as -1. If those lists were never filled, SelectedIndex is -1 and -2 is
            // sent.
            Global.Data.ManInf.set(tsiAgent2.SelectedIndex,
                    tsiStart2.Text, tsiEnd2.Text,
                    tsiStore2.SelectedIndex - 1, tsiCarrier2.SelectedIndex - 1,
                    tsiState2.SelectedIndex);

            // Requests the current page with the new filter, and handleList applies the reply.
            bnOrdList req = ManInfData.INST.getOrdRequest(pnPage.getPage(), config.User.CPP, mOrdby.col(), mOrdby.dir());
            Global.Client.writeUTF8(req.ToString());
        }

        /// <summary>
        /// Builds the summary request from the current filter, sending an empty id where no agent,
        /// store or courier is found.
        /// </summary>
        private void reqSummary() {
            // The agent index is used without a shift, unlike the courier and store indices.
            agentInf ai = ManInfData.INST.getAgent(tsiAgent2.SelectedIndex);
            // Shifted by -1 past the leading "all" entry, as tsiSearch2_Click does.
            gsInf gi = ManInfData.INST.getGs(tsiCarrier2.SelectedIndex - 1);
            storeInf si = ManInfData.INST.getStore(tsiStore2.SelectedIndex - 1);
            // ordStateHelper.to maps the index back to a state, matching the order of the list
            // initManInf built from toArray.
            ordState os = ordStateHelper.to(
                    tsiState2.SelectedIndex);

            bnSummary s = new bnSummary(
                    ai != null ? ai.mId : "",
                    tsiStart2.Text, tsiEnd2.Text,
                    si != null ? si.mId : "",
                    gi != null ? gi.mId : "",
                    os
                );
            // The summary reply is not handled in this form's switch.
            Global.Client.writeUTF8(s.ToString());
        }

        #endregion

        /// <summary>
        /// "All" and the other filters exclude each other. Setting Checked here fires this handler
        /// again, and each nested call recomputes the filter.
        /// </summary>
        private void chkFtAll_CheckedChanged(object sender, EventArgs e) {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked) {
                // For example, checking New while All is on clears All. That nested call sees an
                // unchecked box and only rebuilds the filter, and then the outer call rebuilds it
                // again.
                if (chkFtAll.Equals(chk)) {
                    // Clearing the four others raises this handler once for each box that was
                    // checked.
                    chkFtNew.Checked = chkFtAssign.Checked = chkFtDone.Checked = chkFtCancel.Checked = false;
                } else {
                    chkFtAll.Checked = false;
                }
            }

            List<MyListView.filterType> lst = new List<MyListView.filterType>();
            if (chkFtAll.Checked) {
                lst.Add(MyListView.filterType.All);
            }
            if (chkFtNew.Checked) {
                lst.Add(MyListView.filterType.New);
            }
            if (chkFtAssign.Checked) {
                lst.Add(MyListView.filterType.Assign);
            }
            if (chkFtDone.Checked) {
                lst.Add(MyListView.filterType.Done);
            }
            if (chkFtCancel.Checked) {
                lst.Add(MyListView.filterType.Cancel);
            }
            // With nothing checked, everything is shown.
            if (lst.Count > 0) {
                // show takes several filter types at once, so New and Assign can be shown
                // together.
                lOrdList.show(lst.ToArray());
            } else {
                lOrdList.show(new[] { MyListView.filterType.All });
            }
        }
    }
}
