namespace RetailShop.ActSuit
{
    partial class FrmDiscountSuitBuy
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiscountSuitBuy));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.cboSuitList = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtSuitFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.dtpExpiredTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.txtOfferScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.txtStaffList = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员刷卡：";
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
            this.cboSearchType.Location = new System.Drawing.Point(191, 9);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(100, 20);
            this.cboSearchType.TabIndex = 4;
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(84, 8);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 3;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(15, 39);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "会员卡号：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(164, 39);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "会员姓名：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(15, 62);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "当前余额：";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(84, 38);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(41, 12);
            this.lblCardNumber.TabIndex = 8;
            this.lblCardNumber.Text = "请刷卡";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(231, 39);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 9;
            this.lblMemberName.Text = "请刷卡";
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.Location = new System.Drawing.Point(84, 61);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(41, 12);
            this.lblMemberBalance.TabIndex = 10;
            this.lblMemberBalance.Text = "请刷卡";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(16, 86);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 11;
            this.labelEx7.Text = "选择套餐：";
            // 
            // cboSuitList
            // 
            this.cboSuitList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuitList.FormattingEnabled = true;
            this.cboSuitList.Location = new System.Drawing.Point(84, 82);
            this.cboSuitList.Name = "cboSuitList";
            this.cboSuitList.Size = new System.Drawing.Size(100, 20);
            this.cboSuitList.TabIndex = 12;
            this.cboSuitList.SelectedIndexChanged += new System.EventHandler(this.cboSuitList_SelectedIndexChanged);
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(16, 111);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 15;
            this.labelEx10.Text = "折扣比例：";
            // 
            // txtSuitDiscount
            // 
            this.txtSuitDiscount.Enabled = false;
            this.txtSuitDiscount.Location = new System.Drawing.Point(84, 107);
            this.txtSuitDiscount.Name = "txtSuitDiscount";
            this.txtSuitDiscount.Size = new System.Drawing.Size(87, 21);
            this.txtSuitDiscount.TabIndex = 16;
            this.txtSuitDiscount.Text = "0";
            // 
            // txtSuitFee
            // 
            this.txtSuitFee.DecimalDigits = 0;
            this.txtSuitFee.Location = new System.Drawing.Point(255, 107);
            this.txtSuitFee.Name = "txtSuitFee";
            this.txtSuitFee.Size = new System.Drawing.Size(65, 21);
            this.txtSuitFee.TabIndex = 18;
            this.txtSuitFee.Text = "0";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(186, 111);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 17;
            this.labelEx11.Text = "套餐金额：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(16, 138);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 19;
            this.labelEx12.Text = "有效期至：";
            // 
            // dtpExpiredTime
            // 
            this.dtpExpiredTime.CustomFormat = "yyyy-MM-dd";
            this.dtpExpiredTime.Enabled = false;
            this.dtpExpiredTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiredTime.Location = new System.Drawing.Point(84, 133);
            this.dtpExpiredTime.Name = "dtpExpiredTime";
            this.dtpExpiredTime.Size = new System.Drawing.Size(87, 21);
            this.dtpExpiredTime.TabIndex = 20;
            this.dtpExpiredTime.Value = new System.DateTime(2012, 8, 14, 21, 24, 14, 706);
            this.dtpExpiredTime.ValueType = "normal";
            // 
            // txtOfferScore
            // 
            this.txtOfferScore.DecimalDigits = 0;
            this.txtOfferScore.Location = new System.Drawing.Point(255, 133);
            this.txtOfferScore.Name = "txtOfferScore";
            this.txtOfferScore.Size = new System.Drawing.Size(65, 21);
            this.txtOfferScore.TabIndex = 22;
            this.txtOfferScore.Text = "0";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(186, 137);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 21;
            this.labelEx13.Text = "赠送积分：";
            // 
            // lblPrintAmt
            // 
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new System.Drawing.Point(258, 217);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
            this.lblPrintAmt.TabIndex = 57;
            this.lblPrintAmt.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new System.Drawing.Point(235, 212);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
            this.txtPrintAmt.TabIndex = 56;
            this.txtPrintAmt.Text = "1";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(157, 215);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 55;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(75, 215);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 54;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(84, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = "确定&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(188, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 59;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(16, 165);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 60;
            this.labelEx14.Text = "销售人员：";
            // 
            // txtStaffList
            // 
            this.txtStaffList.Location = new System.Drawing.Point(84, 160);
            this.txtStaffList.Name = "txtStaffList";
            this.txtStaffList.Size = new System.Drawing.Size(233, 21);
            this.txtStaffList.TabIndex = 54;
            this.txtStaffList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStaffList_MouseDown);
            this.txtStaffList.Enter += new System.EventHandler(this.txtStaffList_Enter);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(84, 185);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(233, 21);
            this.txtBillCode.TabIndex = 93;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(17, 189);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 92;
            this.labelEx5.Text = "业务单号：";
            // 
            // FrmDiscountSuitBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 269);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtStaffList);
            this.Controls.Add(this.labelEx14);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblPrintAmt);
            this.Controls.Add(this.txtPrintAmt);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.txtOfferScore);
            this.Controls.Add(this.labelEx13);
            this.Controls.Add(this.dtpExpiredTime);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.txtSuitFee);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.txtSuitDiscount);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.cboSuitList);
            this.Controls.Add(this.labelEx7);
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
            this.Name = "FrmDiscountSuitBuy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐包卡";
            this.Load += new System.EventHandler(this.FrmDiscountSuitBuy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblMemberBalance;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuitList;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitDiscount;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitFee;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpExpiredTime;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOfferScore;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx lblPrintAmt;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.TextBoxEx.TextBoxEx txtStaffList;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx5;
    }
}
