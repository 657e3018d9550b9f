namespace RetailShop.ActSuit
{
    partial class FrmDiscountSuitRecordBack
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiscountSuitRecordBack));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ProjectPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProjectList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbProduct = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvProductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblExpiredTime = new ControlLibs.LabelEx.LabelEx();
            this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.lblBalanceFee = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitFee = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitTypeName = new ControlLibs.LabelEx.LabelEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.grbProject = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.btnBack = new ControlLibs.ButtonEx.ButtonEx();
            this.lblBackAmt = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.grbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.grbProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProjectPinYin
            // 
            this.ProjectPinYin.HeaderText = "项目简拼";
            this.ProjectPinYin.Name = "ProjectPinYin";
            this.ProjectPinYin.ReadOnly = true;
            this.ProjectPinYin.Width = 70;
            // 
            // ProjectCode
            // 
            this.ProjectCode.HeaderText = "项目编号";
            this.ProjectCode.Name = "ProjectCode";
            this.ProjectCode.ReadOnly = true;
            this.ProjectCode.Width = 70;
            // 
            // ProjectName
            // 
            this.ProjectName.HeaderText = "项目名称";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.ReadOnly = true;
            this.ProjectName.Width = 70;
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjectList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectID,
            this.ProjectName,
            this.ProjectPinYin,
            this.ProjectCode});
            this.dgvProjectList.DisplaySumRowHeader = false;
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectList.Location = new System.Drawing.Point(3, 17);
            this.dgvProjectList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProjectList.MergeColumnNames")));
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(236, 142);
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
            // grbProduct
            // 
            this.grbProduct.Controls.Add(this.dgvProductList);
            this.grbProduct.Location = new System.Drawing.Point(260, 114);
            this.grbProduct.Name = "grbProduct";
            this.grbProduct.Size = new System.Drawing.Size(242, 162);
            this.grbProduct.TabIndex = 69;
            this.grbProduct.TabStop = false;
            this.grbProduct.Text = "产品列表";
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.vProductName,
            this.ProductPinYin,
            this.ProductCode});
            this.dgvProductList.DisplaySumRowHeader = false;
            this.dgvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductList.Location = new System.Drawing.Point(3, 17);
            this.dgvProductList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProductList.MergeColumnNames")));
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.ReadOnly = true;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 23;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(236, 142);
            this.dgvProductList.SummaryColumns = new string[0];
            this.dgvProductList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProductList.SummaryRowSpace = 0;
            this.dgvProductList.SummaryRowVisible = false;
            this.dgvProductList.SumRowHeaderText = "合计";
            this.dgvProductList.SumRowHeaderTextBold = true;
            this.dgvProductList.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "ProjectID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "项目名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 70;
            // 
            // ProductPinYin
            // 
            this.ProductPinYin.HeaderText = "项目简拼";
            this.ProductPinYin.Name = "ProductPinYin";
            this.ProductPinYin.ReadOnly = true;
            this.ProductPinYin.Width = 70;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "项目编号";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 70;
            // 
            // lblExpiredTime
            // 
            this.lblExpiredTime.AutoSize = true;
            this.lblExpiredTime.Location = new System.Drawing.Point(81, 93);
            this.lblExpiredTime.Name = "lblExpiredTime";
            this.lblExpiredTime.Size = new System.Drawing.Size(59, 12);
            this.lblExpiredTime.TabIndex = 68;
            this.lblExpiredTime.Text = "加载中...";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(329, 72);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(59, 12);
            this.lblDiscount.TabIndex = 67;
            this.lblDiscount.Text = "加载中...";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(81, 72);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblCardNumber.TabIndex = 66;
            this.lblCardNumber.Text = "加载中...";
            // 
            // lblBalanceFee
            // 
            this.lblBalanceFee.AutoSize = true;
            this.lblBalanceFee.Location = new System.Drawing.Point(329, 50);
            this.lblBalanceFee.Name = "lblBalanceFee";
            this.lblBalanceFee.Size = new System.Drawing.Size(59, 12);
            this.lblBalanceFee.TabIndex = 65;
            this.lblBalanceFee.Text = "加载中...";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(81, 50);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 64;
            this.lblMemberName.Text = "加载中...";
            // 
            // lblSuitFee
            // 
            this.lblSuitFee.AutoSize = true;
            this.lblSuitFee.Location = new System.Drawing.Point(329, 28);
            this.lblSuitFee.Name = "lblSuitFee";
            this.lblSuitFee.Size = new System.Drawing.Size(59, 12);
            this.lblSuitFee.TabIndex = 63;
            this.lblSuitFee.Text = "加载中...";
            // 
            // lblSuitName
            // 
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(81, 28);
            this.lblSuitName.Name = "lblSuitName";
            this.lblSuitName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitName.TabIndex = 62;
            this.lblSuitName.Text = "加载中...";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(329, 6);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 61;
            this.lblBillCode.Text = "加载中...";
            // 
            // lblSuitTypeName
            // 
            this.lblSuitTypeName.AutoSize = true;
            this.lblSuitTypeName.Location = new System.Drawing.Point(81, 6);
            this.lblSuitTypeName.Name = "lblSuitTypeName";
            this.lblSuitTypeName.Size = new System.Drawing.Size(53, 12);
            this.lblSuitTypeName.TabIndex = 60;
            this.lblSuitTypeName.Text = "折扣套餐";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(283, 309);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 59;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(10, 93);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 58;
            this.labelEx9.Text = "有效期至：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(258, 28);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 54;
            this.labelEx6.Text = "套餐金额：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(258, 6);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 53;
            this.labelEx5.Text = "单据号码：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(10, 72);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 52;
            this.labelEx4.Text = "会员卡号：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(10, 50);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 51;
            this.labelEx3.Text = "会员名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(10, 28);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 50;
            this.labelEx2.Text = "套餐名称：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(10, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 49;
            this.labelEx1.Text = "套餐类型：";
            // 
            // grbProject
            // 
            this.grbProject.Controls.Add(this.dgvProjectList);
            this.grbProject.Location = new System.Drawing.Point(12, 114);
            this.grbProject.Name = "grbProject";
            this.grbProject.Size = new System.Drawing.Size(242, 162);
            this.grbProject.TabIndex = 57;
            this.grbProject.TabStop = false;
            this.grbProject.Text = "项目列表";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(258, 72);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 56;
            this.labelEx8.Text = "折扣比例：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(258, 50);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 55;
            this.labelEx7.Text = "套餐余额：";
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(151, 309);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 70;
            this.btnBack.Text = "确认退卡";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblBackAmt
            // 
            this.lblBackAmt.AutoSize = true;
            this.lblBackAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackAmt.ForeColor = System.Drawing.Color.Red;
            this.lblBackAmt.Location = new System.Drawing.Point(160, 283);
            this.lblBackAmt.Name = "lblBackAmt";
            this.lblBackAmt.Size = new System.Drawing.Size(86, 16);
            this.lblBackAmt.TabIndex = 72;
            this.lblBackAmt.Text = "加载中...";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(16, 285);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(137, 12);
            this.labelEx10.TabIndex = 71;
            this.labelEx10.Text = "将退回到会员卡的金额：";
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(427, 279);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 85;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // FrmDiscountSuitRecordBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 340);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.lblBackAmt);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.grbProduct);
            this.Controls.Add(this.lblExpiredTime);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.lblBalanceFee);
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
            this.Controls.Add(this.grbProject);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountSuitRecordBack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐退卡";
            this.Load += new System.EventHandler(this.FrmDiscountSuitRecordBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.grbProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.grbProject.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectPinYin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProductList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPinYin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private ControlLibs.LabelEx.LabelEx lblExpiredTime;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblBalanceFee;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblSuitFee;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.LabelEx.LabelEx lblBillCode;
        private ControlLibs.LabelEx.LabelEx lblSuitTypeName;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbProject;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ButtonEx.ButtonEx btnBack;
        private ControlLibs.LabelEx.LabelEx lblBackAmt;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
    }
}
