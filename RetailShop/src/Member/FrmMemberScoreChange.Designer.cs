namespace RetailShop.Member {
	partial class FrmMemberScoreChange {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberScoreChange));
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
			this.txtScoreBalance = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
			this.lblOverdraftAmt = new ControlLibs.LabelEx.LabelEx();
			this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
			this.lblScore = new ControlLibs.LabelEx.LabelEx();
			this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
			this.lblBalance = new ControlLibs.LabelEx.LabelEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.txtBizReason = new ControlLibs.TextBoxEx.TextBoxEx();
			this.lblChange = new ControlLibs.LabelEx.LabelEx();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(157, 275);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 116;
			this.btnCancel.Text = "取消&C";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(47, 275);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 115;
			this.btnSave.Text = "确认&S";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtBillCode
			// 
			this.txtBillCode.Location = new System.Drawing.Point(76, 248);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.ReadOnly = true;
			this.txtBillCode.Size = new System.Drawing.Size(185, 21);
			this.txtBillCode.TabIndex = 114;
			// 
			// labelEx13
			// 
			this.labelEx13.AutoSize = true;
			this.labelEx13.Location = new System.Drawing.Point(11, 252);
			this.labelEx13.Name = "labelEx13";
			this.labelEx13.Size = new System.Drawing.Size(65, 12);
			this.labelEx13.TabIndex = 113;
			this.labelEx13.Text = "业务单号：";
			// 
			// txtScoreBalance
			// 
			this.txtScoreBalance.DecimalDigits = 0;
			this.txtScoreBalance.Location = new System.Drawing.Point(76, 154);
			this.txtScoreBalance.Name = "txtScoreBalance";
			this.txtScoreBalance.Size = new System.Drawing.Size(76, 21);
			this.txtScoreBalance.TabIndex = 112;
			this.txtScoreBalance.Text = "0";
			this.txtScoreBalance.TextChanged += new System.EventHandler(this.txtScoreBalance_TextChanged);
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(11, 157);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(65, 12);
			this.labelEx8.TabIndex = 111;
			this.labelEx8.Text = "调整积分：";
			// 
			// lblOverdraftAmt
			// 
			this.lblOverdraftAmt.AutoSize = true;
			this.lblOverdraftAmt.Location = new System.Drawing.Point(73, 136);
			this.lblOverdraftAmt.Name = "lblOverdraftAmt";
			this.lblOverdraftAmt.Size = new System.Drawing.Size(59, 12);
			this.lblOverdraftAmt.TabIndex = 110;
			this.lblOverdraftAmt.Text = "请刷卡...";
			// 
			// labelEx9
			// 
			this.labelEx9.AutoSize = true;
			this.labelEx9.Location = new System.Drawing.Point(10, 136);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new System.Drawing.Size(65, 12);
			this.labelEx9.TabIndex = 109;
			this.labelEx9.Text = "当前欠款：";
			// 
			// lblScore
			// 
			this.lblScore.AutoSize = true;
			this.lblScore.Location = new System.Drawing.Point(74, 116);
			this.lblScore.Name = "lblScore";
			this.lblScore.Size = new System.Drawing.Size(59, 12);
			this.lblScore.TabIndex = 108;
			this.lblScore.Text = "请刷卡...";
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Location = new System.Drawing.Point(74, 95);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(59, 12);
			this.lblDiscount.TabIndex = 107;
			this.lblDiscount.Text = "请刷卡...";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.Location = new System.Drawing.Point(74, 74);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(59, 12);
			this.lblBalance.TabIndex = 106;
			this.lblBalance.Text = "请刷卡...";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(11, 116);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 105;
			this.labelEx6.Text = "当前积分：";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(11, 95);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 104;
			this.labelEx5.Text = "存款折扣：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(11, 74);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 103;
			this.labelEx4.Text = "当前余额：";
			// 
			// lblCardNumber
			// 
			this.lblCardNumber.AutoSize = true;
			this.lblCardNumber.Location = new System.Drawing.Point(74, 53);
			this.lblCardNumber.Name = "lblCardNumber";
			this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
			this.lblCardNumber.TabIndex = 102;
			this.lblCardNumber.Text = "请刷卡...";
			// 
			// lblMemberName
			// 
			this.lblMemberName.AutoSize = true;
			this.lblMemberName.Location = new System.Drawing.Point(74, 33);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(59, 12);
			this.lblMemberName.TabIndex = 100;
			this.lblMemberName.Text = "请刷卡...";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(11, 53);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 99;
			this.labelEx3.Text = "会员卡号：";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(11, 33);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 97;
			this.labelEx7.Text = "会员名称：";
			// 
			// cboSearchType
			// 
			this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchType.FormattingEnabled = true;
			this.cboSearchType.Items.AddRange(new object[] {
			"正常刷卡",
			"会员卡号",
			"手机号码"});
			this.cboSearchType.Location = new System.Drawing.Point(182, 8);
			this.cboSearchType.Name = "cboSearchType";
			this.cboSearchType.Size = new System.Drawing.Size(79, 20);
			this.cboSearchType.TabIndex = 96;
			// 
			// txtCardCode
			// 
			this.txtCardCode.Location = new System.Drawing.Point(75, 7);
			this.txtCardCode.Name = "txtCardCode";
			this.txtCardCode.PasswordChar = '*';
			this.txtCardCode.Size = new System.Drawing.Size(100, 21);
			this.txtCardCode.TabIndex = 95;
			this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(11, 11);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(65, 12);
			this.labelEx1.TabIndex = 94;
			this.labelEx1.Text = "会员刷卡：";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(11, 181);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 125;
			this.labelEx2.Text = "变更原因：";
			// 
			// txtBizReason
			// 
			this.txtBizReason.Location = new System.Drawing.Point(75, 181);
			this.txtBizReason.Multiline = true;
			this.txtBizReason.Name = "txtBizReason";
			this.txtBizReason.Size = new System.Drawing.Size(186, 61);
			this.txtBizReason.TabIndex = 126;
			// 
			// lblChange
			// 
			this.lblChange.AutoSize = true;
			this.lblChange.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblChange.Location = new System.Drawing.Point(155, 158);
			this.lblChange.Name = "lblChange";
			this.lblChange.Size = new System.Drawing.Size(41, 12);
			this.lblChange.TabIndex = 127;
			this.lblChange.Text = "无变化";
			// 
			// FrmMemberScoreChange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(277, 309);
			this.Controls.Add(this.lblChange);
			this.Controls.Add(this.txtBizReason);
			this.Controls.Add(this.labelEx2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtBillCode);
			this.Controls.Add(this.labelEx13);
			this.Controls.Add(this.txtScoreBalance);
			this.Controls.Add(this.labelEx8);
			this.Controls.Add(this.lblOverdraftAmt);
			this.Controls.Add(this.labelEx9);
			this.Controls.Add(this.lblScore);
			this.Controls.Add(this.lblDiscount);
			this.Controls.Add(this.lblBalance);
			this.Controls.Add(this.labelEx6);
			this.Controls.Add(this.labelEx5);
			this.Controls.Add(this.labelEx4);
			this.Controls.Add(this.lblCardNumber);
			this.Controls.Add(this.lblMemberName);
			this.Controls.Add(this.labelEx3);
			this.Controls.Add(this.labelEx7);
			this.Controls.Add(this.cboSearchType);
			this.Controls.Add(this.txtCardCode);
			this.Controls.Add(this.labelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMemberScoreChange";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员积分变更";
			this.Load += new System.EventHandler(this.FrmMemberScoreChange_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
		private ControlLibs.LabelEx.LabelEx labelEx13;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreBalance;
		private ControlLibs.LabelEx.LabelEx labelEx8;
		private ControlLibs.LabelEx.LabelEx lblOverdraftAmt;
		private ControlLibs.LabelEx.LabelEx labelEx9;
		private ControlLibs.LabelEx.LabelEx lblScore;
		private ControlLibs.LabelEx.LabelEx lblDiscount;
		private ControlLibs.LabelEx.LabelEx lblBalance;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.LabelEx.LabelEx lblCardNumber;
		private ControlLibs.LabelEx.LabelEx lblMemberName;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
		private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.TextBoxEx.TextBoxEx txtBizReason;
		private ControlLibs.LabelEx.LabelEx lblChange;
	}
}
