namespace RetailShop.ProductDepot
{
    partial class FrmProductStat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductStat));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStat = new ControlLibs.ButtonEx.ButtonEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.nudEndMonth = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.nudEndYear = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.nudStartMonth = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.nudStartYear = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.StatMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceTotalValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductInAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductInValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseTotalValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnStat);
            this.panelEx1.Controls.Add(this.cboDepot);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.nudEndMonth);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.nudEndYear);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.nudStartMonth);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.nudStartYear);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(742, 33);
            this.panelEx1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(641, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 13;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnStat
            // 
            this.btnStat.Location = new System.Drawing.Point(560, 5);
            this.btnStat.Name = "btnStat";
            this.btnStat.Size = new System.Drawing.Size(75, 23);
            this.btnStat.TabIndex = 12;
            this.btnStat.Text = "统计";
            this.btnStat.UseVisualStyleBackColor = true;
            this.btnStat.Click += new System.EventHandler(this.btnStat_Click);
            // 
            // cboDepot
            // 
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.FormattingEnabled = true;
            this.cboDepot.Location = new System.Drawing.Point(468, 7);
            this.cboDepot.Name = "cboDepot";
            this.cboDepot.Size = new System.Drawing.Size(86, 20);
            this.cboDepot.TabIndex = 11;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(404, 11);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 10;
            this.labelEx7.Text = "统计仓库：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(383, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(17, 12);
            this.labelEx5.TabIndex = 9;
            this.labelEx5.Text = "月";
            // 
            // nudEndMonth
            // 
            this.nudEndMonth.Location = new System.Drawing.Point(336, 7);
            this.nudEndMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudEndMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEndMonth.Name = "nudEndMonth";
            this.nudEndMonth.Size = new System.Drawing.Size(44, 21);
            this.nudEndMonth.TabIndex = 8;
            this.nudEndMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(313, 11);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(17, 12);
            this.labelEx6.TabIndex = 7;
            this.labelEx6.Text = "年";
            // 
            // nudEndYear
            // 
            this.nudEndYear.Location = new System.Drawing.Point(250, 7);
            this.nudEndYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nudEndYear.Minimum = new decimal(new int[] {
            1902,
            0,
            0,
            0});
            this.nudEndYear.Name = "nudEndYear";
            this.nudEndYear.Size = new System.Drawing.Size(57, 21);
            this.nudEndYear.TabIndex = 6;
            this.nudEndYear.Value = new decimal(new int[] {
            1902,
            0,
            0,
            0});
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(233, 11);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "至";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(210, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(17, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "月";
            // 
            // nudStartMonth
            // 
            this.nudStartMonth.Location = new System.Drawing.Point(163, 7);
            this.nudStartMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudStartMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartMonth.Name = "nudStartMonth";
            this.nudStartMonth.Size = new System.Drawing.Size(44, 21);
            this.nudStartMonth.TabIndex = 3;
            this.nudStartMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(140, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "年";
            // 
            // nudStartYear
            // 
            this.nudStartYear.Location = new System.Drawing.Point(77, 7);
            this.nudStartYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nudStartYear.Minimum = new decimal(new int[] {
            1902,
            0,
            0,
            0});
            this.nudStartYear.Name = "nudStartYear";
            this.nudStartYear.Size = new System.Drawing.Size(57, 21);
            this.nudStartYear.TabIndex = 1;
            this.nudStartYear.Value = new decimal(new int[] {
            1902,
            0,
            0,
            0});
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "统计月份：";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StatMonth,
            this.DepotName,
            this.ProductBalance,
            this.BalanceTotalValue,
            this.ProductInAmt,
            this.ProductInValue,
            this.UseAmt,
            this.UseTotalValue,
            this.SaleAmt,
            this.SaleValue,
            this.SaleProfit});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 33);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(742, 440);
            this.dgvList.TabIndex = 1;
            // 
            // StatMonth
            // 
            this.StatMonth.HeaderText = "结算月份";
            this.StatMonth.Name = "StatMonth";
            this.StatMonth.ReadOnly = true;
            // 
            // DepotName
            // 
            this.DepotName.HeaderText = "仓库名称";
            this.DepotName.Name = "DepotName";
            this.DepotName.ReadOnly = true;
            // 
            // ProductBalance
            // 
            this.ProductBalance.HeaderText = "当前库存";
            this.ProductBalance.Name = "ProductBalance";
            this.ProductBalance.ReadOnly = true;
            // 
            // BalanceTotalValue
            // 
            this.BalanceTotalValue.HeaderText = "库存总值";
            this.BalanceTotalValue.Name = "BalanceTotalValue";
            this.BalanceTotalValue.ReadOnly = true;
            // 
            // ProductInAmt
            // 
            this.ProductInAmt.HeaderText = "进货总数";
            this.ProductInAmt.Name = "ProductInAmt";
            this.ProductInAmt.ReadOnly = true;
            // 
            // ProductInValue
            // 
            this.ProductInValue.HeaderText = "进货总值";
            this.ProductInValue.Name = "ProductInValue";
            this.ProductInValue.ReadOnly = true;
            // 
            // UseAmt
            // 
            this.UseAmt.HeaderText = "领用总数";
            this.UseAmt.Name = "UseAmt";
            this.UseAmt.ReadOnly = true;
            // 
            // UseTotalValue
            // 
            this.UseTotalValue.HeaderText = "领用总值";
            this.UseTotalValue.Name = "UseTotalValue";
            this.UseTotalValue.ReadOnly = true;
            // 
            // SaleAmt
            // 
            this.SaleAmt.HeaderText = "销售总数";
            this.SaleAmt.Name = "SaleAmt";
            this.SaleAmt.ReadOnly = true;
            // 
            // SaleValue
            // 
            this.SaleValue.HeaderText = "销售金额";
            this.SaleValue.Name = "SaleValue";
            this.SaleValue.ReadOnly = true;
            // 
            // SaleProfit
            // 
            this.SaleProfit.HeaderText = "销售利润";
            this.SaleProfit.Name = "SaleProfit";
            this.SaleProfit.ReadOnly = true;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmProductStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 473);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProductStat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存成本统计";
            this.Load += new System.EventHandler(this.FrmProductStat_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudStartYear;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudStartMonth;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudEndMonth;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumericUpDownEx.NumericUpDownEx nudEndYear;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;
        private ControlLibs.ButtonEx.ButtonEx btnStat;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceTotalValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductInAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductInValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseTotalValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleProfit;
        private System.Windows.Forms.SaveFileDialog sfdFile;
    }
}
