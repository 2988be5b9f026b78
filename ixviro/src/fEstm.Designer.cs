using System;
using System.Collections.Generic;

namespace ixviro
{
    partial class fEstm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fEstm));
            this.tabEstm = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lGsEstm = new System.Windows.Forms.ListView();
            this.colName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lStoreEstm = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lOffice = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.tabStoreCharge = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wbStoreCharge = new System.Windows.Forms.WebBrowser();
            this.tabSalary = new System.Windows.Forms.TabPage();
            this.wbSalary = new System.Windows.Forms.WebBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnOrdList = new System.Windows.Forms.Panel();
            this.lOrdList = new System.Windows.Forms.ListView();
            this.olColName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colColTo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.olColCnt = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.olColCr = new System.Windows.Forms.ColumnHeader();
            this.olColReg = new System.Windows.Forms.ColumnHeader();
            this.olColAssign = new System.Windows.Forms.ColumnHeader();
            this.olColDone = new System.Windows.Forms.ColumnHeader();
            this.colPay = new System.Windows.Forms.ColumnHeader();
            this.olColCrTel = new System.Windows.Forms.ColumnHeader();
            this.olColState = new System.Windows.Forms.ColumnHeader();
            this.olColRegType = new System.Windows.Forms.ColumnHeader();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExcelSave = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.colPpay = new System.Windows.Forms.ColumnHeader();
            this.colPpBenefit = new System.Windows.Forms.ColumnHeader();
            this.tabEstm.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabStoreCharge.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabSalary.SuspendLayout();
            this.pnOrdList.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEstm
            // 
            this.tabEstm.Controls.Add(this.tabPage1);
            this.tabEstm.Controls.Add(this.tabPage2);
            this.tabEstm.Controls.Add(this.tabPage3);
            this.tabEstm.Controls.Add(this.tabStoreCharge);
            this.tabEstm.Controls.Add(this.tabSalary);
            this.tabEstm.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabEstm.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabEstm.Location = new System.Drawing.Point(0, 31);
            this.tabEstm.Name = "tabEstm";
            this.tabEstm.SelectedIndex = 0;
            this.tabEstm.Size = new System.Drawing.Size(817, 483);
            this.tabEstm.TabIndex = 0;
            this.tabEstm.SelectedIndexChanged += new System.EventHandler(this.tabEstm_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lGsEstm);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(809, 453);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "기사 통계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lGsEstm
            // 
            this.lGsEstm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader16,
            this.columnHeader17,
            this.colPpay,
            this.colPpBenefit});
            this.lGsEstm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lGsEstm.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lGsEstm.FullRowSelect = true;
            this.lGsEstm.GridLines = true;
            this.lGsEstm.Location = new System.Drawing.Point(3, 3);
            this.lGsEstm.Name = "lGsEstm";
            this.lGsEstm.Size = new System.Drawing.Size(803, 447);
            this.lGsEstm.TabIndex = 0;
            this.lGsEstm.UseCompatibleStateImageBehavior = false;
            this.lGsEstm.View = System.Windows.Forms.View.Details;
            this.lGsEstm.SelectedIndexChanged += new System.EventHandler(this.lGsEstm_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "이름";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "총건수";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "정상건수";
            this.columnHeader3.Width = 122;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "취소건수";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "정산금액";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "콜비";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader16.Width = 80;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "순이익";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader17.Width = 80;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lStoreEstm);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(585, 453);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "상점 통계";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lStoreEstm
            // 
            this.lStoreEstm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader18});
            this.lStoreEstm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lStoreEstm.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lStoreEstm.FullRowSelect = true;
            this.lStoreEstm.GridLines = true;
            this.lStoreEstm.Location = new System.Drawing.Point(3, 3);
            this.lStoreEstm.Name = "lStoreEstm";
            this.lStoreEstm.Size = new System.Drawing.Size(579, 447);
            this.lStoreEstm.TabIndex = 0;
            this.lStoreEstm.UseCompatibleStateImageBehavior = false;
            this.lStoreEstm.View = System.Windows.Forms.View.Details;
            this.lStoreEstm.SelectedIndexChanged += new System.EventHandler(this.lStoreEstm_SelectedIndexChanged);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "상점명";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "총건수";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "정상건수";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "취소건수";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "정산금액";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "잔여콜";
            this.columnHeader18.Width = 80;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lOffice);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(585, 453);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "지사/지점";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lOffice
            // 
            this.lOffice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.lOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lOffice.FullRowSelect = true;
            this.lOffice.Location = new System.Drawing.Point(3, 3);
            this.lOffice.Name = "lOffice";
            this.lOffice.Size = new System.Drawing.Size(579, 447);
            this.lOffice.TabIndex = 0;
            this.lOffice.UseCompatibleStateImageBehavior = false;
            this.lOffice.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "일시";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "입출";
            this.columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "금액";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "잔액";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "적요";
            this.columnHeader14.Width = 150;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "작업담당";
            this.columnHeader15.Width = 80;
            // 
            // tabStoreCharge
            // 
            this.tabStoreCharge.Controls.Add(this.panel1);
            this.tabStoreCharge.Location = new System.Drawing.Point(4, 26);
            this.tabStoreCharge.Name = "tabStoreCharge";
            this.tabStoreCharge.Padding = new System.Windows.Forms.Padding(3);
            this.tabStoreCharge.Size = new System.Drawing.Size(585, 453);
            this.tabStoreCharge.TabIndex = 3;
            this.tabStoreCharge.Tag = "STORECHARGE";
            this.tabStoreCharge.Text = "예치금 내역";
            this.tabStoreCharge.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.wbStoreCharge);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(579, 447);
            this.panel1.TabIndex = 1;
            // 
            // wbStoreCharge
            // 
            this.wbStoreCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbStoreCharge.Location = new System.Drawing.Point(0, 0);
            this.wbStoreCharge.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbStoreCharge.Name = "wbStoreCharge";
            this.wbStoreCharge.Size = new System.Drawing.Size(577, 445);
            this.wbStoreCharge.TabIndex = 0;
            this.wbStoreCharge.Tag = "";
            // 
            // tabSalary
            // 
            this.tabSalary.Controls.Add(this.wbSalary);
            this.tabSalary.Location = new System.Drawing.Point(4, 26);
            this.tabSalary.Name = "tabSalary";
            this.tabSalary.Size = new System.Drawing.Size(585, 453);
            this.tabSalary.TabIndex = 4;
            this.tabSalary.Tag = "CRSALARY";
            this.tabSalary.Text = "기사 수익";
            this.tabSalary.UseVisualStyleBackColor = true;
            // 
            // wbSalary
            // 
            this.wbSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbSalary.Location = new System.Drawing.Point(0, 0);
            this.wbSalary.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbSalary.Name = "wbSalary";
            this.wbSalary.Size = new System.Drawing.Size(585, 453);
            this.wbSalary.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(817, 31);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 483);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // pnOrdList
            // 
            this.pnOrdList.Controls.Add(this.lOrdList);
            this.pnOrdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnOrdList.Location = new System.Drawing.Point(820, 31);
            this.pnOrdList.Name = "pnOrdList";
            this.pnOrdList.Size = new System.Drawing.Size(341, 483);
            this.pnOrdList.TabIndex = 2;
            // 
            // lOrdList
            // 
            this.lOrdList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lOrdList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olColName,
            this.colColTo,
            this.olColCnt,
            this.olColCr,
            this.olColReg,
            this.olColAssign,
            this.olColDone,
            this.colPay,
            this.olColCrTel,
            this.olColState,
            this.olColRegType});
            this.lOrdList.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lOrdList.FullRowSelect = true;
            this.lOrdList.GridLines = true;
            this.lOrdList.Location = new System.Drawing.Point(3, 23);
            this.lOrdList.Name = "lOrdList";
            this.lOrdList.ShowItemToolTips = true;
            this.lOrdList.Size = new System.Drawing.Size(335, 457);
            this.lOrdList.TabIndex = 0;
            this.lOrdList.UseCompatibleStateImageBehavior = false;
            this.lOrdList.View = System.Windows.Forms.View.Details;
            // 
            // olColName
            // 
            this.olColName.Text = "상점";
            // 
            // colColTo
            // 
            this.colColTo.Text = "목적지";
            this.colColTo.Width = 100;
            // 
            // olColCnt
            // 
            this.olColCnt.Text = "주문내용";
            this.olColCnt.Width = 80;
            // 
            // olColCr
            // 
            this.olColCr.Text = "담당기사";
            this.olColCr.Width = 80;
            // 
            // olColReg
            // 
            this.olColReg.Text = "접수시간";
            this.olColReg.Width = 90;
            // 
            // olColAssign
            // 
            this.olColAssign.Text = "배정시간";
            this.olColAssign.Width = 90;
            // 
            // olColDone
            // 
            this.olColDone.Text = "완료시간";
            this.olColDone.Width = 90;
            // 
            // colPay
            // 
            this.colPay.Text = "배달료";
            this.colPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPay.Width = 50;
            // 
            // olColCrTel
            // 
            this.olColCrTel.Text = "기사연락처";
            this.olColCrTel.Width = 120;
            // 
            // olColState
            // 
            this.olColState.Text = "상태";
            // 
            // olColRegType
            // 
            this.olColRegType.Text = "구분";
            // 
            // dtStart
            // 
            this.dtStart.CalendarFont = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(3, 5);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(103, 21);
            this.dtStart.TabIndex = 3;
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            // 
            // dtEnd
            // 
            this.dtEnd.CalendarFont = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(132, 5);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(103, 21);
            this.dtEnd.TabIndex = 4;
            this.dtEnd.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            this.dtEnd.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtEnd);
            this.panel2.Controls.Add(this.dtStart);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1161, 31);
            this.panel2.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExcelSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1060, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(101, 31);
            this.panel3.TabIndex = 104;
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
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRefresh.Location = new System.Drawing.Point(248, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(82, 26);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "조 회";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "~";
            // 
            // colPpay
            // 
            this.colPpay.Text = "예치금수익";
            this.colPpay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPpay.Width = 100;
            // 
            // colPpBenefit
            // 
            this.colPpBenefit.Text = "예치금순이익";
            this.colPpBenefit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPpBenefit.Width = 110;
            // 
            // fEstm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 514);
            this.Controls.Add(this.pnOrdList);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabEstm);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fEstm";
            this.Text = "통계";
            this.Activated += new System.EventHandler(this.fEstm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fEstm_FormClosed);
            this.Load += new System.EventHandler(this.fEstm_Load);
            this.Shown += new System.EventHandler(this.fEstm_Shown);
            this.tabEstm.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabStoreCharge.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabSalary.ResumeLayout(false);
            this.pnOrdList.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabEstm;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView lGsEstm;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnOrdList;
        private  System.Windows.Forms.ListView lOrdList;
        private System.Windows.Forms.ColumnHeader olColName;
        private System.Windows.Forms.ColumnHeader colColTo;
        private System.Windows.Forms.ColumnHeader olColCnt;
        private System.Windows.Forms.ListView lStoreEstm;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader olColCr;
        private System.Windows.Forms.ColumnHeader olColReg;
        private System.Windows.Forms.ColumnHeader olColAssign;
        private System.Windows.Forms.ColumnHeader olColDone;
        private System.Windows.Forms.ColumnHeader olColCrTel;
        private System.Windows.Forms.ColumnHeader olColState;
        private System.Windows.Forms.ColumnHeader olColRegType;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView lOffice;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader colPay;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.TabPage tabStoreCharge;
        private System.Windows.Forms.WebBrowser wbStoreCharge;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabSalary;
        private System.Windows.Forms.WebBrowser wbSalary;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnExcelSave;
        private System.Windows.Forms.ColumnHeader colPpay;
        private System.Windows.Forms.ColumnHeader colPpBenefit;

    }
}
