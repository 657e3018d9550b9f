namespace RetailShop.Business
{
    partial class FrmFinanceBalanceMemberSum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFinanceBalanceMemberSum));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboSumType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvBalanceList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.DateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutLayTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboSumType);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(742, 33);
            this.panelEx1.TabIndex = 3;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(445, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(364, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboSumType
            // 
            this.cboSumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSumType.FormattingEnabled = true;
            this.cboSumType.Items.AddRange(new object[] {
            "日",
            "月",
            "年"});
            this.cboSumType.Location = new System.Drawing.Point(309, 7);
            this.cboSumType.Name = "cboSumType";
            this.cboSumType.Size = new System.Drawing.Size(49, 20);
            this.cboSumType.TabIndex = 9;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(245, 11);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "汇总方式：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(146, 6);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(90, 21);
            this.dtpEndTime.TabIndex = 5;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(125, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(31, 6);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(90, 21);
            this.dtpStartTime.TabIndex = 3;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(10, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "从";
            // 
            // dgvBalanceList
            // 
            this.dgvBalanceList.AllowUserToAddRows = false;
            this.dgvBalanceList.AllowUserToDeleteRows = false;
            this.dgvBalanceList.AllowUserToOrderColumns = true;
            this.dgvBalanceList.AllowUserToResizeRows = false;
            this.dgvBalanceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBalanceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBalanceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBalanceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateName,
            this.BillCount,
            this.IncomeTotal,
            this.OutLayTotal,
            this.ProfitTotal});
            this.dgvBalanceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBalanceList.Location = new System.Drawing.Point(0, 33);
            this.dgvBalanceList.MultiSelect = false;
            this.dgvBalanceList.Name = "dgvBalanceList";
            this.dgvBalanceList.ReadOnly = true;
            this.dgvBalanceList.RowHeadersVisible = false;
            this.dgvBalanceList.RowTemplate.Height = 23;
            this.dgvBalanceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBalanceList.Size = new System.Drawing.Size(742, 390);
            this.dgvBalanceList.TabIndex = 11;
            // 
            // DateName
            // 
            this.DateName.HeaderText = "时间";
            this.DateName.Name = "DateName";
            this.DateName.ReadOnly = true;
            // 
            // BillCount
            // 
            this.BillCount.HeaderText = "记录数量";
            this.BillCount.Name = "BillCount";
            this.BillCount.ReadOnly = true;
            // 
            // IncomeTotal
            // 
            this.IncomeTotal.HeaderText = "收入";
            this.IncomeTotal.Name = "IncomeTotal";
            this.IncomeTotal.ReadOnly = true;
            // 
            // OutLayTotal
            // 
            this.OutLayTotal.HeaderText = "支出";
            this.OutLayTotal.Name = "OutLayTotal";
            this.OutLayTotal.ReadOnly = true;
            // 
            // ProfitTotal
            // 
            this.ProfitTotal.HeaderText = "利润";
            this.ProfitTotal.Name = "ProfitTotal";
            this.ProfitTotal.ReadOnly = true;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(532, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(125, 12);
            this.labelEx3.TabIndex = 12;
            this.labelEx3.Text = "注：限会员卡划卡消费";
            // 
            // FrmFinanceBalanceMemberSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 423);
            this.Controls.Add(this.dgvBalanceList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFinanceBalanceMemberSum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员消费收支汇总表";
            this.Load += new System.EventHandler(this.FrmFinanceBalanceMemberSum_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSumType;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBalanceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutLayTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfitTotal;
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private ControlLibs.LabelEx.LabelEx labelEx3;
    }
}
