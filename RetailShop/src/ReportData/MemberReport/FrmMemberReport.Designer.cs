namespace RetailShop.ReportData.MemberReport
{
    partial class FrmMemberReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpMemberConsume = new System.Windows.Forms.TabPage();
            this.dgvmcList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cbomcShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmcStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmcEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cbomcSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtmcSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmcSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmcExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMemberProduct = new System.Windows.Forms.TabPage();
            this.dgvmpList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.cbompShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cbompSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtmpSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmpSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmpExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMemberFinance = new System.Windows.Forms.TabPage();
            this.dgvmfList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.cbomfShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmfStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmfEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.cbomfSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtmfSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.cbomfBizType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnmfSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmfExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMemberOverdraft = new System.Windows.Forms.TabPage();
            this.dgvmoList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.cbomoShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmoStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmoEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.cbomoSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtmoSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmoSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmoExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMemberLog = new System.Windows.Forms.TabPage();
            this.dgvmlList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx5 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.cbomlShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmlStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.dtpmlEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.cbomlSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtmlSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnmlSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnmlExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMemberCountConsume = new System.Windows.Forms.TabPage();
            this.tpMemberTimeLen = new System.Windows.Forms.TabPage();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcMain.SuspendLayout();
            this.tpMemberConsume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmcList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tpMemberProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmpList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tpMemberFinance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmfList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tpMemberOverdraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmoList)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.tpMemberLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmlList)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpMemberConsume);
            this.tcMain.Controls.Add(this.tpMemberProduct);
            this.tcMain.Controls.Add(this.tpMemberFinance);
            this.tcMain.Controls.Add(this.tpMemberOverdraft);
            this.tcMain.Controls.Add(this.tpMemberLog);
            this.tcMain.Controls.Add(this.tpMemberCountConsume);
            this.tcMain.Controls.Add(this.tpMemberTimeLen);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1000, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tpMemberConsume
            // 
            this.tpMemberConsume.Controls.Add(this.dgvmcList);
            this.tpMemberConsume.Controls.Add(this.panelEx1);
            this.tpMemberConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberConsume.Name = "tpMemberConsume";
            this.tpMemberConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberConsume.Size = new System.Drawing.Size(992, 436);
            this.tpMemberConsume.TabIndex = 0;
            this.tpMemberConsume.Text = "会员消费明细";
            this.tpMemberConsume.UseVisualStyleBackColor = true;
            // 
            // dgvmcList
            // 
            this.dgvmcList.AllowUserToAddRows = false;
            this.dgvmcList.AllowUserToDeleteRows = false;
            this.dgvmcList.AllowUserToOrderColumns = true;
            this.dgvmcList.AllowUserToResizeRows = false;
            this.dgvmcList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmcList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvmcList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmcList.DisplaySumRowHeader = false;
            this.dgvmcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmcList.Location = new System.Drawing.Point(3, 33);
            this.dgvmcList.MultiSelect = false;
            this.dgvmcList.Name = "dgvmcList";
            this.dgvmcList.ReadOnly = true;
            this.dgvmcList.RowHeadersVisible = false;
            this.dgvmcList.RowTemplate.Height = 23;
            this.dgvmcList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmcList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmcList.Size = new System.Drawing.Size(986, 400);
            this.dgvmcList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvmcList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmcList.SummaryRowSpace = 0;
            this.dgvmcList.SummaryRowVisible = true;
            this.dgvmcList.SumRowHeaderText = "合计";
            this.dgvmcList.SumRowHeaderTextBold = true;
            this.dgvmcList.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.cbomcShop);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpmcStartTime);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpmcEndTime);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cbomcSearchType);
            this.panelEx1.Controls.Add(this.txtmcSearchKey);
            this.panelEx1.Controls.Add(this.btnmcSearch);
            this.panelEx1.Controls.Add(this.btnmcExport);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(986, 30);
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
            // cbomcShop
            // 
            this.cbomcShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomcShop.FormattingEnabled = true;
            this.cbomcShop.Location = new System.Drawing.Point(55, 5);
            this.cbomcShop.Name = "cbomcShop";
            this.cbomcShop.Size = new System.Drawing.Size(81, 20);
            this.cbomcShop.TabIndex = 1;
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
            // dtpmcStartTime
            // 
            this.dtpmcStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmcStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmcStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpmcStartTime.Name = "dtpmcStartTime";
            this.dtpmcStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmcStartTime.TabIndex = 3;
            this.dtpmcStartTime.ValueType = "normal";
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
            // dtpmcEndTime
            // 
            this.dtpmcEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmcEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmcEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpmcEndTime.Name = "dtpmcEndTime";
            this.dtpmcEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmcEndTime.TabIndex = 5;
            this.dtpmcEndTime.ValueType = "normal";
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
            // cbomcSearchType
            // 
            this.cbomcSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomcSearchType.FormattingEnabled = true;
            this.cbomcSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbomcSearchType.Location = new System.Drawing.Point(546, 5);
            this.cbomcSearchType.Name = "cbomcSearchType";
            this.cbomcSearchType.Size = new System.Drawing.Size(75, 20);
            this.cbomcSearchType.TabIndex = 7;
            // 
            // txtmcSearchKey
            // 
            this.txtmcSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtmcSearchKey.Name = "txtmcSearchKey";
            this.txtmcSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtmcSearchKey.TabIndex = 8;
            // 
            // btnmcSearch
            // 
            this.btnmcSearch.Location = new System.Drawing.Point(719, 3);
            this.btnmcSearch.Name = "btnmcSearch";
            this.btnmcSearch.Size = new System.Drawing.Size(42, 23);
            this.btnmcSearch.TabIndex = 11;
            this.btnmcSearch.Text = "检索";
            this.btnmcSearch.UseVisualStyleBackColor = true;
            this.btnmcSearch.Click += new System.EventHandler(this.btnmcSearch_Click);
            // 
            // btnmcExport
            // 
            this.btnmcExport.Location = new System.Drawing.Point(765, 3);
            this.btnmcExport.Name = "btnmcExport";
            this.btnmcExport.Size = new System.Drawing.Size(42, 23);
            this.btnmcExport.TabIndex = 12;
            this.btnmcExport.Text = "导出";
            this.btnmcExport.UseVisualStyleBackColor = true;
            this.btnmcExport.Click += new System.EventHandler(this.btnmcExport_Click);
            // 
            // tpMemberProduct
            // 
            this.tpMemberProduct.Controls.Add(this.dgvmpList);
            this.tpMemberProduct.Controls.Add(this.panelEx2);
            this.tpMemberProduct.Location = new System.Drawing.Point(4, 22);
            this.tpMemberProduct.Name = "tpMemberProduct";
            this.tpMemberProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberProduct.Size = new System.Drawing.Size(992, 436);
            this.tpMemberProduct.TabIndex = 1;
            this.tpMemberProduct.Text = "会员产品消费";
            this.tpMemberProduct.UseVisualStyleBackColor = true;
            // 
            // dgvmpList
            // 
            this.dgvmpList.AllowUserToAddRows = false;
            this.dgvmpList.AllowUserToDeleteRows = false;
            this.dgvmpList.AllowUserToOrderColumns = true;
            this.dgvmpList.AllowUserToResizeRows = false;
            this.dgvmpList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmpList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvmpList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmpList.DisplaySumRowHeader = false;
            this.dgvmpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmpList.Location = new System.Drawing.Point(3, 33);
            this.dgvmpList.MultiSelect = false;
            this.dgvmpList.Name = "dgvmpList";
            this.dgvmpList.ReadOnly = true;
            this.dgvmpList.RowHeadersVisible = false;
            this.dgvmpList.RowTemplate.Height = 23;
            this.dgvmpList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmpList.Size = new System.Drawing.Size(986, 400);
            this.dgvmpList.SummaryColumns = new string[] {
        "UsageAmt",
        "TotalFee"};
            this.dgvmpList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmpList.SummaryRowSpace = 0;
            this.dgvmpList.SummaryRowVisible = true;
            this.dgvmpList.SumRowHeaderText = "合计";
            this.dgvmpList.SumRowHeaderTextBold = true;
            this.dgvmpList.TabIndex = 1;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.cbompShop);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtpmpStartTime);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Controls.Add(this.dtpmpEndTime);
            this.panelEx2.Controls.Add(this.labelEx8);
            this.panelEx2.Controls.Add(this.cbompSearchType);
            this.panelEx2.Controls.Add(this.txtmpSearchKey);
            this.panelEx2.Controls.Add(this.btnmpSearch);
            this.panelEx2.Controls.Add(this.btnmpExport);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(986, 30);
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
            // cbompShop
            // 
            this.cbompShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbompShop.FormattingEnabled = true;
            this.cbompShop.Location = new System.Drawing.Point(55, 5);
            this.cbompShop.Name = "cbompShop";
            this.cbompShop.Size = new System.Drawing.Size(81, 20);
            this.cbompShop.TabIndex = 1;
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
            // dtpmpStartTime
            // 
            this.dtpmpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmpStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpmpStartTime.Name = "dtpmpStartTime";
            this.dtpmpStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmpStartTime.TabIndex = 3;
            this.dtpmpStartTime.ValueType = "normal";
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
            // dtpmpEndTime
            // 
            this.dtpmpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmpEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpmpEndTime.Name = "dtpmpEndTime";
            this.dtpmpEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmpEndTime.TabIndex = 5;
            this.dtpmpEndTime.ValueType = "normal";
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
            // cbompSearchType
            // 
            this.cbompSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbompSearchType.FormattingEnabled = true;
            this.cbompSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbompSearchType.Location = new System.Drawing.Point(546, 5);
            this.cbompSearchType.Name = "cbompSearchType";
            this.cbompSearchType.Size = new System.Drawing.Size(75, 20);
            this.cbompSearchType.TabIndex = 7;
            // 
            // txtmpSearchKey
            // 
            this.txtmpSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtmpSearchKey.Name = "txtmpSearchKey";
            this.txtmpSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtmpSearchKey.TabIndex = 8;
            // 
            // btnmpSearch
            // 
            this.btnmpSearch.Location = new System.Drawing.Point(719, 3);
            this.btnmpSearch.Name = "btnmpSearch";
            this.btnmpSearch.Size = new System.Drawing.Size(42, 23);
            this.btnmpSearch.TabIndex = 11;
            this.btnmpSearch.Text = "检索";
            this.btnmpSearch.UseVisualStyleBackColor = true;
            this.btnmpSearch.Click += new System.EventHandler(this.btnmpSearch_Click);
            // 
            // btnmpExport
            // 
            this.btnmpExport.Location = new System.Drawing.Point(765, 3);
            this.btnmpExport.Name = "btnmpExport";
            this.btnmpExport.Size = new System.Drawing.Size(42, 23);
            this.btnmpExport.TabIndex = 12;
            this.btnmpExport.Text = "导出";
            this.btnmpExport.UseVisualStyleBackColor = true;
            this.btnmpExport.Click += new System.EventHandler(this.btnmpExport_Click);
            // 
            // tpMemberFinance
            // 
            this.tpMemberFinance.Controls.Add(this.dgvmfList);
            this.tpMemberFinance.Controls.Add(this.panelEx3);
            this.tpMemberFinance.Location = new System.Drawing.Point(4, 22);
            this.tpMemberFinance.Name = "tpMemberFinance";
            this.tpMemberFinance.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberFinance.Size = new System.Drawing.Size(992, 436);
            this.tpMemberFinance.TabIndex = 2;
            this.tpMemberFinance.Text = "会员财务记录";
            this.tpMemberFinance.UseVisualStyleBackColor = true;
            // 
            // dgvmfList
            // 
            this.dgvmfList.AllowUserToAddRows = false;
            this.dgvmfList.AllowUserToDeleteRows = false;
            this.dgvmfList.AllowUserToOrderColumns = true;
            this.dgvmfList.AllowUserToResizeRows = false;
            this.dgvmfList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmfList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvmfList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmfList.DisplaySumRowHeader = false;
            this.dgvmfList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmfList.Location = new System.Drawing.Point(3, 33);
            this.dgvmfList.MultiSelect = false;
            this.dgvmfList.Name = "dgvmfList";
            this.dgvmfList.ReadOnly = true;
            this.dgvmfList.RowHeadersVisible = false;
            this.dgvmfList.RowTemplate.Height = 23;
            this.dgvmfList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmfList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmfList.Size = new System.Drawing.Size(986, 400);
            this.dgvmfList.SummaryColumns = new string[] {
        "BalanceIncrease",
        "BalanceDecrease",
        "ScoreIncrease",
        "ScoreDecrease"};
            this.dgvmfList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmfList.SummaryRowSpace = 0;
            this.dgvmfList.SummaryRowVisible = true;
            this.dgvmfList.SumRowHeaderText = "合计";
            this.dgvmfList.SumRowHeaderTextBold = true;
            this.dgvmfList.TabIndex = 1;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.cbomfShop);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.dtpmfStartTime);
            this.panelEx3.Controls.Add(this.labelEx11);
            this.panelEx3.Controls.Add(this.dtpmfEndTime);
            this.panelEx3.Controls.Add(this.labelEx12);
            this.panelEx3.Controls.Add(this.cbomfSearchType);
            this.panelEx3.Controls.Add(this.txtmfSearchKey);
            this.panelEx3.Controls.Add(this.labelEx13);
            this.panelEx3.Controls.Add(this.cbomfBizType);
            this.panelEx3.Controls.Add(this.btnmfSearch);
            this.panelEx3.Controls.Add(this.btnmfExport);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(986, 30);
            this.panelEx3.TabIndex = 0;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(4, 9);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(53, 12);
            this.labelEx9.TabIndex = 0;
            this.labelEx9.Text = "办理店：";
            // 
            // cbomfShop
            // 
            this.cbomfShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomfShop.FormattingEnabled = true;
            this.cbomfShop.Location = new System.Drawing.Point(55, 5);
            this.cbomfShop.Name = "cbomfShop";
            this.cbomfShop.Size = new System.Drawing.Size(81, 20);
            this.cbomfShop.TabIndex = 1;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(142, 9);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(29, 12);
            this.labelEx10.TabIndex = 2;
            this.labelEx10.Text = "从：";
            // 
            // dtpmfStartTime
            // 
            this.dtpmfStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmfStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmfStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpmfStartTime.Name = "dtpmfStartTime";
            this.dtpmfStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmfStartTime.TabIndex = 3;
            this.dtpmfStartTime.ValueType = "normal";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(315, 9);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(17, 12);
            this.labelEx11.TabIndex = 4;
            this.labelEx11.Text = "至";
            // 
            // dtpmfEndTime
            // 
            this.dtpmfEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmfEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmfEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpmfEndTime.Name = "dtpmfEndTime";
            this.dtpmfEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmfEndTime.TabIndex = 5;
            this.dtpmfEndTime.ValueType = "normal";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(481, 9);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 6;
            this.labelEx12.Text = "检索条件：";
            // 
            // cbomfSearchType
            // 
            this.cbomfSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomfSearchType.FormattingEnabled = true;
            this.cbomfSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbomfSearchType.Location = new System.Drawing.Point(546, 5);
            this.cbomfSearchType.Name = "cbomfSearchType";
            this.cbomfSearchType.Size = new System.Drawing.Size(75, 20);
            this.cbomfSearchType.TabIndex = 7;
            // 
            // txtmfSearchKey
            // 
            this.txtmfSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtmfSearchKey.Name = "txtmfSearchKey";
            this.txtmfSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtmfSearchKey.TabIndex = 8;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(719, 9);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 9;
            this.labelEx13.Text = "业务类型：";
            // 
            // cbomfBizType
            // 
            this.cbomfBizType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomfBizType.FormattingEnabled = true;
            this.cbomfBizType.Items.AddRange(new object[] {
            "所有类型",
            "存款",
            "消费",
            "取款",
            "积分",
            "转入",
            "转出"});
            this.cbomfBizType.Location = new System.Drawing.Point(784, 5);
            this.cbomfBizType.Name = "cbomfBizType";
            this.cbomfBizType.Size = new System.Drawing.Size(70, 20);
            this.cbomfBizType.TabIndex = 10;
            // 
            // btnmfSearch
            // 
            this.btnmfSearch.Location = new System.Drawing.Point(859, 3);
            this.btnmfSearch.Name = "btnmfSearch";
            this.btnmfSearch.Size = new System.Drawing.Size(42, 23);
            this.btnmfSearch.TabIndex = 11;
            this.btnmfSearch.Text = "检索";
            this.btnmfSearch.UseVisualStyleBackColor = true;
            this.btnmfSearch.Click += new System.EventHandler(this.btnmfSearch_Click);
            // 
            // btnmfExport
            // 
            this.btnmfExport.Location = new System.Drawing.Point(905, 3);
            this.btnmfExport.Name = "btnmfExport";
            this.btnmfExport.Size = new System.Drawing.Size(42, 23);
            this.btnmfExport.TabIndex = 12;
            this.btnmfExport.Text = "导出";
            this.btnmfExport.UseVisualStyleBackColor = true;
            this.btnmfExport.Click += new System.EventHandler(this.btnmfExport_Click);
            // 
            // tpMemberOverdraft
            // 
            this.tpMemberOverdraft.Controls.Add(this.dgvmoList);
            this.tpMemberOverdraft.Controls.Add(this.panelEx4);
            this.tpMemberOverdraft.Location = new System.Drawing.Point(4, 22);
            this.tpMemberOverdraft.Name = "tpMemberOverdraft";
            this.tpMemberOverdraft.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberOverdraft.Size = new System.Drawing.Size(992, 436);
            this.tpMemberOverdraft.TabIndex = 3;
            this.tpMemberOverdraft.Text = "会员欠款还款";
            this.tpMemberOverdraft.UseVisualStyleBackColor = true;
            // 
            // dgvmoList
            // 
            this.dgvmoList.AllowUserToAddRows = false;
            this.dgvmoList.AllowUserToDeleteRows = false;
            this.dgvmoList.AllowUserToOrderColumns = true;
            this.dgvmoList.AllowUserToResizeRows = false;
            this.dgvmoList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvmoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmoList.DisplaySumRowHeader = false;
            this.dgvmoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmoList.Location = new System.Drawing.Point(3, 33);
            this.dgvmoList.MultiSelect = false;
            this.dgvmoList.Name = "dgvmoList";
            this.dgvmoList.ReadOnly = true;
            this.dgvmoList.RowHeadersVisible = false;
            this.dgvmoList.RowTemplate.Height = 23;
            this.dgvmoList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmoList.Size = new System.Drawing.Size(986, 400);
            this.dgvmoList.SummaryColumns = new string[] {
        "Increase",
        "Decrease"};
            this.dgvmoList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmoList.SummaryRowSpace = 0;
            this.dgvmoList.SummaryRowVisible = true;
            this.dgvmoList.SumRowHeaderText = "合计";
            this.dgvmoList.SumRowHeaderTextBold = true;
            this.dgvmoList.TabIndex = 1;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.labelEx14);
            this.panelEx4.Controls.Add(this.cbomoShop);
            this.panelEx4.Controls.Add(this.labelEx15);
            this.panelEx4.Controls.Add(this.dtpmoStartTime);
            this.panelEx4.Controls.Add(this.labelEx16);
            this.panelEx4.Controls.Add(this.dtpmoEndTime);
            this.panelEx4.Controls.Add(this.labelEx17);
            this.panelEx4.Controls.Add(this.cbomoSearchType);
            this.panelEx4.Controls.Add(this.txtmoSearchKey);
            this.panelEx4.Controls.Add(this.btnmoSearch);
            this.panelEx4.Controls.Add(this.btnmoExport);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(986, 30);
            this.panelEx4.TabIndex = 0;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(4, 9);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(53, 12);
            this.labelEx14.TabIndex = 0;
            this.labelEx14.Text = "办理店：";
            // 
            // cbomoShop
            // 
            this.cbomoShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomoShop.FormattingEnabled = true;
            this.cbomoShop.Location = new System.Drawing.Point(55, 5);
            this.cbomoShop.Name = "cbomoShop";
            this.cbomoShop.Size = new System.Drawing.Size(81, 20);
            this.cbomoShop.TabIndex = 1;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(142, 9);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(29, 12);
            this.labelEx15.TabIndex = 2;
            this.labelEx15.Text = "从：";
            // 
            // dtpmoStartTime
            // 
            this.dtpmoStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmoStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmoStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpmoStartTime.Name = "dtpmoStartTime";
            this.dtpmoStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmoStartTime.TabIndex = 3;
            this.dtpmoStartTime.ValueType = "normal";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(315, 9);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(17, 12);
            this.labelEx16.TabIndex = 4;
            this.labelEx16.Text = "至";
            // 
            // dtpmoEndTime
            // 
            this.dtpmoEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmoEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmoEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpmoEndTime.Name = "dtpmoEndTime";
            this.dtpmoEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmoEndTime.TabIndex = 5;
            this.dtpmoEndTime.ValueType = "normal";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(481, 9);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 6;
            this.labelEx17.Text = "检索条件：";
            // 
            // cbomoSearchType
            // 
            this.cbomoSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomoSearchType.FormattingEnabled = true;
            this.cbomoSearchType.Items.AddRange(new object[] {
            "所有消费",
            "业务单号",
            "会员姓名",
            "会员卡号"});
            this.cbomoSearchType.Location = new System.Drawing.Point(546, 5);
            this.cbomoSearchType.Name = "cbomoSearchType";
            this.cbomoSearchType.Size = new System.Drawing.Size(75, 20);
            this.cbomoSearchType.TabIndex = 7;
            // 
            // txtmoSearchKey
            // 
            this.txtmoSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtmoSearchKey.Name = "txtmoSearchKey";
            this.txtmoSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtmoSearchKey.TabIndex = 8;
            // 
            // btnmoSearch
            // 
            this.btnmoSearch.Location = new System.Drawing.Point(719, 3);
            this.btnmoSearch.Name = "btnmoSearch";
            this.btnmoSearch.Size = new System.Drawing.Size(42, 23);
            this.btnmoSearch.TabIndex = 11;
            this.btnmoSearch.Text = "检索";
            this.btnmoSearch.UseVisualStyleBackColor = true;
            this.btnmoSearch.Click += new System.EventHandler(this.btnmoSearch_Click);
            // 
            // btnmoExport
            // 
            this.btnmoExport.Location = new System.Drawing.Point(765, 3);
            this.btnmoExport.Name = "btnmoExport";
            this.btnmoExport.Size = new System.Drawing.Size(42, 23);
            this.btnmoExport.TabIndex = 12;
            this.btnmoExport.Text = "导出";
            this.btnmoExport.UseVisualStyleBackColor = true;
            this.btnmoExport.Click += new System.EventHandler(this.btnmoExport_Click);
            // 
            // tpMemberLog
            // 
            this.tpMemberLog.Controls.Add(this.dgvmlList);
            this.tpMemberLog.Controls.Add(this.panelEx5);
            this.tpMemberLog.Location = new System.Drawing.Point(4, 22);
            this.tpMemberLog.Name = "tpMemberLog";
            this.tpMemberLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberLog.Size = new System.Drawing.Size(992, 436);
            this.tpMemberLog.TabIndex = 4;
            this.tpMemberLog.Text = "会员日志信息";
            this.tpMemberLog.UseVisualStyleBackColor = true;
            // 
            // dgvmlList
            // 
            this.dgvmlList.AllowUserToAddRows = false;
            this.dgvmlList.AllowUserToDeleteRows = false;
            this.dgvmlList.AllowUserToOrderColumns = true;
            this.dgvmlList.AllowUserToResizeRows = false;
            this.dgvmlList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmlList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvmlList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmlList.DisplaySumRowHeader = false;
            this.dgvmlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmlList.Location = new System.Drawing.Point(3, 33);
            this.dgvmlList.MultiSelect = false;
            this.dgvmlList.Name = "dgvmlList";
            this.dgvmlList.ReadOnly = true;
            this.dgvmlList.RowHeadersVisible = false;
            this.dgvmlList.RowTemplate.Height = 23;
            this.dgvmlList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvmlList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvmlList.Size = new System.Drawing.Size(986, 400);
            this.dgvmlList.SummaryColumns = new string[0];
            this.dgvmlList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvmlList.SummaryRowSpace = 0;
            this.dgvmlList.SummaryRowVisible = false;
            this.dgvmlList.SumRowHeaderText = "合计";
            this.dgvmlList.SumRowHeaderTextBold = true;
            this.dgvmlList.TabIndex = 1;
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.labelEx18);
            this.panelEx5.Controls.Add(this.cbomlShop);
            this.panelEx5.Controls.Add(this.labelEx19);
            this.panelEx5.Controls.Add(this.dtpmlStartTime);
            this.panelEx5.Controls.Add(this.labelEx20);
            this.panelEx5.Controls.Add(this.dtpmlEndTime);
            this.panelEx5.Controls.Add(this.labelEx21);
            this.panelEx5.Controls.Add(this.cbomlSearchType);
            this.panelEx5.Controls.Add(this.txtmlSearchKey);
            this.panelEx5.Controls.Add(this.btnmlSearch);
            this.panelEx5.Controls.Add(this.btnmlExport);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(3, 3);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(986, 30);
            this.panelEx5.TabIndex = 0;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(4, 9);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(53, 12);
            this.labelEx18.TabIndex = 0;
            this.labelEx18.Text = "办理店：";
            // 
            // cbomlShop
            // 
            this.cbomlShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomlShop.FormattingEnabled = true;
            this.cbomlShop.Location = new System.Drawing.Point(55, 5);
            this.cbomlShop.Name = "cbomlShop";
            this.cbomlShop.Size = new System.Drawing.Size(81, 20);
            this.cbomlShop.TabIndex = 1;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(142, 9);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(29, 12);
            this.labelEx19.TabIndex = 2;
            this.labelEx19.Text = "从：";
            // 
            // dtpmlStartTime
            // 
            this.dtpmlStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmlStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmlStartTime.Location = new System.Drawing.Point(172, 4);
            this.dtpmlStartTime.Name = "dtpmlStartTime";
            this.dtpmlStartTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmlStartTime.TabIndex = 3;
            this.dtpmlStartTime.ValueType = "normal";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(315, 9);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(17, 12);
            this.labelEx20.TabIndex = 4;
            this.labelEx20.Text = "至";
            // 
            // dtpmlEndTime
            // 
            this.dtpmlEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpmlEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpmlEndTime.Location = new System.Drawing.Point(335, 4);
            this.dtpmlEndTime.Name = "dtpmlEndTime";
            this.dtpmlEndTime.Size = new System.Drawing.Size(140, 21);
            this.dtpmlEndTime.TabIndex = 5;
            this.dtpmlEndTime.ValueType = "normal";
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(481, 9);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(65, 12);
            this.labelEx21.TabIndex = 6;
            this.labelEx21.Text = "检索条件：";
            // 
            // cbomlSearchType
            // 
            this.cbomlSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomlSearchType.FormattingEnabled = true;
            this.cbomlSearchType.Items.AddRange(new object[] {
            "所有内容",
            "会员姓名",
            "会员卡号"});
            this.cbomlSearchType.Location = new System.Drawing.Point(546, 5);
            this.cbomlSearchType.Name = "cbomlSearchType";
            this.cbomlSearchType.Size = new System.Drawing.Size(75, 20);
            this.cbomlSearchType.TabIndex = 7;
            // 
            // txtmlSearchKey
            // 
            this.txtmlSearchKey.Location = new System.Drawing.Point(625, 4);
            this.txtmlSearchKey.Name = "txtmlSearchKey";
            this.txtmlSearchKey.Size = new System.Drawing.Size(90, 21);
            this.txtmlSearchKey.TabIndex = 8;
            // 
            // btnmlSearch
            // 
            this.btnmlSearch.Location = new System.Drawing.Point(719, 3);
            this.btnmlSearch.Name = "btnmlSearch";
            this.btnmlSearch.Size = new System.Drawing.Size(42, 23);
            this.btnmlSearch.TabIndex = 11;
            this.btnmlSearch.Text = "检索";
            this.btnmlSearch.UseVisualStyleBackColor = true;
            this.btnmlSearch.Click += new System.EventHandler(this.btnmlSearch_Click);
            // 
            // btnmlExport
            // 
            this.btnmlExport.Location = new System.Drawing.Point(765, 3);
            this.btnmlExport.Name = "btnmlExport";
            this.btnmlExport.Size = new System.Drawing.Size(42, 23);
            this.btnmlExport.TabIndex = 12;
            this.btnmlExport.Text = "导出";
            this.btnmlExport.UseVisualStyleBackColor = true;
            this.btnmlExport.Click += new System.EventHandler(this.btnmlExport_Click);
            // 
            // tpMemberCountConsume
            // 
            this.tpMemberCountConsume.Location = new System.Drawing.Point(4, 22);
            this.tpMemberCountConsume.Name = "tpMemberCountConsume";
            this.tpMemberCountConsume.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberCountConsume.Size = new System.Drawing.Size(992, 436);
            this.tpMemberCountConsume.TabIndex = 5;
            this.tpMemberCountConsume.Text = "会员计次套餐消费";
            this.tpMemberCountConsume.UseVisualStyleBackColor = true;
            // 
            // tpMemberTimeLen
            // 
            this.tpMemberTimeLen.Location = new System.Drawing.Point(4, 22);
            this.tpMemberTimeLen.Name = "tpMemberTimeLen";
            this.tpMemberTimeLen.Padding = new System.Windows.Forms.Padding(3);
            this.tpMemberTimeLen.Size = new System.Drawing.Size(992, 436);
            this.tpMemberTimeLen.TabIndex = 6;
            this.tpMemberTimeLen.Text = "会员入会时长统计";
            this.tpMemberTimeLen.UseVisualStyleBackColor = true;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmMemberReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 462);
            this.Controls.Add(this.tcMain);
            this.Name = "FrmMemberReport";
            this.Text = "会员报表";
            this.Load += new System.EventHandler(this.FrmMemberReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tpMemberConsume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmcList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpMemberProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmpList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tpMemberFinance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmfList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tpMemberOverdraft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmoList)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.tpMemberLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmlList)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.ResumeLayout(false);
        }

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpMemberConsume;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmcList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomcShop;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmcStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmcEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomcSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtmcSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmcSearch;
        private ControlLibs.ButtonEx.ButtonEx btnmcExport;
        private System.Windows.Forms.TabPage tpMemberProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmpList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbompShop;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbompSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtmpSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmpSearch;
        private ControlLibs.ButtonEx.ButtonEx btnmpExport;
        private System.Windows.Forms.TabPage tpMemberFinance;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmfList;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomfShop;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmfStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmfEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomfSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtmfSearchKey;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomfBizType;
        private ControlLibs.ButtonEx.ButtonEx btnmfSearch;
        private ControlLibs.ButtonEx.ButtonEx btnmfExport;
        private System.Windows.Forms.TabPage tpMemberOverdraft;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmoList;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomoShop;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmoStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmoEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomoSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtmoSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmoSearch;
        private ControlLibs.ButtonEx.ButtonEx btnmoExport;
        private System.Windows.Forms.TabPage tpMemberLog;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvmlList;
        private ControlLibs.PanelEx.PanelEx panelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomlShop;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmlStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpmlEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbomlSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtmlSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnmlSearch;
        private ControlLibs.ButtonEx.ButtonEx btnmlExport;
        private System.Windows.Forms.TabPage tpMemberCountConsume;
        private System.Windows.Forms.TabPage tpMemberTimeLen;
        private System.Windows.Forms.SaveFileDialog sfdFile;
    }
}
