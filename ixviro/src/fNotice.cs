/*
 * A Windows Forms window for writing notices to stores, drivers and branches and browsing the
 * notices already sent to each of these groups. Load sends requests for the recipient lists and
 * the first notice page through Global.Client, each tagged with the NOTIFY code. The replies are
 * passed to doHandle, which fills the checkbox lists on the left tabs and the notice lists on the
 * right. changeTo keeps the shared state mToType and mEntType in step with the chosen tab, and
 * btnOk_Click, onPage and refresh all read that state to decide which group a request is for.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using nn.com;

namespace ixviro
{
	/// <summary>
	/// The form keeps no notice data of its own: every row in the recipient lists and notice lists
	/// carries its info object in Tag, and the handlers read it back from there.
	/// </summary>
	public class fNotice : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtNotice;
		/// <summary>
		/// Set to the text that was just sent by btnOk_Click; it stays null until the first send.
		/// </summary>
		public string mCnt;
		/// <summary>
		/// Result of isAll for the last send; false until a send has been attempted.
		/// </summary>
		public bool mAll = false;
        /// <summary>
        /// Width of the tab area, read in fNotice_Shown; while it is 0, dockProgNotice does
        /// nothing.
        /// </summary>
        private int mLeftWidth = 0;
        /// <summary>
        /// Which recipient tab is current; it starts as none and becomes store in fNotice_Load.
        /// </summary>
        private toType mToType = toType.none;
        /// <summary>
        /// Group code put into every notice request; changeTo sets it together with mToType, and
        /// toType.agent maps to entType.agentx.
        /// </summary>
        private nn.com.entType mEntType;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TabControl tabTo;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ListView lStore;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.CheckBox chkAllStore;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView lCarrier;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.CheckBox chkAllGs;
		private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView lStoreNotice;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label lbNotice;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnGs;
        private System.Windows.Forms.Button btnStore;
        private System.Windows.Forms.ListView lGsNotice;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label lbWrite;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView lAgent;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.CheckBox chkAllAgent;
        private System.Windows.Forms.ListView lAgentNotice;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Button btnAgent;
        private ucSimpleNavi nvStore;
        private ucSimpleNavi nvAgent;
        private ucSimpleNavi nvGs;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox txtToDetail;
        private System.Windows.Forms.TabPage tabProgNotice;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.RichTextBox richProgNtCnt;
        private System.Windows.Forms.ListView lProgNotice;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panelRight;
        private Splitter splitter2;

		public fNotice()
		{
			InitializeComponent();	
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Handlers are shared here: lCarrier and lAgent use lStore_ItemChecked, and all three
		/// notice lists use lStoreNotice_Click. The three notice lists are placed at loose
		/// positions in panel2, and fNotice_Load docks them to fill it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNotice));
			this.txtNotice = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.tabTo = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lStore = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.chkAllStore = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lCarrier = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.chkAllGs = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lAgent = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.chkAllAgent = new System.Windows.Forms.CheckBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtToDetail = new System.Windows.Forms.TextBox();
			this.lbWrite = new System.Windows.Forms.Label();
			this.btnNew = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lStoreNotice = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.lAgentNotice = new System.Windows.Forms.ListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.lGsNotice = new System.Windows.Forms.ListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnAgent = new System.Windows.Forms.Button();
			this.btnGs = new System.Windows.Forms.Button();
			this.btnStore = new System.Windows.Forms.Button();
			this.lbNotice = new System.Windows.Forms.Label();
			this.tabProgNotice = new System.Windows.Forms.TabPage();
			this.lProgNotice = new System.Windows.Forms.ListView();
			this.richProgNtCnt = new System.Windows.Forms.RichTextBox();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.splitter3 = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.nvAgent = new ucSimpleNavi();
			this.nvGs = new ucSimpleNavi();
			this.nvStore = new ucSimpleNavi();
			this.tabTo.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabProgNotice.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNotice
			// 
			this.txtNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotice.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtNotice.Location = new System.Drawing.Point(3, 26);
			this.txtNotice.Multiline = true;
			this.txtNotice.Name = "txtNotice";
			this.txtNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNotice.Size = new System.Drawing.Size(669, 211);
			this.txtNotice.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.Location = new System.Drawing.Point(6, 296);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "보내기";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// tabTo
			// 
			this.tabTo.Controls.Add(this.tabPage1);
			this.tabTo.Controls.Add(this.tabPage2);
			this.tabTo.Controls.Add(this.tabPage3);
			this.tabTo.Controls.Add(this.tabProgNotice);
			this.tabTo.Dock = System.Windows.Forms.DockStyle.Left;
			this.tabTo.Location = new System.Drawing.Point(0, 0);
			this.tabTo.Name = "tabTo";
			this.tabTo.SelectedIndex = 0;
			this.tabTo.Size = new System.Drawing.Size(274, 545);
			this.tabTo.TabIndex = 4;
			this.tabTo.SelectedIndexChanged += new System.EventHandler(this.tabTo_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lStore);
			this.tabPage1.Controls.Add(this.chkAllStore);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(266, 519);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "상점";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lStore
			// 
			this.lStore.CheckBoxes = true;
			this.lStore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.lStore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lStore.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lStore.FullRowSelect = true;
			this.lStore.Location = new System.Drawing.Point(3, 20);
			this.lStore.Name = "lStore";
			this.lStore.Size = new System.Drawing.Size(260, 496);
			this.lStore.TabIndex = 0;
			this.lStore.UseCompatibleStateImageBehavior = false;
			this.lStore.View = System.Windows.Forms.View.Details;
			this.lStore.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lStore_ItemChecked);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "상점명";
			this.columnHeader1.Width = 300;
			// 
			// chkAllStore
			// 
			this.chkAllStore.AutoSize = true;
			this.chkAllStore.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllStore.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkAllStore.Location = new System.Drawing.Point(3, 3);
			this.chkAllStore.Name = "chkAllStore";
			this.chkAllStore.Size = new System.Drawing.Size(260, 17);
			this.chkAllStore.TabIndex = 1;
			this.chkAllStore.Text = "전체";
			this.chkAllStore.UseVisualStyleBackColor = true;
			this.chkAllStore.CheckedChanged += new System.EventHandler(this.chkAllStore_CheckedChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lCarrier);
			this.tabPage2.Controls.Add(this.chkAllGs);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(266, 519);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "기사";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lCarrier
			// 
			this.lCarrier.CheckBoxes = true;
			this.lCarrier.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.lCarrier.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lCarrier.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lCarrier.FullRowSelect = true;
			this.lCarrier.Location = new System.Drawing.Point(3, 20);
			this.lCarrier.Name = "lCarrier";
			this.lCarrier.Size = new System.Drawing.Size(260, 496);
			this.lCarrier.TabIndex = 0;
			this.lCarrier.UseCompatibleStateImageBehavior = false;
			this.lCarrier.View = System.Windows.Forms.View.Details;
			this.lCarrier.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lStore_ItemChecked);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "기사명";
			this.columnHeader2.Width = 300;
			// 
			// chkAllGs
			// 
			this.chkAllGs.AutoSize = true;
			this.chkAllGs.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllGs.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkAllGs.Location = new System.Drawing.Point(3, 3);
			this.chkAllGs.Name = "chkAllGs";
			this.chkAllGs.Size = new System.Drawing.Size(260, 17);
			this.chkAllGs.TabIndex = 1;
			this.chkAllGs.Text = "전체";
			this.chkAllGs.UseVisualStyleBackColor = true;
			this.chkAllGs.CheckedChanged += new System.EventHandler(this.chkAllGs_CheckedChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.lAgent);
			this.tabPage3.Controls.Add(this.chkAllAgent);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(266, 519);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "지점";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// lAgent
			// 
			this.lAgent.CheckBoxes = true;
			this.lAgent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
			this.lAgent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lAgent.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lAgent.FullRowSelect = true;
			this.lAgent.Location = new System.Drawing.Point(3, 20);
			this.lAgent.Name = "lAgent";
			this.lAgent.Size = new System.Drawing.Size(260, 496);
			this.lAgent.TabIndex = 0;
			this.lAgent.UseCompatibleStateImageBehavior = false;
			this.lAgent.View = System.Windows.Forms.View.Details;
			this.lAgent.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lStore_ItemChecked);
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "지점명";
			this.columnHeader9.Width = 300;
			// 
			// chkAllAgent
			// 
			this.chkAllAgent.AutoSize = true;
			this.chkAllAgent.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllAgent.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkAllAgent.Location = new System.Drawing.Point(3, 3);
			this.chkAllAgent.Name = "chkAllAgent";
			this.chkAllAgent.Size = new System.Drawing.Size(260, 17);
			this.chkAllAgent.TabIndex = 1;
			this.chkAllAgent.Text = "전체";
			this.chkAllAgent.UseVisualStyleBackColor = true;
			this.chkAllAgent.CheckedChanged += new System.EventHandler(this.chkAllAgent_CheckedChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(274, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 545);
			this.splitter1.TabIndex = 5;
			this.splitter1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtToDetail);
			this.panel1.Controls.Add(this.lbWrite);
			this.panel1.Controls.Add(this.txtNotice);
			this.panel1.Controls.Add(this.btnNew);
			this.panel1.Controls.Add(this.btnOk);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(675, 325);
			this.panel1.TabIndex = 6;
			// 
			// txtToDetail
			// 
			this.txtToDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtToDetail.BackColor = System.Drawing.SystemColors.Window;
			this.txtToDetail.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtToDetail.Location = new System.Drawing.Point(3, 242);
			this.txtToDetail.Multiline = true;
			this.txtToDetail.Name = "txtToDetail";
			this.txtToDetail.ReadOnly = true;
			this.txtToDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtToDetail.Size = new System.Drawing.Size(669, 50);
			this.txtToDetail.TabIndex = 5;
			// 
			// lbWrite
			// 
			this.lbWrite.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.lbWrite.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbWrite.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbWrite.Location = new System.Drawing.Point(0, 0);
			this.lbWrite.Name = "lbWrite";
			this.lbWrite.Size = new System.Drawing.Size(675, 23);
			this.lbWrite.TabIndex = 4;
			this.lbWrite.Text = "공지 내용";
			this.lbWrite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnNew
			// 
			this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnNew.Location = new System.Drawing.Point(87, 296);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 23);
			this.btnNew.TabIndex = 1;
			this.btnNew.Text = "새 글";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lStoreNotice);
			this.panel2.Controls.Add(this.lAgentNotice);
			this.panel2.Controls.Add(this.lGsNotice);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 325);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(675, 220);
			this.panel2.TabIndex = 8;
			// 
			// lStoreNotice
			// 
			this.lStoreNotice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
			this.lStoreNotice.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lStoreNotice.FullRowSelect = true;
			this.lStoreNotice.Location = new System.Drawing.Point(28, 51);
			this.lStoreNotice.Name = "lStoreNotice";
			this.lStoreNotice.Size = new System.Drawing.Size(343, 124);
			this.lStoreNotice.TabIndex = 0;
			this.lStoreNotice.UseCompatibleStateImageBehavior = false;
			this.lStoreNotice.View = System.Windows.Forms.View.Details;
			this.lStoreNotice.Click += new System.EventHandler(this.lStoreNotice_Click);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "등록시간";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "내용";
			this.columnHeader4.Width = 350;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "받는 사람";
			this.columnHeader5.Width = 150;
			// 
			// lAgentNotice
			// 
			this.lAgentNotice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
			this.lAgentNotice.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lAgentNotice.FullRowSelect = true;
			this.lAgentNotice.Location = new System.Drawing.Point(243, 107);
			this.lAgentNotice.Name = "lAgentNotice";
			this.lAgentNotice.Size = new System.Drawing.Size(290, 102);
			this.lAgentNotice.TabIndex = 0;
			this.lAgentNotice.UseCompatibleStateImageBehavior = false;
			this.lAgentNotice.View = System.Windows.Forms.View.Details;
			this.lAgentNotice.Click += new System.EventHandler(this.lStoreNotice_Click);
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "등록시간";
			this.columnHeader10.Width = 100;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "내용";
			this.columnHeader11.Width = 350;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "받는 사람";
			this.columnHeader12.Width = 150;
			// 
			// lGsNotice
			// 
			this.lGsNotice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
			this.lGsNotice.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lGsNotice.FullRowSelect = true;
			this.lGsNotice.Location = new System.Drawing.Point(307, 53);
			this.lGsNotice.Name = "lGsNotice";
			this.lGsNotice.Size = new System.Drawing.Size(290, 102);
			this.lGsNotice.TabIndex = 0;
			this.lGsNotice.UseCompatibleStateImageBehavior = false;
			this.lGsNotice.View = System.Windows.Forms.View.Details;
			this.lGsNotice.Click += new System.EventHandler(this.lStoreNotice_Click);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "등록시간";
			this.columnHeader6.Width = 100;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "내용";
			this.columnHeader7.Width = 350;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "받는 사람";
			this.columnHeader8.Width = 150;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.panel3.Controls.Add(this.nvAgent);
			this.panel3.Controls.Add(this.nvGs);
			this.panel3.Controls.Add(this.nvStore);
			this.panel3.Controls.Add(this.btnAgent);
			this.panel3.Controls.Add(this.btnGs);
			this.panel3.Controls.Add(this.btnStore);
			this.panel3.Controls.Add(this.lbNotice);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(675, 23);
			this.panel3.TabIndex = 2;
			// 
			// btnAgent
			// 
			this.btnAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAgent.Location = new System.Drawing.Point(593, 0);
			this.btnAgent.Name = "btnAgent";
			this.btnAgent.Size = new System.Drawing.Size(75, 23);
			this.btnAgent.TabIndex = 3;
			this.btnAgent.Text = "지점 공지";
			this.btnAgent.UseVisualStyleBackColor = true;
			this.btnAgent.Click += new System.EventHandler(this.btnAgent_Click);
			// 
			// btnGs
			// 
			this.btnGs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGs.Location = new System.Drawing.Point(512, 0);
			this.btnGs.Name = "btnGs";
			this.btnGs.Size = new System.Drawing.Size(75, 23);
			this.btnGs.TabIndex = 3;
			this.btnGs.Text = "기사 공지";
			this.btnGs.UseVisualStyleBackColor = true;
			this.btnGs.Click += new System.EventHandler(this.btnGs_Click);
			// 
			// btnStore
			// 
			this.btnStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStore.Location = new System.Drawing.Point(431, 0);
			this.btnStore.Name = "btnStore";
			this.btnStore.Size = new System.Drawing.Size(75, 23);
			this.btnStore.TabIndex = 2;
			this.btnStore.Text = "상점 공지";
			this.btnStore.UseVisualStyleBackColor = true;
			this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
			// 
			// lbNotice
			// 
			this.lbNotice.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.lbNotice.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbNotice.Location = new System.Drawing.Point(65, 5);
			this.lbNotice.Name = "lbNotice";
			this.lbNotice.Size = new System.Drawing.Size(63, 13);
			this.lbNotice.TabIndex = 1;
			this.lbNotice.Text = "상점 공지";
			this.lbNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabProgNotice
			// 
			this.tabProgNotice.Controls.Add(this.splitter3);
			this.tabProgNotice.Controls.Add(this.richProgNtCnt);
			this.tabProgNotice.Controls.Add(this.lProgNotice);
			this.tabProgNotice.Location = new System.Drawing.Point(4, 22);
			this.tabProgNotice.Name = "tabProgNotice";
			this.tabProgNotice.Padding = new System.Windows.Forms.Padding(3);
			this.tabProgNotice.Size = new System.Drawing.Size(266, 519);
			this.tabProgNotice.TabIndex = 3;
			this.tabProgNotice.Text = "프로그램사 공지";
			this.tabProgNotice.UseVisualStyleBackColor = true;
			// 
			// lProgNotice
			// 
			this.lProgNotice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14});
			this.lProgNotice.Dock = System.Windows.Forms.DockStyle.Left;
			this.lProgNotice.Location = new System.Drawing.Point(3, 3);
			this.lProgNotice.Name = "lProgNotice";
			this.lProgNotice.Size = new System.Drawing.Size(289, 513);
			this.lProgNotice.TabIndex = 0;
			this.lProgNotice.UseCompatibleStateImageBehavior = false;
			this.lProgNotice.View = System.Windows.Forms.View.Details;
			// 
			// richProgNtCnt
			// 
			this.richProgNtCnt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richProgNtCnt.Location = new System.Drawing.Point(292, 3);
			this.richProgNtCnt.Name = "richProgNtCnt";
			this.richProgNtCnt.Size = new System.Drawing.Size(0, 513);
			this.richProgNtCnt.TabIndex = 1;
			this.richProgNtCnt.Text = "";
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "제목";
			this.columnHeader13.Width = 180;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "등록일";
			this.columnHeader14.Width = 100;
			// 
			// splitter3
			// 
			this.splitter3.Location = new System.Drawing.Point(292, 3);
			this.splitter3.Name = "splitter3";
			this.splitter3.Size = new System.Drawing.Size(3, 513);
			this.splitter3.TabIndex = 2;
			this.splitter3.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.splitter2);
			this.panelRight.Controls.Add(this.panel1);
			this.panelRight.Controls.Add(this.panel2);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(277, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(675, 545);
			this.panelRight.TabIndex = 9;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter2.Location = new System.Drawing.Point(0, 321);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(675, 4);
			this.splitter2.TabIndex = 9;
			this.splitter2.TabStop = false;
			// 
			// nvAgent
			// 
			this.nvAgent.Location = new System.Drawing.Point(253, 0);
			this.nvAgent.Name = "nvAgent";
			this.nvAgent.OnPage = null;
			this.nvAgent.Page = 1;
			this.nvAgent.Size = new System.Drawing.Size(61, 22);
			this.nvAgent.TabIndex = 6;
			this.nvAgent.Total = 1;
			// 
			// nvGs
			// 
			this.nvGs.Location = new System.Drawing.Point(149, 0);
			this.nvGs.Name = "nvGs";
			this.nvGs.OnPage = null;
			this.nvGs.Page = 1;
			this.nvGs.Size = new System.Drawing.Size(61, 22);
			this.nvGs.TabIndex = 5;
			this.nvGs.Total = 1;
			// 
			// nvStore
			// 
			this.nvStore.Dock = System.Windows.Forms.DockStyle.Left;
			this.nvStore.Location = new System.Drawing.Point(0, 0);
			this.nvStore.Name = "nvStore";
			this.nvStore.OnPage = null;
			this.nvStore.Page = 1;
			this.nvStore.Size = new System.Drawing.Size(61, 23);
			this.nvStore.TabIndex = 4;
			this.nvStore.Total = 1;
			// 
			// fNotice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(952, 545);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tabTo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fNotice";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "공지 관리";
			this.Activated += new System.EventHandler(this.fNotice_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fNotice_FormClosed);
			this.Load += new System.EventHandler(this.fNotice_Load);
			this.Shown += new System.EventHandler(this.fNotice_Shown);
			this.tabTo.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabProgNotice.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void fNotice_Load(object sender, System.EventArgs e)
		{
            DesignHelper.loadHeaderDesign(this);
			this.WindowState = FormWindowState.Maximized;
			lStoreNotice.Dock = DockStyle.Fill;
			// Only the store notice list starts visible, so just one of the three filled lists
			// shows in panel2 at a time; changeTo switches between them afterwards.
			lGsNotice.Visible = false; lGsNotice.Dock = DockStyle.Fill;
			lAgentNotice.Visible = false; lAgentNotice.Dock = DockStyle.Fill;
			// Offices that are not head offices lose the branch tab, its navigator and its button.
			// The branch list is requested only for head offices.
			if( Global.Login.OfficeType != entType.main )
			{
				// The tab is removed by reference, and changeTo(TabPage) also compares references,
				// so the remaining tabs still map to the right groups.
				tabTo.Controls.Remove(tabPage3);
				nvAgent.Visible = false; btnAgent.Visible = false;
			}
			//상점 목록
            bn.srv.bnStoreList bnStores = new bn.srv.bnStoreList(0, 0, false, null, null);
			bn.srv.bnGsList bnGss = new bn.srv.bnGsList(0, null, null, 0, null, null);
            // Both requests carry the NOTIFY code in cliData, the same code that every request
            // from this form carries.
            bnStores.cliData = bnGss.cliData = (int)deskto.MsgType.NOTIFY;
            // The requests are only written here; lStore and lCarrier stay empty until the replies
            // reach doHandle.
            Global.Client.writeUTF8(bnStores.ToString());
            Global.Client.writeUTF8(bnGss.ToString());
			if( Global.Login.OfficeType == entType.main )
			{
				bn.srv.bnAgentList bnAgents = new bn.srv.bnAgentList(0, null, null, 0, null, null);
				bnAgents.cliData = (int)deskto.MsgType.NOTIFY;
				Global.Client.writeUTF8(bnAgents.ToString());
			}
			// The current group is set to store before changeTo. The notice lists are still empty
			// at this point, so changeTo also requests page 1.
			mEntType = entType.store;
			mToType = toType.store;
			changeTo(toType.store);
			// Navigators are wired after changeTo, so that first request comes from changeTo and
			// not from onPage.
			nvStore.OnPage = onPage; nvGs.OnPage = onPage; nvAgent.OnPage = onPage;
            // nvGs and nvAgent are docked left like nvStore; they share the same spot because
            // changeTo shows only one navigator at a time.
            nvAgent.Dock = nvGs.Dock = DockStyle.Left;
			// All three notice lists load column settings saved under the same NOTIFY key.
			config.User.List.applyList((int)deskto.MsgType.NOTIFY, lStoreNotice);
			config.User.List.applyList((int)deskto.MsgType.NOTIFY, lGsNotice);
			config.User.List.applyList((int)deskto.MsgType.NOTIFY, lAgentNotice);
			this.txtNotice.Focus();
		}

		/// <summary>
		/// Called by a navigator with the chosen page. It always asks for the group in mEntType,
		/// not the one the navigator belongs to.
		/// </summary>
		private void onPage(int page)
		{
            // The per-page count comes from config.User.CPP. The reply comes back as NOTICELIST
            // and is placed by the group it names, not by the navigator that asked.
            bn.srv.bnNoticeList bnNotices = new bn.srv.bnNoticeList(page, config.User.CPP, mEntType);
            bnNotices.cliData = (int)deskto.MsgType.NOTIFY;
            Global.Client.writeUTF8(bnNotices.ToString());
		}
		//선택된 사람 목록 배열 가져오기
		private string[] getTo(toType type)
		{
			// idx is shared by the cases, which is safe because only one case runs per call.
			int idx = 0;
			switch(type)
			{
				case toType.gs:
				// With nothing checked this falls through and returns null rather than an empty
				// array; btnOk_Click treats both as no recipients.
				if( lCarrier.CheckedItems.Count > 0 )
				{
					string[] gss = new string[lCarrier.CheckedItems.Count];
					foreach(ListViewItem lvi in lCarrier.CheckedItems)
					{
						// The cast depends on doHandle having put a gsInf into Tag for every row
						// of lCarrier.
						nn.com.gsInf gs = (nn.com.gsInf)lvi.Tag;				
						gss[idx++] = gs.mId;
					}
					return gss;
				}
				break;
				case toType.store:
				if( lStore.CheckedItems.Count > 0 )
				{
					string[] stores = new string[lStore.CheckedItems.Count];
					foreach(ListViewItem lvi in lStore.CheckedItems)
					{
						nn.com.storeInf store = (nn.com.storeInf)lvi.Tag;
						stores[idx++] = store.mId;
					}
					return stores;
				}
				break;
				case toType.agent:
				if( lAgent.CheckedItems.Count > 0 )
				{
					string[] agents = new string[lAgent.CheckedItems.Count];
					foreach(ListViewItem lvi in lAgent.CheckedItems)
					{
						nn.com.agentInf agent = (nn.com.agentInf)lvi.Tag;
						agents[idx++] = agent.mId;
					}
					return agents;
				}
				break;
			}
			// Reached for none and progNotice, and for any group whose list has nothing checked.
			return null;
		}

		/// <summary>
		/// Returns false for none and progNotice, so btnOk_Click falls back to the checked items.
		/// </summary>
		private bool isAll(toType type)
		{
			switch(type)
			{
				case toType.gs:
					return this.chkAllGs.Checked;				
				case toType.store:
					return this.chkAllStore.Checked;
				case toType.agent:
					return this.chkAllAgent.Checked;				
			}
			return false;
		}

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string[] tos = null;
            // Only empty text is rejected. Text of only spaces or line breaks is still sent.
            if (txtNotice.Text.Length <= 0)
            {
                MessageBox.Show("내용을 입력하지 않았습니다", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNotice.Focus(); return;
            }
            // When "all" is checked, tos stays null and only the flag is sent. The checkbox
            // decides this, not how many items are checked.
            this.mAll = isAll(mToType);
            if (!this.mAll)
            {
                tos = getTo(mToType);
            }
            if (!this.mAll)
            {
                if (tos == null || tos.Length <= 0)
                {
                    MessageBox.Show("받을 사람을 선택하지 않았습니다.", config.Prog.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The text box is not cleared after sending, so the sent text stays on screen.
            this.mCnt = txtNotice.Text;
            // The request carries the group code in mEntType, not mToType; for branches this is
            // entType.agentx.
            bn.srv.bnWriteNotice bnWNt = new bn.srv.bnWriteNotice(mEntType, tos, this.mAll, this.mCnt);

            Global.Client.writeUTF8(bnWNt.ToString());
            // The list is asked for again straight after the write is sent, without waiting for a
            // reply to the write.
            refresh();
        }
        //갱신
        private void refresh()
        {
            switch (mEntType)
            {
                case entType.store:
                    int refPage = nvStore.Page;
                    break;
                case entType.gs:
                    refPage = nvGs.Page;
                    break;
                case entType.agentx:
                    refPage = nvAgent.Page;
                    break;

            }
            // Always requests page 1 for the current group, whatever page its navigator shows.
            bn.srv.bnNoticeList bnNotices = new bn.srv.bnNoticeList(1, config.User.CPP, mEntType);
            bnNotices.cliData = (int)deskto.MsgType.NOTIFY;
            Global.Client.writeUTF8(bnNotices.ToString());
        }

        /// <summary>
        /// Clears the highlight for this form on the main window each time the form gets focus.
        /// </summary>
        private void fNotice_Activated(object sender, System.EventArgs e)
        {
            BrMain.INST.clearTbnHight(formType.notice);
        }
        //최대 cols만큼 subItem을 포함하는 리스트뷰아이템 생성
        private ListViewItem createRow(int maxcols)
        {
            // A new ListViewItem already holds one subitem for its own text, so with maxcols 3 the
            // row ends up with 4 subitems, indexes 0 to 3.
            ListViewItem lvi = new ListViewItem();
            for (int i = 0; i < maxcols; i++)
            {
                lvi.SubItems.Add("");
            }
            return lvi;
        }
        //타입에 따른 리스트뷰아이템 생성
        private ListViewItem createRow(toType type)
        {
            // For none or progNotice cols stays 0, which gives a row with only its own text.
            int cols = 0;
            switch (type)
            {
                case toType.gs:
                    cols = Global.List.Notice.Gs.MAXCOLS;
                    break;
                case toType.store:
                    cols = Global.List.Notice.Store.MAXCOLS;
                    break;
                case toType.agent:
                    cols = Global.List.Notice.Agent.MAXCOLS;
                    break;
            }
            return createRow(cols);
        }
        //리서버 객체를 바탕으로 작업을 처리한다.
        public void doHandle(bn.srv.brData data)
        {
            // lvi is reused for every row built below.
            ListViewItem lvi = null;
            switch (data.dataType)
            {
                // Replies are told apart by dataType, and each case casts to the reply class that
                // matches that code.
                case bn.srv.bnType.GSLIST:
                    bn.srv.brGsList bnGss = (bn.srv.brGsList)data;
                    // Clearing drops any earlier check marks, and the "all" checkbox is not
                    // applied again to the new rows.
                    lCarrier.Items.Clear();
                    // A null list leaves the recipient list empty after the clear.
                    if (bnGss.mGs != null)
                    {
                        foreach (nn.com.gsInf gs in bnGss.mGs)
                        {
                            lvi = createRow(toType.gs);
                            lvi.SubItems[Global.List.Notice.Gs.Name].Text = gs.mName;
                            // Tag must hold the gsInf, because getTo casts Tag back to read mId.
                            // The same holds for storeInf and agentInf below.
                            lCarrier.Items.Add(lvi); lvi.Tag = gs;
                        }
                    }
                    break;
                case bn.srv.bnType.STORELIST:
                    bn.srv.brStoreList bnStores = (bn.srv.brStoreList)data;
                    lStore.Items.Clear();
                    if (bnStores.mStore != null)
                    {
                        foreach (nn.com.storeInf store in bnStores.mStore)
                        {
                            lvi = createRow(toType.store);
                            lvi.SubItems[Global.List.Notice.Store.Name].Text = store.mName;
                            lStore.Items.Add(lvi); lvi.Tag = store;
                        }
                    }
                    break;
                case bn.srv.bnType.AGENTLIST:
                    bn.srv.brAgentList bnAgents = (bn.srv.brAgentList)data;
                    lAgent.Items.Clear();
                    if (bnAgents.mAgent != null)
                    {
                        foreach (nn.com.agentInf agent in bnAgents.mAgent)
                        {
                            lvi = createRow(toType.agent);
                            lvi.SubItems[Global.List.Notice.Agent.Name].Text = agent.mName;
                            lAgent.Items.Add(lvi); lvi.Tag = agent;
                        }
                    }
                    break;
                case bn.srv.bnType.NOTICELIST:
                    bn.srv.brNoticeList bnNotices = (bn.srv.brNoticeList)data;
                    ListView lvNotice = null;
                    // The list is chosen by the group named in the reply, not by the form's
                    // current group, so a reply for a hidden group still fills its own list and
                    // navigator.
                    switch (bnNotices.mToType)
                    {
                        case entType.gs:
                            lvNotice = lGsNotice;
                            // Page count rounds up: 45 notices at 20 per page gives 3 pages. A
                            // per-page count of 0 gives 0 pages instead of dividing by zero.
                            nvGs.setPage(bnNotices.mPage, (bnNotices.mCpp > 0 ? (int)Math.Ceiling((double)bnNotices.mTotal / bnNotices.mCpp) : 0));
                            break;
                        case entType.store:
                            lvNotice = lStoreNotice;
                            nvStore.setPage(bnNotices.mPage, (bnNotices.mCpp > 0 ? (int)Math.Ceiling((double)bnNotices.mTotal / bnNotices.mCpp) : 0));
                            break;
                        case entType.agentx:
                            lvNotice = lAgentNotice;
                            nvAgent.setPage(bnNotices.mPage, (bnNotices.mCpp > 0 ? (int)Math.Ceiling((double)bnNotices.mTotal / bnNotices.mCpp) : 0));
                            break;
                    }
                    // Clearing first means each reply replaces the shown page rather than adding
                    // to it.
                    lvNotice.Items.Clear();
                    foreach (nn.com.noticeItem nt in bnNotices.mNotice)
                    {
                        lvi = createRow(Global.List.Notice.List.MAXCOLS);
                        // The row layout comes from Global.List.Notice.List, the same for all
                        // three groups, unlike the recipient rows built by createRow(toType).
                        lvi.SubItems[Global.List.Notice.List.REG].Text = futil.DU.ShortDate(nt.mReg);
                        string cnt = nt.getCnt();
                        // The list shows at most 50 characters plus " ...". The full text is still
                        // read from the noticeItem kept in Tag.
                        lvi.SubItems[Global.List.Notice.List.CNT].Text = (cnt.Length > Global.List.Notice.List.MAXCNTLEN ? cnt.Substring(0, Global.List.Notice.List.MAXCNTLEN) + " ..." : cnt);
                        // mTo is shown as is; the longer mToDetail is shown only in txtToDetail
                        // when a row is clicked.
                        lvi.SubItems[Global.List.Notice.List.TO].Text = nt.mTo;
                        // lStoreNotice_Click reads the whole noticeItem back from Tag.
                        lvNotice.Items.Add(lvi); lvi.Tag = nt;
                    }
                    break;
            }
        }
        //전체 선택시 리스트뷰 체크
        private void chkAllStore_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each change raises ItemChecked, so every row also turns red or back to normal
            // colour. Unchecking "all" also unchecks rows that were ticked by hand.
            foreach (ListViewItem lvi in lStore.Items)
            {
                lvi.Checked = chkAllStore.Checked;
            }
        }
        //전체 선택시 리스트뷰 체크
        private void chkAllGs_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same as chkAllStore_CheckedChanged, for the driver list.
            foreach (ListViewItem lvi in lCarrier.Items)
            {
                lvi.Checked = chkAllGs.Checked;
            }
        }
        //화면이 닫힐 때
        private void fNotice_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Tells the main window this child form is gone before the list layout is saved.
            BrMain.INST.childClosed(formType.notice);
            // The default branch covers store as well as none and progNotice.
            ListView lv = null;
            switch (this.mToType)
            {
                case toType.gs:
                    lv = this.lGsNotice;
                    break;
                case toType.agent:
                    lv = this.lAgentNotice;
                    break;
                default:
                    lv = this.lStoreNotice;
                    break;
            }
            // Only the list of the current group is saved. Because the three lists share the
            // NOTIFY key, the saved layout is what all three load next time.
            config.User.List.save((int)deskto.MsgType.NOTIFY, lv);
        }
        //대상 공지 선택
        private void tabTo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selecting the programme notice tab matches none of the pages in changeTo(TabPage),
            // so the group and the text box stay as they were.
            changeTo(tabTo.SelectedTab);
        }
        //대상 변경
        private void changeTo(TabPage page)
        {
            if(page == tabPage1) changeTo(toType.store);
            if(page == tabPage2) changeTo(toType.gs);
            if(page == tabPage3) changeTo(toType.agent);
        }       
        private void changeTo(toType type)
        {
            // mToType is set before SelectedIndex is changed, so the nested call raised by the tab
            // change already sees the new type.
            this.mToType = type;
            int cnt = 0;
            switch(this.mToType)
            {
                case toType.gs:
                    // Setting SelectedIndex raises SelectedIndexChanged, which calls changeTo
                    // again with the same type. This check stops that second pass from setting the
                    // index again, so it ends there.
                    if(tabTo.SelectedIndex != 1) tabTo.SelectedIndex = 1;
                    this.lbWrite.Text = "기사 공지 내용"; lbNotice.Text = "기사 공지";
                    lStoreNotice.Visible = false; lGsNotice.Visible = true; lAgentNotice.Visible = false;
                    this.nvGs.Visible = true; this.nvStore.Visible = this.nvAgent.Visible = false;
                    cnt = lGsNotice.Items.Count;
                    mEntType = entType.gs;
                    break;
                case toType.store:
                    if (tabTo.SelectedIndex != 0) tabTo.SelectedIndex = 0;
                    this.lbWrite.Text = "상점 공지 내용"; lbNotice.Text = "상점 공지";
                    this.nvStore.Visible = true; this.nvGs.Visible = this.nvAgent.Visible = false;
                    lStoreNotice.Visible = true; lGsNotice.Visible = false; lAgentNotice.Visible = false;
                    cnt = lStoreNotice.Items.Count;
                    mEntType = entType.store;
                    break;
                case toType.agent:
                    if (tabTo.SelectedIndex != 2) tabTo.SelectedIndex = 2;
                    this.lbWrite.Text = "지점 공지 내용"; lbNotice.Text = "지점 공지";
                    lStoreNotice.Visible = false; lGsNotice.Visible = false; lAgentNotice.Visible = true;
                    this.nvAgent.Visible = true; this.nvGs.Visible = this.nvStore.Visible = false;
                    cnt = lAgentNotice.Items.Count;
                    mEntType = entType.agentx;
                    break;
                // For progNotice no list, label or navigator changes and mEntType stays as it was,
                // but the clearing and the page request below still run for the old group.
                case toType.progNotice:
                    break;
            }
            // Changing group throws away any unsent text and clears the recipient details.
            this.txtNotice.Text = "";
            txtToDetail.Text = "";
            // This enables Send again after lStoreNotice_Click has disabled it.
            this.btnOk.Enabled = true;
            // Page 1 is requested only while this group's list is empty. Switching back to a group
            // that is already loaded keeps the page that was last shown.
            if (cnt <= 0)
            {
                bn.srv.bnNoticeList bnNotices = new bn.srv.bnNoticeList(1, config.User.CPP, mEntType);
                bnNotices.cliData = (int)deskto.MsgType.NOTIFY;
                Global.Client.writeUTF8(bnNotices.ToString());
            }
        }
		//전체 선택시 리스트뷰 체크
		private void chkAllAgent_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same as chkAllStore_CheckedChanged, for the branch list.
			foreach(ListViewItem lvi in lAgent.Items)
			{
				lvi.Checked = chkAllAgent.Checked;
			}
		}

        private void lStoreNotice_Click(object sender, EventArgs e)
        {
            // The cast is sound because only the three notice lists are wired to this handler.
            ListView lv = (ListView)sender;
            if (lv.SelectedItems.Count > 0)
            {
                // Tag holds the noticeItem that doHandle stored, so the full text is shown here,
                // not the cut text in the list.
                nn.com.noticeItem nt = (nn.com.noticeItem)lv.SelectedItems[0].Tag;
                string cnt = nt.getCnt();
                // Multiline TextBox breaks lines only on "\r\n", so a bare "\n" in the stored text
                // is widened here.
                txtNotice.Text = (cnt != null ? cnt.Replace("\n", "\r\n") : "");
                // A null mToDetail shows as an empty box.
                txtToDetail.Text = (nt.mToDetail != null ? nt.mToDetail : "");
                // While an earlier notice is shown, Send is disabled so the same text is not
                // posted again. btnNew and changeTo enable it again.
                btnOk.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the store, driver and branch lists. Checked items turn red and unchecked ones
        /// go back to normal text colour.
        /// </summary>
        private void lStore_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                e.Item.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // WindowText is the default colour of the list text, so an unchecked row looks as
                // it did before it was checked.
                e.Item.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            // Gives the same result as picking the store tab, since changeTo also selects that
            // tab.
            changeTo(toType.store);
        }

        private void btnGs_Click(object sender, EventArgs e)
        {
            changeTo(toType.gs);
        }

        private void btnAgent_Click(object sender, EventArgs e)
        {
            changeTo(toType.agent);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Recipient check marks are kept; only the text and recipient details are cleared.
            btnOk.Enabled = true;
            txtNotice.Text = "";
            txtToDetail.Text = "";
            txtNotice.Focus();
        }

        private void dockProgNotice(bool show)
        {
            // Does nothing until fNotice_Shown has stored a width. When showing, it saves the
            // current tab width so hiding can restore it.
            if (mLeftWidth > 0)
            {
                if (show)
                {
                    // The width is read again each time the tab area is shown full size, so a
                    // width changed with splitter1 is the one restored.
                    mLeftWidth = tabTo.Width;
                    panelRight.Visible = false;
                    tabTo.Dock = DockStyle.Fill;
                }
                else
                {
                    // Docking left again before setting Width matters, because Width cannot be set
                    // while the control is docked to fill.
                    tabTo.Dock = DockStyle.Left;
                    tabTo.Width = mLeftWidth;
                    panelRight.Visible = true;
                }
            }
        }

        private void fNotice_Shown(object sender, EventArgs e)
        {
            // Read in Shown, so the width is taken after Load has maximised the window.
            this.mLeftWidth = tabTo.Width;
        }


        /// <summary>
        /// 대상 공지 타입
        /// </summary>
        private enum toType
        {
            /// <summary>
            /// store, gs and agent are the tabs 상점, 기사 and 지점 in changeTo(TabPage). none is the
            /// start value, and isAll and getTo give no recipients for it or for progNotice.
            /// </summary>
            none=0, store, gs, agent, progNotice
        }

    }

}
