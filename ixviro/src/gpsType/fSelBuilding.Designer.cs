namespace ixviro.gpsType {
    partial class fSelBuilding {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSelBuilding));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch10 = new System.Windows.Forms.Button();
            this.btnSearch11 = new System.Windows.Forms.Button();
            this.btnSearch8 = new System.Windows.Forms.Button();
            this.btnSearch14 = new System.Windows.Forms.Button();
            this.btnSearch4 = new System.Windows.Forms.Button();
            this.btnSearch9 = new System.Windows.Forms.Button();
            this.btnSearch7 = new System.Windows.Forms.Button();
            this.btnSearch13 = new System.Windows.Forms.Button();
            this.btnSearch3 = new System.Windows.Forms.Button();
            this.btnSearch6 = new System.Windows.Forms.Button();
            this.btnSearch1 = new System.Windows.Forms.Button();
            this.btnSearch12 = new System.Windows.Forms.Button();
            this.btnSearch5 = new System.Windows.Forms.Button();
            this.btnSearch2 = new System.Windows.Forms.Button();
            this.btnSearch15 = new System.Windows.Forms.Button();
            this.btnSearch16 = new System.Windows.Forms.Button();
            this.lBuilding = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch10);
            this.panel1.Controls.Add(this.btnSearch11);
            this.panel1.Controls.Add(this.btnSearch8);
            this.panel1.Controls.Add(this.btnSearch14);
            this.panel1.Controls.Add(this.btnSearch4);
            this.panel1.Controls.Add(this.btnSearch9);
            this.panel1.Controls.Add(this.btnSearch7);
            this.panel1.Controls.Add(this.btnSearch13);
            this.panel1.Controls.Add(this.btnSearch3);
            this.panel1.Controls.Add(this.btnSearch6);
            this.panel1.Controls.Add(this.btnSearch1);
            this.panel1.Controls.Add(this.btnSearch12);
            this.panel1.Controls.Add(this.btnSearch5);
            this.panel1.Controls.Add(this.btnSearch2);
            this.panel1.Controls.Add(this.btnSearch15);
            this.panel1.Controls.Add(this.btnSearch16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 74);
            this.panel1.TabIndex = 0;
            // 
            // btnSearch10
            // 
            this.btnSearch10.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch10.Location = new System.Drawing.Point(9, 36);
            this.btnSearch10.Name = "btnSearch10";
            this.btnSearch10.Size = new System.Drawing.Size(32, 24);
            this.btnSearch10.TabIndex = 10;
            this.btnSearch10.Tag = "차";
            this.btnSearch10.Text = "ㅊ";
            this.btnSearch10.UseVisualStyleBackColor = true;
            this.btnSearch10.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch11
            // 
            this.btnSearch11.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch11.Location = new System.Drawing.Point(46, 36);
            this.btnSearch11.Name = "btnSearch11";
            this.btnSearch11.Size = new System.Drawing.Size(32, 24);
            this.btnSearch11.TabIndex = 11;
            this.btnSearch11.Tag = "카";
            this.btnSearch11.Text = "ㅋ";
            this.btnSearch11.UseVisualStyleBackColor = true;
            this.btnSearch11.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch8
            // 
            this.btnSearch8.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch8.Location = new System.Drawing.Point(268, 9);
            this.btnSearch8.Name = "btnSearch8";
            this.btnSearch8.Size = new System.Drawing.Size(32, 24);
            this.btnSearch8.TabIndex = 8;
            this.btnSearch8.Tag = "아";
            this.btnSearch8.Text = "ㅇ";
            this.btnSearch8.UseVisualStyleBackColor = true;
            this.btnSearch8.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch14
            // 
            this.btnSearch14.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch14.Location = new System.Drawing.Point(157, 36);
            this.btnSearch14.Name = "btnSearch14";
            this.btnSearch14.Size = new System.Drawing.Size(32, 24);
            this.btnSearch14.TabIndex = 14;
            this.btnSearch14.Tag = "하";
            this.btnSearch14.Text = "ㅎ";
            this.btnSearch14.UseVisualStyleBackColor = true;
            this.btnSearch14.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch4
            // 
            this.btnSearch4.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch4.Location = new System.Drawing.Point(120, 9);
            this.btnSearch4.Name = "btnSearch4";
            this.btnSearch4.Size = new System.Drawing.Size(32, 24);
            this.btnSearch4.TabIndex = 4;
            this.btnSearch4.Tag = "라";
            this.btnSearch4.Text = "ㄹ";
            this.btnSearch4.UseVisualStyleBackColor = true;
            this.btnSearch4.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch9
            // 
            this.btnSearch9.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch9.Location = new System.Drawing.Point(305, 9);
            this.btnSearch9.Name = "btnSearch9";
            this.btnSearch9.Size = new System.Drawing.Size(32, 24);
            this.btnSearch9.TabIndex = 9;
            this.btnSearch9.Tag = "자";
            this.btnSearch9.Text = "ㅈ";
            this.btnSearch9.UseVisualStyleBackColor = true;
            this.btnSearch9.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch7
            // 
            this.btnSearch7.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch7.Location = new System.Drawing.Point(231, 9);
            this.btnSearch7.Name = "btnSearch7";
            this.btnSearch7.Size = new System.Drawing.Size(32, 24);
            this.btnSearch7.TabIndex = 7;
            this.btnSearch7.Tag = "사";
            this.btnSearch7.Text = "ㅅ";
            this.btnSearch7.UseVisualStyleBackColor = true;
            this.btnSearch7.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch13
            // 
            this.btnSearch13.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch13.Location = new System.Drawing.Point(120, 36);
            this.btnSearch13.Name = "btnSearch13";
            this.btnSearch13.Size = new System.Drawing.Size(32, 24);
            this.btnSearch13.TabIndex = 13;
            this.btnSearch13.Tag = "파";
            this.btnSearch13.Text = "ㅍ";
            this.btnSearch13.UseVisualStyleBackColor = true;
            this.btnSearch13.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch3
            // 
            this.btnSearch3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch3.Location = new System.Drawing.Point(83, 9);
            this.btnSearch3.Name = "btnSearch3";
            this.btnSearch3.Size = new System.Drawing.Size(32, 24);
            this.btnSearch3.TabIndex = 3;
            this.btnSearch3.Tag = "다";
            this.btnSearch3.Text = "ㄷ";
            this.btnSearch3.UseVisualStyleBackColor = true;
            this.btnSearch3.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch6
            // 
            this.btnSearch6.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch6.Location = new System.Drawing.Point(194, 9);
            this.btnSearch6.Name = "btnSearch6";
            this.btnSearch6.Size = new System.Drawing.Size(32, 24);
            this.btnSearch6.TabIndex = 6;
            this.btnSearch6.Tag = "바";
            this.btnSearch6.Text = "ㅂ";
            this.btnSearch6.UseVisualStyleBackColor = true;
            this.btnSearch6.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch1.Location = new System.Drawing.Point(9, 9);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(32, 24);
            this.btnSearch1.TabIndex = 1;
            this.btnSearch1.Tag = "가";
            this.btnSearch1.Text = "ㄱ";
            this.btnSearch1.UseVisualStyleBackColor = true;
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch12
            // 
            this.btnSearch12.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch12.Location = new System.Drawing.Point(83, 36);
            this.btnSearch12.Name = "btnSearch12";
            this.btnSearch12.Size = new System.Drawing.Size(32, 24);
            this.btnSearch12.TabIndex = 12;
            this.btnSearch12.Tag = "타";
            this.btnSearch12.Text = "ㅌ";
            this.btnSearch12.UseVisualStyleBackColor = true;
            this.btnSearch12.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch5
            // 
            this.btnSearch5.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch5.Location = new System.Drawing.Point(157, 9);
            this.btnSearch5.Name = "btnSearch5";
            this.btnSearch5.Size = new System.Drawing.Size(32, 24);
            this.btnSearch5.TabIndex = 5;
            this.btnSearch5.Tag = "마";
            this.btnSearch5.Text = "ㅁ";
            this.btnSearch5.UseVisualStyleBackColor = true;
            this.btnSearch5.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch2
            // 
            this.btnSearch2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch2.Location = new System.Drawing.Point(46, 9);
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(32, 24);
            this.btnSearch2.TabIndex = 2;
            this.btnSearch2.Tag = "나";
            this.btnSearch2.Text = "ㄴ";
            this.btnSearch2.UseVisualStyleBackColor = true;
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch15
            // 
            this.btnSearch15.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch15.Location = new System.Drawing.Point(194, 36);
            this.btnSearch15.Name = "btnSearch15";
            this.btnSearch15.Size = new System.Drawing.Size(69, 24);
            this.btnSearch15.TabIndex = 15;
            this.btnSearch15.Tag = "A";
            this.btnSearch15.Text = "A~Z";
            this.btnSearch15.UseVisualStyleBackColor = true;
            this.btnSearch15.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch16
            // 
            this.btnSearch16.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch16.Location = new System.Drawing.Point(268, 36);
            this.btnSearch16.Name = "btnSearch16";
            this.btnSearch16.Size = new System.Drawing.Size(69, 24);
            this.btnSearch16.TabIndex = 16;
            this.btnSearch16.Tag = "0";
            this.btnSearch16.Text = "0~9";
            this.btnSearch16.UseVisualStyleBackColor = true;
            this.btnSearch16.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // lBuilding
            // 
            this.lBuilding.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lBuilding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lBuilding.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lBuilding.FullRowSelect = true;
            this.lBuilding.GridLines = true;
            this.lBuilding.Location = new System.Drawing.Point(0, 74);
            this.lBuilding.Name = "lBuilding";
            this.lBuilding.ShowItemToolTips = true;
            this.lBuilding.Size = new System.Drawing.Size(368, 355);
            this.lBuilding.TabIndex = 1;
            this.lBuilding.UseCompatibleStateImageBehavior = false;
            this.lBuilding.View = System.Windows.Forms.View.Details;
            this.lBuilding.DoubleClick += new System.EventHandler(this.lBuilding_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "건물/아파트명";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "번지";
            this.columnHeader2.Width = 140;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 429);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 42);
            this.panel2.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.Location = new System.Drawing.Point(6, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 27);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "선택 완료";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // fSelBuilding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 471);
            this.Controls.Add(this.lBuilding);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "fSelBuilding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "건물 선택";
            this.Load += new System.EventHandler(this.fSelBuilding_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fSelBuilding_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSearch10;
        private System.Windows.Forms.Button btnSearch11;
        private System.Windows.Forms.Button btnSearch8;
        private System.Windows.Forms.Button btnSearch14;
        private System.Windows.Forms.Button btnSearch4;
        private System.Windows.Forms.Button btnSearch9;
        private System.Windows.Forms.Button btnSearch7;
        private System.Windows.Forms.Button btnSearch13;
        private System.Windows.Forms.Button btnSearch3;
        private System.Windows.Forms.Button btnSearch6;
        private System.Windows.Forms.Button btnSearch1;
        private System.Windows.Forms.Button btnSearch12;
        private System.Windows.Forms.Button btnSearch5;
        private System.Windows.Forms.Button btnSearch2;
        private System.Windows.Forms.Button btnSearch15;
        private System.Windows.Forms.Button btnSearch16;
        private System.Windows.Forms.ListView lBuilding;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOk;
    }
}
