/*
 * Provides a modal form for registering a new order with a server and handles that server's
 * replies. On load it requests the store list, and the reply fills the store combo box. Choosing a
 * store requests that store's addresses, and that reply fills the destination combo. Pressing the
 * register button validates the inputs and sends the order. The form closes with an OK result only
 * when the order reply reports success. Replies arrive through doHandle, which runs handleRequest
 * on the form's UI thread. The two sorted lists map combo item indexes to the server records
 * behind them.
 */
namespace ixviro
{
    using bn.srv;
    using futil;
    using nn;
    using nn.com;
    using nn.cli;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// The two checkbox handlers keep at most one timing box and at most one content box checked,
    /// so getRegCnt only ever sees one choice per group.
    /// </summary>
    public class fNewOrd : Form
    {
        private CheckBox chkCard;
        private CheckBox chkCnt1;
        private CheckBox chkCnt2;
        private CheckBox chkCnt3;
        private CheckBox chkHurry;
        private CheckBox chkOnPay;
        private CheckBox chkPack;
        private CheckBox chkPPay;
        private CheckBox chkTime1;
        private CheckBox chkTime2;
        private CheckBox chkTime3;
        private CheckBox chkTime4;
        private CheckBox chkTime5;
        private IContainer components;
        private ComboBox cbStore;
        private ComboBox cbTo;
        public string mCnt;
        /// <summary>
        /// Keyed by the cbTo item index that Items.Add returned, so a selected index maps straight
        /// back to its address record; rebuilt together with cbTo on every STOREADDR reply.
        /// </summary>
        private SortedList<int, storeAddr> mAddrList = new SortedList<int, storeAddr>();
        public int mAddrSeq = -1;
        /// <summary>
        /// Keyed by the cbStore item index, and cleared and refilled together with cbStore on every
        /// STORELIST reply.
        /// </summary>
        private SortedList<int, storeInf> mStoreList = new SortedList<int, storeInf>();
        public string mTo;
        private Button btnCancel;
        private Button btnOk;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txtCnt;
        private TextBox txtMsg;
        private TextBox txtPrice;
        private TextBox txtToTel;

        public fNewOrd()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only sends the request and does not close the form; the dialog result is set later in
        /// handleRequest when the REGORDER reply reports success. Validation stops at the first
        /// failing check and focuses the field at fault.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            int price = STR.toInt(this.txtPrice.Text);
            if (this.cbStore.SelectedIndex < 0)
            {
                MessageBox.Show("상점을 선택하지 않았습니다.");
                this.cbStore.Focus();
            }
            else if ((this.cbTo.SelectedIndex < 0) && string.IsNullOrEmpty(this.cbTo.Text))
            {
                MessageBox.Show("목적지를 입력하거나 선택해 주세요.");
                this.cbTo.Focus();
            }
            else if (this.chkPPay.Checked && (this.txtToTel.Text.Length <= 0))
            {
                MessageBox.Show("모바일결재는 고객연락처을 입력하셔야 합니다.");
                this.txtToTel.Focus();
            }
            else if (this.chkPPay.Checked && (price <= 0))
            {
                MessageBox.Show("모바일결재는 금액을 입력하셔야 합니다.");
                this.txtPrice.Focus();
            }
            else
            {
                string msg = this.txtMsg.Text;
                msg = (msg != null) ? msg.Trim() : msg;
                int addrSeq = 0;
                string regCnt = this.getRegCnt();
                if (this.cbTo.SelectedIndex >= 0)
                {
                    addrSeq = this.mAddrList[this.cbTo.SelectedIndex].mSeq;
                }
                string storeSeq = null;
                bool bOnPay = this.chkOnPay.Checked;
                if (this.cbStore.SelectedIndex >= 0)
                {
                    storeSeq = this.mStoreList[this.cbStore.SelectedIndex].mSeq;
                }
                // The null, zero and 0.0 arguments fill parameters this form has no inputs for.
                bnRegOrder data = new bnRegOrder(addrSeq, this.cbTo.Text, regCnt, this.txtToTel.Text, storeSeq, this.chkCard.Checked, price, this.chkPPay.Checked, this.chkPack.Checked, msg, null, null, null, null, null, null, 0L, 0.0, 0.0, 0.0, bOnPay);
                Global.Client.writeUTF8(data.ToString());
            }
        }

