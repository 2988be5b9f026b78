/*
 * Edits the bank account setting held in Global.OfcCfg. On load, the stored value is copied into
 * the single text box. Calling apply copies the box back, trims it, and sends it through
 * Global.Client as a one-item bnCfg string under cfgDefine.Store.KEY_BANKACCOUNT. Nothing in this
 * form writes the setting except apply, so an edit is kept only if the host calls it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using nn.com;
using nn.cli;
using bn.srv;

namespace ixviro.option {
	public class fOfcCfg : Form {
		private System.ComponentModel.IContainer components;
		private TextBox txtBankAccount;
		private Label label9;

		public fOfcCfg() {
			InitializeComponent();
		}

		private void fOfcCfg_Load(object sender, System.EventArgs e) {
			// A null account shows as an empty box.
			txtBankAccount.Text = Global.OfcCfg.BankAccount != null ? Global.OfcCfg.BankAccount : "";
		}

		public void apply() {
			Global.OfcCfg.BankAccount = txtBankAccount.Text;

			// Strips surrounding whitespace, so "  12-34 " becomes "12-34".
			Global.OfcCfg.BankAccount = Global.OfcCfg.BankAccount != null ? Global.OfcCfg.BankAccount.Trim() : null;

			// The trimmed value, even an empty one, is sent as bank_account. Global.OfcCfg already
			// holds it before the send.
			bnCfg cfg = new bnCfg();
			cfg.Add(new cfgItem(cfgDefine.Store.KEY_BANKACCOUNT, Global.OfcCfg.BankAccount));
			Global.Client.writeUTF8(cfg.ToString());
		}

		/// 사용되는 모든 리소스를 정리합니다.
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.txtBankAccount = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtBankAccount
			// 
			this.txtBankAccount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtBankAccount.Location = new System.Drawing.Point(144, 9);
			this.txtBankAccount.Name = "txtBankAccount";
			this.txtBankAccount.Size = new System.Drawing.Size(244, 22);
			this.txtBankAccount.TabIndex = 102;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label9.Location = new System.Drawing.Point(12, 9);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(132, 22);
			this.label9.TabIndex = 101;
			this.label9.Text = "입금계좌정보";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fOfcCfg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 403);
			this.Controls.Add(this.txtBankAccount);
			this.Controls.Add(this.label9);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "fOfcCfg";
			this.Text = "fOfcCfg";
			this.Load += new System.EventHandler(this.fOfcCfg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
