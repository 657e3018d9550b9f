namespace RetailShop.ProductDepot.Report
{
    partial class FrmDepotReport
    {
        /// <summary>
        /// 正在生成报表时为 true，防止重复检索
        /// </summary>
        private bool IsWorking = false;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tcReport = new ControlLibs.TabControlEx.TabControlEx();
            this.tpinReport = new System.Windows.Forms.TabPage();
            this.pnlinSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvinReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblin1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpinStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblin2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpinEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblin3 = new ControlLibs.LabelEx.LabelEx();
            this.cboinShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblin4 = new ControlLibs.LabelEx.LabelEx();
            this.cboinProvider = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblin5 = new ControlLibs.LabelEx.LabelEx();
            this.cboinDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblin6 = new ControlLibs.LabelEx.LabelEx();
            this.cboinStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btninSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btninExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpotReport = new System.Windows.Forms.TabPage();
            this.pnlotSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvotReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblot1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpotStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblot2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpotEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblot3 = new ControlLibs.LabelEx.LabelEx();
            this.cbootShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblot4 = new ControlLibs.LabelEx.LabelEx();
            this.cbootProvider = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblot5 = new ControlLibs.LabelEx.LabelEx();
            this.cbootDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblot6 = new ControlLibs.LabelEx.LabelEx();
            this.cbootStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnotSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnotExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpusReport = new System.Windows.Forms.TabPage();
            this.pnlusSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvusReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblus1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpusStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblus2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpusEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblus3 = new ControlLibs.LabelEx.LabelEx();
            this.cbousShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblus4 = new ControlLibs.LabelEx.LabelEx();
            this.cbousDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblus5 = new ControlLibs.LabelEx.LabelEx();
            this.cbousStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnusSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnusExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tptsReport = new System.Windows.Forms.TabPage();
            this.pnltsSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvtsReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblts1 = new ControlLibs.LabelEx.LabelEx();
            this.dtptsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblts2 = new ControlLibs.LabelEx.LabelEx();
            this.dtptsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblts3 = new ControlLibs.LabelEx.LabelEx();
            this.cbotsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblts4 = new ControlLibs.LabelEx.LabelEx();
            this.cbotsReportType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblts5 = new ControlLibs.LabelEx.LabelEx();
            this.cbotsDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblts6 = new ControlLibs.LabelEx.LabelEx();
            this.cbotsStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btntsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btntsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tplsReport = new System.Windows.Forms.TabPage();
            this.pnllsSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvlsReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblls1 = new ControlLibs.LabelEx.LabelEx();
            this.dtplsStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblls2 = new ControlLibs.LabelEx.LabelEx();
            this.dtplsEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblls3 = new ControlLibs.LabelEx.LabelEx();
            this.cbolsShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblls4 = new ControlLibs.LabelEx.LabelEx();
            this.cbolsReportType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblls5 = new ControlLibs.LabelEx.LabelEx();
            this.cbolsDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblls6 = new ControlLibs.LabelEx.LabelEx();
            this.cbolsStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnlsSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnlsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpckReport = new System.Windows.Forms.TabPage();
            this.pnlckSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvckReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblck1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpckStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblck2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpckEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblck3 = new ControlLibs.LabelEx.LabelEx();
            this.cbockShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblck4 = new ControlLibs.LabelEx.LabelEx();
            this.cbockDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblck5 = new ControlLibs.LabelEx.LabelEx();
            this.cbockStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnckSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnckExport = new ControlLibs.ButtonEx.ButtonEx();
            this.tpcgReport = new System.Windows.Forms.TabPage();
            this.pnlcgSearch = new ControlLibs.PanelEx.PanelEx();
            this.dgvcgReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ControlLibs.LabelEx.LabelEx lblcg1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpcgStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblcg2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpcgEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            ControlLibs.LabelEx.LabelEx lblcg3 = new ControlLibs.LabelEx.LabelEx();
            this.cbocgShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            ControlLibs.LabelEx.LabelEx lblcg4 = new ControlLibs.LabelEx.LabelEx();
            this.cbocgDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btncgSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btncgExport = new ControlLibs.ButtonEx.ButtonEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcReport.SuspendLayout();
            this.tpinReport.SuspendLayout();
            this.pnlinSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvinReport)).BeginInit();
            this.tpotReport.SuspendLayout();
            this.pnlotSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvotReport)).BeginInit();
            this.tpusReport.SuspendLayout();
            this.pnlusSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvusReport)).BeginInit();
            this.tptsReport.SuspendLayout();
            this.pnltsSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtsReport)).BeginInit();
            this.tplsReport.SuspendLayout();
            this.pnllsSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlsReport)).BeginInit();
            this.tpckReport.SuspendLayout();
            this.pnlckSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvckReport)).BeginInit();
            this.tpcgReport.SuspendLayout();
            this.pnlcgSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblin1
            // 
            lblin1.AutoSize = true;
            lblin1.Location = new System.Drawing.Point(4, 8);
            lblin1.Name = "lblin1";
            lblin1.Text = "从";
            // 
            // this.dtpinStartTime
            // 
            this.dtpinStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtpinStartTime.Name = "dtpinStartTime";
            this.dtpinStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblin2
            // 
            lblin2.AutoSize = true;
            lblin2.Location = new System.Drawing.Point(122, 8);
            lblin2.Name = "lblin2";
            lblin2.Text = "至";
            // 
            // this.dtpinEndTime
            // 
            this.dtpinEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtpinEndTime.Name = "dtpinEndTime";
            this.dtpinEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblin3
            // 
            lblin3.AutoSize = true;
            lblin3.Location = new System.Drawing.Point(240, 8);
            lblin3.Name = "lblin3";
            lblin3.Text = "门店：";
            // 
            // this.cboinShop
            // 
            this.cboinShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinShop.FormattingEnabled = true;
            this.cboinShop.Location = new System.Drawing.Point(278, 4);
            this.cboinShop.Name = "cboinShop";
            this.cboinShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblin4
            // 
            lblin4.AutoSize = true;
            lblin4.Location = new System.Drawing.Point(372, 8);
            lblin4.Name = "lblin4";
            lblin4.Text = "供应商：";
            // 
            // this.cboinProvider
            // 
            this.cboinProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinProvider.FormattingEnabled = true;
            this.cboinProvider.Location = new System.Drawing.Point(422, 4);
            this.cboinProvider.Name = "cboinProvider";
            this.cboinProvider.Size = new System.Drawing.Size(90, 20);
            // 
            // lblin5
            // 
            lblin5.AutoSize = true;
            lblin5.Location = new System.Drawing.Point(516, 8);
            lblin5.Name = "lblin5";
            lblin5.Text = "入货仓库：";
            // 
            // this.cboinDepot
            // 
            this.cboinDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinDepot.FormattingEnabled = true;
            this.cboinDepot.Location = new System.Drawing.Point(578, 4);
            this.cboinDepot.Name = "cboinDepot";
            this.cboinDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblin6
            // 
            lblin6.AutoSize = true;
            lblin6.Location = new System.Drawing.Point(672, 8);
            lblin6.Name = "lblin6";
            lblin6.Text = "经办人：";
            // 
            // this.cboinStaff
            // 
            this.cboinStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinStaff.FormattingEnabled = true;
            this.cboinStaff.Location = new System.Drawing.Point(722, 4);
            this.cboinStaff.Name = "cboinStaff";
            this.cboinStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btninSearch
            // 
            this.btninSearch.Location = new System.Drawing.Point(816, 3);
            this.btninSearch.Name = "btninSearch";
            this.btninSearch.Size = new System.Drawing.Size(60, 23);
            this.btninSearch.Text = "检索";
            this.btninSearch.UseVisualStyleBackColor = true;
            this.btninSearch.Click += new System.EventHandler(this.btninSearch_Click);
            // 
            // this.btninExport
            // 
            this.btninExport.Location = new System.Drawing.Point(880, 3);
            this.btninExport.Name = "btninExport";
            this.btninExport.Size = new System.Drawing.Size(60, 23);
            this.btninExport.Text = "导出";
            this.btninExport.UseVisualStyleBackColor = true;
            this.btninExport.Click += new System.EventHandler(this.btninExport_Click);
            // 
            // this.pnlinSearch
            // 
            this.pnlinSearch.Controls.Add(lblin1);
            this.pnlinSearch.Controls.Add(this.dtpinStartTime);
            this.pnlinSearch.Controls.Add(lblin2);
            this.pnlinSearch.Controls.Add(this.dtpinEndTime);
            this.pnlinSearch.Controls.Add(lblin3);
            this.pnlinSearch.Controls.Add(this.cboinShop);
            this.pnlinSearch.Controls.Add(lblin4);
            this.pnlinSearch.Controls.Add(this.cboinProvider);
            this.pnlinSearch.Controls.Add(lblin5);
            this.pnlinSearch.Controls.Add(this.cboinDepot);
            this.pnlinSearch.Controls.Add(lblin6);
            this.pnlinSearch.Controls.Add(this.cboinStaff);
            this.pnlinSearch.Controls.Add(this.btninSearch);
            this.pnlinSearch.Controls.Add(this.btninExport);
            this.pnlinSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlinSearch.Name = "pnlinSearch";
            this.pnlinSearch.Size = new System.Drawing.Size(944, 29);
            // 
            // this.dgvinReport
            // 
            this.dgvinReport.AllowUserToAddRows = false;
            this.dgvinReport.AllowUserToDeleteRows = false;
            this.dgvinReport.AllowUserToResizeRows = false;
            this.dgvinReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvinReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvinReport.Columns.Add("inc0", "日期");
            this.dgvinReport.Columns.Add("inc1", "单号");
            this.dgvinReport.Columns.Add("inc2", "仓库名称");
            this.dgvinReport.Columns.Add("inc3", "产品名称");
            this.dgvinReport.Columns.Add("inc4", "数量");
            this.dgvinReport.Columns.Add("inc5", "单位");
            this.dgvinReport.Columns.Add("inc6", "单价");
            this.dgvinReport.Columns.Add("inc7", "规格");
            this.dgvinReport.Columns.Add("inc8", "颜色");
            this.dgvinReport.Columns.Add("inc9", "供应商");
            this.dgvinReport.Columns.Add("inc10", "经手人");
            this.dgvinReport.Columns.Add("inc11", "审核人");
            this.dgvinReport.Columns.Add("inc12", "状态");
            this.dgvinReport.Columns.Add("inc13", "总金额");
            this.dgvinReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvinReport.MultiSelect = false;
            this.dgvinReport.Name = "dgvinReport";
            this.dgvinReport.ReadOnly = true;
            this.dgvinReport.RowHeadersVisible = false;
            this.dgvinReport.RowTemplate.Height = 23;
            this.dgvinReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvinReport.TabIndex = 1;
            // 
            // this.tpinReport
            // 
            this.tpinReport.Controls.Add(this.dgvinReport);
            this.tpinReport.Controls.Add(this.pnlinSearch);
            this.tpinReport.Name = "tpinReport";
            this.tpinReport.Text = "入库明细";
            this.tpinReport.UseVisualStyleBackColor = true;
            // 
            // lblot1
            // 
            lblot1.AutoSize = true;
            lblot1.Location = new System.Drawing.Point(4, 8);
            lblot1.Name = "lblot1";
            lblot1.Text = "从";
            // 
            // this.dtpotStartTime
            // 
            this.dtpotStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtpotStartTime.Name = "dtpotStartTime";
            this.dtpotStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblot2
            // 
            lblot2.AutoSize = true;
            lblot2.Location = new System.Drawing.Point(122, 8);
            lblot2.Name = "lblot2";
            lblot2.Text = "至";
            // 
            // this.dtpotEndTime
            // 
            this.dtpotEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtpotEndTime.Name = "dtpotEndTime";
            this.dtpotEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblot3
            // 
            lblot3.AutoSize = true;
            lblot3.Location = new System.Drawing.Point(240, 8);
            lblot3.Name = "lblot3";
            lblot3.Text = "门店：";
            // 
            // this.cbootShop
            // 
            this.cbootShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbootShop.FormattingEnabled = true;
            this.cbootShop.Location = new System.Drawing.Point(278, 4);
            this.cbootShop.Name = "cbootShop";
            this.cbootShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblot4
            // 
            lblot4.AutoSize = true;
            lblot4.Location = new System.Drawing.Point(372, 8);
            lblot4.Name = "lblot4";
            lblot4.Text = "供应商：";
            // 
            // this.cbootProvider
            // 
            this.cbootProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbootProvider.FormattingEnabled = true;
            this.cbootProvider.Location = new System.Drawing.Point(422, 4);
            this.cbootProvider.Name = "cbootProvider";
            this.cbootProvider.Size = new System.Drawing.Size(90, 20);
            // 
            // lblot5
            // 
            lblot5.AutoSize = true;
            lblot5.Location = new System.Drawing.Point(516, 8);
            lblot5.Name = "lblot5";
            lblot5.Text = "出货仓库：";
            // 
            // this.cbootDepot
            // 
            this.cbootDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbootDepot.FormattingEnabled = true;
            this.cbootDepot.Location = new System.Drawing.Point(578, 4);
            this.cbootDepot.Name = "cbootDepot";
            this.cbootDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblot6
            // 
            lblot6.AutoSize = true;
            lblot6.Location = new System.Drawing.Point(672, 8);
            lblot6.Name = "lblot6";
            lblot6.Text = "经办人：";
            // 
            // this.cbootStaff
            // 
            this.cbootStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbootStaff.FormattingEnabled = true;
            this.cbootStaff.Location = new System.Drawing.Point(722, 4);
            this.cbootStaff.Name = "cbootStaff";
            this.cbootStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btnotSearch
            // 
            this.btnotSearch.Location = new System.Drawing.Point(816, 3);
            this.btnotSearch.Name = "btnotSearch";
            this.btnotSearch.Size = new System.Drawing.Size(60, 23);
            this.btnotSearch.Text = "检索";
            this.btnotSearch.UseVisualStyleBackColor = true;
            this.btnotSearch.Click += new System.EventHandler(this.btnotSearch_Click);
            // 
            // this.btnotExport
            // 
            this.btnotExport.Location = new System.Drawing.Point(880, 3);
            this.btnotExport.Name = "btnotExport";
            this.btnotExport.Size = new System.Drawing.Size(60, 23);
            this.btnotExport.Text = "导出";
            this.btnotExport.UseVisualStyleBackColor = true;
            this.btnotExport.Click += new System.EventHandler(this.btnotExport_Click);
            // 
            // this.pnlotSearch
            // 
            this.pnlotSearch.Controls.Add(lblot1);
            this.pnlotSearch.Controls.Add(this.dtpotStartTime);
            this.pnlotSearch.Controls.Add(lblot2);
            this.pnlotSearch.Controls.Add(this.dtpotEndTime);
            this.pnlotSearch.Controls.Add(lblot3);
            this.pnlotSearch.Controls.Add(this.cbootShop);
            this.pnlotSearch.Controls.Add(lblot4);
            this.pnlotSearch.Controls.Add(this.cbootProvider);
            this.pnlotSearch.Controls.Add(lblot5);
            this.pnlotSearch.Controls.Add(this.cbootDepot);
            this.pnlotSearch.Controls.Add(lblot6);
            this.pnlotSearch.Controls.Add(this.cbootStaff);
            this.pnlotSearch.Controls.Add(this.btnotSearch);
            this.pnlotSearch.Controls.Add(this.btnotExport);
            this.pnlotSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlotSearch.Name = "pnlotSearch";
            this.pnlotSearch.Size = new System.Drawing.Size(944, 29);
            // 
            // this.dgvotReport
            // 
            this.dgvotReport.AllowUserToAddRows = false;
            this.dgvotReport.AllowUserToDeleteRows = false;
            this.dgvotReport.AllowUserToResizeRows = false;
            this.dgvotReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvotReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvotReport.Columns.Add("otc0", "日期");
            this.dgvotReport.Columns.Add("otc1", "单号");
            this.dgvotReport.Columns.Add("otc2", "仓库名称");
            this.dgvotReport.Columns.Add("otc3", "产品名称");
            this.dgvotReport.Columns.Add("otc4", "数量");
            this.dgvotReport.Columns.Add("otc5", "单位");
            this.dgvotReport.Columns.Add("otc6", "单价");
            this.dgvotReport.Columns.Add("otc7", "规格");
            this.dgvotReport.Columns.Add("otc8", "颜色");
            this.dgvotReport.Columns.Add("otc9", "供应商");
            this.dgvotReport.Columns.Add("otc10", "经手人");
            this.dgvotReport.Columns.Add("otc11", "审核人");
            this.dgvotReport.Columns.Add("otc12", "状态");
            this.dgvotReport.Columns.Add("otc13", "总金额");
            this.dgvotReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvotReport.MultiSelect = false;
            this.dgvotReport.Name = "dgvotReport";
            this.dgvotReport.ReadOnly = true;
            this.dgvotReport.RowHeadersVisible = false;
            this.dgvotReport.RowTemplate.Height = 23;
            this.dgvotReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvotReport.TabIndex = 1;
            // 
            // this.tpotReport
            // 
            this.tpotReport.Controls.Add(this.dgvotReport);
            this.tpotReport.Controls.Add(this.pnlotSearch);
            this.tpotReport.Name = "tpotReport";
            this.tpotReport.Text = "退货明细";
            this.tpotReport.UseVisualStyleBackColor = true;
            // 
            // lblus1
            // 
            lblus1.AutoSize = true;
            lblus1.Location = new System.Drawing.Point(4, 8);
            lblus1.Name = "lblus1";
            lblus1.Text = "从";
            // 
            // this.dtpusStartTime
            // 
            this.dtpusStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtpusStartTime.Name = "dtpusStartTime";
            this.dtpusStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblus2
            // 
            lblus2.AutoSize = true;
            lblus2.Location = new System.Drawing.Point(122, 8);
            lblus2.Name = "lblus2";
            lblus2.Text = "至";
            // 
            // this.dtpusEndTime
            // 
            this.dtpusEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtpusEndTime.Name = "dtpusEndTime";
            this.dtpusEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblus3
            // 
            lblus3.AutoSize = true;
            lblus3.Location = new System.Drawing.Point(240, 8);
            lblus3.Name = "lblus3";
            lblus3.Text = "门店：";
            // 
            // this.cbousShop
            // 
            this.cbousShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbousShop.FormattingEnabled = true;
            this.cbousShop.Location = new System.Drawing.Point(278, 4);
            this.cbousShop.Name = "cbousShop";
            this.cbousShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblus4
            // 
            lblus4.AutoSize = true;
            lblus4.Location = new System.Drawing.Point(372, 8);
            lblus4.Name = "lblus4";
            lblus4.Text = "出货仓库：";
            // 
            // this.cbousDepot
            // 
            this.cbousDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbousDepot.FormattingEnabled = true;
            this.cbousDepot.Location = new System.Drawing.Point(434, 4);
            this.cbousDepot.Name = "cbousDepot";
            this.cbousDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblus5
            // 
            lblus5.AutoSize = true;
            lblus5.Location = new System.Drawing.Point(528, 8);
            lblus5.Name = "lblus5";
            lblus5.Text = "领用人：";
            // 
            // this.cbousStaff
            // 
            this.cbousStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbousStaff.FormattingEnabled = true;
            this.cbousStaff.Location = new System.Drawing.Point(578, 4);
            this.cbousStaff.Name = "cbousStaff";
            this.cbousStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btnusSearch
            // 
            this.btnusSearch.Location = new System.Drawing.Point(672, 3);
            this.btnusSearch.Name = "btnusSearch";
            this.btnusSearch.Size = new System.Drawing.Size(60, 23);
            this.btnusSearch.Text = "检索";
            this.btnusSearch.UseVisualStyleBackColor = true;
            this.btnusSearch.Click += new System.EventHandler(this.btnusSearch_Click);
            // 
            // this.btnusExport
            // 
            this.btnusExport.Location = new System.Drawing.Point(736, 3);
            this.btnusExport.Name = "btnusExport";
            this.btnusExport.Size = new System.Drawing.Size(60, 23);
            this.btnusExport.Text = "导出";
            this.btnusExport.UseVisualStyleBackColor = true;
            this.btnusExport.Click += new System.EventHandler(this.btnusExport_Click);
            // 
            // this.pnlusSearch
            // 
            this.pnlusSearch.Controls.Add(lblus1);
            this.pnlusSearch.Controls.Add(this.dtpusStartTime);
            this.pnlusSearch.Controls.Add(lblus2);
            this.pnlusSearch.Controls.Add(this.dtpusEndTime);
            this.pnlusSearch.Controls.Add(lblus3);
            this.pnlusSearch.Controls.Add(this.cbousShop);
            this.pnlusSearch.Controls.Add(lblus4);
            this.pnlusSearch.Controls.Add(this.cbousDepot);
            this.pnlusSearch.Controls.Add(lblus5);
            this.pnlusSearch.Controls.Add(this.cbousStaff);
            this.pnlusSearch.Controls.Add(this.btnusSearch);
            this.pnlusSearch.Controls.Add(this.btnusExport);
            this.pnlusSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlusSearch.Name = "pnlusSearch";
            this.pnlusSearch.Size = new System.Drawing.Size(800, 29);
            // 
            // this.dgvusReport
            // 
            this.dgvusReport.AllowUserToAddRows = false;
            this.dgvusReport.AllowUserToDeleteRows = false;
            this.dgvusReport.AllowUserToResizeRows = false;
            this.dgvusReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvusReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvusReport.Columns.Add("usc0", "日期");
            this.dgvusReport.Columns.Add("usc1", "单号");
            this.dgvusReport.Columns.Add("usc2", "仓库名称");
            this.dgvusReport.Columns.Add("usc3", "产品名称");
            this.dgvusReport.Columns.Add("usc4", "数量");
            this.dgvusReport.Columns.Add("usc5", "单位");
            this.dgvusReport.Columns.Add("usc6", "单价");
            this.dgvusReport.Columns.Add("usc7", "规格");
            this.dgvusReport.Columns.Add("usc8", "颜色");
            this.dgvusReport.Columns.Add("usc9", "供应商");
            this.dgvusReport.Columns.Add("usc10", "经手人");
            this.dgvusReport.Columns.Add("usc11", "审核人");
            this.dgvusReport.Columns.Add("usc12", "状态");
            this.dgvusReport.Columns.Add("usc13", "总金额");
            this.dgvusReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvusReport.MultiSelect = false;
            this.dgvusReport.Name = "dgvusReport";
            this.dgvusReport.ReadOnly = true;
            this.dgvusReport.RowHeadersVisible = false;
            this.dgvusReport.RowTemplate.Height = 23;
            this.dgvusReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvusReport.TabIndex = 1;
            // 
            // this.tpusReport
            // 
            this.tpusReport.Controls.Add(this.dgvusReport);
            this.tpusReport.Controls.Add(this.pnlusSearch);
            this.tpusReport.Name = "tpusReport";
            this.tpusReport.Text = "领用明细";
            this.tpusReport.UseVisualStyleBackColor = true;
            // 
            // lblts1
            // 
            lblts1.AutoSize = true;
            lblts1.Location = new System.Drawing.Point(4, 8);
            lblts1.Name = "lblts1";
            lblts1.Text = "从";
            // 
            // this.dtptsStartTime
            // 
            this.dtptsStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtptsStartTime.Name = "dtptsStartTime";
            this.dtptsStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblts2
            // 
            lblts2.AutoSize = true;
            lblts2.Location = new System.Drawing.Point(122, 8);
            lblts2.Name = "lblts2";
            lblts2.Text = "至";
            // 
            // this.dtptsEndTime
            // 
            this.dtptsEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtptsEndTime.Name = "dtptsEndTime";
            this.dtptsEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblts3
            // 
            lblts3.AutoSize = true;
            lblts3.Location = new System.Drawing.Point(240, 8);
            lblts3.Name = "lblts3";
            lblts3.Text = "门店：";
            // 
            // this.cbotsShop
            // 
            this.cbotsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsShop.FormattingEnabled = true;
            this.cbotsShop.Location = new System.Drawing.Point(278, 4);
            this.cbotsShop.Name = "cbotsShop";
            this.cbotsShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblts4
            // 
            lblts4.AutoSize = true;
            lblts4.Location = new System.Drawing.Point(372, 8);
            lblts4.Name = "lblts4";
            lblts4.Text = "类  型：";
            // 
            // this.cbotsReportType
            // 
            this.cbotsReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsReportType.FormattingEnabled = true;
            this.cbotsReportType.Items.AddRange(new object[] {
            "调入单",
            "调出单"});
            this.cbotsReportType.Location = new System.Drawing.Point(434, 4);
            this.cbotsReportType.Name = "cbotsReportType";
            this.cbotsReportType.Size = new System.Drawing.Size(90, 20);
            // 
            // lblts5
            // 
            lblts5.AutoSize = true;
            lblts5.Location = new System.Drawing.Point(528, 8);
            lblts5.Name = "lblts5";
            lblts5.Text = "检索仓库：";
            // 
            // this.cbotsDepot
            // 
            this.cbotsDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsDepot.FormattingEnabled = true;
            this.cbotsDepot.Location = new System.Drawing.Point(590, 4);
            this.cbotsDepot.Name = "cbotsDepot";
            this.cbotsDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblts6
            // 
            lblts6.AutoSize = true;
            lblts6.Location = new System.Drawing.Point(684, 8);
            lblts6.Name = "lblts6";
            lblts6.Text = "经办人：";
            // 
            // this.cbotsStaff
            // 
            this.cbotsStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotsStaff.FormattingEnabled = true;
            this.cbotsStaff.Location = new System.Drawing.Point(734, 4);
            this.cbotsStaff.Name = "cbotsStaff";
            this.cbotsStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btntsSearch
            // 
            this.btntsSearch.Location = new System.Drawing.Point(828, 3);
            this.btntsSearch.Name = "btntsSearch";
            this.btntsSearch.Size = new System.Drawing.Size(60, 23);
            this.btntsSearch.Text = "检索";
            this.btntsSearch.UseVisualStyleBackColor = true;
            this.btntsSearch.Click += new System.EventHandler(this.btntsSearch_Click);
            // 
            // this.btntsExport
            // 
            this.btntsExport.Location = new System.Drawing.Point(892, 3);
            this.btntsExport.Name = "btntsExport";
            this.btntsExport.Size = new System.Drawing.Size(60, 23);
            this.btntsExport.Text = "导出";
            this.btntsExport.UseVisualStyleBackColor = true;
            this.btntsExport.Click += new System.EventHandler(this.btntsExport_Click);
            // 
            // this.pnltsSearch
            // 
            this.pnltsSearch.Controls.Add(lblts1);
            this.pnltsSearch.Controls.Add(this.dtptsStartTime);
            this.pnltsSearch.Controls.Add(lblts2);
            this.pnltsSearch.Controls.Add(this.dtptsEndTime);
            this.pnltsSearch.Controls.Add(lblts3);
            this.pnltsSearch.Controls.Add(this.cbotsShop);
            this.pnltsSearch.Controls.Add(lblts4);
            this.pnltsSearch.Controls.Add(this.cbotsReportType);
            this.pnltsSearch.Controls.Add(lblts5);
            this.pnltsSearch.Controls.Add(this.cbotsDepot);
            this.pnltsSearch.Controls.Add(lblts6);
            this.pnltsSearch.Controls.Add(this.cbotsStaff);
            this.pnltsSearch.Controls.Add(this.btntsSearch);
            this.pnltsSearch.Controls.Add(this.btntsExport);
            this.pnltsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltsSearch.Name = "pnltsSearch";
            this.pnltsSearch.Size = new System.Drawing.Size(956, 29);
            // 
            // this.dgvtsReport
            // 
            this.dgvtsReport.AllowUserToAddRows = false;
            this.dgvtsReport.AllowUserToDeleteRows = false;
            this.dgvtsReport.AllowUserToResizeRows = false;
            this.dgvtsReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtsReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvtsReport.Columns.Add("tsc0", "日期");
            this.dgvtsReport.Columns.Add("tsc1", "单号");
            this.dgvtsReport.Columns.Add("tsc2", "仓库名称");
            this.dgvtsReport.Columns.Add("tsc3", "产品名称");
            this.dgvtsReport.Columns.Add("tsc4", "数量");
            this.dgvtsReport.Columns.Add("tsc5", "单位");
            this.dgvtsReport.Columns.Add("tsc6", "单价");
            this.dgvtsReport.Columns.Add("tsc7", "规格");
            this.dgvtsReport.Columns.Add("tsc8", "颜色");
            this.dgvtsReport.Columns.Add("tsc9", "供应商");
            this.dgvtsReport.Columns.Add("tsc10", "经手人");
            this.dgvtsReport.Columns.Add("tsc11", "审核人");
            this.dgvtsReport.Columns.Add("tsc12", "状态");
            this.dgvtsReport.Columns.Add("tsc13", "总金额");
            this.dgvtsReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvtsReport.MultiSelect = false;
            this.dgvtsReport.Name = "dgvtsReport";
            this.dgvtsReport.ReadOnly = true;
            this.dgvtsReport.RowHeadersVisible = false;
            this.dgvtsReport.RowTemplate.Height = 23;
            this.dgvtsReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvtsReport.TabIndex = 1;
            // 
            // this.tptsReport
            // 
            this.tptsReport.Controls.Add(this.dgvtsReport);
            this.tptsReport.Controls.Add(this.pnltsSearch);
            this.tptsReport.Name = "tptsReport";
            this.tptsReport.Text = "调拨明细";
            this.tptsReport.UseVisualStyleBackColor = true;
            // 
            // lblls1
            // 
            lblls1.AutoSize = true;
            lblls1.Location = new System.Drawing.Point(4, 8);
            lblls1.Name = "lblls1";
            lblls1.Text = "从";
            // 
            // this.dtplsStartTime
            // 
            this.dtplsStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtplsStartTime.Name = "dtplsStartTime";
            this.dtplsStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblls2
            // 
            lblls2.AutoSize = true;
            lblls2.Location = new System.Drawing.Point(122, 8);
            lblls2.Name = "lblls2";
            lblls2.Text = "至";
            // 
            // this.dtplsEndTime
            // 
            this.dtplsEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtplsEndTime.Name = "dtplsEndTime";
            this.dtplsEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblls3
            // 
            lblls3.AutoSize = true;
            lblls3.Location = new System.Drawing.Point(240, 8);
            lblls3.Name = "lblls3";
            lblls3.Text = "门店：";
            // 
            // this.cbolsShop
            // 
            this.cbolsShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolsShop.FormattingEnabled = true;
            this.cbolsShop.Location = new System.Drawing.Point(278, 4);
            this.cbolsShop.Name = "cbolsShop";
            this.cbolsShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblls4
            // 
            lblls4.AutoSize = true;
            lblls4.Location = new System.Drawing.Point(372, 8);
            lblls4.Name = "lblls4";
            lblls4.Text = "类  型：";
            // 
            // this.cbolsReportType
            // 
            this.cbolsReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolsReportType.FormattingEnabled = true;
            this.cbolsReportType.Items.AddRange(new object[] {
            "报损单",
            "报溢单"});
            this.cbolsReportType.Location = new System.Drawing.Point(434, 4);
            this.cbolsReportType.Name = "cbolsReportType";
            this.cbolsReportType.Size = new System.Drawing.Size(90, 20);
            // 
            // lblls5
            // 
            lblls5.AutoSize = true;
            lblls5.Location = new System.Drawing.Point(528, 8);
            lblls5.Name = "lblls5";
            lblls5.Text = "检索仓库：";
            // 
            // this.cbolsDepot
            // 
            this.cbolsDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolsDepot.FormattingEnabled = true;
            this.cbolsDepot.Location = new System.Drawing.Point(590, 4);
            this.cbolsDepot.Name = "cbolsDepot";
            this.cbolsDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblls6
            // 
            lblls6.AutoSize = true;
            lblls6.Location = new System.Drawing.Point(684, 8);
            lblls6.Name = "lblls6";
            lblls6.Text = "经办人：";
            // 
            // this.cbolsStaff
            // 
            this.cbolsStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbolsStaff.FormattingEnabled = true;
            this.cbolsStaff.Location = new System.Drawing.Point(734, 4);
            this.cbolsStaff.Name = "cbolsStaff";
            this.cbolsStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btnlsSearch
            // 
            this.btnlsSearch.Location = new System.Drawing.Point(828, 3);
            this.btnlsSearch.Name = "btnlsSearch";
            this.btnlsSearch.Size = new System.Drawing.Size(60, 23);
            this.btnlsSearch.Text = "检索";
            this.btnlsSearch.UseVisualStyleBackColor = true;
            this.btnlsSearch.Click += new System.EventHandler(this.btnlsSearch_Click);
            // 
            // this.btnlsExport
            // 
            this.btnlsExport.Location = new System.Drawing.Point(892, 3);
            this.btnlsExport.Name = "btnlsExport";
            this.btnlsExport.Size = new System.Drawing.Size(60, 23);
            this.btnlsExport.Text = "导出";
            this.btnlsExport.UseVisualStyleBackColor = true;
            this.btnlsExport.Click += new System.EventHandler(this.btnlsExport_Click);
            // 
            // this.pnllsSearch
            // 
            this.pnllsSearch.Controls.Add(lblls1);
            this.pnllsSearch.Controls.Add(this.dtplsStartTime);
            this.pnllsSearch.Controls.Add(lblls2);
            this.pnllsSearch.Controls.Add(this.dtplsEndTime);
            this.pnllsSearch.Controls.Add(lblls3);
            this.pnllsSearch.Controls.Add(this.cbolsShop);
            this.pnllsSearch.Controls.Add(lblls4);
            this.pnllsSearch.Controls.Add(this.cbolsReportType);
            this.pnllsSearch.Controls.Add(lblls5);
            this.pnllsSearch.Controls.Add(this.cbolsDepot);
            this.pnllsSearch.Controls.Add(lblls6);
            this.pnllsSearch.Controls.Add(this.cbolsStaff);
            this.pnllsSearch.Controls.Add(this.btnlsSearch);
            this.pnllsSearch.Controls.Add(this.btnlsExport);
            this.pnllsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnllsSearch.Name = "pnllsSearch";
            this.pnllsSearch.Size = new System.Drawing.Size(956, 29);
            // 
            // this.dgvlsReport
            // 
            this.dgvlsReport.AllowUserToAddRows = false;
            this.dgvlsReport.AllowUserToDeleteRows = false;
            this.dgvlsReport.AllowUserToResizeRows = false;
            this.dgvlsReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvlsReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvlsReport.Columns.Add("lsc0", "日期");
            this.dgvlsReport.Columns.Add("lsc1", "单号");
            this.dgvlsReport.Columns.Add("lsc2", "仓库名称");
            this.dgvlsReport.Columns.Add("lsc3", "产品名称");
            this.dgvlsReport.Columns.Add("lsc4", "数量");
            this.dgvlsReport.Columns.Add("lsc5", "单位");
            this.dgvlsReport.Columns.Add("lsc6", "单价");
            this.dgvlsReport.Columns.Add("lsc7", "规格");
            this.dgvlsReport.Columns.Add("lsc8", "颜色");
            this.dgvlsReport.Columns.Add("lsc9", "供应商");
            this.dgvlsReport.Columns.Add("lsc10", "经手人");
            this.dgvlsReport.Columns.Add("lsc11", "审核人");
            this.dgvlsReport.Columns.Add("lsc12", "状态");
            this.dgvlsReport.Columns.Add("lsc13", "总金额");
            this.dgvlsReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlsReport.MultiSelect = false;
            this.dgvlsReport.Name = "dgvlsReport";
            this.dgvlsReport.ReadOnly = true;
            this.dgvlsReport.RowHeadersVisible = false;
            this.dgvlsReport.RowTemplate.Height = 23;
            this.dgvlsReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvlsReport.TabIndex = 1;
            // 
            // this.tplsReport
            // 
            this.tplsReport.Controls.Add(this.dgvlsReport);
            this.tplsReport.Controls.Add(this.pnllsSearch);
            this.tplsReport.Name = "tplsReport";
            this.tplsReport.Text = "损溢明细";
            this.tplsReport.UseVisualStyleBackColor = true;
            // 
            // lblck1
            // 
            lblck1.AutoSize = true;
            lblck1.Location = new System.Drawing.Point(4, 8);
            lblck1.Name = "lblck1";
            lblck1.Text = "从";
            // 
            // this.dtpckStartTime
            // 
            this.dtpckStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtpckStartTime.Name = "dtpckStartTime";
            this.dtpckStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblck2
            // 
            lblck2.AutoSize = true;
            lblck2.Location = new System.Drawing.Point(122, 8);
            lblck2.Name = "lblck2";
            lblck2.Text = "至";
            // 
            // this.dtpckEndTime
            // 
            this.dtpckEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtpckEndTime.Name = "dtpckEndTime";
            this.dtpckEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblck3
            // 
            lblck3.AutoSize = true;
            lblck3.Location = new System.Drawing.Point(240, 8);
            lblck3.Name = "lblck3";
            lblck3.Text = "门店：";
            // 
            // this.cbockShop
            // 
            this.cbockShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbockShop.FormattingEnabled = true;
            this.cbockShop.Location = new System.Drawing.Point(278, 4);
            this.cbockShop.Name = "cbockShop";
            this.cbockShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblck4
            // 
            lblck4.AutoSize = true;
            lblck4.Location = new System.Drawing.Point(372, 8);
            lblck4.Name = "lblck4";
            lblck4.Text = "检索仓库：";
            // 
            // this.cbockDepot
            // 
            this.cbockDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbockDepot.FormattingEnabled = true;
            this.cbockDepot.Location = new System.Drawing.Point(434, 4);
            this.cbockDepot.Name = "cbockDepot";
            this.cbockDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // lblck5
            // 
            lblck5.AutoSize = true;
            lblck5.Location = new System.Drawing.Point(528, 8);
            lblck5.Name = "lblck5";
            lblck5.Text = "经办人：";
            // 
            // this.cbockStaff
            // 
            this.cbockStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbockStaff.FormattingEnabled = true;
            this.cbockStaff.Location = new System.Drawing.Point(578, 4);
            this.cbockStaff.Name = "cbockStaff";
            this.cbockStaff.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btnckSearch
            // 
            this.btnckSearch.Location = new System.Drawing.Point(672, 3);
            this.btnckSearch.Name = "btnckSearch";
            this.btnckSearch.Size = new System.Drawing.Size(60, 23);
            this.btnckSearch.Text = "检索";
            this.btnckSearch.UseVisualStyleBackColor = true;
            this.btnckSearch.Click += new System.EventHandler(this.btnckSearch_Click);
            // 
            // this.btnckExport
            // 
            this.btnckExport.Location = new System.Drawing.Point(736, 3);
            this.btnckExport.Name = "btnckExport";
            this.btnckExport.Size = new System.Drawing.Size(60, 23);
            this.btnckExport.Text = "导出";
            this.btnckExport.UseVisualStyleBackColor = true;
            this.btnckExport.Click += new System.EventHandler(this.btnckExport_Click);
            // 
            // this.pnlckSearch
            // 
            this.pnlckSearch.Controls.Add(lblck1);
            this.pnlckSearch.Controls.Add(this.dtpckStartTime);
            this.pnlckSearch.Controls.Add(lblck2);
            this.pnlckSearch.Controls.Add(this.dtpckEndTime);
            this.pnlckSearch.Controls.Add(lblck3);
            this.pnlckSearch.Controls.Add(this.cbockShop);
            this.pnlckSearch.Controls.Add(lblck4);
            this.pnlckSearch.Controls.Add(this.cbockDepot);
            this.pnlckSearch.Controls.Add(lblck5);
            this.pnlckSearch.Controls.Add(this.cbockStaff);
            this.pnlckSearch.Controls.Add(this.btnckSearch);
            this.pnlckSearch.Controls.Add(this.btnckExport);
            this.pnlckSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlckSearch.Name = "pnlckSearch";
            this.pnlckSearch.Size = new System.Drawing.Size(800, 29);
            // 
            // this.dgvckReport
            // 
            this.dgvckReport.AllowUserToAddRows = false;
            this.dgvckReport.AllowUserToDeleteRows = false;
            this.dgvckReport.AllowUserToResizeRows = false;
            this.dgvckReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvckReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvckReport.Columns.Add("ckc0", "日期");
            this.dgvckReport.Columns.Add("ckc1", "单号");
            this.dgvckReport.Columns.Add("ckc2", "仓库名称");
            this.dgvckReport.Columns.Add("ckc3", "产品名称");
            this.dgvckReport.Columns.Add("ckc4", "库存");
            this.dgvckReport.Columns.Add("ckc5", "盘点");
            this.dgvckReport.Columns.Add("ckc6", "差异");
            this.dgvckReport.Columns.Add("ckc7", "单位");
            this.dgvckReport.Columns.Add("ckc8", "单价");
            this.dgvckReport.Columns.Add("ckc9", "规格");
            this.dgvckReport.Columns.Add("ckc10", "颜色");
            this.dgvckReport.Columns.Add("ckc11", "供应商");
            this.dgvckReport.Columns.Add("ckc12", "经手人");
            this.dgvckReport.Columns.Add("ckc13", "审核人");
            this.dgvckReport.Columns.Add("ckc14", "状态");
            this.dgvckReport.Columns.Add("ckc15", "总金额");
            this.dgvckReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvckReport.MultiSelect = false;
            this.dgvckReport.Name = "dgvckReport";
            this.dgvckReport.ReadOnly = true;
            this.dgvckReport.RowHeadersVisible = false;
            this.dgvckReport.RowTemplate.Height = 23;
            this.dgvckReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvckReport.TabIndex = 1;
            // 
            // this.tpckReport
            // 
            this.tpckReport.Controls.Add(this.dgvckReport);
            this.tpckReport.Controls.Add(this.pnlckSearch);
            this.tpckReport.Name = "tpckReport";
            this.tpckReport.Text = "盘点明细";
            this.tpckReport.UseVisualStyleBackColor = true;
            // 
            // lblcg1
            // 
            lblcg1.AutoSize = true;
            lblcg1.Location = new System.Drawing.Point(4, 8);
            lblcg1.Name = "lblcg1";
            lblcg1.Text = "从";
            // 
            // this.dtpcgStartTime
            // 
            this.dtpcgStartTime.Location = new System.Drawing.Point(18, 4);
            this.dtpcgStartTime.Name = "dtpcgStartTime";
            this.dtpcgStartTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblcg2
            // 
            lblcg2.AutoSize = true;
            lblcg2.Location = new System.Drawing.Point(122, 8);
            lblcg2.Name = "lblcg2";
            lblcg2.Text = "至";
            // 
            // this.dtpcgEndTime
            // 
            this.dtpcgEndTime.Location = new System.Drawing.Point(136, 4);
            this.dtpcgEndTime.Name = "dtpcgEndTime";
            this.dtpcgEndTime.Size = new System.Drawing.Size(100, 21);
            // 
            // lblcg3
            // 
            lblcg3.AutoSize = true;
            lblcg3.Location = new System.Drawing.Point(240, 8);
            lblcg3.Name = "lblcg3";
            lblcg3.Text = "门店：";
            // 
            // this.cbocgShop
            // 
            this.cbocgShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocgShop.FormattingEnabled = true;
            this.cbocgShop.Location = new System.Drawing.Point(278, 4);
            this.cbocgShop.Name = "cbocgShop";
            this.cbocgShop.Size = new System.Drawing.Size(90, 20);
            // 
            // lblcg4
            // 
            lblcg4.AutoSize = true;
            lblcg4.Location = new System.Drawing.Point(372, 8);
            lblcg4.Name = "lblcg4";
            lblcg4.Text = "检索仓库：";
            // 
            // this.cbocgDepot
            // 
            this.cbocgDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocgDepot.FormattingEnabled = true;
            this.cbocgDepot.Location = new System.Drawing.Point(434, 4);
            this.cbocgDepot.Name = "cbocgDepot";
            this.cbocgDepot.Size = new System.Drawing.Size(90, 20);
            // 
            // this.btncgSearch
            // 
            this.btncgSearch.Location = new System.Drawing.Point(528, 3);
            this.btncgSearch.Name = "btncgSearch";
            this.btncgSearch.Size = new System.Drawing.Size(60, 23);
            this.btncgSearch.Text = "检索";
            this.btncgSearch.UseVisualStyleBackColor = true;
            this.btncgSearch.Click += new System.EventHandler(this.btncgSearch_Click);
            // 
            // this.btncgExport
            // 
            this.btncgExport.Location = new System.Drawing.Point(592, 3);
            this.btncgExport.Name = "btncgExport";
            this.btncgExport.Size = new System.Drawing.Size(60, 23);
            this.btncgExport.Text = "导出";
            this.btncgExport.UseVisualStyleBackColor = true;
            this.btncgExport.Click += new System.EventHandler(this.btncgExport_Click);
            // 
            // this.pnlcgSearch
            // 
            this.pnlcgSearch.Controls.Add(lblcg1);
            this.pnlcgSearch.Controls.Add(this.dtpcgStartTime);
            this.pnlcgSearch.Controls.Add(lblcg2);
            this.pnlcgSearch.Controls.Add(this.dtpcgEndTime);
            this.pnlcgSearch.Controls.Add(lblcg3);
            this.pnlcgSearch.Controls.Add(this.cbocgShop);
            this.pnlcgSearch.Controls.Add(lblcg4);
            this.pnlcgSearch.Controls.Add(this.cbocgDepot);
            this.pnlcgSearch.Controls.Add(this.btncgSearch);
            this.pnlcgSearch.Controls.Add(this.btncgExport);
            this.pnlcgSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcgSearch.Name = "pnlcgSearch";
            this.pnlcgSearch.Size = new System.Drawing.Size(656, 29);
            // 
            // this.dgvcgReport
            // 
            this.dgvcgReport.AllowUserToAddRows = false;
            this.dgvcgReport.AllowUserToDeleteRows = false;
            this.dgvcgReport.AllowUserToResizeRows = false;
            this.dgvcgReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvcgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvcgReport.Columns.Add("cgc0", "时间");
            this.dgvcgReport.Columns.Add("cgc1", "单号");
            this.dgvcgReport.Columns.Add("cgc2", "仓库名称");
            this.dgvcgReport.Columns.Add("cgc3", "产品名称");
            this.dgvcgReport.Columns.Add("cgc4", "单据类型");
            this.dgvcgReport.Columns.Add("cgc5", "当前库存");
            this.dgvcgReport.Columns.Add("cgc6", "增加");
            this.dgvcgReport.Columns.Add("cgc7", "减少");
            this.dgvcgReport.Columns.Add("cgc8", "平均成本");
            this.dgvcgReport.Columns.Add("cgc9", "销售价");
            this.dgvcgReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcgReport.MultiSelect = false;
            this.dgvcgReport.Name = "dgvcgReport";
            this.dgvcgReport.ReadOnly = true;
            this.dgvcgReport.RowHeadersVisible = false;
            this.dgvcgReport.RowTemplate.Height = 23;
            this.dgvcgReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvcgReport.TabIndex = 1;
            // 
            // this.tpcgReport
            // 
            this.tpcgReport.Controls.Add(this.dgvcgReport);
            this.tpcgReport.Controls.Add(this.pnlcgSearch);
            this.tpcgReport.Name = "tpcgReport";
            this.tpcgReport.Text = "库存变更";
            this.tpcgReport.UseVisualStyleBackColor = true;
            // 
            // this.tcReport
            // 
            this.tcReport.Controls.Add(this.tpinReport);
            this.tcReport.Controls.Add(this.tpotReport);
            this.tcReport.Controls.Add(this.tpusReport);
            this.tcReport.Controls.Add(this.tptsReport);
            this.tcReport.Controls.Add(this.tplsReport);
            this.tcReport.Controls.Add(this.tpckReport);
            this.tcReport.Controls.Add(this.tpcgReport);
            this.tcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReport.Name = "tcReport";
            this.tcReport.SelectedIndex = 0;
            this.tcReport.TabIndex = 0;
            // 
            // this.sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmDepotReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tcReport);
            this.Name = "FrmDepotReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDepotReport_Load);
            this.tcReport.ResumeLayout(false);
            this.tpinReport.ResumeLayout(false);
            this.pnlinSearch.ResumeLayout(false);
            this.pnlinSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvinReport)).EndInit();
            this.tpotReport.ResumeLayout(false);
            this.pnlotSearch.ResumeLayout(false);
            this.pnlotSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvotReport)).EndInit();
            this.tpusReport.ResumeLayout(false);
            this.pnlusSearch.ResumeLayout(false);
            this.pnlusSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvusReport)).EndInit();
            this.tptsReport.ResumeLayout(false);
            this.pnltsSearch.ResumeLayout(false);
            this.pnltsSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtsReport)).EndInit();
            this.tplsReport.ResumeLayout(false);
            this.pnllsSearch.ResumeLayout(false);
            this.pnllsSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlsReport)).EndInit();
            this.tpckReport.ResumeLayout(false);
            this.pnlckSearch.ResumeLayout(false);
            this.pnlckSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvckReport)).EndInit();
            this.tpcgReport.ResumeLayout(false);
            this.pnlcgSearch.ResumeLayout(false);
            this.pnlcgSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcgReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.TabControlEx.TabControlEx tcReport;
        private System.Windows.Forms.TabPage tpinReport;
        private ControlLibs.PanelEx.PanelEx pnlinSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvinReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpinStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpinEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboinShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboinProvider;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboinDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboinStaff;
        private ControlLibs.ButtonEx.ButtonEx btninSearch;
        private ControlLibs.ButtonEx.ButtonEx btninExport;
        private System.Windows.Forms.TabPage tpotReport;
        private ControlLibs.PanelEx.PanelEx pnlotSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvotReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpotStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpotEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbootShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbootProvider;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbootDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbootStaff;
        private ControlLibs.ButtonEx.ButtonEx btnotSearch;
        private ControlLibs.ButtonEx.ButtonEx btnotExport;
        private System.Windows.Forms.TabPage tpusReport;
        private ControlLibs.PanelEx.PanelEx pnlusSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvusReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpusStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpusEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbousShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbousDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbousStaff;
        private ControlLibs.ButtonEx.ButtonEx btnusSearch;
        private ControlLibs.ButtonEx.ButtonEx btnusExport;
        private System.Windows.Forms.TabPage tptsReport;
        private ControlLibs.PanelEx.PanelEx pnltsSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvtsReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtptsStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtptsEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbotsShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbotsReportType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbotsDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbotsStaff;
        private ControlLibs.ButtonEx.ButtonEx btntsSearch;
        private ControlLibs.ButtonEx.ButtonEx btntsExport;
        private System.Windows.Forms.TabPage tplsReport;
        private ControlLibs.PanelEx.PanelEx pnllsSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvlsReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtplsStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtplsEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbolsShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbolsReportType;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbolsDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbolsStaff;
        private ControlLibs.ButtonEx.ButtonEx btnlsSearch;
        private ControlLibs.ButtonEx.ButtonEx btnlsExport;
        private System.Windows.Forms.TabPage tpckReport;
        private ControlLibs.PanelEx.PanelEx pnlckSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvckReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpckStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpckEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbockShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbockDepot;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbockStaff;
        private ControlLibs.ButtonEx.ButtonEx btnckSearch;
        private ControlLibs.ButtonEx.ButtonEx btnckExport;
        private System.Windows.Forms.TabPage tpcgReport;
        private ControlLibs.PanelEx.PanelEx pnlcgSearch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvcgReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpcgStartTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpcgEndTime;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbocgShop;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbocgDepot;
        private ControlLibs.ButtonEx.ButtonEx btncgSearch;
        private ControlLibs.ButtonEx.ButtonEx btncgExport;
        private System.Windows.Forms.SaveFileDialog sfdFile;
    }
}
