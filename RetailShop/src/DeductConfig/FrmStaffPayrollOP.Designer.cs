namespace RetailShop.DeductConfig
{
    partial class FrmStaffPayrollOP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffPayrollOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtBasicWage = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtPerforAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtDeductAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtCashPerfor = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtAttendanceBonus = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtPerforBonus = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtDetainAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtBorrowing = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtDividend = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtTransSubsidy = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.txtAccommSubsidy = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.txtOtherBonus = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtRealTransmit = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.txtShouldTransmit = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.txtOtherDetain = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(17, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "选择员工：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(85, 9);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(121, 20);
            this.cboStaff.TabIndex = 1;
            this.cboStaff.SelectedIndexChanged += new System.EventHandler(this.cboStaff_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(17, 36);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "开始时间：";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(85, 32);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(121, 21);
            this.dtpStartTime.TabIndex = 3;
            this.dtpStartTime.ValueChanged += new System.EventHandler(this.dtpStartTime_ValueChanged);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(85, 55);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(121, 21);
            this.dtpEndTime.TabIndex = 5;
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.dtpEndTime_ValueChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(17, 59);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "截止时间：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(17, 82);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "基本工资：";
            // 
            // txtBasicWage
            // 
            this.txtBasicWage.Enabled = false;
            this.txtBasicWage.Location = new System.Drawing.Point(85, 78);
            this.txtBasicWage.Name = "txtBasicWage";
            this.txtBasicWage.Size = new System.Drawing.Size(121, 21);
            this.txtBasicWage.TabIndex = 7;
            this.txtBasicWage.Text = "0.0000";
            // 
            // txtPerforAmt
            // 
            this.txtPerforAmt.Enabled = false;
            this.txtPerforAmt.Location = new System.Drawing.Point(85, 100);
            this.txtPerforAmt.Name = "txtPerforAmt";
            this.txtPerforAmt.Size = new System.Drawing.Size(121, 21);
            this.txtPerforAmt.TabIndex = 9;
            this.txtPerforAmt.Text = "0.0000";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(17, 104);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "劳动业绩：";
            // 
            // txtDeductAmt
            // 
            this.txtDeductAmt.Enabled = false;
            this.txtDeductAmt.Location = new System.Drawing.Point(85, 144);
            this.txtDeductAmt.Name = "txtDeductAmt";
            this.txtDeductAmt.Size = new System.Drawing.Size(121, 21);
            this.txtDeductAmt.TabIndex = 13;
            this.txtDeductAmt.Text = "0.0000";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(17, 148);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "提成总额：";
            // 
            // txtCashPerfor
            // 
            this.txtCashPerfor.Enabled = false;
            this.txtCashPerfor.Location = new System.Drawing.Point(85, 122);
            this.txtCashPerfor.Name = "txtCashPerfor";
            this.txtCashPerfor.Size = new System.Drawing.Size(121, 21);
            this.txtCashPerfor.TabIndex = 11;
            this.txtCashPerfor.Text = "0.0000";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(17, 126);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 10;
            this.labelEx7.Text = "现金业绩：";
            // 
            // txtAttendanceBonus
            // 
            this.txtAttendanceBonus.Location = new System.Drawing.Point(85, 188);
            this.txtAttendanceBonus.Name = "txtAttendanceBonus";
            this.txtAttendanceBonus.Size = new System.Drawing.Size(121, 21);
            this.txtAttendanceBonus.TabIndex = 17;
            this.txtAttendanceBonus.Text = "0.0000";
            this.txtAttendanceBonus.TextChanged += new System.EventHandler(this.txtAttendanceBonus_TextChanged);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(17, 192);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 16;
            this.labelEx8.Text = "考勤奖金：";
            // 
            // txtPerforBonus
            // 
            this.txtPerforBonus.Location = new System.Drawing.Point(85, 166);
            this.txtPerforBonus.Name = "txtPerforBonus";
            this.txtPerforBonus.Size = new System.Drawing.Size(121, 21);
            this.txtPerforBonus.TabIndex = 15;
            this.txtPerforBonus.Text = "0.0000";
            this.txtPerforBonus.TextChanged += new System.EventHandler(this.txtPerforBonus_TextChanged);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(17, 170);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 14;
            this.labelEx9.Text = "业绩奖金：";
            // 
            // txtDetainAmt
            // 
            this.txtDetainAmt.Location = new System.Drawing.Point(298, 121);
            this.txtDetainAmt.Name = "txtDetainAmt";
            this.txtDetainAmt.Size = new System.Drawing.Size(121, 21);
            this.txtDetainAmt.TabIndex = 29;
            this.txtDetainAmt.Text = "0.0000";
            this.txtDetainAmt.TextChanged += new System.EventHandler(this.txtDetainAmt_TextChanged);
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(230, 127);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 28;
            this.labelEx10.Text = "扣    款：";
            // 
            // txtBorrowing
            // 
            this.txtBorrowing.Location = new System.Drawing.Point(298, 99);
            this.txtBorrowing.Name = "txtBorrowing";
            this.txtBorrowing.Size = new System.Drawing.Size(121, 21);
            this.txtBorrowing.TabIndex = 27;
            this.txtBorrowing.Text = "0.0000";
            this.txtBorrowing.TextChanged += new System.EventHandler(this.txtBorrowing_TextChanged);
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(230, 104);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 26;
            this.labelEx11.Text = "借    支：";
            // 
            // txtDividend
            // 
            this.txtDividend.Location = new System.Drawing.Point(298, 77);
            this.txtDividend.Name = "txtDividend";
            this.txtDividend.Size = new System.Drawing.Size(121, 21);
            this.txtDividend.TabIndex = 25;
            this.txtDividend.Text = "0.0000";
            this.txtDividend.TextChanged += new System.EventHandler(this.txtDividend_TextChanged);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(230, 81);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 24;
            this.labelEx12.Text = "分    红：";
            // 
            // txtTransSubsidy
            // 
            this.txtTransSubsidy.Location = new System.Drawing.Point(298, 54);
            this.txtTransSubsidy.Name = "txtTransSubsidy";
            this.txtTransSubsidy.Size = new System.Drawing.Size(121, 21);
            this.txtTransSubsidy.TabIndex = 23;
            this.txtTransSubsidy.Text = "0.0000";
            this.txtTransSubsidy.TextChanged += new System.EventHandler(this.txtTransSubsidy_TextChanged);
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(230, 57);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 22;
            this.labelEx13.Text = "交通补贴：";
            // 
            // txtAccommSubsidy
            // 
            this.txtAccommSubsidy.Location = new System.Drawing.Point(298, 31);
            this.txtAccommSubsidy.Name = "txtAccommSubsidy";
            this.txtAccommSubsidy.Size = new System.Drawing.Size(121, 21);
            this.txtAccommSubsidy.TabIndex = 21;
            this.txtAccommSubsidy.Text = "0.0000";
            this.txtAccommSubsidy.TextChanged += new System.EventHandler(this.txtAccommSubsidy_TextChanged);
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(230, 35);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 20;
            this.labelEx14.Text = "食宿补贴：";
            // 
            // txtOtherBonus
            // 
            this.txtOtherBonus.Location = new System.Drawing.Point(298, 9);
            this.txtOtherBonus.Name = "txtOtherBonus";
            this.txtOtherBonus.Size = new System.Drawing.Size(121, 21);
            this.txtOtherBonus.TabIndex = 19;
            this.txtOtherBonus.Text = "0.0000";
            this.txtOtherBonus.TextChanged += new System.EventHandler(this.txtOtherBonus_TextChanged);
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(230, 13);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 18;
            this.labelEx15.Text = "其他奖金：";
            // 
            // txtRealTransmit
            // 
            this.txtRealTransmit.Enabled = false;
            this.txtRealTransmit.Location = new System.Drawing.Point(298, 190);
            this.txtRealTransmit.Name = "txtRealTransmit";
            this.txtRealTransmit.Size = new System.Drawing.Size(121, 21);
            this.txtRealTransmit.TabIndex = 35;
            this.txtRealTransmit.Text = "0.0000";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(230, 196);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 34;
            this.labelEx16.Text = "实发工资：";
            // 
            // txtShouldTransmit
            // 
            this.txtShouldTransmit.Enabled = false;
            this.txtShouldTransmit.Location = new System.Drawing.Point(298, 168);
            this.txtShouldTransmit.Name = "txtShouldTransmit";
            this.txtShouldTransmit.Size = new System.Drawing.Size(121, 21);
            this.txtShouldTransmit.TabIndex = 33;
            this.txtShouldTransmit.Text = "0.0000";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(230, 174);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 32;
            this.labelEx17.Text = "应发工资：";
            // 
            // txtOtherDetain
            // 
            this.txtOtherDetain.Location = new System.Drawing.Point(298, 145);
            this.txtOtherDetain.Name = "txtOtherDetain";
            this.txtOtherDetain.Size = new System.Drawing.Size(121, 21);
            this.txtOtherDetain.TabIndex = 31;
            this.txtOtherDetain.Text = "0.0000";
            this.txtOtherDetain.TextChanged += new System.EventHandler(this.txtOtherDetain_TextChanged);
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(230, 151);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 30;
            this.labelEx18.Text = "其他扣款：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(232, 219);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(203, 12);
            this.labelEx19.TabIndex = 36;
            this.labelEx19.Text = "注：实发工资在未领取前始终为“0”";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(19, 218);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(65, 12);
            this.labelEx20.TabIndex = 37;
            this.labelEx20.Text = "备注说明：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(21, 234);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(398, 58);
            this.txtRemark.TabIndex = 38;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(122, 299);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(234, 299);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmStaffPayrollOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(438, 329);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx20);
            this.Controls.Add(this.labelEx19);
            this.Controls.Add(this.txtRealTransmit);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.txtShouldTransmit);
            this.Controls.Add(this.labelEx17);
            this.Controls.Add(this.txtOtherDetain);
            this.Controls.Add(this.labelEx18);
            this.Controls.Add(this.txtDetainAmt);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.txtBorrowing);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.txtDividend);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.txtTransSubsidy);
            this.Controls.Add(this.labelEx13);
            this.Controls.Add(this.txtAccommSubsidy);
            this.Controls.Add(this.labelEx14);
            this.Controls.Add(this.txtOtherBonus);
            this.Controls.Add(this.labelEx15);
            this.Controls.Add(this.txtAttendanceBonus);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtPerforBonus);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.txtDeductAmt);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtCashPerfor);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtPerforAmt);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtBasicWage);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.dtpStartTime);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStaffPayrollOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工资单制单";
            this.Load += new System.EventHandler(this.FrmStaffPayrollOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBasicWage;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPerforAmt;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDeductAmt;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCashPerfor;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAttendanceBonus;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPerforBonus;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDetainAmt;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBorrowing;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDividend;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtTransSubsidy;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAccommSubsidy;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOtherBonus;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtRealTransmit;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldTransmit;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOtherDetain;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

    }
}