        /// <summary>
        /// Fires a store address request; the STOREADDR reply in handleRequest replaces the
        /// destination list. The ContainsKey guard skips the -1 index a cleared combo reports.
        /// </summary>
        private void cbStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mStoreList.ContainsKey(this.cbStore.SelectedIndex))
            {
                storeInf item = this.mStoreList[this.cbStore.SelectedIndex];
                if (item != null)
                {
                    bnStoreAddr addr = new bnStoreAddr();
                    addr.cliData = Global.Data.CliData.NEWORD;
                    addr.add(item.mSeq);
                    Global.Client.writeUTF8(addr.ToString());
                }
            }
        }

        private void cbTo_TextUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by all three content checkboxes. Unchecking a box changes nothing, so the group
        /// can end with none checked. Setting the other boxes to false raises this handler again,
        /// but only with an unchecked sender, so it does nothing.
        /// </summary>
        private void chkCnt1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Equals(this.chkCnt1) && this.chkCnt1.Checked)
            {
                this.chkCnt2.Checked = false;
                this.chkCnt3.Checked = false;
            }
            else if (box.Equals(this.chkCnt2) && this.chkCnt2.Checked)
            {
                this.chkCnt1.Checked = false;
                this.chkCnt3.Checked = false;
            }
            else if (box.Equals(this.chkCnt3) && this.chkCnt3.Checked)
            {
                this.chkCnt1.Checked = false;
                this.chkCnt2.Checked = false;
            }
        }

        /// <summary>
        /// Shared by chkHurry and the five time checkboxes, which form one group: checking any box
        /// clears the other five.
        /// </summary>
        private void chkHurry_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                if (this.chkHurry.Equals(box))
                {
                    this.chkTime1.Checked = this.chkTime2.Checked = this.chkTime3.Checked = false;
                    this.chkTime4.Checked = this.chkTime5.Checked = false;
                }
                else if (box.Equals(this.chkTime1))
                {
                    this.chkHurry.Checked = this.chkTime2.Checked = this.chkTime3.Checked = false;
                    this.chkTime4.Checked = this.chkTime5.Checked = false;
                }
                else if (box.Equals(this.chkTime2))
                {
                    this.chkHurry.Checked = this.chkTime1.Checked = this.chkTime3.Checked = false;
                    this.chkTime4.Checked = this.chkTime5.Checked = false;
                }
                else if (box.Equals(this.chkTime3))
                {
                    this.chkHurry.Checked = this.chkTime1.Checked = this.chkTime2.Checked = false;
                    this.chkTime4.Checked = this.chkTime5.Checked = false;
                }
                else if (box.Equals(this.chkTime4))
                {
                    this.chkHurry.Checked = this.chkTime1.Checked = this.chkTime2.Checked = false;
                    this.chkTime3.Checked = this.chkTime5.Checked = false;
                }
                else if (box.Equals(this.chkTime5))
                {
                    this.chkHurry.Checked = this.chkTime1.Checked = this.chkTime2.Checked = false;
                    this.chkTime3.Checked = this.chkTime4.Checked = false;
                }
            }
        }

        /// <summary>
        /// Called with each server reply. Control.Invoke runs handleRequest on the thread that owns
        /// the form and blocks the caller until it returns, so the combo boxes are only touched
        /// from the UI thread.
        /// </summary>
        public void doHandle(brData data)
        {
            onHandleRequest method = new onHandleRequest(this.handleRequest);
            base.Invoke(method, new object[] { data });
        }

        private void fNewOrd_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void fNewOrd_Load(object sender, EventArgs e)
        {
            // The store list request is sent only here, so cbStore stays empty until the STORELIST
            // reply arrives.
            DesignHelper.loadHeaderDesign(this, this.Text);
            bnStoreList list = new bnStoreList(0, 0, false, "", null);
            Global.Client.writeUTF8(list.ToString());
        }

        /// <summary>
        /// Builds the text sent as the order's count field: an optional hurry prefix, then the
        /// checked time box's text, then the checked content box's text, joined by single spaces.
        /// For example, with chkTime2 and chkCnt1 checked and chkHurry unchecked, the result is
        /// "10분 면". With nothing checked it returns an empty string.
        /// </summary>
        private string getRegCnt()
        {
            string msg = this.chkHurry.Checked ? "(즉)" : "";
            if (this.chkTime1.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkTime1.Text;
            }
            else if (this.chkTime2.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkTime2.Text;
            }
            else if (this.chkTime3.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkTime3.Text;
            }
            else if (this.chkTime4.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkTime4.Text;
            }
            else if (this.chkTime5.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkTime5.Text;
            }
            if (this.chkCnt1.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkCnt1.Text;
            }
            else if (this.chkCnt2.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkCnt2.Text;
            }
            else if (this.chkCnt3.Checked)
            {
                msg = msg + ((msg.Length > 0) ? " " : "") + this.chkCnt3.Text;
            }
            return msg;
        }

        /// <summary>
        /// Runs on the UI thread through doHandle. Reply types other than the three cases here are
        /// ignored.
        /// </summary>
        public void handleRequest(brData data)
        {
            switch (data.dataType)
            {
                case bnType.STOREADDR:
                {
                    brStoreAddr addr = (brStoreAddr) data;
                    storeAddr item = null;
                    // The combo and the map are cleared together so item indexes restart at 0 and
                    // stay aligned with mAddrList keys.
                    this.cbTo.Items.Clear();
                    this.mAddrList.Clear();
                    for (int i = 0; i < addr.mAddr.Count; i++)
                    {
                        item = addr.mAddr[i];
                        int index = this.cbTo.Items.Add(item.mName);
                        this.mAddrList[index] = item;
                    }
                    // Clears any selection, so the user must pick a destination from the new
                    // store's list or type one.
                    this.cbTo.SelectedIndex = -1;
                    break;
                }
                case bnType.STORELIST:
                {
                    brStoreList list = (brStoreList) data;
                    storeInf item = null;
                    this.cbStore.Items.Clear();
                    this.mStoreList.Clear();
                    // Reads store records until next() returns null.
                    while ((item = list.next()) != null)
                    {
                        int index = this.cbStore.Items.Add(item.mName);
                        this.mStoreList[index] = item;
                    }
                    break;
                }
                case bnType.REGORDER:
                {
                    brRegOrder order = (brRegOrder) data;
                    // On failure the server's message is shown and the form stays open, so the
                    // user can correct the input and submit again.
                    string msg = order.Result ? "오더를 등록했습니다" : order.Msg;
                    fMsgBox.Show(msg, config.Prog.Name);
                    if (order.Result)
                    {
                        // Setting DialogResult on a modal form closes it and returns OK to the
                        // caller.
                        base.DialogResult = DialogResult.OK;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The timing boxes and chkHurry share chkHurry_CheckedChanged, and the content boxes share
        /// chkCnt1_CheckedChanged. btnCancel closes the modal form through its Cancel DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fNewOrd));
            this.txtCnt = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.cbTo = new ComboBox();
            this.label3 = new Label();
            this.cbStore = new ComboBox();
            this.txtToTel = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.chkCard = new CheckBox();
            this.label2 = new Label();
            this.txtPrice = new TextBox();
            this.chkPPay = new CheckBox();
            this.chkTime3 = new CheckBox();
            this.chkTime2 = new CheckBox();
            this.chkPack = new CheckBox();
            this.chkTime1 = new CheckBox();
            this.chkHurry = new CheckBox();
            this.chkCnt3 = new CheckBox();
            this.chkCnt2 = new CheckBox();
            this.chkCnt1 = new CheckBox();
            this.label4 = new Label();
            this.txtMsg = new TextBox();
            this.chkTime4 = new CheckBox();
            this.chkTime5 = new CheckBox();
            this.chkOnPay = new CheckBox();
            base.SuspendLayout();
            this.txtCnt.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtCnt.Location = new Point(129, 417);
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.Size = new Size(93, 26);
            this.txtCnt.TabIndex = 4;
            this.txtCnt.Visible = false;
            this.btnOk.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnOk.Location = new Point(125, 402);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 30);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "등록";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.btnCancel.Location = new Point(242, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.cbTo.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cbTo.FormattingEnabled = true;
            this.cbTo.Location = new Point(156, 66);
            this.cbTo.Name = "cbTo";
            this.cbTo.Size = new Size(206, 24);
            this.cbTo.TabIndex = 1;
            this.cbTo.TextUpdate += new EventHandler(this.cbTo_TextUpdate);
            this.label3.BackColor = SystemColors.ButtonShadow;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label3.Location = new Point(45, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(111, 24);
            this.label3.TabIndex = 1;
            this.label3.Text = "상점";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.cbStore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStore.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.cbStore.FormattingEnabled = true;
            this.cbStore.Location = new Point(156, 26);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new Size(203, 24);
            this.cbStore.TabIndex = 0;
            this.cbStore.SelectedIndexChanged += new EventHandler(this.cbStore_SelectedIndexChanged);
            this.cbStore.TextUpdate += new EventHandler(this.cbTo_TextUpdate);
            this.txtToTel.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtToTel.Location = new Point(156, 105);
            this.txtToTel.Name = "txtToTel";
            this.txtToTel.Size = new Size(242, 26);
            this.txtToTel.TabIndex = 2;
            this.label5.BackColor = SystemColors.ButtonShadow;
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label5.Location = new Point(45, 106);
            this.label5.Name = "label5";
            this.label5.Size = new Size(111, 24);
            this.label5.TabIndex = 1;
            this.label5.Text = "고객 연락처";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label6.BackColor = SystemColors.ButtonShadow;
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.label6.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label6.Location = new Point(45, 66);
            this.label6.Name = "label6";
            this.label6.Size = new Size(111, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "목적지";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.BackColor = SystemColors.ButtonShadow;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label1.Location = new Point(18, 418);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "주문 내용";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            this.chkCard.AutoSize = true;
            this.chkCard.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkCard.Location = new Point(126, 353);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new Size(59, 20);
            this.chkCard.TabIndex = 16;
            this.chkCard.Text = "카드";
            this.chkCard.UseVisualStyleBackColor = true;
            this.label2.BackColor = SystemColors.ButtonShadow;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label2.Location = new Point(45, 146);
            this.label2.Name = "label2";
            this.label2.Size = new Size(111, 24);
            this.label2.TabIndex = 1;
            this.label2.Text = "가격";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.txtPrice.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtPrice.Location = new Point(156, 145);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(176, 26);
            this.txtPrice.TabIndex = 3;
            this.chkPPay.AutoSize = true;
            this.chkPPay.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkPPay.Location = new Point(312, 422);
            this.chkPPay.Name = "chkPPay";
            this.chkPPay.Size = new Size(107, 20);
            this.chkPPay.TabIndex = 3;
            this.chkPPay.Text = "모바일결재";
            this.chkPPay.UseVisualStyleBackColor = true;
            this.chkPPay.Visible = false;
            this.chkTime3.AutoSize = true;
            this.chkTime3.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkTime3.Location = new Point(218, 285);
            this.chkTime3.Name = "chkTime3";
            this.chkTime3.Size = new Size(57, 19);
            this.chkTime3.TabIndex = 9;
            this.chkTime3.Text = "15분";
            this.chkTime3.UseVisualStyleBackColor = true;
            this.chkTime3.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkTime2.AutoSize = true;
            this.chkTime2.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkTime2.Location = new Point(158, 285);
            this.chkTime2.Name = "chkTime2";
            this.chkTime2.Size = new Size(57, 19);
            this.chkTime2.TabIndex = 8;
            this.chkTime2.Text = "10분";
            this.chkTime2.UseVisualStyleBackColor = true;
            this.chkTime2.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkPack.AutoSize = true;
            this.chkPack.BackColor = Color.Transparent;
            this.chkPack.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkPack.Location = new Point(191, 354);
            this.chkPack.Name = "chkPack";
            this.chkPack.Size = new Size(56, 19);
            this.chkPack.TabIndex = 17;
            this.chkPack.Text = "묶음";
            this.chkPack.UseVisualStyleBackColor = false;
            this.chkTime1.AutoSize = true;
            this.chkTime1.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkTime1.Location = new Point(106, 285);
            this.chkTime1.Name = "chkTime1";
            this.chkTime1.Size = new Size(49, 19);
            this.chkTime1.TabIndex = 7;
            this.chkTime1.Text = "5분";
            this.chkTime1.UseVisualStyleBackColor = true;
            this.chkTime1.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkHurry.AutoSize = true;
            this.chkHurry.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkHurry.Location = new Point(45, 285);
            this.chkHurry.Name = "chkHurry";
            this.chkHurry.Size = new Size(56, 19);
            this.chkHurry.TabIndex = 6;
            this.chkHurry.Text = "즉시";
            this.chkHurry.UseVisualStyleBackColor = true;
            this.chkHurry.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkCnt3.AutoSize = true;
            this.chkCnt3.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkCnt3.Location = new Point(131, 319);
            this.chkCnt3.Name = "chkCnt3";
            this.chkCnt3.Size = new Size(56, 19);
            this.chkCnt3.TabIndex = 14;
            this.chkCnt3.Text = "피자";
            this.chkCnt3.UseVisualStyleBackColor = true;
            this.chkCnt3.CheckedChanged += new EventHandler(this.chkCnt1_CheckedChanged);
            this.chkCnt2.AutoSize = true;
            this.chkCnt2.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkCnt2.Location = new Point(88, 319);
            this.chkCnt2.Name = "chkCnt2";
            this.chkCnt2.Size = new Size(41, 19);
            this.chkCnt2.TabIndex = 13;
            this.chkCnt2.Text = "찜";
            this.chkCnt2.UseVisualStyleBackColor = true;
            this.chkCnt2.CheckedChanged += new EventHandler(this.chkCnt1_CheckedChanged);
            this.chkCnt1.AutoSize = true;
            this.chkCnt1.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkCnt1.Location = new Point(45, 319);
            this.chkCnt1.Name = "chkCnt1";
            this.chkCnt1.Size = new Size(41, 19);
            this.chkCnt1.TabIndex = 12;
            this.chkCnt1.Text = "면";
            this.chkCnt1.UseVisualStyleBackColor = true;
            this.chkCnt1.CheckedChanged += new EventHandler(this.chkCnt1_CheckedChanged);
            this.label4.BackColor = SystemColors.ButtonShadow;
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.label4.Location = new Point(45, 186);
            this.label4.Name = "label4";
            this.label4.Size = new Size(111, 24);
            this.label4.TabIndex = 1;
            this.label4.Text = "특이사항";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.txtMsg.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.txtMsg.Location = new Point(156, 186);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new Size(242, 83);
            this.txtMsg.TabIndex = 4;
            this.chkTime4.AutoSize = true;
            this.chkTime4.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkTime4.Location = new Point(281, 285);
            this.chkTime4.Name = "chkTime4";
            this.chkTime4.Size = new Size(57, 19);
            this.chkTime4.TabIndex = 10;
            this.chkTime4.Tag = "20";
            this.chkTime4.Text = "20분";
            this.chkTime4.UseVisualStyleBackColor = true;
            this.chkTime4.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkTime5.AutoSize = true;
            this.chkTime5.Font = new Font("굴림", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkTime5.Location = new Point(344, 285);
            this.chkTime5.Name = "chkTime5";
            this.chkTime5.Size = new Size(57, 19);
            this.chkTime5.TabIndex = 11;
            this.chkTime5.Tag = "25";
            this.chkTime5.Text = "25분";
            this.chkTime5.UseVisualStyleBackColor = true;
            this.chkTime5.CheckedChanged += new EventHandler(this.chkHurry_CheckedChanged);
            this.chkOnPay.AutoSize = true;
            this.chkOnPay.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.chkOnPay.Location = new Point(45, 353);
            this.chkOnPay.Name = "chkOnPay";
            this.chkOnPay.Size = new Size(75, 20);
            this.chkOnPay.TabIndex = 15;
            this.chkOnPay.Text = "선결제";
            this.chkOnPay.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(442, 463);
            base.Controls.Add(this.chkOnPay);
            base.Controls.Add(this.chkCnt3);
            base.Controls.Add(this.chkCnt2);
            base.Controls.Add(this.chkCnt1);
            base.Controls.Add(this.chkTime5);
            base.Controls.Add(this.chkTime4);
            base.Controls.Add(this.chkTime3);
            base.Controls.Add(this.chkTime2);
            base.Controls.Add(this.chkPack);
            base.Controls.Add(this.chkTime1);
            base.Controls.Add(this.chkHurry);
            base.Controls.Add(this.chkPPay);
            base.Controls.Add(this.chkCard);
            base.Controls.Add(this.cbStore);
            base.Controls.Add(this.cbTo);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.txtToTel);
            base.Controls.Add(this.txtMsg);
            base.Controls.Add(this.txtPrice);
            base.Controls.Add(this.txtCnt);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label3);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "fNewOrd";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "오더 접수";
            base.FormClosed += new FormClosedEventHandler(this.fNewOrd_FormClosed);
            base.Load += new EventHandler(this.fNewOrd_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void txtTo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The signature doHandle passes to Control.Invoke to call handleRequest.
        /// </summary>
        private delegate void onHandleRequest(brData data);
    }
}
