namespace RetailShop.ActSuit
{
    partial class FrmCountSuitRecordBack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountSuitRecordBack));
            this.ProjectCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblExpiredTime = new ControlLibs.LabelEx.LabelEx();
            this.lblBalanceCount = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalCount = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitFee = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitTypeName = new ControlLibs.LabelEx.LabelEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.ActFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvProjectList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.btnBack = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblBackAmt = new ControlLibs.LabelEx.LabelEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // ProjectCount
            // 
            this.ProjectCount.HeaderText = "剩余次数";
            this.ProjectCount.Name = "ProjectCount";
            this.ProjectCount.Width = 80;
            // 
            // lblExpiredTime
            // 
            this.lblExpiredTime.AutoSize = true;
            this.lblExpiredTime.Location = new System.Drawing.Point(83, 95);
            this.lblExpiredTime.Name = "lblExpiredTime";
            this.lblExpiredTime.Size = new System.Drawing.Size(59, 12);
            this.lblExpiredTime.TabIndex = 47;
            this.lblExpiredTime.Text = "加载中...";
            // 
            // lblBalanceCount
            // 
            this.lblBalanceCount.AutoSize = true;
            this.lblBalanceCount.Location = new System.Drawing.Point(262, 74);
            this.lblBalanceCount.Name = "lblBalanceCount";
            this.lblBalanceCount.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceCount.TabIndex = 46;
            this.lblBalanceCount.Text = "加载中...";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(83, 74);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblCardNumber.TabIndex = 45;
            this.lblCardNumber.Text = "加载中...";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(262, 52);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(59, 12);
            this.lblTotalCount.TabIndex = 44;
            this.lblTotalCount.Text = "加载中...";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(83, 52);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 43;
            this.lblMemberName.Text = "加载中...";
            // 
            // lblSuitFee
            // 
            this.lblSuitFee.AutoSize = true;
            this.lblSuitFee.Location = new System.Drawing.Point(262, 30);
            this.lblSuitFee.Name = "lblSuitFee";
            this.lblSuitFee.Size = new System.Drawing.Size(59, 12);
            this.lblSuitFee.TabIndex = 42;
            this.lblSuitFee.Text = "加载中...";
            // 
            // lblSuitName
            // 
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(83, 30);
            this.lblSuitName.Name = "lblSuitName";
            this.lblSuitName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitName.TabIndex = 41;
            this.lblSuitName.Text = "加载中...";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(262, 8);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 40;
            this.lblBillCode.Text = "加载中...";
            // 
            // lblSuitTypeName
            // 
            this.lblSuitTypeName.AutoSize = true;
            this.lblSuitTypeName.Location = new System.Drawing.Point(83, 8);
            this.lblSuitTypeName.Name = "lblSuitTypeName";
            this.lblSuitTypeName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitTypeName.TabIndex = 39;
            this.lblSuitTypeName.Text = "加载中...";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(222, 308);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "取消操作";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(12, 95);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 37;
            this.labelEx9.Text = "有效期至：";
            // 
            // ActFee
            // 
            this.ActFee.HeaderText = "活动金额";
            this.ActFee.Name = "ActFee";
            this.ActFee.Width = 80;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(191, 30);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 33;
            this.labelEx6.Text = "套餐金额：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(191, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 32;
            this.labelEx5.Text = "单据号码：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 74);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 31;
            this.labelEx4.Text = "会员卡号：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 52);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 30;
            this.labelEx3.Text = "会员名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 30);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 29;
            this.labelEx2.Text = "套餐名称：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 28;
            this.labelEx1.Text = "套餐类型：";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvProjectList);
            this.groupBoxEx2.Location = new System.Drawing.Point(14, 116);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(361, 162);
            this.groupBoxEx2.TabIndex = 36;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "项目计次信息";
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            this.dgvProjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectID,
            this.ProjectName,
            this.ActFee,
            this.ProjectCount});
            this.dgvProjectList.DisplaySumRowHeader = false;
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectList.Location = new System.Drawing.Point(3, 17);
            this.dgvProjectList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProjectList.MergeColumnNames")));
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(355, 142);
            this.dgvProjectList.SummaryColumns = new string[0];
            this.dgvProjectList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProjectList.SummaryRowSpace = 0;
            this.dgvProjectList.SummaryRowVisible = false;
            this.dgvProjectList.SumRowHeaderText = "合计";
            this.dgvProjectList.SumRowHeaderTextBold = true;
            this.dgvProjectList.TabIndex = 0;
            // 
            // ProjectID
            // 
            this.ProjectID.HeaderText = "ProjectID";
            this.ProjectID.Name = "ProjectID";
            this.ProjectID.ReadOnly = true;
            this.ProjectID.Visible = false;
            // 
            // ProjectName
            // 
            this.ProjectName.HeaderText = "项目名称";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.ReadOnly = true;
            this.ProjectName.Width = 170;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(191, 74);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 35;
            this.labelEx8.Text = "剩余次数：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(191, 52);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 34;
            this.labelEx7.Text = "总计次数：";
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(86, 308);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 48;
            this.btnBack.Text = "确定退卡";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(17, 285);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(137, 12);
            this.labelEx10.TabIndex = 49;
            this.labelEx10.Text = "将退回到会员卡的金额：";
            // 
            // lblBackAmt
            // 
            this.lblBackAmt.AutoSize = true;
            this.lblBackAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackAmt.ForeColor = System.Drawing.Color.Red;
            this.lblBackAmt.Location = new System.Drawing.Point(161, 283);
            this.lblBackAmt.Name = "lblBackAmt";
            this.lblBackAmt.Size = new System.Drawing.Size(86, 16);
            this.lblBackAmt.TabIndex = 50;
            this.lblBackAmt.Text = "加载中...";
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(300, 283);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 84;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // FrmCountSuitRecordBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(387, 338);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.lblBackAmt);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblExpiredTime);
            this.Controls.Add(this.lblBalanceCount);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.lblSuitFee);
            this.Controls.Add(this.lblSuitName);
            this.Controls.Add(this.lblBillCode);
            this.Controls.Add(this.lblSuitTypeName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitRecordBack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐退卡";
            this.Load += new System.EventHandler(this.FrmCountSuitRecordBack_Load);
            this.groupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCount;
        private ControlLibs.LabelEx.LabelEx lblExpiredTime;
        private ControlLibs.LabelEx.LabelEx lblBalanceCount;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblTotalCount;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblSuitFee;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.LabelEx.LabelEx lblBillCode;
        private ControlLibs.LabelEx.LabelEx lblSuitTypeName;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActFee;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ButtonEx.ButtonEx btnBack;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblBackAmt;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
    }
}
