namespace RetailShop.ReportData.ShopReport
{
    partial class FrmShopReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShopReport));
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpShopWater = new System.Windows.Forms.TabPage();
            this.dgvswBillList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.cboswShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.btnswExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnswSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtswBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpswEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpswStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tpShopProduct = new System.Windows.Forms.TabPage();
            this.dgvsdList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.cbosdShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtsdSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsdExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsdSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosdSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsdEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsdStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.tpProductSum = new System.Windows.Forms.TabPage();
            this.dgvProductSum = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.SumTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumProdcutType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.cbopsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.btnExportProductSum = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductSum = new ControlLibs.ButtonEx.ButtonEx();
            this.cbopsSumType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.dtppsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtppsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcMain.SuspendLayout();
            this.tpShopWater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvswBillList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tpShopProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tpProductSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSum)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpShopWater);
            this.tcMain.Controls.Add(this.tpShopProduct);
            this.tcMain.Controls.Add(this.tpProductSum);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(784, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tpShopWater
            // 
            this.tpShopWater.Controls.Add(this.dgvswBillList);
            this.tpShopWater.Controls.Add(this.panelEx1);
            this.tpShopWater.Location = new System.Drawing.Point(4, 22);
            this.tpShopWater.Name = "tpShopWater";
            this.tpShopWater.Padding = new System.Windows.Forms.Padding(3);
            this.tpShopWater.Size = new System.Drawing.Size(776, 436);
            this.tpShopWater.TabIndex = 0;
            this.tpShopWater.Text = "营业流水账";
            this.tpShopWater.UseVisualStyleBackColor = true;
            // 
            // dgvswBillList
            // 
            this.dgvswBillList.AllowUserToAddRows = false;
            this.dgvswBillList.AllowUserToDeleteRows = false;
            this.dgvswBillList.AllowUserToOrderColumns = true;
            this.dgvswBillList.AllowUserToResizeRows = false;
            this.dgvswBillList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvswBillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvswBillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvswBillList.DisplaySumRowHeader = false;
            this.dgvswBillList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvswBillList.Location = new System.Drawing.Point(3, 32);
            this.dgvswBillList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvswBillList.MergeColumnNames")));
            this.dgvswBillList.MultiSelect = false;
            this.dgvswBillList.Name = "dgvswBillList";
            this.dgvswBillList.ReadOnly = true;
            this.dgvswBillList.RowHeadersVisible = false;
            this.dgvswBillList.RowTemplate.Height = 23;
            this.dgvswBillList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvswBillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvswBillList.Size = new System.Drawing.Size(770, 401);
            this.dgvswBillList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CountSuitPay",
        "DiscountSuitPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvswBillList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvswBillList.SummaryRowSpace = 0;
            this.dgvswBillList.SummaryRowVisible = true;
            this.dgvswBillList.SumRowHeaderText = "合计";
            this.dgvswBillList.SumRowHeaderTextBold = true;
            this.dgvswBillList.TabIndex = 10;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.cboswShop);
            this.panelEx1.Controls.Add(this.labelEx31);
            this.panelEx1.Controls.Add(this.btnswExport);
            this.panelEx1.Controls.Add(this.btnswSearch);
            this.panelEx1.Controls.Add(this.txtswBillCode);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpswEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpswStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 29);
            this.panelEx1.TabIndex = 9;
            // 
            // cboswShop
            // 
            this.cboswShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboswShop.FormattingEnabled = true;
            this.cboswShop.Location = new System.Drawing.Point(58, 4);
            this.cboswShop.Name = "cboswShop";
            this.cboswShop.Size = new System.Drawing.Size(81, 20);
            this.cboswShop.TabIndex = 12;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Location = new System.Drawing.Point(7, 8);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(53, 12);
            this.labelEx31.TabIndex = 11;
            this.labelEx31.Text = "办理店：";
            // 
            // btnswExport
            // 
            this.btnswExport.Location = new System.Drawing.Point(722, 2);
            this.btnswExport.Name = "btnswExport";
            this.btnswExport.Size = new System.Drawing.Size(43, 23);
            this.btnswExport.TabIndex = 9;
            this.btnswExport.Text = "导出";
            this.btnswExport.UseVisualStyleBackColor = true;
            this.btnswExport.Click += new System.EventHandler(this.btnswExport_Click);
            // 
            // btnswSearch
            // 
            this.btnswSearch.Location = new System.Drawing.Point(674, 2);
            this.btnswSearch.Name = "btnswSearch";
            this.btnswSearch.Size = new System.Drawing.Size(42, 23);
            this.btnswSearch.TabIndex = 8;
            this.btnswSearch.Text = "检索";
            this.btnswSearch.UseVisualStyleBackColor = true;
            this.btnswSearch.Click += new System.EventHandler(this.btnswSearch_Click);
            // 
            // txtswBillCode
            // 
            this.txtswBillCode.Location = new System.Drawing.Point(568, 3);
            this.txtswBillCode.Name = "txtswBillCode";
            this.txtswBillCode.Size = new System.Drawing.Size(100, 21);
            this.txtswBillCode.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(504, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "业务单号：";
            // 
            // dtpswEndTime
            // 
            this.dtpswEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpswEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpswEndTime.Location = new System.Drawing.Point(349, 3);
            this.dtpswEndTime.Name = "dtpswEndTime";
            this.dtpswEndTime.Size = new System.Drawing.Size(150, 21);
            this.dtpswEndTime.TabIndex = 3;
            this.dtpswEndTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 569);
            this.dtpswEndTime.ValueType = "normal";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(329, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpswStartTime
            // 
            this.dtpswStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpswStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpswStartTime.Location = new System.Drawing.Point(176, 3);
            this.dtpswStartTime.Name = "dtpswStartTime";
            this.dtpswStartTime.Size = new System.Drawing.Size(150, 21);
            this.dtpswStartTime.TabIndex = 1;
            this.dtpswStartTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 582);
            this.dtpswStartTime.ValueType = "normal";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(145, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从：";
            // 
            // tpShopProduct
            // 
            this.tpShopProduct.Controls.Add(this.dgvsdList);
            this.tpShopProduct.Controls.Add(this.panelEx3);
            this.tpShopProduct.Location = new System.Drawing.Point(4, 22);
            this.tpShopProduct.Name = "tpShopProduct";
            this.tpShopProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpShopProduct.Size = new System.Drawing.Size(776, 436);
            this.tpShopProduct.TabIndex = 2;
            this.tpShopProduct.Text = "产品销售明细";
            this.tpShopProduct.UseVisualStyleBackColor = true;
            // 
            // dgvsdList
            // 
            this.dgvsdList.AllowUserToAddRows = false;
            this.dgvsdList.AllowUserToDeleteRows = false;
            this.dgvsdList.AllowUserToOrderColumns = true;
            this.dgvsdList.AllowUserToResizeRows = false;
            this.dgvsdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsdList.DisplaySumRowHeader = false;
            this.dgvsdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsdList.Location = new System.Drawing.Point(3, 33);
            this.dgvsdList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsdList.MergeColumnNames")));
            this.dgvsdList.MultiSelect = false;
            this.dgvsdList.Name = "dgvsdList";
            this.dgvsdList.ReadOnly = true;
            this.dgvsdList.RowHeadersVisible = false;
            this.dgvsdList.RowTemplate.Height = 23;
            this.dgvsdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsdList.Size = new System.Drawing.Size(770, 400);
            this.dgvsdList.SummaryColumns = new string[] {
        "UsageAmt",
        "TotalFee"};
            this.dgvsdList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsdList.SummaryRowSpace = 0;
            this.dgvsdList.SummaryRowVisible = true;
            this.dgvsdList.SumRowHeaderText = "合计";
            this.dgvsdList.SumRowHeaderTextBold = true;
            this.dgvsdList.TabIndex = 15;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.cbosdShop);
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.txtsdSearchKey);
            this.panelEx3.Controls.Add(this.btnsdExport);
            this.panelEx3.Controls.Add(this.btnsdSearch);
            this.panelEx3.Controls.Add(this.cbosdSearchType);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.dtpsdEndTime);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.dtpsdStartTime);
            this.panelEx3.Controls.Add(this.labelEx11);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(770, 30);
            this.panelEx3.TabIndex = 14;
            // 
            // cbosdShop
            // 
            this.cbosdShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdShop.FormattingEnabled = true;
            this.cbosdShop.Location = new System.Drawing.Point(55, 5);
            this.cbosdShop.Name = "cbosdShop";
            this.cbosdShop.Size = new System.Drawing.Size(81, 20);
            this.cbosdShop.TabIndex = 14;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(4, 9);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(53, 12);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "办理店：";
            // 
            // txtsdSearchKey
            // 
            this.txtsdSearchKey.Location = new System.Drawing.Point(594, 4);
            this.txtsdSearchKey.Name = "txtsdSearchKey";
            this.txtsdSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsdSearchKey.TabIndex = 8;
            // 
            // btnsdExport
            // 
            this.btnsdExport.Location = new System.Drawing.Point(724, 3);
            this.btnsdExport.Name = "btnsdExport";
            this.btnsdExport.Size = new System.Drawing.Size(41, 23);
            this.btnsdExport.TabIndex = 7;
            this.btnsdExport.Text = "导出";
            this.btnsdExport.UseVisualStyleBackColor = true;
            this.btnsdExport.Click += new System.EventHandler(this.btnsdExport_Click);
            // 
            // btnsdSearch
            // 
            this.btnsdSearch.Location = new System.Drawing.Point(681, 3);
            this.btnsdSearch.Name = "btnsdSearch";
            this.btnsdSearch.Size = new System.Drawing.Size(37, 23);
            this.btnsdSearch.TabIndex = 6;
            this.btnsdSearch.Text = "检索";
            this.btnsdSearch.UseVisualStyleBackColor = true;
            this.btnsdSearch.Click += new System.EventHandler(this.btnsdSearch_Click);
            // 
            // cbosdSearchType
            // 
            this.cbosdSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdSearchType.FormattingEnabled = true;
            this.cbosdSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbosdSearchType.Location = new System.Drawing.Point(511, 5);
            this.cbosdSearchType.Name = "cbosdSearchType";
            this.cbosdSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosdSearchType.TabIndex = 5;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(444, 10);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 4;
            this.labelEx9.Text = "检索条件：";
            // 
            // dtpsdEndTime
            // 
            this.dtpsdEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdEndTime.Location = new System.Drawing.Point(312, 4);
            this.dtpsdEndTime.Name = "dtpsdEndTime";
            this.dtpsdEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdEndTime.TabIndex = 3;
            this.dtpsdEndTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 688);
            this.dtpsdEndTime.ValueType = "normal";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(292, 9);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(17, 12);
            this.labelEx10.TabIndex = 2;
            this.labelEx10.Text = "至";
            // 
            // dtpsdStartTime
            // 
            this.dtpsdStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdStartTime.Location = new System.Drawing.Point(162, 4);
            this.dtpsdStartTime.Name = "dtpsdStartTime";
            this.dtpsdStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdStartTime.TabIndex = 1;
            this.dtpsdStartTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 694);
            this.dtpsdStartTime.ValueType = "normal";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(142, 8);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(17, 12);
            this.labelEx11.TabIndex = 0;
            this.labelEx11.Text = "从";
            // 
            // tpProductSum
            // 
            this.tpProductSum.Controls.Add(this.dgvProductSum);
            this.tpProductSum.Controls.Add(this.panelEx2);
            this.tpProductSum.Location = new System.Drawing.Point(4, 22);
            this.tpProductSum.Name = "tpProductSum";
            this.tpProductSum.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductSum.Size = new System.Drawing.Size(776, 436);
            this.tpProductSum.TabIndex = 3;
            this.tpProductSum.Text = "产品销售分类汇总表";
            this.tpProductSum.UseVisualStyleBackColor = true;
            // 
            // dgvProductSum
            // 
            this.dgvProductSum.AllowUserToAddRows = false;
            this.dgvProductSum.AllowUserToDeleteRows = false;
            this.dgvProductSum.AllowUserToResizeRows = false;
            this.dgvProductSum.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductSum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductSum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductSum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SumTime,
            this.SumProductType,
            this.SumProdcutType,
            this.SumFee});
            this.dgvProductSum.DisplaySumRowHeader = false;
            this.dgvProductSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductSum.Location = new System.Drawing.Point(3, 33);
            this.dgvProductSum.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProductSum.MergeColumnNames")));
            this.dgvProductSum.MultiSelect = false;
            this.dgvProductSum.Name = "dgvProductSum";
            this.dgvProductSum.ReadOnly = true;
            this.dgvProductSum.RowHeadersVisible = false;
            this.dgvProductSum.RowTemplate.Height = 23;
            this.dgvProductSum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProductSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductSum.Size = new System.Drawing.Size(770, 400);
            this.dgvProductSum.SummaryColumns = new string[0];
            this.dgvProductSum.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProductSum.SummaryRowSpace = 0;
            this.dgvProductSum.SummaryRowVisible = false;
            this.dgvProductSum.SumRowHeaderText = "合计";
            this.dgvProductSum.SumRowHeaderTextBold = true;
            this.dgvProductSum.TabIndex = 17;
            // 
            // SumTime
            // 
            this.SumTime.HeaderText = "汇总时间";
            this.SumTime.Name = "SumTime";
            this.SumTime.ReadOnly = true;
            this.SumTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SumProductType
            // 
            this.SumProductType.HeaderText = "产品大类";
            this.SumProductType.Name = "SumProductType";
            this.SumProductType.ReadOnly = true;
            this.SumProductType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SumProdcutType
            // 
            this.SumProdcutType.HeaderText = "产品子类";
            this.SumProdcutType.Name = "SumProdcutType";
            this.SumProdcutType.ReadOnly = true;
            this.SumProdcutType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SumFee
            // 
            this.SumFee.HeaderText = "营业总额";
            this.SumFee.Name = "SumFee";
            this.SumFee.ReadOnly = true;
            this.SumFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.cbopsShop);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Controls.Add(this.btnExportProductSum);
            this.panelEx2.Controls.Add(this.btnProductSum);
            this.panelEx2.Controls.Add(this.cbopsSumType);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.dtppsEndTime);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtppsStartTime);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(770, 30);
            this.panelEx2.TabIndex = 16;
            // 
            // cbopsShop
            // 
            this.cbopsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopsShop.FormattingEnabled = true;
            this.cbopsShop.Location = new System.Drawing.Point(55, 5);
            this.cbopsShop.Name = "cbopsShop";
            this.cbopsShop.Size = new System.Drawing.Size(81, 20);
            this.cbopsShop.TabIndex = 14;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(4, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(53, 12);
            this.labelEx4.TabIndex = 13;
            this.labelEx4.Text = "办理店：";
            // 
            // btnExportProductSum
            // 
            this.btnExportProductSum.Location = new System.Drawing.Point(634, 4);
            this.btnExportProductSum.Name = "btnExportProductSum";
            this.btnExportProductSum.Size = new System.Drawing.Size(41, 23);
            this.btnExportProductSum.TabIndex = 7;
            this.btnExportProductSum.Text = "导出";
            this.btnExportProductSum.UseVisualStyleBackColor = true;
            this.btnExportProductSum.Click += new System.EventHandler(this.btnExportProductSum_Click);
            // 
            // btnProductSum
            // 
            this.btnProductSum.Location = new System.Drawing.Point(566, 4);
            this.btnProductSum.Name = "btnProductSum";
            this.btnProductSum.Size = new System.Drawing.Size(62, 23);
            this.btnProductSum.TabIndex = 6;
            this.btnProductSum.Text = "开始汇总";
            this.btnProductSum.UseVisualStyleBackColor = true;
            this.btnProductSum.Click += new System.EventHandler(this.btnProductSum_Click);
            // 
            // cbopsSumType
            // 
            this.cbopsSumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbopsSumType.FormattingEnabled = true;
            this.cbopsSumType.Items.AddRange(new object[] {
            "日",
            "月",
            "年"});
            this.cbopsSumType.Location = new System.Drawing.Point(511, 5);
            this.cbopsSumType.Name = "cbopsSumType";
            this.cbopsSumType.Size = new System.Drawing.Size(46, 20);
            this.cbopsSumType.TabIndex = 5;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(444, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "汇总方式：";
            // 
            // dtppsEndTime
            // 
            this.dtppsEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtppsEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsEndTime.Location = new System.Drawing.Point(312, 4);
            this.dtppsEndTime.Name = "dtppsEndTime";
            this.dtppsEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtppsEndTime.TabIndex = 3;
            this.dtppsEndTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 688);
            this.dtppsEndTime.ValueType = "normal";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(292, 9);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(17, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "至";
            // 
            // dtppsStartTime
            // 
            this.dtppsStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtppsStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtppsStartTime.Location = new System.Drawing.Point(162, 4);
            this.dtppsStartTime.Name = "dtppsStartTime";
            this.dtppsStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtppsStartTime.TabIndex = 1;
            this.dtppsStartTime.Value = new System.DateTime(2012, 8, 12, 16, 58, 30, 694);
            this.dtppsStartTime.ValueType = "normal";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(142, 8);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 0;
            this.labelEx7.Text = "从";
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmShopReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmShopReport";
            this.Text = "店务报表";
            this.Load += new System.EventHandler(this.FrmShopReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tpShopWater.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvswBillList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpShopProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tpProductSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSum)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpShopWater;
        private System.Windows.Forms.TabPage tpShopProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvswBillList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnswExport;
        private ControlLibs.ButtonEx.ButtonEx btnswSearch;
        private ControlLibs.TextBoxEx.TextBoxEx txtswBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpswEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpswStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboswShop;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        private System.Windows.Forms.SaveFileDialog sfdFile;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvsdList;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosdShop;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.TextBoxEx.TextBoxEx txtsdSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnsdExport;
        private ControlLibs.ButtonEx.ButtonEx btnsdSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosdSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsdEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpsdStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private System.Windows.Forms.TabPage tpProductSum;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProductSum;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbopsShop;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ButtonEx.ButtonEx btnExportProductSum;
        private ControlLibs.ButtonEx.ButtonEx btnProductSum;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbopsSumType;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtppsStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumProdcutType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumFee;
    }
}
