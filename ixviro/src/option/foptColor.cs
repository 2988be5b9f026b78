/*
 * Lets the user pick a highlight colour, or none, for each of eight statuses. On load, the stored
 * colours are copied from config.User.Color into the public m fields and the swatch labels, and
 * rows that hold Color.Empty get the "없음" caption. Clicking a swatch opens the shared colour
 * dialog and stores the pick. Clicking the row's x button resets the swatch to the system control
 * colour and the field to Color.Empty. The fields reach config only when apply runs, so the host
 * decides whether edits are kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using nn.com;
using nn.cli;
using bn.srv;

namespace ixviro.option {
	/// <summary>
	/// 사용자 환경설정
	/// </summary>
	public class foptColor : Form {

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One dialog, opened with FullOpen, serves all eight swatch handlers; each handler seeds
		/// its Color from the row's field before showing it.
		/// </summary>
		private ColorDialog colorDlg;
		private Label label1;
		private Panel pnDefaultx;
		private Panel pnDelivery1;
		private Panel pnComplete1;
		private Panel pnCard1;
		private Panel pnAssignCancel1;
		private Panel pnCancel1;
		private Panel pnGsAssign1;
		/// <summary>
		/// The pn fields without a 1 suffix are the visible swatches; despite the prefix they are
		/// Labels, and their BackColor mirrors the matching m field.
		/// </summary>
		private Label pnDefault;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label pnDelivery;
		private Label pnComplete;
		private Label pnCard;
		private Label pnAssignCancel;
		private Label pnCancel;
		private Label pnGsAssign;
		private Label pnPack;

		/// <summary>
		/// These fields hold the working colours. They reach config only through apply, so closing
		/// without calling it leaves config unchanged. Color.Empty here means the status has no
		/// highlight.
		/// </summary>
		public Color mDefault;
		public Color mDelivery;
		public Color mComplete;
		public Color mCard;
		public Color mCancel;
		public Color mAssignCancel;
		public Color mGsAssign;
		public Color mPack;

		/// <summary>
		/// Each clear button, captioned "x", sits just right of its swatch and resets only that
		/// row.
		/// </summary>
		private Button btnDefault;
		private Button btnAssign;
		private Button btnComplete;
		private Button btnCard;
		private Button btnAssignCancel;
		private Button btnCancel;
		private Button btnGsAssign;
		private Button btnPack;

		/// 사용되는 모든 리소스를 정리합니다.
		protected override void Dispose( bool disposing) {
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing);
		}		
		/// <summary>
		/// Rows step down by about 41 pixels, starting at y 15: caption at x 19, swatch at 110,
		/// clear button at 253, and a hidden panel at 284 for every row but Pack. label10 sits in
		/// the Complete row and label9 in the Card row, out of name order.
		/// </summary>
		private void InitializeComponent() {
			this.colorDlg = new System.Windows.Forms.ColorDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.pnDefaultx = new System.Windows.Forms.Panel();
			this.pnDelivery1 = new System.Windows.Forms.Panel();
			this.pnComplete1 = new System.Windows.Forms.Panel();
			this.pnCard1 = new System.Windows.Forms.Panel();
			this.pnAssignCancel1 = new System.Windows.Forms.Panel();
			this.pnCancel1 = new System.Windows.Forms.Panel();
			this.pnGsAssign1 = new System.Windows.Forms.Panel();
			this.pnDefault = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pnDelivery = new System.Windows.Forms.Label();
			this.pnComplete = new System.Windows.Forms.Label();
			this.pnCard = new System.Windows.Forms.Label();
			this.pnAssignCancel = new System.Windows.Forms.Label();
			this.pnCancel = new System.Windows.Forms.Label();
			this.pnGsAssign = new System.Windows.Forms.Label();
			this.pnPack = new System.Windows.Forms.Label();
			this.btnDefault = new System.Windows.Forms.Button();
			this.btnAssign = new System.Windows.Forms.Button();
			this.btnComplete = new System.Windows.Forms.Button();
			this.btnCard = new System.Windows.Forms.Button();
			this.btnAssignCancel = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnGsAssign = new System.Windows.Forms.Button();
			this.btnPack = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// colorDlg
			// 
			this.colorDlg.FullOpen = true;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(19, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "기본";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnDefaultx
			// 
			this.pnDefaultx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnDefaultx.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnDefaultx.Location = new System.Drawing.Point(284, 15);
			this.pnDefaultx.Name = "pnDefaultx";
			this.pnDefaultx.Size = new System.Drawing.Size(80, 23);
			this.pnDefaultx.TabIndex = 6;
			this.pnDefaultx.Visible = false;
			this.pnDefaultx.Click += new System.EventHandler(this.pnDefault_Click);
			// 
			// pnDelivery1
			// 
			this.pnDelivery1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnDelivery1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnDelivery1.Location = new System.Drawing.Point(284, 55);
			this.pnDelivery1.Name = "pnDelivery1";
			this.pnDelivery1.Size = new System.Drawing.Size(80, 23);
			this.pnDelivery1.TabIndex = 6;
			this.pnDelivery1.Visible = false;
			this.pnDelivery1.Click += new System.EventHandler(this.pnDelivery_Click);
			// 
			// pnComplete1
			// 
			this.pnComplete1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnComplete1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnComplete1.Location = new System.Drawing.Point(284, 96);
			this.pnComplete1.Name = "pnComplete1";
			this.pnComplete1.Size = new System.Drawing.Size(80, 23);
			this.pnComplete1.TabIndex = 6;
			this.pnComplete1.Visible = false;
			this.pnComplete1.Click += new System.EventHandler(this.pnComplete_Click);
			// 
			// pnCard1
			// 
			this.pnCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCard1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnCard1.Location = new System.Drawing.Point(284, 137);
			this.pnCard1.Name = "pnCard1";
			this.pnCard1.Size = new System.Drawing.Size(80, 23);
			this.pnCard1.TabIndex = 6;
			this.pnCard1.Visible = false;
			this.pnCard1.Click += new System.EventHandler(this.pnCard_Click);
			// 
			// pnAssignCancel1
			// 
			this.pnAssignCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnAssignCancel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnAssignCancel1.Location = new System.Drawing.Point(284, 178);
			this.pnAssignCancel1.Name = "pnAssignCancel1";
			this.pnAssignCancel1.Size = new System.Drawing.Size(80, 23);
			this.pnAssignCancel1.TabIndex = 6;
			this.pnAssignCancel1.Visible = false;
			this.pnAssignCancel1.Click += new System.EventHandler(this.pnAssignCancel_Click);
			// 
			// pnCancel1
			// 
			this.pnCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCancel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnCancel1.Location = new System.Drawing.Point(284, 219);
			this.pnCancel1.Name = "pnCancel1";
			this.pnCancel1.Size = new System.Drawing.Size(80, 23);
			this.pnCancel1.TabIndex = 6;
			this.pnCancel1.Visible = false;
			this.pnCancel1.Click += new System.EventHandler(this.pnCancel_Click);
			// 
			// pnGsAssign1
			// 
			this.pnGsAssign1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnGsAssign1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnGsAssign1.Location = new System.Drawing.Point(284, 260);
			this.pnGsAssign1.Name = "pnGsAssign1";
			this.pnGsAssign1.Size = new System.Drawing.Size(80, 23);
			this.pnGsAssign1.TabIndex = 6;
			this.pnGsAssign1.Visible = false;
			this.pnGsAssign1.Click += new System.EventHandler(this.pnGsAssign_Click);
			// 
			// pnDefault
			// 
			this.pnDefault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnDefault.Location = new System.Drawing.Point(110, 15);
			this.pnDefault.Name = "pnDefault";
			this.pnDefault.Size = new System.Drawing.Size(142, 20);
			this.pnDefault.TabIndex = 7;
			this.pnDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnDefault.Click += new System.EventHandler(this.pnDefault_Click);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Location = new System.Drawing.Point(19, 56);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(91, 20);
			this.label8.TabIndex = 0;
			this.label8.Text = "배정";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Location = new System.Drawing.Point(19, 138);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(91, 20);
			this.label9.TabIndex = 0;
			this.label9.Text = "카드완료";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Location = new System.Drawing.Point(19, 97);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(91, 20);
			this.label10.TabIndex = 0;
			this.label10.Text = "완료";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(19, 179);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 20);
			this.label2.TabIndex = 0;
			this.label2.Text = "배정취소";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(19, 220);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 20);
			this.label3.TabIndex = 0;
			this.label3.Text = "취소";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(19, 261);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(91, 20);
			this.label4.TabIndex = 0;
			this.label4.Text = "기사배정/변경";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(19, 302);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 20);
			this.label5.TabIndex = 0;
			this.label5.Text = "묶음";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnDelivery
			// 
			this.pnDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnDelivery.Location = new System.Drawing.Point(110, 56);
			this.pnDelivery.Name = "pnDelivery";
			this.pnDelivery.Size = new System.Drawing.Size(142, 20);
			this.pnDelivery.TabIndex = 7;
			this.pnDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnDelivery.Click += new System.EventHandler(this.pnDelivery_Click);
			// 
			// pnComplete
			// 
			this.pnComplete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnComplete.Location = new System.Drawing.Point(110, 97);
			this.pnComplete.Name = "pnComplete";
			this.pnComplete.Size = new System.Drawing.Size(142, 20);
			this.pnComplete.TabIndex = 7;
			this.pnComplete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnComplete.Click += new System.EventHandler(this.pnComplete_Click);
			// 
			// pnCard
			// 
			this.pnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCard.Location = new System.Drawing.Point(110, 138);
			this.pnCard.Name = "pnCard";
			this.pnCard.Size = new System.Drawing.Size(142, 20);
			this.pnCard.TabIndex = 7;
			this.pnCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnCard.Click += new System.EventHandler(this.pnCard_Click);
			// 
			// pnAssignCancel
			// 
			this.pnAssignCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnAssignCancel.Location = new System.Drawing.Point(110, 179);
			this.pnAssignCancel.Name = "pnAssignCancel";
			this.pnAssignCancel.Size = new System.Drawing.Size(142, 20);
			this.pnAssignCancel.TabIndex = 7;
			this.pnAssignCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnAssignCancel.Click += new System.EventHandler(this.pnAssignCancel_Click);
			// 
			// pnCancel
			// 
			this.pnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnCancel.Location = new System.Drawing.Point(110, 220);
			this.pnCancel.Name = "pnCancel";
			this.pnCancel.Size = new System.Drawing.Size(142, 20);
			this.pnCancel.TabIndex = 7;
			this.pnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnCancel.Click += new System.EventHandler(this.pnCancel_Click);
			// 
			// pnGsAssign
			// 
			this.pnGsAssign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnGsAssign.Location = new System.Drawing.Point(110, 261);
			this.pnGsAssign.Name = "pnGsAssign";
			this.pnGsAssign.Size = new System.Drawing.Size(142, 20);
			this.pnGsAssign.TabIndex = 7;
			this.pnGsAssign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnGsAssign.Click += new System.EventHandler(this.pnGsAssign_Click);
			// 
			// pnPack
			// 
			this.pnPack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPack.Location = new System.Drawing.Point(110, 302);
			this.pnPack.Name = "pnPack";
			this.pnPack.Size = new System.Drawing.Size(142, 20);
			this.pnPack.TabIndex = 7;
			this.pnPack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pnPack.Click += new System.EventHandler(this.pnPack_Click);
			// 
			// btnDefault
			// 
			this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDefault.Location = new System.Drawing.Point(253, 15);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(16, 20);
			this.btnDefault.TabIndex = 8;
			this.btnDefault.Text = "x";
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// btnAssign
			// 
			this.btnAssign.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAssign.Location = new System.Drawing.Point(253, 56);
			this.btnAssign.Name = "btnAssign";
			this.btnAssign.Size = new System.Drawing.Size(16, 20);
			this.btnAssign.TabIndex = 8;
			this.btnAssign.Text = "x";
			this.btnAssign.UseVisualStyleBackColor = true;
			this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
			// 
			// btnComplete
			// 
			this.btnComplete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnComplete.Location = new System.Drawing.Point(253, 97);
			this.btnComplete.Name = "btnComplete";
			this.btnComplete.Size = new System.Drawing.Size(16, 20);
			this.btnComplete.TabIndex = 8;
			this.btnComplete.Text = "x";
			this.btnComplete.UseVisualStyleBackColor = true;
			this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
			// 
			// btnCard
			// 
			this.btnCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCard.Location = new System.Drawing.Point(253, 138);
			this.btnCard.Name = "btnCard";
			this.btnCard.Size = new System.Drawing.Size(16, 20);
			this.btnCard.TabIndex = 8;
			this.btnCard.Text = "x";
			this.btnCard.UseVisualStyleBackColor = true;
			this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
			// 
			// btnAssignCancel
			// 
			this.btnAssignCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAssignCancel.Location = new System.Drawing.Point(253, 179);
			this.btnAssignCancel.Name = "btnAssignCancel";
			this.btnAssignCancel.Size = new System.Drawing.Size(16, 20);
			this.btnAssignCancel.TabIndex = 8;
			this.btnAssignCancel.Text = "x";
			this.btnAssignCancel.UseVisualStyleBackColor = true;
			this.btnAssignCancel.Click += new System.EventHandler(this.btnAssignCancel_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(253, 220);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(16, 20);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "x";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnGsAssign
			// 
			this.btnGsAssign.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGsAssign.Location = new System.Drawing.Point(253, 261);
			this.btnGsAssign.Name = "btnGsAssign";
			this.btnGsAssign.Size = new System.Drawing.Size(16, 20);
			this.btnGsAssign.TabIndex = 8;
			this.btnGsAssign.Text = "x";
			this.btnGsAssign.UseVisualStyleBackColor = true;
			this.btnGsAssign.Click += new System.EventHandler(this.btnGsAssign_Click);
			// 
			// btnPack
			// 
			this.btnPack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPack.Location = new System.Drawing.Point(253, 302);
			this.btnPack.Name = "btnPack";
			this.btnPack.Size = new System.Drawing.Size(16, 20);
			this.btnPack.TabIndex = 8;
			this.btnPack.Text = "x";
			this.btnPack.UseVisualStyleBackColor = true;
			this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
			// 
			// foptColor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(413, 352);
			this.Controls.Add(this.btnPack);
			this.Controls.Add(this.btnGsAssign);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAssignCancel);
			this.Controls.Add(this.btnCard);
			this.Controls.Add(this.btnComplete);
			this.Controls.Add(this.btnAssign);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.pnPack);
			this.Controls.Add(this.pnGsAssign);
			this.Controls.Add(this.pnCancel);
			this.Controls.Add(this.pnAssignCancel);
			this.Controls.Add(this.pnCard);
			this.Controls.Add(this.pnComplete);
			this.Controls.Add(this.pnDelivery);
			this.Controls.Add(this.pnDefault);
			this.Controls.Add(this.pnGsAssign1);
			this.Controls.Add(this.pnCancel1);
			this.Controls.Add(this.pnAssignCancel1);
			this.Controls.Add(this.pnCard1);
			this.Controls.Add(this.pnComplete1);
			this.Controls.Add(this.pnDelivery1);
			this.Controls.Add(this.pnDefaultx);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "foptColor";
			this.Text = "색설정";
			this.Load += new System.EventHandler(this.foptColor_Load);
			this.ResumeLayout(false);

		}

		#region User 관련 내용

		public foptColor() {
			InitializeComponent();
		}
		/// <summary>
		/// Colours are read from config when the form loads rather than in the constructor, so a
		/// change made to config between construction and display is picked up.
		/// </summary>
		private void foptColor_Load(object sender, EventArgs e) {
			init();
		}
		private void init() {
			// Each row copies the stored colour into both the swatch label and its field. The
			// fields must be set before chkColorEmpty, which reads them.
			pnDefault.BackColor = mDefault = config.User.Color.Default;
			pnDelivery.BackColor = mDelivery = config.User.Color.Delivery;
			pnComplete.BackColor = mComplete = config.User.Color.Complete;
			pnCard.BackColor = mCard = config.User.Color.Card;
			pnAssignCancel.BackColor = mAssignCancel = config.User.Color.AssignCancel;
			pnCancel.BackColor = mCancel = config.User.Color.Cancel;
			pnGsAssign.BackColor = mGsAssign = config.User.Color.GsAssign;
			pnPack.BackColor = mPack = config.User.Color.Pack;

			chkColorEmpty();
		}
		/// <summary>
		/// 배경이 '없음'일때(Empty) 글씨 '없음'을 표시한다.
		/// </summary>
		private void chkColorEmpty() {
			// The two arrays are matched by index, so a status added to one must go into the other
			// at the same position.
			Label[] label = { pnDefault, pnDelivery, pnComplete, pnCard, pnAssignCancel, pnCancel, pnGsAssign, pnPack };
			// Color is a struct, so this array holds copies of the field values taken at call
			// time.
			Color[] color = { mDefault, mDelivery, mComplete, mCard, mAssignCancel, mCancel, mGsAssign, mPack };
			
			// For example, if config holds Color.Empty for Card only, just index 3 matches and
			// pnCard alone gets the caption.
			for (int i = 0; i < label.Length; i++) {
				// Only sets the caption and never clears it. This is enough on load because the
				// labels start with no text.
				if(color[i] == Color.Empty) {
					label[i].Text = "없음";
				}
			}
		}
		/// <summary>
		/// The hidden pnDefaultx panel shares this handler. Every row except Pack has a hidden
		/// panel bound to the same handler as its label.
		/// </summary>
		private void pnDefault_Click(object sender, EventArgs e) {
			// Opens the dialog on the current colour. Cancelling leaves both the field and the
			// swatch unchanged.
			colorDlg.Color = mDefault;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnDefault.BackColor = mDefault = colorDlg.Color;
				// Removes a "없음" caption left by an earlier clear.
				pnDefault.Text = "";
			}
		}
		/// <summary>
		/// Same steps as pnDefault_Click for the Delivery row; the swatch handlers below repeat
		/// them, each for its own field and label.
		/// </summary>
		private void pnDelivery_Click(object sender, EventArgs e) {
			colorDlg.Color = mDelivery;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnDelivery.BackColor = mDelivery = colorDlg.Color;
				pnDelivery.Text = "";
			}
		}
		private void pnComplete_Click(object sender, EventArgs e) {
			colorDlg.Color = mComplete;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnComplete.BackColor = mComplete = colorDlg.Color;
				pnComplete.Text = "";
			}
		}
		private void pnCard_Click(object sender, EventArgs e) {
			colorDlg.Color = mCard;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnCard.BackColor = mCard = colorDlg.Color;
				pnCard.Text = "";
			}
		}
		private void pnAssignCancel_Click(object sender, EventArgs e) {
			colorDlg.Color = mAssignCancel;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnAssignCancel.BackColor = mAssignCancel = colorDlg.Color;
				pnAssignCancel.Text = "";
			}
		}
		private void pnCancel_Click(object sender, EventArgs e) {
			colorDlg.Color = mCancel;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnCancel.BackColor = mCancel = colorDlg.Color;
				pnCancel.Text = "";
			}
		}
		private void pnGsAssign_Click(object sender, EventArgs e) {
			colorDlg.Color = mGsAssign;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnGsAssign.BackColor = mGsAssign = colorDlg.Color;
				pnGsAssign.Text = "";
			}
		}
		private void pnPack_Click(object sender, EventArgs e) {
			colorDlg.Color = mPack;
			if(colorDlg.ShowDialog() == DialogResult.OK) {
				pnPack.BackColor = mPack = colorDlg.Color;
				pnPack.Text = "";
			}
		}

		/// <summary>
		/// Writes all eight fields at once, storing Color.Empty for cleared statuses.
		/// </summary>
		public void apply() {
			config.User.Color.AssignCancel = mAssignCancel;
			config.User.Color.Cancel = mCancel;
			config.User.Color.Card = mCard;
			config.User.Color.Complete = mComplete;
			config.User.Color.Default = mDefault;
			config.User.Color.Delivery = mDelivery;
			config.User.Color.GsAssign = mGsAssign;
			config.User.Color.Pack = mPack;
		}

		/// <summary>
		/// The swatch shows the system control colour, but the field stores Color.Empty. The saved
		/// value therefore means no colour rather than grey.
		/// </summary>
		private void btnDefault_Click(object sender, System.EventArgs e) {
			pnDefault.BackColor = SystemColors.Control;
			mDefault = Color.Empty;
			// The caption is set here directly because chkColorEmpty runs only from init.
			pnDefault.Text = "없음";
		}
		/// <summary>
		/// This button clears the Delivery row, whose caption is "배정".
		/// </summary>
		private void btnAssign_Click(object sender, System.EventArgs e) {
			pnDelivery.BackColor = SystemColors.Control;
			mDelivery = Color.Empty;
			pnDelivery.Text = "없음";
		}
		/// <summary>
		/// The remaining clear buttons repeat the same three steps, each for its own row.
		/// </summary>
		private void btnComplete_Click(object sender, System.EventArgs e) {
			pnComplete.BackColor = SystemColors.Control;
			mComplete = Color.Empty;
			pnComplete.Text = "없음";
		}
		private void btnCard_Click(object sender, System.EventArgs e) {
			pnCard.BackColor = SystemColors.Control;
			mCard = Color.Empty;
			pnCard.Text = "없음";
		}
		private void btnAssignCancel_Click(object sender, System.EventArgs e) {
			pnAssignCancel.BackColor = SystemColors.Control;
			mAssignCancel = Color.Empty;
			pnAssignCancel.Text = "없음";
		}
		private void btnCancel_Click(object sender, System.EventArgs e) {
			pnCancel.BackColor = SystemColors.Control;
			mCancel = Color.Empty;
			pnCancel.Text = "없음";
		}
		private void btnGsAssign_Click(object sender, System.EventArgs e) {
			pnGsAssign.BackColor = SystemColors.Control;
			mGsAssign = Color.Empty;
			pnGsAssign.Text = "없음";
		}
		private void btnPack_Click(object sender, System.EventArgs e) {
			pnPack.BackColor = SystemColors.Control;
			mPack = Color.Empty;
			pnPack.Text = "없음";
		}

		#endregion
	}
}
