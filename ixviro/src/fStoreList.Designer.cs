namespace ixviro {
    partial class fStoreList {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fStoreList));
            this.lStoreList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.colEnable = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.colPrePay = new System.Windows.Forms.ColumnHeader();
            this.colRemain = new System.Windows.Forms.ColumnHeader();
            this.colPayTbl = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.slMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnModify = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiNotice = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiState = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDoDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDoEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsArrive = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_Smooth = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_Delay = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_Overflow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiGsDelay_15 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_20 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_25 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_30 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_35 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_40 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_45 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGsDelay_50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiGsDelay_None = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiGsDelay_AllNone = new System.Windows.Forms.ToolStripMenuItem();
            this.colImages = new System.Windows.Forms.ImageList(this.components);
            this.stateImage = new System.Windows.Forms.ImageList(this.components);
            this.pnInfo = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkShareTimeAll = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.dtShareEnd = new System.Windows.Forms.DateTimePicker();
            this.dtShareStart = new System.Windows.Forms.DateTimePicker();
            this.rdShareDisable = new System.Windows.Forms.RadioButton();
            this.rdShareEnable = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbGsState = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chkNoOver = new System.Windows.Forms.CheckBox();
            this.nmDayLimit = new System.Windows.Forms.NumericUpDown();
            this.nmLimit = new System.Windows.Forms.NumericUpDown();
            this.nmFixPay = new System.Windows.Forms.NumericUpDown();
            this.nmSalePay = new System.Windows.Forms.NumericUpDown();
            this.nmAddPay = new System.Windows.Forms.NumericUpDown();
            this.nnDayCatch = new System.Windows.Forms.NumericUpDown();
            this.nmGsFee = new System.Windows.Forms.NumericUpDown();
            this.nmShareDay = new System.Windows.Forms.NumericUpDown();
            this.nmGsDelay = new System.Windows.Forms.NumericUpDown();
            this.chkDayUnlimit = new System.Windows.Forms.CheckBox();
            this.btnOrderLimitHelp = new System.Windows.Forms.Button();
            this.chkUnlimit = new System.Windows.Forms.CheckBox();
            this.btnNoOverHelp = new System.Windows.Forms.Button();
            this.btnFixPayHelp = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnStoreGsDenailHelp = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnStoreChargeHelp = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnStoreBizIdHelp = new System.Windows.Forms.Button();
            this.txtBizId = new System.Windows.Forms.TextBox();
            this.btnStoreEnableHelp = new System.Windows.Forms.Button();
            this.txtState = new System.Windows.Forms.TextBox();
            this.btnClearBizId = new System.Windows.Forms.Button();
            this.txtRemain = new System.Windows.Forms.TextBox();
            this.btnSetBizId = new System.Windows.Forms.Button();
            this.btnDisable = new System.Windows.Forms.Button();
            this.btnEnable = new System.Windows.Forms.Button();
            this.btnCharge = new System.Windows.Forms.Button();
            this.btnStoreCarrier = new System.Windows.Forms.Button();
            this.groupStore = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPayer = new System.Windows.Forms.TextBox();
            this.cbPayTbl = new System.Windows.Forms.ComboBox();
            this.btnPrepayHelp = new System.Windows.Forms.Button();
            this.btnShortAddrHelp = new System.Windows.Forms.Button();
            this.btnRegalAddrHelp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkAddAddr = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkPrepay = new System.Windows.Forms.CheckBox();
            this.chkCard = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkNight = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lbGspAddr = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtPw = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtReceipt = new System.Windows.Forms.TextBox();
            this.txtMemo = new System.Windows.Forms.TextBox();
            this.txtGpsAddr = new System.Windows.Forms.TextBox();
            this.txtTel1 = new System.Windows.Forms.TextBox();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.txtTel2 = new System.Windows.Forms.TextBox();
            this.txtHp3 = new System.Windows.Forms.TextBox();
            this.txtTel3 = new System.Windows.Forms.TextBox();
            this.txtHp2 = new System.Windows.Forms.TextBox();
            this.txtHp1 = new System.Windows.Forms.TextBox();
            this.btnClearPPay = new System.Windows.Forms.Button();
            this.btnSetPpay = new System.Windows.Forms.Button();
            this.txtCharge = new System.Windows.Forms.TextBox();
            this.txtPapId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnMinPanel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExcelSave = new System.Windows.Forms.Button();
            this.chkPpay = new System.Windows.Forms.CheckBox();
            this.pnPage = new ixviro.ucNavi();
            this.slMenu.SuspendLayout();
            this.pnInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmDayLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmFixPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSalePay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmAddPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nnDayCatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGsFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmShareDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGsDelay)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupStore.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lStoreList
            // 
            this.lStoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader7,
            this.columnHeader2,
            this.colEnable,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.colPrePay,
            this.colRemain,
            this.colPayTbl,
            this.columnHeader8});
            this.lStoreList.ContextMenuStrip = this.slMenu;
            this.lStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lStoreList.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lStoreList.FullRowSelect = true;
            this.lStoreList.Location = new System.Drawing.Point(0, 384);
            this.lStoreList.Name = "lStoreList";
            this.lStoreList.ShowItemToolTips = true;
            this.lStoreList.Size = new System.Drawing.Size(1264, 134);
            this.lStoreList.SmallImageList = this.colImages;
            this.lStoreList.TabIndex = 200;
            this.lStoreList.UseCompatibleStateImageBehavior = false;
            this.lStoreList.View = System.Windows.Forms.View.Details;
            this.lStoreList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lStoreList_ColumnClick);
            this.lStoreList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lStoreList_ItemCheck);
            this.lStoreList.Click += new System.EventHandler(this.lStoreList_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "상호";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "아이디";
            this.columnHeader2.Width = 80;
            // 
            // colEnable
            // 
            this.colEnable.Text = "상태";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "주소";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "전화번호";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "휴대전화";
            this.columnHeader5.Width = 130;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "입금일";
            this.columnHeader6.Width = 100;
            // 
            // colPrePay
            // 
            this.colPrePay.Text = "예치금적용";
            this.colPrePay.Width = 100;
            // 
            // colRemain
            // 
            this.colRemain.Text = "잔액";
            this.colRemain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colRemain.Width = 100;
            // 
            // colPayTbl
            // 
            this.colPayTbl.Text = "거리요금표";
            this.colPayTbl.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "등록일";
            this.columnHeader8.Width = 100;
            // 
            // slMenu
            // 
            this.slMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnModify,
            this.cmiNotice,
            this.cmiState,
            this.cmiCharge,
            this.cmiLogin,
            this.cmiGsArrive});
            this.slMenu.Name = "slMenu";
            this.slMenu.Size = new System.Drawing.Size(139, 136);
            this.slMenu.Opening += new System.ComponentModel.CancelEventHandler(this.slMenu_Opening);
            // 
            // cmnModify
            // 
            this.cmnModify.Name = "cmnModify";
            this.cmnModify.Size = new System.Drawing.Size(138, 22);
            this.cmnModify.Text = "수정";
            this.cmnModify.Visible = false;
            this.cmnModify.Click += new System.EventHandler(this.cmnModify_Click);
            // 
            // cmiNotice
            // 
            this.cmiNotice.Name = "cmiNotice";
            this.cmiNotice.Size = new System.Drawing.Size(138, 22);
            this.cmiNotice.Text = "공지 보내기";
            this.cmiNotice.Visible = false;
            this.cmiNotice.Click += new System.EventHandler(this.cmiNotice_Click);
            // 
            // cmiState
            // 
            this.cmiState.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDoDisable,
            this.cmiDoEnable});
            this.cmiState.Name = "cmiState";
            this.cmiState.Size = new System.Drawing.Size(138, 22);
            this.cmiState.Text = "상점상태";
            this.cmiState.Visible = false;
            // 
            // cmiDoDisable
            // 
            this.cmiDoDisable.Name = "cmiDoDisable";
            this.cmiDoDisable.Size = new System.Drawing.Size(154, 22);
            this.cmiDoDisable.Text = "오더 금지";
            this.cmiDoDisable.Click += new System.EventHandler(this.cmiDoDisable_Click);
            // 
            // cmiDoEnable
            // 
            this.cmiDoEnable.Name = "cmiDoEnable";
            this.cmiDoEnable.Size = new System.Drawing.Size(154, 22);
            this.cmiDoEnable.Text = "오더 금지 해제";
            this.cmiDoEnable.Click += new System.EventHandler(this.cmiDoEnable_Click);
            // 
            // cmiCharge
            // 
            this.cmiCharge.Name = "cmiCharge";
            this.cmiCharge.Size = new System.Drawing.Size(138, 22);
            this.cmiCharge.Text = "충전";
            this.cmiCharge.Visible = false;
            this.cmiCharge.Click += new System.EventHandler(this.cmiCharge_Click);
            // 
            // cmiLogin
            // 
            this.cmiLogin.Name = "cmiLogin";
            this.cmiLogin.Size = new System.Drawing.Size(138, 22);
            this.cmiLogin.Text = "로그인";
            this.cmiLogin.Click += new System.EventHandler(this.cmiLogin_Click);
            // 
            // cmiGsArrive
            // 
            this.cmiGsArrive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiGsDelay_Smooth,
            this.cmiGsDelay_Delay,
            this.cmiGsDelay_Overflow,
            this.toolStripMenuItem1,
            this.cmiGsDelay_15,
            this.cmiGsDelay_20,
            this.cmiGsDelay_25,
            this.cmiGsDelay_30,
            this.cmiGsDelay_35,
            this.cmiGsDelay_40,
            this.cmiGsDelay_45,
            this.cmiGsDelay_50,
            this.toolStripMenuItem2,
            this.cmiGsDelay_None,
            this.toolStripMenuItem3,
            this.cmiGsDelay_AllNone});
            this.cmiGsArrive.Name = "cmiGsArrive";
            this.cmiGsArrive.Size = new System.Drawing.Size(138, 22);
            this.cmiGsArrive.Text = "기사도착";
            // 
            // cmiGsDelay_Smooth
            // 
            this.cmiGsDelay_Smooth.Name = "cmiGsDelay_Smooth";
            this.cmiGsDelay_Smooth.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_Smooth.Tag = "S";
            this.cmiGsDelay_Smooth.Text = "원활";
            this.cmiGsDelay_Smooth.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_Delay
            // 
            this.cmiGsDelay_Delay.Name = "cmiGsDelay_Delay";
            this.cmiGsDelay_Delay.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_Delay.Tag = "D";
            this.cmiGsDelay_Delay.Text = "지연";
            this.cmiGsDelay_Delay.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_Overflow
            // 
            this.cmiGsDelay_Overflow.Name = "cmiGsDelay_Overflow";
            this.cmiGsDelay_Overflow.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_Overflow.Tag = "O";
            this.cmiGsDelay_Overflow.Text = "폭주";
            this.cmiGsDelay_Overflow.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // cmiGsDelay_15
            // 
            this.cmiGsDelay_15.Name = "cmiGsDelay_15";
            this.cmiGsDelay_15.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_15.Tag = "15";
            this.cmiGsDelay_15.Text = "15분";
            this.cmiGsDelay_15.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_20
            // 
            this.cmiGsDelay_20.Name = "cmiGsDelay_20";
            this.cmiGsDelay_20.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_20.Tag = "20";
            this.cmiGsDelay_20.Text = "20분";
            this.cmiGsDelay_20.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_25
            // 
            this.cmiGsDelay_25.Name = "cmiGsDelay_25";
            this.cmiGsDelay_25.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_25.Tag = "25";
            this.cmiGsDelay_25.Text = "25분";
            this.cmiGsDelay_25.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_30
            // 
            this.cmiGsDelay_30.Name = "cmiGsDelay_30";
            this.cmiGsDelay_30.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_30.Tag = "30";
            this.cmiGsDelay_30.Text = "30분";
            this.cmiGsDelay_30.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_35
            // 
            this.cmiGsDelay_35.Name = "cmiGsDelay_35";
            this.cmiGsDelay_35.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_35.Tag = "35";
            this.cmiGsDelay_35.Text = "35분";
            this.cmiGsDelay_35.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_40
            // 
            this.cmiGsDelay_40.Name = "cmiGsDelay_40";
            this.cmiGsDelay_40.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_40.Tag = "40";
            this.cmiGsDelay_40.Text = "40분";
            this.cmiGsDelay_40.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_45
            // 
            this.cmiGsDelay_45.Name = "cmiGsDelay_45";
            this.cmiGsDelay_45.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_45.Tag = "45";
            this.cmiGsDelay_45.Text = "45분";
            this.cmiGsDelay_45.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // cmiGsDelay_50
            // 
            this.cmiGsDelay_50.Name = "cmiGsDelay_50";
            this.cmiGsDelay_50.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_50.Tag = "50";
            this.cmiGsDelay_50.Text = "50분";
            this.cmiGsDelay_50.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
            // 
            // cmiGsDelay_None
            // 
            this.cmiGsDelay_None.Name = "cmiGsDelay_None";
            this.cmiGsDelay_None.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_None.Tag = "0";
            this.cmiGsDelay_None.Text = "지정하지 않음";
            this.cmiGsDelay_None.Click += new System.EventHandler(this.cmiGsDelay_Smooth_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(203, 6);
            // 
            // cmiGsDelay_AllNone
            // 
            this.cmiGsDelay_AllNone.Name = "cmiGsDelay_AllNone";
            this.cmiGsDelay_AllNone.Size = new System.Drawing.Size(206, 22);
            this.cmiGsDelay_AllNone.Text = "모든 상점 지정하지 않음";
            this.cmiGsDelay_AllNone.Click += new System.EventHandler(this.cmiGsDelay_AllNone_Click);
            // 
            // colImages
            // 
            this.colImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("colImages.ImageStream")));
            this.colImages.TransparentColor = System.Drawing.Color.Transparent;
            this.colImages.Images.SetKeyName(0, "arrow_updown.png");
            // 
            // stateImage
            // 
            this.stateImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stateImage.ImageStream")));
            this.stateImage.TransparentColor = System.Drawing.Color.Transparent;
            this.stateImage.Images.SetKeyName(0, "gs_logout.png");
            this.stateImage.Images.SetKeyName(1, "gs_login.png");
            // 
            // pnInfo
            // 
            this.pnInfo.AutoScroll = true;
            this.pnInfo.Controls.Add(this.groupBox2);
            this.pnInfo.Controls.Add(this.groupBox1);
            this.pnInfo.Controls.Add(this.groupStore);
            this.pnInfo.Controls.Add(this.btnClearPPay);
            this.pnInfo.Controls.Add(this.btnSetPpay);
            this.pnInfo.Controls.Add(this.txtCharge);
            this.pnInfo.Controls.Add(this.txtPapId);
            this.pnInfo.Controls.Add(this.label6);
            this.pnInfo.Controls.Add(this.label8);
            this.pnInfo.Controls.Add(this.btnDel);
            this.pnInfo.Controls.Add(this.btnOk);
            this.pnInfo.Controls.Add(this.btnMinPanel);
            this.pnInfo.Controls.Add(this.btnNew);
            this.pnInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInfo.Location = new System.Drawing.Point(0, 0);
            this.pnInfo.Name = "pnInfo";
            this.pnInfo.Size = new System.Drawing.Size(1264, 358);
            this.pnInfo.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkShareTimeAll);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.dtShareEnd);
            this.groupBox2.Controls.Add(this.dtShareStart);
            this.groupBox2.Controls.Add(this.rdShareDisable);
            this.groupBox2.Controls.Add(this.rdShareEnable);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cbGsState);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.chkNoOver);
            this.groupBox2.Controls.Add(this.nmDayLimit);
            this.groupBox2.Controls.Add(this.nmLimit);
            this.groupBox2.Controls.Add(this.nmFixPay);
            this.groupBox2.Controls.Add(this.nmSalePay);
            this.groupBox2.Controls.Add(this.nmAddPay);
            this.groupBox2.Controls.Add(this.nnDayCatch);
            this.groupBox2.Controls.Add(this.nmGsFee);
            this.groupBox2.Controls.Add(this.nmShareDay);
            this.groupBox2.Controls.Add(this.nmGsDelay);
            this.groupBox2.Controls.Add(this.chkDayUnlimit);
            this.groupBox2.Controls.Add(this.btnOrderLimitHelp);
            this.groupBox2.Controls.Add(this.chkUnlimit);
            this.groupBox2.Controls.Add(this.btnNoOverHelp);
            this.groupBox2.Controls.Add(this.btnFixPayHelp);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(6, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1111, 122);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "추가 정보 (필요시 입력)";
            // 
            // chkShareTimeAll
            // 
            this.chkShareTimeAll.AutoSize = true;
            this.chkShareTimeAll.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkShareTimeAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkShareTimeAll.Location = new System.Drawing.Point(857, 92);
            this.chkShareTimeAll.Name = "chkShareTimeAll";
            this.chkShareTimeAll.Size = new System.Drawing.Size(66, 17);
            this.chkShareTimeAll.TabIndex = 46;
            this.chkShareTimeAll.Text = "24시간";
            this.chkShareTimeAll.UseVisualStyleBackColor = true;
            this.chkShareTimeAll.CheckedChanged += new System.EventHandler(this.chkShareTimeAll_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label31.Location = new System.Drawing.Point(773, 94);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 40;
            this.label31.Text = "~";
            // 
            // dtShareEnd
            // 
            this.dtShareEnd.CalendarFont = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtShareEnd.CustomFormat = "HH:mm";
            this.dtShareEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtShareEnd.Location = new System.Drawing.Point(793, 90);
            this.dtShareEnd.Name = "dtShareEnd";
            this.dtShareEnd.ShowUpDown = true;
            this.dtShareEnd.Size = new System.Drawing.Size(59, 21);
            this.dtShareEnd.TabIndex = 45;
            this.dtShareEnd.ValueChanged += new System.EventHandler(this.dtShareStart_ValueChanged);
            // 
            // dtShareStart
            // 
            this.dtShareStart.CalendarFont = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtShareStart.CustomFormat = "HH:mm";
            this.dtShareStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtShareStart.Location = new System.Drawing.Point(711, 90);
            this.dtShareStart.Name = "dtShareStart";
            this.dtShareStart.ShowUpDown = true;
            this.dtShareStart.Size = new System.Drawing.Size(59, 21);
            this.dtShareStart.TabIndex = 44;
            this.dtShareStart.ValueChanged += new System.EventHandler(this.dtShareStart_ValueChanged);
            // 
            // rdShareDisable
            // 
            this.rdShareDisable.AutoSize = true;
            this.rdShareDisable.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdShareDisable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdShareDisable.Location = new System.Drawing.Point(186, 92);
            this.rdShareDisable.Name = "rdShareDisable";
            this.rdShareDisable.Size = new System.Drawing.Size(51, 17);
            this.rdShareDisable.TabIndex = 42;
            this.rdShareDisable.TabStop = true;
            this.rdShareDisable.Text = "불가";
            this.rdShareDisable.UseVisualStyleBackColor = true;
            this.rdShareDisable.CheckedChanged += new System.EventHandler(this.rdShareEnable_CheckedChanged);
            // 
            // rdShareEnable
            // 
            this.rdShareEnable.AutoSize = true;
            this.rdShareEnable.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdShareEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdShareEnable.Location = new System.Drawing.Point(131, 92);
            this.rdShareEnable.Name = "rdShareEnable";
            this.rdShareEnable.Size = new System.Drawing.Size(51, 17);
            this.rdShareEnable.TabIndex = 41;
            this.rdShareEnable.TabStop = true;
            this.rdShareEnable.Text = "가능";
            this.rdShareEnable.UseVisualStyleBackColor = true;
            this.rdShareEnable.CheckedChanged += new System.EventHandler(this.rdShareEnable_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(489, 94);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(73, 12);
            this.label29.TabIndex = 37;
            this.label29.Text = "(0은 무제한)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(489, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 12);
            this.label23.TabIndex = 37;
            this.label23.Text = "(0은 설정안함)";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label34.Location = new System.Drawing.Point(6, 41);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(125, 22);
            this.label34.TabIndex = 22;
            this.label34.Text = "일일 콜제한";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(6, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 22);
            this.label16.TabIndex = 22;
            this.label16.Text = "한달 콜제한";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbGsState
            // 
            this.cbGsState.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbGsState.FormattingEnabled = true;
            this.cbGsState.Items.AddRange(new object[] {
            "지정안함",
            "원활",
            "지연",
            "폭주"});
            this.cbGsState.Location = new System.Drawing.Point(131, 66);
            this.cbGsState.Name = "cbGsState";
            this.cbGsState.Size = new System.Drawing.Size(103, 21);
            this.cbGsState.TabIndex = 37;
            this.cbGsState.SelectedIndexChanged += new System.EventHandler(this.cbGsState_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(291, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 22);
            this.label17.TabIndex = 22;
            this.label17.Text = "할증제외";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(586, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(125, 22);
            this.label18.TabIndex = 22;
            this.label18.Text = "배달료고정";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkNoOver
            // 
            this.chkNoOver.AutoSize = true;
            this.chkNoOver.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoOver.Location = new System.Drawing.Point(418, 20);
            this.chkNoOver.Name = "chkNoOver";
            this.chkNoOver.Size = new System.Drawing.Size(48, 16);
            this.chkNoOver.TabIndex = 32;
            this.chkNoOver.Text = "제외";
            this.chkNoOver.UseVisualStyleBackColor = true;
            // 
            // nmDayLimit
            // 
            this.nmDayLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmDayLimit.Location = new System.Drawing.Point(131, 41);
            this.nmDayLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nmDayLimit.Name = "nmDayLimit";
            this.nmDayLimit.Size = new System.Drawing.Size(64, 22);
            this.nmDayLimit.TabIndex = 35;
            this.nmDayLimit.ValueChanged += new System.EventHandler(this.nmDayLimit_ValueChanged);
            // 
            // nmLimit
            // 
            this.nmLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmLimit.Location = new System.Drawing.Point(131, 17);
            this.nmLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nmLimit.Name = "nmLimit";
            this.nmLimit.Size = new System.Drawing.Size(64, 22);
            this.nmLimit.TabIndex = 30;
            this.nmLimit.ValueChanged += new System.EventHandler(this.nmLimit_ValueChanged);
            // 
            // nmFixPay
            // 
            this.nmFixPay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmFixPay.Location = new System.Drawing.Point(711, 17);
            this.nmFixPay.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nmFixPay.Name = "nmFixPay";
            this.nmFixPay.Size = new System.Drawing.Size(79, 22);
            this.nmFixPay.TabIndex = 33;
            // 
            // nmSalePay
            // 
            this.nmSalePay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmSalePay.Location = new System.Drawing.Point(416, 41);
            this.nmSalePay.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nmSalePay.Name = "nmSalePay";
            this.nmSalePay.Size = new System.Drawing.Size(78, 22);
            this.nmSalePay.TabIndex = 36;
            this.nmSalePay.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // nmAddPay
            // 
            this.nmAddPay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmAddPay.Location = new System.Drawing.Point(949, 17);
            this.nmAddPay.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nmAddPay.Name = "nmAddPay";
            this.nmAddPay.Size = new System.Drawing.Size(78, 22);
            this.nmAddPay.TabIndex = 34;
            this.nmAddPay.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // nnDayCatch
            // 
            this.nnDayCatch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nnDayCatch.Location = new System.Drawing.Point(949, 65);
            this.nnDayCatch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nnDayCatch.Name = "nnDayCatch";
            this.nnDayCatch.Size = new System.Drawing.Size(78, 22);
            this.nnDayCatch.TabIndex = 40;
            this.nnDayCatch.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // nmGsFee
            // 
            this.nmGsFee.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmGsFee.Location = new System.Drawing.Point(711, 65);
            this.nmGsFee.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nmGsFee.Name = "nmGsFee";
            this.nmGsFee.Size = new System.Drawing.Size(78, 22);
            this.nmGsFee.TabIndex = 39;
            this.nmGsFee.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // nmShareDay
            // 
            this.nmShareDay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmShareDay.Location = new System.Drawing.Point(416, 89);
            this.nmShareDay.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nmShareDay.Name = "nmShareDay";
            this.nmShareDay.Size = new System.Drawing.Size(70, 22);
            this.nmShareDay.TabIndex = 43;
            this.nmShareDay.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // nmGsDelay
            // 
            this.nmGsDelay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nmGsDelay.Location = new System.Drawing.Point(416, 65);
            this.nmGsDelay.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nmGsDelay.Name = "nmGsDelay";
            this.nmGsDelay.Size = new System.Drawing.Size(70, 22);
            this.nmGsDelay.TabIndex = 38;
            this.nmGsDelay.ValueChanged += new System.EventHandler(this.nmGsDelay_ValueChanged);
            // 
            // chkDayUnlimit
            // 
            this.chkDayUnlimit.AutoSize = true;
            this.chkDayUnlimit.Checked = true;
            this.chkDayUnlimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDayUnlimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkDayUnlimit.Location = new System.Drawing.Point(199, 44);
            this.chkDayUnlimit.Name = "chkDayUnlimit";
            this.chkDayUnlimit.Size = new System.Drawing.Size(60, 16);
            this.chkDayUnlimit.TabIndex = 31;
            this.chkDayUnlimit.Text = "무제한";
            this.chkDayUnlimit.UseVisualStyleBackColor = true;
            this.chkDayUnlimit.CheckedChanged += new System.EventHandler(this.chkDayUnlimit_CheckedChanged);
            // 
            // btnOrderLimitHelp
            // 
            this.btnOrderLimitHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOrderLimitHelp.Location = new System.Drawing.Point(254, 18);
            this.btnOrderLimitHelp.Name = "btnOrderLimitHelp";
            this.btnOrderLimitHelp.Size = new System.Drawing.Size(20, 20);
            this.btnOrderLimitHelp.TabIndex = 33;
            this.btnOrderLimitHelp.TabStop = false;
            this.btnOrderLimitHelp.Text = "?";
            this.btnOrderLimitHelp.UseVisualStyleBackColor = true;
            this.btnOrderLimitHelp.Click += new System.EventHandler(this.btnOrderLimitHelp_Click);
            // 
            // chkUnlimit
            // 
            this.chkUnlimit.AutoSize = true;
            this.chkUnlimit.Checked = true;
            this.chkUnlimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnlimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkUnlimit.Location = new System.Drawing.Point(199, 20);
            this.chkUnlimit.Name = "chkUnlimit";
            this.chkUnlimit.Size = new System.Drawing.Size(60, 16);
            this.chkUnlimit.TabIndex = 31;
            this.chkUnlimit.Text = "무제한";
            this.chkUnlimit.UseVisualStyleBackColor = true;
            this.chkUnlimit.CheckedChanged += new System.EventHandler(this.chkUnlimit_CheckedChanged);
            // 
            // btnNoOverHelp
            // 
            this.btnNoOverHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNoOverHelp.Location = new System.Drawing.Point(466, 18);
            this.btnNoOverHelp.Name = "btnNoOverHelp";
            this.btnNoOverHelp.Size = new System.Drawing.Size(20, 20);
            this.btnNoOverHelp.TabIndex = 32;
            this.btnNoOverHelp.TabStop = false;
            this.btnNoOverHelp.Text = "?";
            this.btnNoOverHelp.UseVisualStyleBackColor = true;
            this.btnNoOverHelp.Click += new System.EventHandler(this.btnNoOverHelp_Click);
            // 
            // btnFixPayHelp
            // 
            this.btnFixPayHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFixPayHelp.Location = new System.Drawing.Point(791, 18);
            this.btnFixPayHelp.Name = "btnFixPayHelp";
            this.btnFixPayHelp.Size = new System.Drawing.Size(20, 20);
            this.btnFixPayHelp.TabIndex = 31;
            this.btnFixPayHelp.TabStop = false;
            this.btnFixPayHelp.Text = "?";
            this.btnFixPayHelp.UseVisualStyleBackColor = true;
            this.btnFixPayHelp.Click += new System.EventHandler(this.btnFixPayHelp_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(6, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 22);
            this.label21.TabIndex = 22;
            this.label21.Text = "기사도착";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label32.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label32.Location = new System.Drawing.Point(291, 41);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(125, 22);
            this.label32.TabIndex = 22;
            this.label32.Text = "영업비";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(824, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(125, 22);
            this.label26.TabIndex = 22;
            this.label26.Text = "기본배달료 추가";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label30.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(586, 89);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(125, 22);
            this.label30.TabIndex = 22;
            this.label30.Text = "콜공유 시간";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label28.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(291, 89);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(125, 22);
            this.label28.TabIndex = 22;
            this.label28.Text = "콜공유 일일제한";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Location = new System.Drawing.Point(6, 89);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(125, 22);
            this.label27.TabIndex = 22;
            this.label27.Text = "콜공유 가능";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(824, 65);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(125, 22);
            this.label25.TabIndex = 22;
            this.label25.Text = "기사당 일일 콜제한";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(586, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(125, 22);
            this.label24.TabIndex = 22;
            this.label24.Text = "기사콜비 추가";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(291, 65);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(125, 22);
            this.label22.TabIndex = 22;
            this.label22.Text = "기사도착(분)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnStoreGsDenailHelp);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnStoreChargeHelp);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnStoreBizIdHelp);
            this.groupBox1.Controls.Add(this.txtBizId);
            this.groupBox1.Controls.Add(this.btnStoreEnableHelp);
            this.groupBox1.Controls.Add(this.txtState);
            this.groupBox1.Controls.Add(this.btnClearBizId);
            this.groupBox1.Controls.Add(this.txtRemain);
            this.groupBox1.Controls.Add(this.btnSetBizId);
            this.groupBox1.Controls.Add(this.btnDisable);
            this.groupBox1.Controls.Add(this.btnEnable);
            this.groupBox1.Controls.Add(this.btnCharge);
            this.groupBox1.Controls.Add(this.btnStoreCarrier);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(6, 291);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1111, 50);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "상점 설정 (운영도중 입력)";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 22);
            this.label5.TabIndex = 22;
            this.label5.Text = "상태";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStoreGsDenailHelp
            // 
            this.btnStoreGsDenailHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStoreGsDenailHelp.Location = new System.Drawing.Point(988, 18);
            this.btnStoreGsDenailHelp.Name = "btnStoreGsDenailHelp";
            this.btnStoreGsDenailHelp.Size = new System.Drawing.Size(20, 20);
            this.btnStoreGsDenailHelp.TabIndex = 39;
            this.btnStoreGsDenailHelp.TabStop = false;
            this.btnStoreGsDenailHelp.Text = "?";
            this.btnStoreGsDenailHelp.UseVisualStyleBackColor = true;
            this.btnStoreGsDenailHelp.Click += new System.EventHandler(this.btnStoreGsDenailHelp_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(272, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 22);
            this.label9.TabIndex = 22;
            this.label9.Text = "사업자 등록번호";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStoreChargeHelp
            // 
            this.btnStoreChargeHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStoreChargeHelp.Location = new System.Drawing.Point(859, 18);
            this.btnStoreChargeHelp.Name = "btnStoreChargeHelp";
            this.btnStoreChargeHelp.Size = new System.Drawing.Size(20, 20);
            this.btnStoreChargeHelp.TabIndex = 38;
            this.btnStoreChargeHelp.TabStop = false;
            this.btnStoreChargeHelp.Text = "?";
            this.btnStoreChargeHelp.UseVisualStyleBackColor = true;
            this.btnStoreChargeHelp.Click += new System.EventHandler(this.btnStoreChargeHelp_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(643, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 22);
            this.label7.TabIndex = 22;
            this.label7.Text = "예치금";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStoreBizIdHelp
            // 
            this.btnStoreBizIdHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStoreBizIdHelp.Location = new System.Drawing.Point(611, 18);
            this.btnStoreBizIdHelp.Name = "btnStoreBizIdHelp";
            this.btnStoreBizIdHelp.Size = new System.Drawing.Size(20, 20);
            this.btnStoreBizIdHelp.TabIndex = 37;
            this.btnStoreBizIdHelp.TabStop = false;
            this.btnStoreBizIdHelp.Text = "?";
            this.btnStoreBizIdHelp.UseVisualStyleBackColor = true;
            this.btnStoreBizIdHelp.Visible = false;
            this.btnStoreBizIdHelp.Click += new System.EventHandler(this.btnStoreBizIdHelp_Click);
            // 
            // txtBizId
            // 
            this.txtBizId.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBizId.Location = new System.Drawing.Point(401, 17);
            this.txtBizId.Name = "txtBizId";
            this.txtBizId.ReadOnly = true;
            this.txtBizId.Size = new System.Drawing.Size(111, 22);
            this.txtBizId.TabIndex = 8;
            this.txtBizId.TabStop = false;
            // 
            // btnStoreEnableHelp
            // 
            this.btnStoreEnableHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStoreEnableHelp.Location = new System.Drawing.Point(238, 18);
            this.btnStoreEnableHelp.Name = "btnStoreEnableHelp";
            this.btnStoreEnableHelp.Size = new System.Drawing.Size(20, 20);
            this.btnStoreEnableHelp.TabIndex = 37;
            this.btnStoreEnableHelp.TabStop = false;
            this.btnStoreEnableHelp.Text = "?";
            this.btnStoreEnableHelp.UseVisualStyleBackColor = true;
            this.btnStoreEnableHelp.Click += new System.EventHandler(this.btnStoreEnableHelp_Click);
            // 
            // txtState
            // 
            this.txtState.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtState.Location = new System.Drawing.Point(96, 17);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(56, 22);
            this.txtState.TabIndex = 51;
            this.txtState.TabStop = false;
            // 
            // btnClearBizId
            // 
            this.btnClearBizId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClearBizId.Location = new System.Drawing.Point(562, 17);
            this.btnClearBizId.Name = "btnClearBizId";
            this.btnClearBizId.Size = new System.Drawing.Size(48, 23);
            this.btnClearBizId.TabIndex = 55;
            this.btnClearBizId.TabStop = false;
            this.btnClearBizId.Text = "삭제";
            this.btnClearBizId.UseVisualStyleBackColor = true;
            this.btnClearBizId.Visible = false;
            this.btnClearBizId.Click += new System.EventHandler(this.btnClearBizId_Click);
            // 
            // txtRemain
            // 
            this.txtRemain.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRemain.Location = new System.Drawing.Point(733, 17);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.Size = new System.Drawing.Size(81, 22);
            this.txtRemain.TabIndex = 6;
            this.txtRemain.TabStop = false;
            // 
            // btnSetBizId
            // 
            this.btnSetBizId.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetBizId.Location = new System.Drawing.Point(513, 17);
            this.btnSetBizId.Name = "btnSetBizId";
            this.btnSetBizId.Size = new System.Drawing.Size(48, 23);
            this.btnSetBizId.TabIndex = 54;
            this.btnSetBizId.TabStop = false;
            this.btnSetBizId.Text = "설정";
            this.btnSetBizId.UseVisualStyleBackColor = true;
            this.btnSetBizId.Visible = false;
            this.btnSetBizId.Click += new System.EventHandler(this.btnSetBizId_Click);
            // 
            // btnDisable
            // 
            this.btnDisable.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDisable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDisable.Location = new System.Drawing.Point(154, 17);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(42, 22);
            this.btnDisable.TabIndex = 52;
            this.btnDisable.TabStop = false;
            this.btnDisable.Text = "금지";
            this.btnDisable.UseVisualStyleBackColor = true;
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEnable.Location = new System.Drawing.Point(196, 17);
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.Size = new System.Drawing.Size(42, 22);
            this.btnEnable.TabIndex = 53;
            this.btnEnable.TabStop = false;
            this.btnEnable.Text = "해제";
            this.btnEnable.UseVisualStyleBackColor = true;
            this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCharge.Location = new System.Drawing.Point(815, 17);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(42, 22);
            this.btnCharge.TabIndex = 19;
            this.btnCharge.TabStop = false;
            this.btnCharge.Text = "충전";
            this.btnCharge.UseVisualStyleBackColor = true;
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // btnStoreCarrier
            // 
            this.btnStoreCarrier.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnStoreCarrier.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStoreCarrier.Location = new System.Drawing.Point(898, 17);
            this.btnStoreCarrier.Name = "btnStoreCarrier";
            this.btnStoreCarrier.Size = new System.Drawing.Size(89, 22);
            this.btnStoreCarrier.TabIndex = 19;
            this.btnStoreCarrier.TabStop = false;
            this.btnStoreCarrier.Text = "기사거부";
            this.btnStoreCarrier.UseVisualStyleBackColor = true;
            this.btnStoreCarrier.Click += new System.EventHandler(this.btnStoreCarrier_Click);
            // 
            // groupStore
            // 
            this.groupStore.BackColor = System.Drawing.SystemColors.Control;
            this.groupStore.Controls.Add(this.label33);
            this.groupStore.Controls.Add(this.txtPayer);
            this.groupStore.Controls.Add(this.cbPayTbl);
            this.groupStore.Controls.Add(this.btnPrepayHelp);
            this.groupStore.Controls.Add(this.btnShortAddrHelp);
            this.groupStore.Controls.Add(this.btnRegalAddrHelp);
            this.groupStore.Controls.Add(this.label1);
            this.groupStore.Controls.Add(this.label2);
            this.groupStore.Controls.Add(this.label10);
            this.groupStore.Controls.Add(this.chkAddAddr);
            this.groupStore.Controls.Add(this.label3);
            this.groupStore.Controls.Add(this.chkPrepay);
            this.groupStore.Controls.Add(this.chkCard);
            this.groupStore.Controls.Add(this.label4);
            this.groupStore.Controls.Add(this.chkNight);
            this.groupStore.Controls.Add(this.label19);
            this.groupStore.Controls.Add(this.lbGspAddr);
            this.groupStore.Controls.Add(this.label11);
            this.groupStore.Controls.Add(this.label12);
            this.groupStore.Controls.Add(this.label13);
            this.groupStore.Controls.Add(this.label20);
            this.groupStore.Controls.Add(this.label15);
            this.groupStore.Controls.Add(this.label14);
            this.groupStore.Controls.Add(this.txtId);
            this.groupStore.Controls.Add(this.txtPw);
            this.groupStore.Controls.Add(this.txtName);
            this.groupStore.Controls.Add(this.txtReceipt);
            this.groupStore.Controls.Add(this.txtMemo);
            this.groupStore.Controls.Add(this.txtGpsAddr);
            this.groupStore.Controls.Add(this.txtTel1);
            this.groupStore.Controls.Add(this.txtAddr);
            this.groupStore.Controls.Add(this.txtTel2);
            this.groupStore.Controls.Add(this.txtHp3);
            this.groupStore.Controls.Add(this.txtTel3);
            this.groupStore.Controls.Add(this.txtHp2);
            this.groupStore.Controls.Add(this.txtHp1);
            this.groupStore.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupStore.ForeColor = System.Drawing.Color.Blue;
            this.groupStore.Location = new System.Drawing.Point(6, 8);
            this.groupStore.Name = "groupStore";
            this.groupStore.Size = new System.Drawing.Size(1111, 146);
            this.groupStore.TabIndex = 27;
            this.groupStore.TabStop = false;
            this.groupStore.Text = "기본 정보 (반드시 입력)";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label33.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(241, 91);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 22);
            this.label33.TabIndex = 38;
            this.label33.Text = "입금자명";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPayer
            // 
            this.txtPayer.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPayer.Location = new System.Drawing.Point(331, 91);
            this.txtPayer.Name = "txtPayer";
            this.txtPayer.Size = new System.Drawing.Size(130, 22);
            this.txtPayer.TabIndex = 16;
            // 
            // cbPayTbl
            // 
            this.cbPayTbl.DropDownHeight = 200;
            this.cbPayTbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbPayTbl.FormattingEnabled = true;
            this.cbPayTbl.IntegralHeight = false;
            this.cbPayTbl.ItemHeight = 13;
            this.cbPayTbl.Location = new System.Drawing.Point(96, 92);
            this.cbPayTbl.Name = "cbPayTbl";
            this.cbPayTbl.Size = new System.Drawing.Size(130, 21);
            this.cbPayTbl.TabIndex = 15;
            // 
            // btnPrepayHelp
            // 
            this.btnPrepayHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrepayHelp.Location = new System.Drawing.Point(382, 68);
            this.btnPrepayHelp.Name = "btnPrepayHelp";
            this.btnPrepayHelp.Size = new System.Drawing.Size(20, 20);
            this.btnPrepayHelp.TabIndex = 36;
            this.btnPrepayHelp.TabStop = false;
            this.btnPrepayHelp.Text = "?";
            this.btnPrepayHelp.UseVisualStyleBackColor = true;
            this.btnPrepayHelp.Click += new System.EventHandler(this.btnPrepayHelp_Click);
            // 
            // btnShortAddrHelp
            // 
            this.btnShortAddrHelp.Location = new System.Drawing.Point(1080, 20);
            this.btnShortAddrHelp.Name = "btnShortAddrHelp";
            this.btnShortAddrHelp.Size = new System.Drawing.Size(20, 20);
            this.btnShortAddrHelp.TabIndex = 35;
            this.btnShortAddrHelp.TabStop = false;
            this.btnShortAddrHelp.Text = "?";
            this.btnShortAddrHelp.UseVisualStyleBackColor = true;
            this.btnShortAddrHelp.Click += new System.EventHandler(this.btnShortAddrHelp_Click);
            // 
            // btnRegalAddrHelp
            // 
            this.btnRegalAddrHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRegalAddrHelp.Location = new System.Drawing.Point(892, 68);
            this.btnRegalAddrHelp.Name = "btnRegalAddrHelp";
            this.btnRegalAddrHelp.Size = new System.Drawing.Size(20, 20);
            this.btnRegalAddrHelp.TabIndex = 34;
            this.btnRegalAddrHelp.TabStop = false;
            this.btnRegalAddrHelp.Text = "?";
            this.btnRegalAddrHelp.UseVisualStyleBackColor = true;
            this.btnRegalAddrHelp.Click += new System.EventHandler(this.btnRegalAddrHelp_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 22);
            this.label1.TabIndex = 22;
            this.label1.Text = "상점 아이디";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(241, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 22;
            this.label2.Text = "비밀번호";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 22;
            this.label10.Text = "상점명";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkAddAddr
            // 
            this.chkAddAddr.AutoSize = true;
            this.chkAddAddr.Checked = true;
            this.chkAddAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddAddr.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAddAddr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAddAddr.Location = new System.Drawing.Point(522, 118);
            this.chkAddAddr.Name = "chkAddAddr";
            this.chkAddAddr.Size = new System.Drawing.Size(164, 17);
            this.chkAddAddr.TabIndex = 18;
            this.chkAddAddr.Text = "등록시 기본목적지 추가";
            this.chkAddAddr.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(241, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 22;
            this.label3.Text = "전화번호";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkPrepay
            // 
            this.chkPrepay.AutoSize = true;
            this.chkPrepay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPrepay.Location = new System.Drawing.Point(334, 70);
            this.chkPrepay.Name = "chkPrepay";
            this.chkPrepay.Size = new System.Drawing.Size(48, 16);
            this.chkPrepay.TabIndex = 13;
            this.chkPrepay.Text = "적용";
            this.chkPrepay.UseVisualStyleBackColor = true;
            // 
            // chkCard
            // 
            this.chkCard.AutoSize = true;
            this.chkCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCard.Location = new System.Drawing.Point(99, 70);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new System.Drawing.Size(48, 16);
            this.chkCard.TabIndex = 12;
            this.chkCard.Text = "지원";
            this.chkCard.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(522, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 22);
            this.label4.TabIndex = 22;
            this.label4.Text = "휴대전화";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkNight
            // 
            this.chkNight.AutoSize = true;
            this.chkNight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNight.Location = new System.Drawing.Point(895, 46);
            this.chkNight.Name = "chkNight";
            this.chkNight.Size = new System.Drawing.Size(48, 16);
            this.chkNight.TabIndex = 11;
            this.chkNight.Text = "가능";
            this.chkNight.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(6, 115);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 22);
            this.label19.TabIndex = 22;
            this.label19.Text = "메모";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbGspAddr
            // 
            this.lbGspAddr.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lbGspAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGspAddr.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbGspAddr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbGspAddr.Location = new System.Drawing.Point(522, 67);
            this.lbGspAddr.Name = "lbGspAddr";
            this.lbGspAddr.Size = new System.Drawing.Size(90, 22);
            this.lbGspAddr.TabIndex = 22;
            this.lbGspAddr.Text = "정식 주소";
            this.lbGspAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(801, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.TabIndex = 22;
            this.label11.Text = "일상 주소";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(522, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 22);
            this.label12.TabIndex = 22;
            this.label12.Text = "입금일";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(801, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 22);
            this.label13.TabIndex = 22;
            this.label13.Text = "야간오더";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(6, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 22);
            this.label20.TabIndex = 22;
            this.label20.Text = "거리요금표";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(241, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 22);
            this.label15.TabIndex = 22;
            this.label15.Text = "예치금적용";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(6, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 22);
            this.label14.TabIndex = 22;
            this.label14.Text = "카드지원";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtId
            // 
            this.txtId.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(96, 43);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(130, 22);
            this.txtId.TabIndex = 8;
            // 
            // txtPw
            // 
            this.txtPw.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPw.Location = new System.Drawing.Point(332, 43);
            this.txtPw.Name = "txtPw";
            this.txtPw.PasswordChar = '*';
            this.txtPw.Size = new System.Drawing.Size(132, 22);
            this.txtPw.TabIndex = 9;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(96, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(130, 22);
            this.txtName.TabIndex = 0;
            // 
            // txtReceipt
            // 
            this.txtReceipt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtReceipt.Location = new System.Drawing.Point(612, 43);
            this.txtReceipt.Name = "txtReceipt";
            this.txtReceipt.Size = new System.Drawing.Size(61, 22);
            this.txtReceipt.TabIndex = 10;
            // 
            // txtMemo
            // 
            this.txtMemo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.Location = new System.Drawing.Point(96, 115);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(413, 22);
            this.txtMemo.TabIndex = 17;
            // 
            // txtGpsAddr
            // 
            this.txtGpsAddr.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtGpsAddr.Location = new System.Drawing.Point(612, 67);
            this.txtGpsAddr.Name = "txtGpsAddr";
            this.txtGpsAddr.Size = new System.Drawing.Size(279, 22);
            this.txtGpsAddr.TabIndex = 14;
            this.txtGpsAddr.Click += new System.EventHandler(this.txtGpsAddr_Click);
            // 
            // txtTel1
            // 
            this.txtTel1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel1.Location = new System.Drawing.Point(331, 19);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new System.Drawing.Size(56, 22);
            this.txtTel1.TabIndex = 1;
            // 
            // txtAddr
            // 
            this.txtAddr.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAddr.Location = new System.Drawing.Point(891, 19);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(188, 22);
            this.txtAddr.TabIndex = 7;
            // 
            // txtTel2
            // 
            this.txtTel2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel2.Location = new System.Drawing.Point(392, 19);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Size = new System.Drawing.Size(56, 22);
            this.txtTel2.TabIndex = 2;
            // 
            // txtHp3
            // 
            this.txtHp3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHp3.Location = new System.Drawing.Point(734, 19);
            this.txtHp3.Name = "txtHp3";
            this.txtHp3.Size = new System.Drawing.Size(56, 22);
            this.txtHp3.TabIndex = 6;
            // 
            // txtTel3
            // 
            this.txtTel3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel3.Location = new System.Drawing.Point(453, 19);
            this.txtTel3.Name = "txtTel3";
            this.txtTel3.Size = new System.Drawing.Size(56, 22);
            this.txtTel3.TabIndex = 3;
            // 
            // txtHp2
            // 
            this.txtHp2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHp2.Location = new System.Drawing.Point(673, 19);
            this.txtHp2.Name = "txtHp2";
            this.txtHp2.Size = new System.Drawing.Size(56, 22);
            this.txtHp2.TabIndex = 5;
            // 
            // txtHp1
            // 
            this.txtHp1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHp1.Location = new System.Drawing.Point(612, 19);
            this.txtHp1.Name = "txtHp1";
            this.txtHp1.Size = new System.Drawing.Size(56, 22);
            this.txtHp1.TabIndex = 4;
            // 
            // btnClearPPay
            // 
            this.btnClearPPay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClearPPay.Location = new System.Drawing.Point(1154, 308);
            this.btnClearPPay.Name = "btnClearPPay";
            this.btnClearPPay.Size = new System.Drawing.Size(75, 23);
            this.btnClearPPay.TabIndex = 26;
            this.btnClearPPay.Text = "연동삭제";
            this.btnClearPPay.UseVisualStyleBackColor = true;
            this.btnClearPPay.Visible = false;
            this.btnClearPPay.Click += new System.EventHandler(this.btnClearPPay_Click);
            // 
            // btnSetPpay
            // 
            this.btnSetPpay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetPpay.Location = new System.Drawing.Point(1077, 308);
            this.btnSetPpay.Name = "btnSetPpay";
            this.btnSetPpay.Size = new System.Drawing.Size(75, 23);
            this.btnSetPpay.TabIndex = 25;
            this.btnSetPpay.Text = "연동설정";
            this.btnSetPpay.UseVisualStyleBackColor = true;
            this.btnSetPpay.Visible = false;
            this.btnSetPpay.Click += new System.EventHandler(this.btnSetPpay_Click);
            // 
            // txtCharge
            // 
            this.txtCharge.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCharge.Location = new System.Drawing.Point(955, 223);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(71, 22);
            this.txtCharge.TabIndex = 18;
            this.txtCharge.TabStop = false;
            this.txtCharge.Visible = false;
            // 
            // txtPapId
            // 
            this.txtPapId.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPapId.Location = new System.Drawing.Point(955, 225);
            this.txtPapId.Name = "txtPapId";
            this.txtPapId.ReadOnly = true;
            this.txtPapId.Size = new System.Drawing.Size(130, 22);
            this.txtPapId.TabIndex = 8;
            this.txtPapId.TabStop = false;
            this.txtPapId.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(865, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 22;
            this.label6.Text = "충전";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(826, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 22);
            this.label8.TabIndex = 22;
            this.label8.Text = "모바일결재 연동ID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDel.Location = new System.Drawing.Point(1123, 52);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(55, 34);
            this.btnDel.TabIndex = 48;
            this.btnDel.Text = "삭제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.Location = new System.Drawing.Point(1123, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(55, 34);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "등록";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnMinPanel
            // 
            this.btnMinPanel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMinPanel.Image = global::ixviro.Properties.Resources.updown;
            this.btnMinPanel.Location = new System.Drawing.Point(1123, 129);
            this.btnMinPanel.Name = "btnMinPanel";
            this.btnMinPanel.Size = new System.Drawing.Size(55, 34);
            this.btnMinPanel.TabIndex = 50;
            this.btnMinPanel.UseVisualStyleBackColor = true;
            this.btnMinPanel.Click += new System.EventHandler(this.btnMinPanel_Click);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(1123, 89);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(55, 34);
            this.btnNew.TabIndex = 49;
            this.btnNew.Text = "신규";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.chkPpay);
            this.panel1.Controls.Add(this.pnPage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 358);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 26);
            this.panel1.TabIndex = 201;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExcelSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1163, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(101, 26);
            this.panel2.TabIndex = 103;
            // 
            // btnExcelSave
            // 
            this.btnExcelSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelSave.Location = new System.Drawing.Point(15, 2);
            this.btnExcelSave.Name = "btnExcelSave";
            this.btnExcelSave.Size = new System.Drawing.Size(75, 23);
            this.btnExcelSave.TabIndex = 102;
            this.btnExcelSave.Text = "액셀저장";
            this.btnExcelSave.UseVisualStyleBackColor = true;
            this.btnExcelSave.Click += new System.EventHandler(this.btnExcelSave_Click);
            // 
            // chkPpay
            // 
            this.chkPpay.AutoSize = true;
            this.chkPpay.Location = new System.Drawing.Point(424, 5);
            this.chkPpay.Name = "chkPpay";
            this.chkPpay.Size = new System.Drawing.Size(112, 16);
            this.chkPpay.TabIndex = 101;
            this.chkPpay.Text = "모바일결재 연동";
            this.chkPpay.UseVisualStyleBackColor = true;
            this.chkPpay.Visible = false;
            // 
            // pnPage
            // 
            this.pnPage.Location = new System.Drawing.Point(0, 0);
            this.pnPage.Name = "pnPage";
            this.pnPage.Size = new System.Drawing.Size(405, 26);
            this.pnPage.TabIndex = 100;
            this.pnPage.UnitName = "개";
            // 
            // fStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 518);
            this.Controls.Add(this.lStoreList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fStoreList";
            this.Text = "상점 관리";
            this.Activated += new System.EventHandler(this.fStoreList_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fStoreList_FormClosed);
            this.Load += new System.EventHandler(this.fStoreList_Load);
            this.slMenu.ResumeLayout(false);
            this.pnInfo.ResumeLayout(false);
            this.pnInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmDayLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmFixPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSalePay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmAddPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nnDayCatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGsFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmShareDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGsDelay)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupStore.ResumeLayout(false);
            this.groupStore.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lStoreList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private ucNavi pnPage;
        private System.Windows.Forms.ContextMenuStrip slMenu;
        private System.Windows.Forms.ToolStripMenuItem cmnModify;
        private System.Windows.Forms.ImageList colImages;
        private System.Windows.Forms.ToolStripMenuItem cmiNotice;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader colEnable;
        private System.Windows.Forms.ToolStripMenuItem cmiState;
        private System.Windows.Forms.ToolStripMenuItem cmiDoDisable;
        private System.Windows.Forms.ToolStripMenuItem cmiDoEnable;
        private System.Windows.Forms.ColumnHeader colRemain;
        private System.Windows.Forms.ToolStripMenuItem cmiCharge;
        private System.Windows.Forms.Panel pnInfo;
        private System.Windows.Forms.CheckBox chkCard;
        private System.Windows.Forms.CheckBox chkNight;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtReceipt;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.TextBox txtHp3;
        private System.Windows.Forms.TextBox txtHp2;
        private System.Windows.Forms.TextBox txtHp1;
        private System.Windows.Forms.TextBox txtTel3;
        private System.Windows.Forms.TextBox txtTel2;
        private System.Windows.Forms.TextBox txtTel1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtPw;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEnable;
        private System.Windows.Forms.Button btnDisable;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCharge;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnCharge;
        private System.Windows.Forms.TextBox txtRemain;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkAddAddr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtBizId;
        private System.Windows.Forms.TextBox txtPapId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkPpay;
        private System.Windows.Forms.Button btnClearPPay;
        private System.Windows.Forms.Button btnSetPpay;
        private System.Windows.Forms.GroupBox groupStore;
        private System.Windows.Forms.Button btnSetBizId;
        private System.Windows.Forms.Button btnClearBizId;
        private System.Windows.Forms.ImageList stateImage;
        private System.Windows.Forms.CheckBox chkPrepay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ColumnHeader colPrePay;
        private System.Windows.Forms.Button btnStoreCarrier;
        private System.Windows.Forms.Label lbGspAddr;
        private System.Windows.Forms.TextBox txtGpsAddr;
        private System.Windows.Forms.NumericUpDown nmLimit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkUnlimit;
        private System.Windows.Forms.CheckBox chkNoOver;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nmFixPay;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Button btnFixPayHelp;
        private System.Windows.Forms.Button btnNoOverHelp;
        private System.Windows.Forms.Button btnOrderLimitHelp;
        private System.Windows.Forms.Button btnRegalAddrHelp;
        private System.Windows.Forms.Button btnShortAddrHelp;
        private System.Windows.Forms.Button btnPrepayHelp;
        private System.Windows.Forms.Button btnStoreEnableHelp;
        private System.Windows.Forms.Button btnStoreGsDenailHelp;
        private System.Windows.Forms.Button btnStoreChargeHelp;
        private System.Windows.Forms.Button btnStoreBizIdHelp;
        private System.Windows.Forms.ToolStripMenuItem cmiLogin;
        private System.Windows.Forms.ComboBox cbPayTbl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ColumnHeader colPayTbl;
        private System.Windows.Forms.ComboBox cbGsState;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nmGsDelay;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripMenuItem cmiGsArrive;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_Delay;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_Smooth;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_Overflow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_15;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_20;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_25;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_30;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_35;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_40;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_45;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_50;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_None;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmiGsDelay_AllNone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nmAddPay;
        private System.Windows.Forms.NumericUpDown nnDayCatch;
        private System.Windows.Forms.NumericUpDown nmGsFee;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnExcelSave;
        private System.Windows.Forms.RadioButton rdShareDisable;
        private System.Windows.Forms.RadioButton rdShareEnable;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nmShareDay;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DateTimePicker dtShareEnd;
        private System.Windows.Forms.DateTimePicker dtShareStart;
        private System.Windows.Forms.CheckBox chkShareTimeAll;
        private System.Windows.Forms.NumericUpDown nmSalePay;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtPayer;
        private System.Windows.Forms.Button btnMinPanel;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown nmDayLimit;
        private System.Windows.Forms.CheckBox chkDayUnlimit;
    }
}
