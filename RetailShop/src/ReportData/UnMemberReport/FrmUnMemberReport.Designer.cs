namespace RetailShop.ReportData.UnMemberReport
{
    partial class FrmUnMemberReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpUnMemberConsume = new System.Windows.Forms.TabPage();
            this.dgvucList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboucShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpucStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpucEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cboucSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtucSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnucSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnucExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpUnMemberProduct = new System.Windows.Forms.TabPage();
            this.dgvupList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.cboupShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtpupStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.dtpupEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cboupSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtupSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnupSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnupExport = new ControlLibs.ButtonEx.ButtonEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcMain.SuspendLayout();
            this.tpUnMemberConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvucList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tpUnMemberProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvupList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpUnMemberConsume);
            this.tcMain.Controls.Add(this.tpUnMemberProduct);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(860, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tpUnMemberConsume
            // 
            this.tpUnMemberConsume.Controls.Add(this.dgvucList);
            this.tpUnMemberConsume.Controls.Add(this.panelEx1);
            this.tpUnMemberConsume.Location = new System.Drawing.Point(4, 22);
            this.tpUnMemberConsume.Name = "tpUnMemberConsume";
            this.tpUnMemberConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpUnMemberConsume.Size = new System.Drawing.Size(852, 436);
            this.tpUnMemberConsume.TabIndex = 0;
            this.tpUnMemberConsume.Text = "非会员消费明细";
            this.tpUnMemberConsume.UseVisualStyleBackColor = true;
            // 
            // dgvucList
            // 
            this.dgvucList.AllowUserToAddRows = false;
            this.dgvucList.AllowUserToDeleteRows = false;
            this.dgvucList.AllowUserToOrderColumns = true;
            this.dgvucList.AllowUserToResizeRows = false;
            this.dgvucList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvucList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvucList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvucList.DisplaySumRowHeader = false;
            this.dgvucList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvucList.Location = new System.Drawing.Point(3, 33);
            this.dgvucList.MultiSelect = false;
            this.dgvucList.Name = "dgvucList";
            this.dgvucList.ReadOnly = true;
            this.dgvucList.RowHeadersVisible = false;
            this.dgvucList.RowTemplate.Height = 23;
            this.dgvucList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvucList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvucList.Size = new System.Drawing.Size(846, 400);
            this.dgvucList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "CouponPay",
        "FreePay",
        "CustNum"};
            this.dgvucList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvucList.SummaryRowSpace = 0;
            this.dgvucList.SummaryRowVisible = true;
            this.dgvucList.SumRowHeaderText = "合计";
            this.dgvucList.SumRowHeaderTextBold = true;
            this.dgvucList.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.cboucShop);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpucStartTime);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpucEndTime);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cboucSearchType);
            this.panelEx1.Controls.Add(this.txtucSearchKey);
            this.panelEx1.Controls.Add(this.btnucSearch);
            this.panelEx1.Controls.Add(this.btnucExport);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(846, 30);
            this.panelEx1.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(4, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "办理店：";
            // 
            // cboucShop
            // 
            this.cboucShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboucShop.FormattingEnabled = true;
            this.cboucShop.Location = new System.Drawing.Point(55, 5);
            this.cboucShop.Name = "cboucShop";
            this.cboucShop.Size = new System.Drawing.Size(81, 20);
            this.cboucShop.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(142, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(29, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "从：";
            // 
            // dtpucStartTime
            // 
            this.dtpucStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpucStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpucStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpucStartTime.Name = "dtpucStartTime";
            this.dtpucStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpucStartTime.TabIndex = 3;
            this.dtpucStartTime.ValueType = "normal";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(315, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(17, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "至";
            // 
            // dtpucEndTime
            // 
            this.dtpucEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpucEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpucEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpucEndTime.Name = "dtpucEndTime";
            this.dtpucEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpucEndTime.TabIndex = 5;
            this.dtpucEndTime.ValueType = "normal";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(481, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "检索条件：";
            // 
            // cboucSearchType
            // 
            this.cboucSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboucSearchType.FormattingEnabled = true;
            this.cboucSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号"});
            this.cboucSearchType.Location = new System.Drawing.Point(546, 5);
            this.cboucSearchType.Name = "cboucSearchType";
            this.cboucSearchType.Size = new System.Drawing.Size(75, 20);
            this.cboucSearchType.TabIndex = 7;
            // 
            // txtucSearchKey
            // 
            this.txtucSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtucSearchKey.Name = "txtucSearchKey";
            this.txtucSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtucSearchKey.TabIndex = 8;
            // 
            // btnucSearch
            // 
            this.btnucSearch.Location = new System.Drawing.Point(719, 3);
            this.btnucSearch.Name = "btnucSearch";
            this.btnucSearch.Size = new System.Drawing.Size(42, 23);
            this.btnucSearch.TabIndex = 11;
            this.btnucSearch.Text = "检索";
            this.btnucSearch.UseVisualStyleBackColor = true;
            this.btnucSearch.Click += new System.EventHandler(this.btnucSearch_Click);
            // 
            // btnucExport
            // 
            this.btnucExport.Location = new System.Drawing.Point(765, 3);
            this.btnucExport.Name = "btnucExport";
            this.btnucExport.Size = new System.Drawing.Size(42, 23);
            this.btnucExport.TabIndex = 12;
            this.btnucExport.Text = "导出";
            this.btnucExport.UseVisualStyleBackColor = true;
            this.btnucExport.Click += new System.EventHandler(this.btnucExport_Click);
            // 
            // tpUnMemberProduct
            // 
            this.tpUnMemberProduct.Controls.Add(this.dgvupList);
            this.tpUnMemberProduct.Controls.Add(this.panelEx2);
            this.tpUnMemberProduct.Location = new System.Drawing.Point(4, 22);
            this.tpUnMemberProduct.Name = "tpUnMemberProduct";
            this.tpUnMemberProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpUnMemberProduct.Size = new System.Drawing.Size(852, 436);
            this.tpUnMemberProduct.TabIndex = 1;
            this.tpUnMemberProduct.Text = "非会员产品消费";
            this.tpUnMemberProduct.UseVisualStyleBackColor = true;
            // 
            // dgvupList
            // 
            this.dgvupList.AllowUserToAddRows = false;
            this.dgvupList.AllowUserToDeleteRows = false;
            this.dgvupList.AllowUserToOrderColumns = true;
            this.dgvupList.AllowUserToResizeRows = false;
            this.dgvupList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvupList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvupList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvupList.DisplaySumRowHeader = false;
            this.dgvupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvupList.Location = new System.Drawing.Point(3, 33);
            this.dgvupList.MultiSelect = false;
            this.dgvupList.Name = "dgvupList";
            this.dgvupList.ReadOnly = true;
            this.dgvupList.RowHeadersVisible = false;
            this.dgvupList.RowTemplate.Height = 23;
            this.dgvupList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvupList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvupList.Size = new System.Drawing.Size(846, 400);
            this.dgvupList.SummaryColumns = new string[] {
        "UsageAmt",
        "TotalFee"};
            this.dgvupList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvupList.SummaryRowSpace = 0;
            this.dgvupList.SummaryRowVisible = true;
            this.dgvupList.SumRowHeaderText = "合计";
            this.dgvupList.SumRowHeaderTextBold = true;
            this.dgvupList.TabIndex = 1;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.cboupShop);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtpupStartTime);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.dtpupEndTime);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.cboupSearchType);
            this.panelEx2.Controls.Add(this.txtupSearchKey);
            this.panelEx2.Controls.Add(this.btnupSearch);
            this.panelEx2.Controls.Add(this.btnupExport);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(846, 30);
            this.panelEx2.TabIndex = 0;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(4, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "办理店：";
            // 
            // cboupShop
            // 
            this.cboupShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboupShop.FormattingEnabled = true;
            this.cboupShop.Location = new System.Drawing.Point(55, 5);
            this.cboupShop.Name = "cboupShop";
            this.cboupShop.Size = new System.Drawing.Size(81, 20);
            this.cboupShop.TabIndex = 1;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(142, 9);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(29, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "从：";
            // 
            // dtpupStartTime
            // 
            this.dtpupStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpupStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpupStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpupStartTime.Name = "dtpupStartTime";
            this.dtpupStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpupStartTime.TabIndex = 3;
            this.dtpupStartTime.ValueType = "normal";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(315, 9);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 4;
            this.labelEx7.Text = "至";
            // 
            // dtpupEndTime
            // 
            this.dtpupEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpupEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpupEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpupEndTime.Name = "dtpupEndTime";
            this.dtpupEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpupEndTime.TabIndex = 5;
            this.dtpupEndTime.ValueType = "normal";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(481, 9);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 6;
            this.labelEx8.Text = "检索条件：";
            // 
            // cboupSearchType
            // 
            this.cboupSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboupSearchType.FormattingEnabled = true;
            this.cboupSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号"});
            this.cboupSearchType.Location = new System.Drawing.Point(546, 5);
            this.cboupSearchType.Name = "cboupSearchType";
            this.cboupSearchType.Size = new System.Drawing.Size(75, 20);
            this.cboupSearchType.TabIndex = 7;
            // 
            // txtupSearchKey
            // 
            this.txtupSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtupSearchKey.Name = "txtupSearchKey";
            this.txtupSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtupSearchKey.TabIndex = 8;
            // 
            // btnupSearch
            // 
            this.btnupSearch.Location = new System.Drawing.Point(719, 3);
            this.btnupSearch.Name = "btnupSearch";
            this.btnupSearch.Size = new System.Drawing.Size(42, 23);
            this.btnupSearch.TabIndex = 11;
            this.btnupSearch.Text = "检索";
            this.btnupSearch.UseVisualStyleBackColor = true;
            this.btnupSearch.Click += new System.EventHandler(this.btnupSearch_Click);
            // 
            // btnupExport
            // 
            this.btnupExport.Location = new System.Drawing.Point(765, 3);
            this.btnupExport.Name = "btnupExport";
            this.btnupExport.Size = new System.Drawing.Size(42, 23);
            this.btnupExport.TabIndex = 12;
            this.btnupExport.Text = "导出";
            this.btnupExport.UseVisualStyleBackColor = true;
            this.btnupExport.Click += new System.EventHandler(this.btnupExport_Click);
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmUnMemberReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 462);
            this.Controls.Add(this.tcMain);
            this.Name = "FrmUnMemberReport";
            this.Text = "非会员报表";
            this.Load += new System.EventHandler(this.FrmUnMemberReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tpUnMemberConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvucList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpUnMemberProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvupList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpUnMemberConsume;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvucList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboucShop;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpucStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpucEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboucSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtucSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnucSearch;
        private ControlLibs.ButtonEx.ButtonEx btnucExport;
        private System.Windows.Forms.TabPage tpUnMemberProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvupList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboupShop;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpupStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpupEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboupSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtupSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnupSearch;
        private ControlLibs.ButtonEx.ButtonEx btnupExport;
        private System.Windows.Forms.SaveFileDialog sfdFile;
    }
}
