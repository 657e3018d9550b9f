namespace RetailShop.Sms
{
    partial class FrmSmsBatchSend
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsBatchSend));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.lblGradeCount = new ControlLibs.LabelEx.LabelEx();
            this.cboSmsType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.dtpPlatSendTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtSmsContent = new ControlLibs.TextBoxEx.TextBoxEx();
            this.lblInputed = new ControlLibs.LabelEx.LabelEx();
            this.btnSend = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.lblReport = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员等级：";
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(83, 6);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(121, 20);
            this.cboMemberGrade.TabIndex = 1;
            this.cboMemberGrade.SelectedIndexChanged += new System.EventHandler(this.cboMemberGrade_SelectedIndexChanged);
            // 
            // lblGradeCount
            // 
            this.lblGradeCount.AutoSize = true;
            this.lblGradeCount.Location = new System.Drawing.Point(211, 10);
            this.lblGradeCount.Name = "lblGradeCount";
            this.lblGradeCount.Size = new System.Drawing.Size(71, 12);
            this.lblGradeCount.TabIndex = 2;
            this.lblGradeCount.Text = "预计发送0条";
            // 
            // cboSmsType
            // 
            this.cboSmsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSmsType.FormattingEnabled = true;
            this.cboSmsType.Items.AddRange(new object[] {
            "即时短信",
            "计划发送"});
            this.cboSmsType.Location = new System.Drawing.Point(83, 29);
            this.cboSmsType.Name = "cboSmsType";
            this.cboSmsType.Size = new System.Drawing.Size(121, 20);
            this.cboSmsType.TabIndex = 4;
            this.cboSmsType.SelectedIndexChanged += new System.EventHandler(this.cboSmsType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 32);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "短信类型：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 58);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "计划发送：";
            // 
            // dtpPlatSendTime
            // 
            this.dtpPlatSendTime.CustomFormat = "yyyy-MM-dd";
            this.dtpPlatSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPlatSendTime.Location = new System.Drawing.Point(83, 54);
            this.dtpPlatSendTime.Name = "dtpPlatSendTime";
            this.dtpPlatSendTime.Size = new System.Drawing.Size(120, 21);
            this.dtpPlatSendTime.TabIndex = 6;
            this.dtpPlatSendTime.Value = new System.DateTime(2012, 7, 24, 15, 24, 40, 700);
            this.dtpPlatSendTime.ValueType = "normal";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 84);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(125, 12);
            this.labelEx5.TabIndex = 7;
            this.labelEx5.Text = "短信内容(限65个字符)";
            // 
            // txtSmsContent
            // 
            this.txtSmsContent.Location = new System.Drawing.Point(13, 100);
            this.txtSmsContent.Multiline = true;
            this.txtSmsContent.Name = "txtSmsContent";
            this.txtSmsContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSmsContent.Size = new System.Drawing.Size(285, 104);
            this.txtSmsContent.TabIndex = 8;
            this.txtSmsContent.TextChanged += new System.EventHandler(this.txtSmsContent_TextChanged);
            // 
            // lblInputed
            // 
            this.lblInputed.AutoSize = true;
            this.lblInputed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInputed.Location = new System.Drawing.Point(12, 207);
            this.lblInputed.Name = "lblInputed";
            this.lblInputed.Size = new System.Drawing.Size(95, 12);
            this.lblInputed.TabIndex = 9;
            this.lblInputed.Text = "已输入【0】字符";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(72, 225);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "发送&S";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(175, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.ForeColor = System.Drawing.Color.Red;
            this.lblReport.Location = new System.Drawing.Point(72, 255);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(197, 12);
            this.lblReport.TabIndex = 12;
            this.lblReport.Text = "注：发送条较多时，请耐心等待完成";
            // 
            // FrmSmsBatchSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 274);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblInputed);
            this.Controls.Add(this.txtSmsContent);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.dtpPlatSendTime);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.cboSmsType);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblGradeCount);
            this.Controls.Add(this.cboMemberGrade);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsBatchSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信群发";
            this.Load += new System.EventHandler(this.FrmSmsBatchSend_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx lblGradeCount;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSmsType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpPlatSendTime;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtSmsContent;
        private ControlLibs.LabelEx.LabelEx lblInputed;
        private ControlLibs.ButtonEx.ButtonEx btnSend;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx lblReport;
    }
}
