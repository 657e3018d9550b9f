namespace RetailShop.ActSuit
{
    partial class FrmCountSuitRecordDetails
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountSuitRecordDetails));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.grbList = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvProjectList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.lblSuitTypeName = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitFee = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalCount = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.lblBalanceCount = new ControlLibs.LabelEx.LabelEx();
            this.lblExpiredTime = new ControlLibs.LabelEx.LabelEx();
            this.grbList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "套餐类型：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 31);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "套餐名称：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 53);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "会员名称：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 75);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "会员卡号：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(191, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 6;
            this.labelEx5.Text = "单据号码：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(191, 31);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 7;
            this.labelEx6.Text = "套餐金额：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(191, 53);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 8;
            this.labelEx7.Text = "总计次数：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(191, 75);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 9;
            this.labelEx8.Text = "剩余次数：";
            // 
            // grbList
            // 
            this.grbList.Controls.Add(this.dgvProjectList);
            this.grbList.Location = new System.Drawing.Point(14, 117);
            this.grbList.Name = "grbList";
            this.grbList.Size = new System.Drawing.Size(361, 162);
            this.grbList.TabIndex = 16;
            this.grbList.TabStop = false;
            this.grbList.Text = "项目计次信息";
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
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectList.Location = new System.Drawing.Point(3, 17);
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(355, 142);
            this.dgvProjectList.TabIndex = 0;
            this.dgvProjectList.DoubleClick += new System.EventHandler(this.dgvProjectList_DoubleClick);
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
            // ActFee
            // 
            this.ActFee.HeaderText = "活动金额";
            this.ActFee.Name = "ActFee";
            this.ActFee.ReadOnly = true;
            this.ActFee.Width = 80;
            // 
            // ProjectCount
            // 
            this.ProjectCount.HeaderText = "剩余次数";
            this.ProjectCount.Name = "ProjectCount";
            this.ProjectCount.ReadOnly = true;
            this.ProjectCount.Width = 80;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(12, 96);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 17;
            this.labelEx9.Text = "有效期至：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(297, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSuitTypeName
            // 
            this.lblSuitTypeName.AutoSize = true;
            this.lblSuitTypeName.Location = new System.Drawing.Point(83, 9);
            this.lblSuitTypeName.Name = "lblSuitTypeName";
            this.lblSuitTypeName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitTypeName.TabIndex = 19;
            this.lblSuitTypeName.Text = "加载中...";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(262, 9);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 20;
            this.lblBillCode.Text = "加载中...";
            // 
            // lblSuitName
            // 
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(83, 31);
            this.lblSuitName.Name = "lblSuitName";
            this.lblSuitName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitName.TabIndex = 21;
            this.lblSuitName.Text = "加载中...";
            // 
            // lblSuitFee
            // 
            this.lblSuitFee.AutoSize = true;
            this.lblSuitFee.Location = new System.Drawing.Point(262, 31);
            this.lblSuitFee.Name = "lblSuitFee";
            this.lblSuitFee.Size = new System.Drawing.Size(59, 12);
            this.lblSuitFee.TabIndex = 22;
            this.lblSuitFee.Text = "加载中...";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(83, 53);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 23;
            this.lblMemberName.Text = "加载中...";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(262, 53);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(59, 12);
            this.lblTotalCount.TabIndex = 24;
            this.lblTotalCount.Text = "加载中...";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(83, 75);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblCardNumber.TabIndex = 25;
            this.lblCardNumber.Text = "加载中...";
            // 
            // lblBalanceCount
            // 
            this.lblBalanceCount.AutoSize = true;
            this.lblBalanceCount.Location = new System.Drawing.Point(262, 75);
            this.lblBalanceCount.Name = "lblBalanceCount";
            this.lblBalanceCount.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceCount.TabIndex = 26;
            this.lblBalanceCount.Text = "加载中...";
            // 
            // lblExpiredTime
            // 
            this.lblExpiredTime.AutoSize = true;
            this.lblExpiredTime.Location = new System.Drawing.Point(83, 96);
            this.lblExpiredTime.Name = "lblExpiredTime";
            this.lblExpiredTime.Size = new System.Drawing.Size(59, 12);
            this.lblExpiredTime.TabIndex = 27;
            this.lblExpiredTime.Text = "加载中...";
            // 
            // FrmCountSuitRecordDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(387, 310);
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
            this.Controls.Add(this.grbList);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitRecordDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "记次套餐包卡记录详情";
            this.Load += new System.EventHandler(this.FrmCountSuitRecordDetails_Load);
            this.grbList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCount;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private ControlLibs.LabelEx.LabelEx lblSuitTypeName;
        private ControlLibs.LabelEx.LabelEx lblBillCode;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.LabelEx.LabelEx lblSuitFee;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblTotalCount;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblBalanceCount;
        private ControlLibs.LabelEx.LabelEx lblExpiredTime;
    }
}
