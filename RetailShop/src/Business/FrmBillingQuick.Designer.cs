namespace RetailShop.Business
{
    partial class FrmBillingQuick
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRunning = new ControlLibs.PanelEx.PanelEx();
            this.gbRunning = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lvRunning = new ControlLibs.ListViewEx.ListViewEx();
            this.RunningImage = new System.Windows.Forms.ImageList(this.components);
            this.pnlSearchRunning = new ControlLibs.PanelEx.PanelEx();
            this.btnQuickRunning = new ControlLibs.ButtonEx.ButtonEx();
            this.txtRunningCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.pnlBillArea = new ControlLibs.PanelEx.PanelEx();
            this.pnlMain = new ControlLibs.PanelEx.PanelEx();
            this.pnlItems = new ControlLibs.PanelEx.PanelEx();
            this.gbBillDetail = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvBillItem = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pConsumeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOrignPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pDeductFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSuitRefererID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbStaff = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvBillStaffs = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProcessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sRunningType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sTurnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sPerforAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sDeductScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProcessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sItemTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIsNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlOperator = new ControlLibs.PanelEx.PanelEx();
            this.tcItemSelect = new ControlLibs.TabControlEx.TabControlEx();
            this.tpProjectSale = new System.Windows.Forms.TabPage();
            this.btnSelectProjectSuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddProject = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProjectAmt = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.btnSearchProject = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProjectCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.tpProductSale = new System.Windows.Forms.TabPage();
            this.btnSelectProductSuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProductAmt = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.btnSearchProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProductCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.gbBaseInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.lblBrandName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.cboGender = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.lblScore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.txtCustNum = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.pnlNote = new ControlLibs.PanelEx.PanelEx();
            this.pnlDepot = new ControlLibs.PanelEx.PanelEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.lblOrignFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblTotalFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCheckOut = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.pnlRunning.SuspendLayout();
            this.gbRunning.SuspendLayout();
            this.pnlSearchRunning.SuspendLayout();
            this.pnlBillArea.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.gbBillDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItem)).BeginInit();
            this.gbStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillStaffs)).BeginInit();
            this.pnlOperator.SuspendLayout();
            this.tcItemSelect.SuspendLayout();
            this.tpProjectSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectAmt)).BeginInit();
            this.tpProductSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductAmt)).BeginInit();
            this.gbBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNum)).BeginInit();
            this.pnlNote.SuspendLayout();
            this.pnlDepot.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRunning
            // 
            this.pnlRunning.Controls.Add(this.gbRunning);
            this.pnlRunning.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRunning.Location = new System.Drawing.Point(784, 0);
            this.pnlRunning.Name = "pnlRunning";
            this.pnlRunning.Size = new System.Drawing.Size(200, 561);
            this.pnlRunning.TabIndex = 1;
            // 
            // gbRunning
            // 
            this.gbRunning.Controls.Add(this.lvRunning);
            this.gbRunning.Controls.Add(this.pnlSearchRunning);
            this.gbRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRunning.Name = "gbRunning";
            this.gbRunning.Size = new System.Drawing.Size(200, 561);
            this.gbRunning.TabIndex = 0;
            this.gbRunning.Text = "水牌";
            // 
            // lvRunning
            // 
            this.lvRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRunning.Location = new System.Drawing.Point(3, 49);
            this.lvRunning.MultiSelect = false;
            this.lvRunning.Name = "lvRunning";
            this.lvRunning.Size = new System.Drawing.Size(194, 509);
            this.lvRunning.SmallImageList = this.RunningImage;
            this.lvRunning.TabIndex = 1;
            this.lvRunning.UseCompatibleStateImageBehavior = false;
            this.lvRunning.View = System.Windows.Forms.View.SmallIcon;
            this.lvRunning.DoubleClick += new System.EventHandler(this.lvRunning_DoubleClick);
            // 
            // RunningImage
            // 
            this.RunningImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.RunningImage.ImageSize = new System.Drawing.Size(16, 16);
            this.RunningImage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlSearchRunning
            // 
            this.pnlSearchRunning.Controls.Add(this.btnQuickRunning);
            this.pnlSearchRunning.Controls.Add(this.txtRunningCode);
            this.pnlSearchRunning.Controls.Add(this.labelEx1);
            this.pnlSearchRunning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchRunning.Location = new System.Drawing.Point(3, 17);
            this.pnlSearchRunning.Name = "pnlSearchRunning";
            this.pnlSearchRunning.Size = new System.Drawing.Size(194, 32);
            this.pnlSearchRunning.TabIndex = 0;
            // 
            // btnQuickRunning
            // 
            this.btnQuickRunning.Location = new System.Drawing.Point(140, 4);
            this.btnQuickRunning.Name = "btnQuickRunning";
            this.btnQuickRunning.Size = new System.Drawing.Size(50, 23);
            this.btnQuickRunning.TabIndex = 2;
            this.btnQuickRunning.Text = "添加";
            this.btnQuickRunning.UseVisualStyleBackColor = true;
            this.btnQuickRunning.Click += new System.EventHandler(this.btnQuickRunning_Click);
            // 
            // txtRunningCode
            // 
            this.txtRunningCode.Location = new System.Drawing.Point(54, 5);
            this.txtRunningCode.Name = "txtRunningCode";
            this.txtRunningCode.Size = new System.Drawing.Size(82, 21);
            this.txtRunningCode.TabIndex = 1;
            this.txtRunningCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRunningCode_KeyDown);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(3, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "水牌号：";
            // 
            // pnlBillArea
            // 
            this.pnlBillArea.Controls.Add(this.pnlMain);
            this.pnlBillArea.Controls.Add(this.pnlNote);
            this.pnlBillArea.Controls.Add(this.gbBaseInfo);
            this.pnlBillArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBillArea.Name = "pnlBillArea";
            this.pnlBillArea.Size = new System.Drawing.Size(784, 561);
            this.pnlBillArea.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlItems);
            this.pnlMain.Controls.Add(this.pnlOperator);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 76);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(784, 389);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.gbBillDetail);
            this.pnlItems.Controls.Add(this.gbStaff);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(784, 325);
            this.pnlItems.TabIndex = 0;
            // 
            // gbBillDetail
            // 
            this.gbBillDetail.Controls.Add(this.dgvBillItem);
            this.gbBillDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBillDetail.Name = "gbBillDetail";
            this.gbBillDetail.Size = new System.Drawing.Size(454, 325);
            this.gbBillDetail.TabIndex = 0;
            this.gbBillDetail.Text = "业务内容(F1)";
            // 
            // dgvBillItem
            // 
            this.dgvBillItem.AllowUserToAddRows = false;
            this.dgvBillItem.AllowUserToDeleteRows = false;
            this.dgvBillItem.AllowUserToResizeRows = false;
            this.dgvBillItem.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvBillItem.ColumnHeadersHeight = 20;
            this.dgvBillItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pID,
            this.pItemID,
            this.pItemCode,
            this.pItemName,
            this.pItemType,
            this.pConsumeType,
            this.pOrignPrice,
            this.pUsage,
            this.pDiscount,
            this.pDeductFee,
            this.pTotalFee,
            this.pItemTag,
            this.pSuitRefererID});
            this.dgvBillItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillItem.MultiSelect = false;
            this.dgvBillItem.Name = "dgvBillItem";
            this.dgvBillItem.RowHeadersVisible = false;
            this.dgvBillItem.RowTemplate.Height = 23;
            this.dgvBillItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillItem.TabIndex = 0;
            this.dgvBillItem.Enter += new System.EventHandler(this.dgvBillItem_Enter);
            this.dgvBillItem.Leave += new System.EventHandler(this.dgvBillItem_Leave);
            this.dgvBillItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillItem_CellEndEdit);
            this.dgvBillItem.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBillItem_EditingControlShowing);
            this.dgvBillItem.SelectionChanged += new System.EventHandler(this.dgvBillItem_SelectionChanged);
            // 
            // pID
            // 
            this.pID.HeaderText = "ID";
            this.pID.Name = "pID";
            this.pID.ReadOnly = true;
            this.pID.Visible = false;
            // 
            // pItemID
            // 
            this.pItemID.HeaderText = "条目ID";
            this.pItemID.Name = "pItemID";
            this.pItemID.ReadOnly = true;
            this.pItemID.Visible = false;
            // 
            // pItemCode
            // 
            this.pItemCode.HeaderText = "编号";
            this.pItemCode.Name = "pItemCode";
            this.pItemCode.ReadOnly = true;
            this.pItemCode.Width = 35;
            // 
            // pItemName
            // 
            this.pItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pItemName.HeaderText = "名称";
            this.pItemName.Name = "pItemName";
            this.pItemName.ReadOnly = true;
            // 
            // pItemType
            // 
            this.pItemType.HeaderText = "类型";
            this.pItemType.Name = "pItemType";
            this.pItemType.ReadOnly = true;
            this.pItemType.Width = 35;
            // 
            // pConsumeType
            // 
            this.pConsumeType.HeaderText = "消费类型";
            this.pConsumeType.Name = "pConsumeType";
            this.pConsumeType.ReadOnly = true;
            this.pConsumeType.Width = 60;
            // 
            // pOrignPrice
            // 
            this.pOrignPrice.HeaderText = "原价";
            this.pOrignPrice.Name = "pOrignPrice";
            this.pOrignPrice.ReadOnly = true;
            this.pOrignPrice.Width = 35;
            // 
            // pUsage
            // 
            this.pUsage.HeaderText = "数量";
            this.pUsage.Name = "pUsage";
            this.pUsage.Width = 35;
            // 
            // pDiscount
            // 
            this.pDiscount.HeaderText = "折扣";
            this.pDiscount.Name = "pDiscount";
            this.pDiscount.Width = 48;
            // 
            // pDeductFee
            // 
            this.pDeductFee.HeaderText = "折后价";
            this.pDeductFee.Name = "pDeductFee";
            this.pDeductFee.Width = 48;
            // 
            // pTotalFee
            // 
            this.pTotalFee.HeaderText = "合计";
            this.pTotalFee.Name = "pTotalFee";
            this.pTotalFee.ReadOnly = true;
            this.pTotalFee.Width = 50;
            // 
            // pItemTag
            // 
            this.pItemTag.HeaderText = "ItemTag";
            this.pItemTag.Name = "pItemTag";
            this.pItemTag.ReadOnly = true;
            this.pItemTag.Visible = false;
            // 
            // pSuitRefererID
            // 
            this.pSuitRefererID.HeaderText = "SuitRefererID";
            this.pSuitRefererID.Name = "pSuitRefererID";
            this.pSuitRefererID.ReadOnly = true;
            this.pSuitRefererID.Visible = false;
            // 
            // gbStaff
            // 
            this.gbStaff.Controls.Add(this.dgvBillStaffs);
            this.gbStaff.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbStaff.Location = new System.Drawing.Point(454, 0);
            this.gbStaff.Name = "gbStaff";
            this.gbStaff.Size = new System.Drawing.Size(330, 325);
            this.gbStaff.TabIndex = 1;
            this.gbStaff.Text = "服务员工(F2)";
            // 
            // dgvBillStaffs
            // 
            this.dgvBillStaffs.AllowUserToAddRows = false;
            this.dgvBillStaffs.AllowUserToDeleteRows = false;
            this.dgvBillStaffs.AllowUserToResizeRows = false;
            this.dgvBillStaffs.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvBillStaffs.ColumnHeadersHeight = 20;
            this.dgvBillStaffs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillStaffs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sID,
            this.sStaffID,
            this.sStaffCode,
            this.sStaffName,
            this.sProcessName,
            this.sRunningType,
            this.sTurnType,
            this.sPerforAmt,
            this.sDeductScale,
            this.sProcessID,
            this.sItemID,
            this.sItemTag,
            this.sIsNet});
            this.dgvBillStaffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillStaffs.MultiSelect = false;
            this.dgvBillStaffs.Name = "dgvBillStaffs";
            this.dgvBillStaffs.RowHeadersVisible = false;
            this.dgvBillStaffs.RowTemplate.Height = 23;
            this.dgvBillStaffs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillStaffs.TabIndex = 0;
            this.dgvBillStaffs.Enter += new System.EventHandler(this.dgvBillStaffs_Enter);
            this.dgvBillStaffs.Leave += new System.EventHandler(this.dgvBillStaffs_Leave);
            this.dgvBillStaffs.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillStaffs_CellEndEdit);
            this.dgvBillStaffs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBillStaffs_EditingControlShowing);
            // 
            // sID
            // 
            this.sID.HeaderText = "ID";
            this.sID.Name = "sID";
            this.sID.ReadOnly = true;
            this.sID.Visible = false;
            // 
            // sStaffID
            // 
            this.sStaffID.HeaderText = "员工ID";
            this.sStaffID.Name = "sStaffID";
            this.sStaffID.ReadOnly = true;
            this.sStaffID.Visible = false;
            // 
            // sStaffCode
            // 
            this.sStaffCode.HeaderText = "编号";
            this.sStaffCode.Name = "sStaffCode";
            this.sStaffCode.Width = 42;
            // 
            // sStaffName
            // 
            this.sStaffName.HeaderText = "员工姓名";
            this.sStaffName.Name = "sStaffName";
            this.sStaffName.ReadOnly = true;
            this.sStaffName.Width = 60;
            // 
            // sProcessName
            // 
            this.sProcessName.HeaderText = "工序";
            this.sProcessName.Name = "sProcessName";
            this.sProcessName.ReadOnly = true;
            this.sProcessName.Width = 40;
            // 
            // sRunningType
            // 
            this.sRunningType.HeaderText = "水牌类型";
            this.sRunningType.Name = "sRunningType";
            this.sRunningType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sRunningType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sRunningType.Width = 65;
            // 
            // sTurnType
            // 
            this.sTurnType.HeaderText = "类型";
            this.sTurnType.Items.AddRange(new object[] {
            "轮单",
            "点单"});
            this.sTurnType.Name = "sTurnType";
            this.sTurnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sTurnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sTurnType.Width = 50;
            // 
            // sPerforAmt
            // 
            this.sPerforAmt.HeaderText = "业绩";
            this.sPerforAmt.Name = "sPerforAmt";
            this.sPerforAmt.Width = 50;
            // 
            // sDeductScale
            // 
            this.sDeductScale.HeaderText = "提成比";
            this.sDeductScale.Name = "sDeductScale";
            this.sDeductScale.Width = 50;
            // 
            // sProcessID
            // 
            this.sProcessID.HeaderText = "工序ID";
            this.sProcessID.Name = "sProcessID";
            this.sProcessID.Visible = false;
            // 
            // sItemID
            // 
            this.sItemID.HeaderText = "条目ID";
            this.sItemID.Name = "sItemID";
            this.sItemID.Visible = false;
            // 
            // sItemTag
            // 
            this.sItemTag.HeaderText = "区分标识";
            this.sItemTag.Name = "sItemTag";
            this.sItemTag.Visible = false;
            // 
            // sIsNet
            // 
            this.sIsNet.HeaderText = "扣成本";
            this.sIsNet.Name = "sIsNet";
            this.sIsNet.Visible = false;
            // 
            // pnlOperator
            // 
            this.pnlOperator.Controls.Add(this.tcItemSelect);
            this.pnlOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperator.Location = new System.Drawing.Point(0, 325);
            this.pnlOperator.Name = "pnlOperator";
            this.pnlOperator.Size = new System.Drawing.Size(784, 64);
            this.pnlOperator.TabIndex = 1;
            // 
            // tcItemSelect
            // 
            this.tcItemSelect.Controls.Add(this.tpProjectSale);
            this.tcItemSelect.Controls.Add(this.tpProductSale);
            this.tcItemSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcItemSelect.Name = "tcItemSelect";
            this.tcItemSelect.Size = new System.Drawing.Size(784, 64);
            this.tcItemSelect.SelectedIndex = 0;
            this.tcItemSelect.TabIndex = 0;
            // 
            // tpProjectSale
            // 
            this.tpProjectSale.Controls.Add(this.btnSelectProjectSuit);
            this.tpProjectSale.Controls.Add(this.btnAddProject);
            this.tpProjectSale.Controls.Add(this.txtProjectAmt);
            this.tpProjectSale.Controls.Add(this.labelEx3);
            this.tpProjectSale.Controls.Add(this.btnSearchProject);
            this.tpProjectSale.Controls.Add(this.txtProjectCode);
            this.tpProjectSale.Controls.Add(this.labelEx2);
            this.tpProjectSale.Location = new System.Drawing.Point(4, 22);
            this.tpProjectSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpProjectSale.Name = "tpProjectSale";
            this.tpProjectSale.Size = new System.Drawing.Size(776, 38);
            this.tpProjectSale.TabIndex = 0;
            this.tpProjectSale.Text = "项目";
            this.tpProjectSale.UseVisualStyleBackColor = true;
            // 
            // btnSelectProjectSuit
            // 
            this.btnSelectProjectSuit.Location = new System.Drawing.Point(426, 6);
            this.btnSelectProjectSuit.Name = "btnSelectProjectSuit";
            this.btnSelectProjectSuit.Size = new System.Drawing.Size(80, 23);
            this.btnSelectProjectSuit.TabIndex = 6;
            this.btnSelectProjectSuit.Text = "会员套餐";
            this.btnSelectProjectSuit.UseVisualStyleBackColor = true;
            this.btnSelectProjectSuit.Click += new System.EventHandler(this.btnSelectProjectSuit_Click);
            // 
            // btnAddProject
            // 
            this.btnAddProject.Location = new System.Drawing.Point(346, 6);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(76, 23);
            this.btnAddProject.TabIndex = 5;
            this.btnAddProject.Text = "添加F3";
            this.btnAddProject.UseVisualStyleBackColor = true;
            this.btnAddProject.Click += new System.EventHandler(this.btnAddProject_Click);
            // 
            // txtProjectAmt
            // 
            this.txtProjectAmt.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtProjectAmt.Location = new System.Drawing.Point(278, 7);
            this.txtProjectAmt.Name = "txtProjectAmt";
            this.txtProjectAmt.Size = new System.Drawing.Size(60, 21);
            this.txtProjectAmt.TabIndex = 4;
            this.txtProjectAmt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(236, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "数量：";
            // 
            // btnSearchProject
            // 
            this.btnSearchProject.Location = new System.Drawing.Point(178, 6);
            this.btnSearchProject.Name = "btnSearchProject";
            this.btnSearchProject.Size = new System.Drawing.Size(50, 23);
            this.btnSearchProject.TabIndex = 2;
            this.btnSearchProject.Text = "查找";
            this.btnSearchProject.UseVisualStyleBackColor = true;
            this.btnSearchProject.Click += new System.EventHandler(this.btnSearchProject_Click);
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(72, 7);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(100, 21);
            this.txtProjectCode.TabIndex = 1;
            this.txtProjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjectCode_KeyDown);
            this.txtProjectCode.Leave += new System.EventHandler(this.txtProjectCode_Leave);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(6, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.TabIndex = 0;
            this.labelEx2.Text = "项目简拼：";
            // 
            // tpProductSale
            // 
            this.tpProductSale.Controls.Add(this.btnSelectProductSuit);
            this.tpProductSale.Controls.Add(this.btnAddProduct);
            this.tpProductSale.Controls.Add(this.txtProductAmt);
            this.tpProductSale.Controls.Add(this.labelEx4);
            this.tpProductSale.Controls.Add(this.btnSearchProduct);
            this.tpProductSale.Controls.Add(this.txtProductCode);
            this.tpProductSale.Controls.Add(this.labelEx5);
            this.tpProductSale.Location = new System.Drawing.Point(4, 22);
            this.tpProductSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpProductSale.Name = "tpProductSale";
            this.tpProductSale.Size = new System.Drawing.Size(776, 38);
            this.tpProductSale.TabIndex = 1;
            this.tpProductSale.Text = "产品";
            this.tpProductSale.UseVisualStyleBackColor = true;
            // 
            // btnSelectProductSuit
            // 
            this.btnSelectProductSuit.Location = new System.Drawing.Point(426, 6);
            this.btnSelectProductSuit.Name = "btnSelectProductSuit";
            this.btnSelectProductSuit.Size = new System.Drawing.Size(80, 23);
            this.btnSelectProductSuit.TabIndex = 6;
            this.btnSelectProductSuit.Text = "会员套餐";
            this.btnSelectProductSuit.UseVisualStyleBackColor = true;
            this.btnSelectProductSuit.Click += new System.EventHandler(this.btnSelectProductSuit_Click);
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(346, 6);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(76, 23);
            this.btnAddProduct.TabIndex = 5;
            this.btnAddProduct.Text = "添加F4";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // txtProductAmt
            // 
            this.txtProductAmt.DecimalPlaces = 2;
            this.txtProductAmt.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtProductAmt.Location = new System.Drawing.Point(278, 7);
            this.txtProductAmt.Name = "txtProductAmt";
            this.txtProductAmt.Size = new System.Drawing.Size(60, 21);
            this.txtProductAmt.TabIndex = 4;
            this.txtProductAmt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(236, 11);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "数量：";
            // 
            // btnSearchProduct
            // 
            this.btnSearchProduct.Location = new System.Drawing.Point(178, 6);
            this.btnSearchProduct.Name = "btnSearchProduct";
            this.btnSearchProduct.Size = new System.Drawing.Size(50, 23);
            this.btnSearchProduct.TabIndex = 2;
            this.btnSearchProduct.Text = "查找";
            this.btnSearchProduct.UseVisualStyleBackColor = true;
            this.btnSearchProduct.Click += new System.EventHandler(this.btnSearchProduct_Click);
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(72, 7);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(100, 21);
            this.txtProductCode.TabIndex = 1;
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            this.txtProductCode.Leave += new System.EventHandler(this.txtProductCode_Leave);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(6, 11);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.TabIndex = 0;
            this.labelEx5.Text = "产品简拼：";
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Controls.Add(this.txtCustNum);
            this.gbBaseInfo.Controls.Add(this.labelEx19);
            this.gbBaseInfo.Controls.Add(this.lblScore);
            this.gbBaseInfo.Controls.Add(this.labelEx22);
            this.gbBaseInfo.Controls.Add(this.lblBalance);
            this.gbBaseInfo.Controls.Add(this.labelEx20);
            this.gbBaseInfo.Controls.Add(this.lblMemberName);
            this.gbBaseInfo.Controls.Add(this.labelEx15);
            this.gbBaseInfo.Controls.Add(this.cboGender);
            this.gbBaseInfo.Controls.Add(this.labelEx17);
            this.gbBaseInfo.Controls.Add(this.lblBrandName);
            this.gbBaseInfo.Controls.Add(this.labelEx18);
            this.gbBaseInfo.Controls.Add(this.dtpInputTime);
            this.gbBaseInfo.Controls.Add(this.labelEx11);
            this.gbBaseInfo.Controls.Add(this.txtBillCode);
            this.gbBaseInfo.Controls.Add(this.labelEx10);
            this.gbBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new System.Drawing.Size(784, 76);
            this.gbBaseInfo.TabIndex = 0;
            this.gbBaseInfo.Text = "基本信息";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(6, 22);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.TabIndex = 0;
            this.labelEx10.Text = "单号：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.ReadOnly = true;
            this.txtBillCode.Location = new System.Drawing.Point(48, 18);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(150, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(210, 22);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.TabIndex = 2;
            this.labelEx11.Text = "时间：";
            // 
            // dtpInputTime
            // 
            this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputTime.Location = new System.Drawing.Point(252, 18);
            this.dtpInputTime.Name = "dtpInputTime";
            this.dtpInputTime.Size = new System.Drawing.Size(130, 21);
            this.dtpInputTime.TabIndex = 3;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(394, 22);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.TabIndex = 4;
            this.labelEx18.Text = "牌号：";
            // 
            // lblBrandName
            // 
            this.lblBrandName.AutoSize = true;
            this.lblBrandName.Location = new System.Drawing.Point(436, 22);
            this.lblBrandName.Name = "lblBrandName";
            this.lblBrandName.TabIndex = 5;
            this.lblBrandName.Text = "加载中...";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(560, 22);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.TabIndex = 6;
            this.labelEx17.Text = "性别：";
            // 
            // cboGender
            // 
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "女性",
            "男性"});
            this.cboGender.Location = new System.Drawing.Point(602, 18);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(60, 20);
            this.cboGender.TabIndex = 7;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(6, 50);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.TabIndex = 8;
            this.labelEx15.Text = "会员：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(48, 50);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.TabIndex = 9;
            this.lblMemberName.Text = "非会员";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(210, 50);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.TabIndex = 10;
            this.labelEx20.Text = "余额：";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(252, 50);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.TabIndex = 11;
            this.lblBalance.Text = "0";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Location = new System.Drawing.Point(394, 50);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.TabIndex = 12;
            this.labelEx22.Text = "积分：";
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(436, 50);
            this.lblScore.Name = "lblScore";
            this.lblScore.TabIndex = 13;
            this.lblScore.Text = "0";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(560, 50);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.TabIndex = 14;
            this.labelEx19.Text = "人数：";
            // 
            // txtCustNum
            // 
            this.txtCustNum.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtCustNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCustNum.Location = new System.Drawing.Point(602, 46);
            this.txtCustNum.Name = "txtCustNum";
            this.txtCustNum.Size = new System.Drawing.Size(60, 21);
            this.txtCustNum.TabIndex = 15;
            this.txtCustNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.labelEx14);
            this.pnlNote.Controls.Add(this.labelEx13);
            this.pnlNote.Controls.Add(this.labelEx12);
            this.pnlNote.Controls.Add(this.btnCheckOut);
            this.pnlNote.Controls.Add(this.btnSave);
            this.pnlNote.Controls.Add(this.panelEx1);
            this.pnlNote.Controls.Add(this.panelEx2);
            this.pnlNote.Controls.Add(this.txtRemark);
            this.pnlNote.Controls.Add(this.labelEx7);
            this.pnlNote.Controls.Add(this.pnlDepot);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNote.Location = new System.Drawing.Point(0, 465);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(784, 96);
            this.pnlNote.TabIndex = 2;
            // 
            // pnlDepot
            // 
            this.pnlDepot.Controls.Add(this.cboDepot);
            this.pnlDepot.Controls.Add(this.labelEx16);
            this.pnlDepot.Location = new System.Drawing.Point(6, 4);
            this.pnlDepot.Name = "pnlDepot";
            this.pnlDepot.Size = new System.Drawing.Size(240, 26);
            this.pnlDepot.TabIndex = 0;
            // 
            // cboDepot
            // 
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.FormattingEnabled = true;
            this.cboDepot.Location = new System.Drawing.Point(72, 3);
            this.cboDepot.Name = "cboDepot";
            this.cboDepot.Size = new System.Drawing.Size(150, 20);
            this.cboDepot.TabIndex = 1;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(0, 7);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.TabIndex = 0;
            this.labelEx16.Text = "出货仓库：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(6, 38);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.TabIndex = 1;
            this.labelEx7.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Multiline = true;
            this.txtRemark.Location = new System.Drawing.Point(48, 34);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 54);
            this.txtRemark.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.lblOrignFee);
            this.panelEx2.Controls.Add(this.labelEx9);
            this.panelEx2.Location = new System.Drawing.Point(360, 4);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(180, 26);
            this.panelEx2.TabIndex = 3;
            // 
            // lblOrignFee
            // 
            this.lblOrignFee.AutoSize = true;
            this.lblOrignFee.Location = new System.Drawing.Point(72, 7);
            this.lblOrignFee.Name = "lblOrignFee";
            this.lblOrignFee.TabIndex = 1;
            this.lblOrignFee.Text = "0";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(0, 7);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.TabIndex = 0;
            this.labelEx9.Text = "原价合计：";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lblTotalFee);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Location = new System.Drawing.Point(360, 34);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(180, 26);
            this.panelEx1.TabIndex = 4;
            // 
            // lblTotalFee
            // 
            this.lblTotalFee.AutoSize = true;
            this.lblTotalFee.Location = new System.Drawing.Point(72, 7);
            this.lblTotalFee.Name = "lblTotalFee";
            this.lblTotalFee.TabIndex = 1;
            this.lblTotalFee.Text = "0";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(0, 7);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.TabIndex = 0;
            this.labelEx6.Text = "应收合计：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(610, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "挂单\r\nAlt+Enter";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Location = new System.Drawing.Point(696, 6);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(80, 40);
            this.btnCheckOut.TabIndex = 6;
            this.btnCheckOut.Text = "结账\r\nCtrl+Enter";
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(360, 66);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.TabIndex = 7;
            this.labelEx12.Text = "F1：业务内容  F2：服务员工";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(560, 56);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.TabIndex = 8;
            this.labelEx13.Text = "F3：添加项目  F4：添加产品";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(560, 74);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.TabIndex = 9;
            this.labelEx14.Text = "F12：水牌号  Delete：删除";
            // 
            // FrmBillingQuick
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.pnlBillArea);
            this.Controls.Add(this.pnlRunning);
            this.KeyPreview = true;
            this.Name = "FrmBillingQuick";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收银开单";
            this.Load += new System.EventHandler(this.FrmBillingQuick_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBillingQuick_KeyDown);
            this.pnlRunning.ResumeLayout(false);
            this.gbRunning.ResumeLayout(false);
            this.pnlSearchRunning.ResumeLayout(false);
            this.pnlSearchRunning.PerformLayout();
            this.pnlBillArea.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.gbBillDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItem)).EndInit();
            this.gbStaff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillStaffs)).EndInit();
            this.pnlOperator.ResumeLayout(false);
            this.tcItemSelect.ResumeLayout(false);
            this.tpProjectSale.ResumeLayout(false);
            this.tpProjectSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectAmt)).EndInit();
            this.tpProductSale.ResumeLayout(false);
            this.tpProductSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductAmt)).EndInit();
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNum)).EndInit();
            this.pnlNote.ResumeLayout(false);
            this.pnlNote.PerformLayout();
            this.pnlDepot.ResumeLayout(false);
            this.pnlDepot.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
