namespace RetailShop.ActSuit
{
    partial class FrmCountSuitBuy
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountSuitBuy));
            this.txtStaffList = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtOfferScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.dtpExpiredTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitCount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitType = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cboSuitList = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberBalance = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.SuspendLayout();
            // 
            // txtStaffList
            // 
            this.txtStaffList.Location = new System.Drawing.Point(87, 159);
            this.txtStaffList.Name = "txtStaffList";
            this.txtStaffList.Size = new System.Drawing.Size(233, 21);
            this.txtStaffList.TabIndex = 82;
            this.txtStaffList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStaffList_MouseDown);
            this.txtStaffList.Enter += new System.EventHandler(this.txtStaffList_Enter);
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(19, 164);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 89;
            this.labelEx14.Text = "销售人员：";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(191, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 88;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(87, 239);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 87;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPrintAmt
            // 
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new System.Drawing.Point(261, 216);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
            this.lblPrintAmt.TabIndex = 86;
            this.lblPrintAmt.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new System.Drawing.Point(238, 211);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
            this.txtPrintAmt.TabIndex = 85;
            this.txtPrintAmt.Text = "1";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(160, 214);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 84;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(78, 214);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 83;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // txtOfferScore
            // 
            this.txtOfferScore.DecimalDigits = 0;
            this.txtOfferScore.Location = new System.Drawing.Point(258, 132);
            this.txtOfferScore.Name = "txtOfferScore";
            this.txtOfferScore.Size = new System.Drawing.Size(65, 21);
            this.txtOfferScore.TabIndex = 81;
            this.txtOfferScore.Text = "0";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(189, 136);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 80;
            this.labelEx13.Text = "赠送积分：";
            // 
            // dtpExpiredTime
            // 
            this.dtpExpiredTime.CustomFormat = "yyyy-MM-dd";
            this.dtpExpiredTime.Enabled = false;
            this.dtpExpiredTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiredTime.Location = new System.Drawing.Point(87, 132);
            this.dtpExpiredTime.Name = "dtpExpiredTime";
            this.dtpExpiredTime.Size = new System.Drawing.Size(87, 21);
            this.dtpExpiredTime.TabIndex = 79;
            this.dtpExpiredTime.Value = new System.DateTime(2012, 8, 14, 21, 25, 32, 690);
            this.dtpExpiredTime.ValueType = "normal";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(19, 137);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 78;
            this.labelEx12.Text = "有效期至：";
            // 
            // txtSuitFee
            // 
            this.txtSuitFee.DecimalDigits = 0;
            this.txtSuitFee.Enabled = false;
            this.txtSuitFee.Location = new System.Drawing.Point(258, 106);
            this.txtSuitFee.Name = "txtSuitFee";
            this.txtSuitFee.Size = new System.Drawing.Size(65, 21);
            this.txtSuitFee.TabIndex = 77;
            this.txtSuitFee.Text = "0";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(189, 110);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 76;
            this.labelEx11.Text = "套餐金额：";
            // 
            // txtSuitCount
            // 
            this.txtSuitCount.DecimalDigits = 0;
            this.txtSuitCount.Enabled = false;
            this.txtSuitCount.Location = new System.Drawing.Point(87, 106);
            this.txtSuitCount.Name = "txtSuitCount";
            this.txtSuitCount.Size = new System.Drawing.Size(87, 21);
            this.txtSuitCount.TabIndex = 75;
            this.txtSuitCount.Text = "0";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(19, 110);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 74;
            this.labelEx10.Text = "套餐次数：";
            // 
            // lblSuitType
            // 
            this.lblSuitType.AutoSize = true;
            this.lblSuitType.Location = new System.Drawing.Point(255, 84);
            this.lblSuitType.Name = "lblSuitType";
            this.lblSuitType.Size = new System.Drawing.Size(65, 12);
            this.lblSuitType.TabIndex = 73;
            this.lblSuitType.Text = "请选择套餐";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(191, 85);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 72;
            this.labelEx8.Text = "套餐类型：";
            // 
            // cboSuitList
            // 
            this.cboSuitList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuitList.FormattingEnabled = true;
            this.cboSuitList.Location = new System.Drawing.Point(87, 81);
            this.cboSuitList.Name = "cboSuitList";
            this.cboSuitList.Size = new System.Drawing.Size(100, 20);
            this.cboSuitList.TabIndex = 71;
            this.cboSuitList.SelectedIndexChanged += new System.EventHandler(this.cboSuitList_SelectedIndexChanged);
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(19, 85);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 70;
            this.labelEx7.Text = "选择套餐：";
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.Location = new System.Drawing.Point(87, 60);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(41, 12);
            this.lblMemberBalance.TabIndex = 69;
            this.lblMemberBalance.Text = "请刷卡";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(234, 38);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 68;
            this.lblMemberName.Text = "请刷卡";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(87, 37);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(41, 12);
            this.lblCardNumber.TabIndex = 67;
            this.lblCardNumber.Text = "请刷卡";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(18, 61);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 66;
            this.labelEx4.Text = "当前余额：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(167, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 65;
            this.labelEx3.Text = "会员姓名：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(18, 38);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 64;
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
            this.cboSearchType.Location = new System.Drawing.Point(194, 8);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(100, 20);
            this.cboSearchType.TabIndex = 63;
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(87, 7);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 62;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(16, 12);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 61;
            this.labelEx1.Text = "会员刷卡：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(20, 188);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 90;
            this.labelEx5.Text = "业务单号：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(87, 184);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(233, 21);
            this.txtBillCode.TabIndex = 91;
            // 
            // FrmCountSuitBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 270);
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
            this.Controls.Add(this.txtSuitCount);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.lblSuitType);
            this.Controls.Add(this.labelEx8);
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
            this.Name = "FrmCountSuitBuy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐包卡";
            this.Load += new System.EventHandler(this.FrmCountSuitBuy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.TextBoxEx.TextBoxEx txtStaffList;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.LabelEx.LabelEx lblPrintAmt;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOfferScore;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpExpiredTime;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitFee;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitCount;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblSuitType;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuitList;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx lblMemberBalance;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
    }
}
