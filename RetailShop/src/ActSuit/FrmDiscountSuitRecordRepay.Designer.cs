namespace RetailShop.ActSuit
{
    partial class FrmDiscountSuitRecordRepay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiscountSuitRecordRepay));
            this.lblMemberBalance = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalanceFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtRepayAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.Location = new System.Drawing.Point(83, 60);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(41, 12);
            this.lblMemberBalance.TabIndex = 19;
            this.lblMemberBalance.Text = "请刷卡";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(230, 37);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 18;
            this.lblMemberName.Text = "请刷卡";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(83, 36);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(41, 12);
            this.lblCardNumber.TabIndex = 17;
            this.lblCardNumber.Text = "请刷卡";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(14, 60);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 16;
            this.labelEx4.Text = "当前余额：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(163, 37);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 15;
            this.labelEx3.Text = "会员姓名：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(14, 37);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 14;
            this.labelEx2.Text = "会员卡号：";
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
            this.cboSearchType.Location = new System.Drawing.Point(190, 7);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(100, 20);
            this.cboSearchType.TabIndex = 13;
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(83, 6);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 12;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 11;
            this.labelEx1.Text = "会员刷卡：";
            // 
            // lblSuitName
            // 
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(83, 82);
            this.lblSuitName.Name = "lblSuitName";
            this.lblSuitName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitName.TabIndex = 21;
            this.lblSuitName.Text = "加载中...";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(14, 82);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 20;
            this.labelEx6.Text = "当前套餐：";
            // 
            // lblBalanceFee
            // 
            this.lblBalanceFee.AutoSize = true;
            this.lblBalanceFee.Location = new System.Drawing.Point(83, 102);
            this.lblBalanceFee.Name = "lblBalanceFee";
            this.lblBalanceFee.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceFee.TabIndex = 23;
            this.lblBalanceFee.Text = "加载中...";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(14, 102);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 22;
            this.labelEx8.Text = "套餐余额：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(14, 126);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 24;
            this.labelEx9.Text = "充值金额：";
            // 
            // txtRepayAmt
            // 
            this.txtRepayAmt.Location = new System.Drawing.Point(85, 121);
            this.txtRepayAmt.Name = "txtRepayAmt";
            this.txtRepayAmt.Size = new System.Drawing.Size(100, 21);
            this.txtRepayAmt.TabIndex = 25;
            this.txtRepayAmt.Text = "0.0000";
            // 
            // lblPrintAmt
            // 
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new System.Drawing.Point(236, 152);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
            this.lblPrintAmt.TabIndex = 61;
            this.lblPrintAmt.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new System.Drawing.Point(213, 147);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
            this.txtPrintAmt.TabIndex = 60;
            this.txtPrintAmt.Text = "1";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(135, 150);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 59;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(53, 150);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 58;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(167, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 63;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(61, 174);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 62;
            this.btnSave.Text = "确定&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmDiscountSuitRecordRepay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(309, 203);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblPrintAmt);
            this.Controls.Add(this.txtPrintAmt);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.txtRepayAmt);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.lblBalanceFee);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.lblSuitName);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.lblMemberBalance);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboSearchType);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountSuitRecordRepay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐充值";
            this.Load += new System.EventHandler(this.FrmDiscountSuitRecordRepay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx lblMemberBalance;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblBalanceFee;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtRepayAmt;
        private ControlLibs.LabelEx.LabelEx lblPrintAmt;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
    }
}
