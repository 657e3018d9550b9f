namespace RetailShop.ParaConfig
{
    partial class FrmConfig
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
            this.tcConfig = new ControlLibs.TabControlEx.TabControlEx();
            this.tpStaff = new System.Windows.Forms.TabPage();
            this.dgvStaffList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlStaff = new ControlLibs.PanelEx.PanelEx();
            this.btnStaffAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffMove = new ControlLibs.ButtonEx.ButtonEx();
            this.tpProduct = new System.Windows.Forms.TabPage();
            this.dgvProduct = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlProduct = new ControlLibs.PanelEx.PanelEx();
            this.btnProductAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductDiscount = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductScoreScale = new ControlLibs.ButtonEx.ButtonEx();
            this.tpMember = new System.Windows.Forms.TabPage();
            this.dgvMemberGrade = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlMember = new ControlLibs.PanelEx.PanelEx();
            this.btnMemberGradeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyMemberGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteMemberGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.tpManger = new System.Windows.Forms.TabPage();
            this.dgvOperator = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlManger = new ControlLibs.PanelEx.PanelEx();
            this.btnOperatorAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOperatorModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnOperatorDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPowerGroup = new ControlLibs.ButtonEx.ButtonEx();
            this.tpBrand = new System.Windows.Forms.TabPage();
            this.dgvBrandList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBrand = new ControlLibs.PanelEx.PanelEx();
            this.btnBrandAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBrandType = new ControlLibs.ButtonEx.ButtonEx();
            this.tpRunning = new System.Windows.Forms.TabPage();
            this.dgvRunning = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlRunning = new ControlLibs.PanelEx.PanelEx();
            this.btnRunningAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningAddBatch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnRunningType = new ControlLibs.ButtonEx.ButtonEx();
            this.tpProject = new System.Windows.Forms.TabPage();
            this.dgvProject = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlProject = new ControlLibs.PanelEx.PanelEx();
            this.btnProjecttAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjecttModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjecttDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectDiscount = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectProcess = new ControlLibs.ButtonEx.ButtonEx();
            this.tcConfig.SuspendLayout();
            this.tpStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).BeginInit();
            this.pnlStaff.SuspendLayout();
            this.tpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.pnlProduct.SuspendLayout();
            this.tpMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberGrade)).BeginInit();
            this.pnlMember.SuspendLayout();
            this.tpManger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperator)).BeginInit();
            this.pnlManger.SuspendLayout();
            this.tpBrand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandList)).BeginInit();
            this.pnlBrand.SuspendLayout();
            this.tpRunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRunning)).BeginInit();
            this.pnlRunning.SuspendLayout();
            this.tpProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).BeginInit();
            this.pnlProject.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcConfig
            // 
            this.tcConfig.Controls.Add(this.tpStaff);
            this.tcConfig.Controls.Add(this.tpProduct);
            this.tcConfig.Controls.Add(this.tpMember);
            this.tcConfig.Controls.Add(this.tpManger);
            this.tcConfig.Controls.Add(this.tpBrand);
            this.tcConfig.Controls.Add(this.tpRunning);
            this.tcConfig.Controls.Add(this.tpProject);
            this.tcConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcConfig.Location = new System.Drawing.Point(0, 0);
            this.tcConfig.Name = "tcConfig";
            this.tcConfig.SelectedIndex = 0;
            this.tcConfig.Size = new System.Drawing.Size(780, 480);
            this.tcConfig.TabIndex = 0;
            // 
            // tpStaff
            // 
            this.tpStaff.Controls.Add(this.dgvStaffList);
            this.tpStaff.Controls.Add(this.pnlStaff);
            this.tpStaff.Location = new System.Drawing.Point(4, 22);
            this.tpStaff.Name = "tpStaff";
            this.tpStaff.Size = new System.Drawing.Size(772, 454);
            this.tpStaff.TabIndex = 0;
            this.tpStaff.Text = "员工设置";
            this.tpStaff.UseVisualStyleBackColor = true;
            // 
            // dgvStaffList
            // 
            this.dgvStaffList.AllowUserToAddRows = false;
            this.dgvStaffList.AllowUserToDeleteRows = false;
            this.dgvStaffList.AllowUserToResizeRows = false;
            this.dgvStaffList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaffList.Location = new System.Drawing.Point(0, 0);
            this.dgvStaffList.MultiSelect = false;
            this.dgvStaffList.Name = "dgvStaffList";
            this.dgvStaffList.ReadOnly = true;
            this.dgvStaffList.RowHeadersVisible = false;
            this.dgvStaffList.RowTemplate.Height = 23;
            this.dgvStaffList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffList.Size = new System.Drawing.Size(772, 422);
            this.dgvStaffList.TabIndex = 0;
            this.dgvStaffList.DoubleClick += new System.EventHandler(this.dgvStaffList_DoubleClick);
            // 
            // pnlStaff
            // 
            this.pnlStaff.Controls.Add(this.btnStaffAdd);
            this.pnlStaff.Controls.Add(this.btnStaffModify);
            this.pnlStaff.Controls.Add(this.btnStaffDelete);
            this.pnlStaff.Controls.Add(this.btnStaffGrade);
            this.pnlStaff.Controls.Add(this.btnStaffMove);
            this.pnlStaff.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStaff.Location = new System.Drawing.Point(0, 422);
            this.pnlStaff.Name = "pnlStaff";
            this.pnlStaff.Size = new System.Drawing.Size(772, 32);
            this.pnlStaff.TabIndex = 1;
            // 
            // btnStaffAdd
            // 
            this.btnStaffAdd.Location = new System.Drawing.Point(6, 5);
            this.btnStaffAdd.Name = "btnStaffAdd";
            this.btnStaffAdd.Size = new System.Drawing.Size(80, 23);
            this.btnStaffAdd.TabIndex = 0;
            this.btnStaffAdd.Text = "添加员工";
            this.btnStaffAdd.UseVisualStyleBackColor = true;
            this.btnStaffAdd.Click += new System.EventHandler(this.btnStaffAdd_Click);
            // 
            // btnStaffModify
            // 
            this.btnStaffModify.Location = new System.Drawing.Point(92, 5);
            this.btnStaffModify.Name = "btnStaffModify";
            this.btnStaffModify.Size = new System.Drawing.Size(80, 23);
            this.btnStaffModify.TabIndex = 1;
            this.btnStaffModify.Text = "修改员工";
            this.btnStaffModify.UseVisualStyleBackColor = true;
            this.btnStaffModify.Click += new System.EventHandler(this.btnStaffModify_Click);
            // 
            // btnStaffDelete
            // 
            this.btnStaffDelete.Location = new System.Drawing.Point(178, 5);
            this.btnStaffDelete.Name = "btnStaffDelete";
            this.btnStaffDelete.Size = new System.Drawing.Size(80, 23);
            this.btnStaffDelete.TabIndex = 2;
            this.btnStaffDelete.Text = "删除员工";
            this.btnStaffDelete.UseVisualStyleBackColor = true;
            this.btnStaffDelete.Click += new System.EventHandler(this.btnStaffDelete_Click);
            // 
            // btnStaffGrade
            // 
            this.btnStaffGrade.Location = new System.Drawing.Point(264, 5);
            this.btnStaffGrade.Name = "btnStaffGrade";
            this.btnStaffGrade.Size = new System.Drawing.Size(80, 23);
            this.btnStaffGrade.TabIndex = 3;
            this.btnStaffGrade.Text = "等级管理";
            this.btnStaffGrade.UseVisualStyleBackColor = true;
            this.btnStaffGrade.Click += new System.EventHandler(this.btnStaffGrade_Click);
            // 
            // btnStaffMove
            // 
            this.btnStaffMove.Location = new System.Drawing.Point(350, 5);
            this.btnStaffMove.Name = "btnStaffMove";
            this.btnStaffMove.Size = new System.Drawing.Size(80, 23);
            this.btnStaffMove.TabIndex = 4;
            this.btnStaffMove.Text = "员工调动";
            this.btnStaffMove.UseVisualStyleBackColor = true;
            this.btnStaffMove.Click += new System.EventHandler(this.btnStaffMove_Click);
            // 
            // tpProduct
            // 
            this.tpProduct.Controls.Add(this.dgvProduct);
            this.tpProduct.Controls.Add(this.pnlProduct);
            this.tpProduct.Location = new System.Drawing.Point(4, 22);
            this.tpProduct.Name = "tpProduct";
            this.tpProduct.Size = new System.Drawing.Size(772, 454);
            this.tpProduct.TabIndex = 1;
            this.tpProduct.Text = "产品设置";
            this.tpProduct.UseVisualStyleBackColor = true;
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToResizeRows = false;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.RowTemplate.Height = 23;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Size = new System.Drawing.Size(772, 422);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.DoubleClick += new System.EventHandler(this.dgvProduct_DoubleClick);
            // 
            // pnlProduct
            // 
            this.pnlProduct.Controls.Add(this.btnProductAdd);
            this.pnlProduct.Controls.Add(this.btnProductModify);
            this.pnlProduct.Controls.Add(this.btnProductDelete);
            this.pnlProduct.Controls.Add(this.btnProductType);
            this.pnlProduct.Controls.Add(this.btnProductDiscount);
            this.pnlProduct.Controls.Add(this.btnProductScoreScale);
            this.pnlProduct.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProduct.Location = new System.Drawing.Point(0, 422);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(772, 32);
            this.pnlProduct.TabIndex = 1;
            // 
            // btnProductAdd
            // 
            this.btnProductAdd.Location = new System.Drawing.Point(6, 5);
            this.btnProductAdd.Name = "btnProductAdd";
            this.btnProductAdd.Size = new System.Drawing.Size(80, 23);
            this.btnProductAdd.TabIndex = 0;
            this.btnProductAdd.Text = "添加产品";
            this.btnProductAdd.UseVisualStyleBackColor = true;
            this.btnProductAdd.Click += new System.EventHandler(this.btnProductAdd_Click);
            // 
            // btnProductModify
            // 
            this.btnProductModify.Location = new System.Drawing.Point(92, 5);
            this.btnProductModify.Name = "btnProductModify";
            this.btnProductModify.Size = new System.Drawing.Size(80, 23);
            this.btnProductModify.TabIndex = 1;
            this.btnProductModify.Text = "修改产品";
            this.btnProductModify.UseVisualStyleBackColor = true;
            this.btnProductModify.Click += new System.EventHandler(this.btnProductModify_Click);
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Location = new System.Drawing.Point(178, 5);
            this.btnProductDelete.Name = "btnProductDelete";
            this.btnProductDelete.Size = new System.Drawing.Size(80, 23);
            this.btnProductDelete.TabIndex = 2;
            this.btnProductDelete.Text = "删除产品";
            this.btnProductDelete.UseVisualStyleBackColor = true;
            this.btnProductDelete.Click += new System.EventHandler(this.btnProductDelete_Click);
            // 
            // btnProductType
            // 
            this.btnProductType.Location = new System.Drawing.Point(264, 5);
            this.btnProductType.Name = "btnProductType";
            this.btnProductType.Size = new System.Drawing.Size(80, 23);
            this.btnProductType.TabIndex = 3;
            this.btnProductType.Text = "类型管理";
            this.btnProductType.UseVisualStyleBackColor = true;
            this.btnProductType.Click += new System.EventHandler(this.btnProductType_Click);
            // 
            // btnProductDiscount
            // 
            this.btnProductDiscount.Location = new System.Drawing.Point(350, 5);
            this.btnProductDiscount.Name = "btnProductDiscount";
            this.btnProductDiscount.Size = new System.Drawing.Size(80, 23);
            this.btnProductDiscount.TabIndex = 4;
            this.btnProductDiscount.Text = "单项打折";
            this.btnProductDiscount.UseVisualStyleBackColor = true;
            this.btnProductDiscount.Click += new System.EventHandler(this.btnProductDiscount_Click);
            // 
            // btnProductScoreScale
            // 
            this.btnProductScoreScale.Location = new System.Drawing.Point(436, 5);
            this.btnProductScoreScale.Name = "btnProductScoreScale";
            this.btnProductScoreScale.Size = new System.Drawing.Size(110, 23);
            this.btnProductScoreScale.TabIndex = 5;
            this.btnProductScoreScale.Text = "批量修改积分比例";
            this.btnProductScoreScale.UseVisualStyleBackColor = true;
            this.btnProductScoreScale.Click += new System.EventHandler(this.btnProductScoreScale_Click);
            // 
            // tpMember
            // 
            this.tpMember.Controls.Add(this.dgvMemberGrade);
            this.tpMember.Controls.Add(this.pnlMember);
            this.tpMember.Location = new System.Drawing.Point(4, 22);
            this.tpMember.Name = "tpMember";
            this.tpMember.Size = new System.Drawing.Size(772, 454);
            this.tpMember.TabIndex = 2;
            this.tpMember.Text = "会员等级";
            this.tpMember.UseVisualStyleBackColor = true;
            // 
            // dgvMemberGrade
            // 
            this.dgvMemberGrade.AllowUserToAddRows = false;
            this.dgvMemberGrade.AllowUserToDeleteRows = false;
            this.dgvMemberGrade.AllowUserToResizeRows = false;
            this.dgvMemberGrade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemberGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemberGrade.Location = new System.Drawing.Point(0, 0);
            this.dgvMemberGrade.MultiSelect = false;
            this.dgvMemberGrade.Name = "dgvMemberGrade";
            this.dgvMemberGrade.ReadOnly = true;
            this.dgvMemberGrade.RowHeadersVisible = false;
            this.dgvMemberGrade.RowTemplate.Height = 23;
            this.dgvMemberGrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberGrade.Size = new System.Drawing.Size(772, 422);
            this.dgvMemberGrade.TabIndex = 0;
            // 
            // pnlMember
            // 
            this.pnlMember.Controls.Add(this.btnMemberGradeAdd);
            this.pnlMember.Controls.Add(this.btnModifyMemberGrade);
            this.pnlMember.Controls.Add(this.btnDeleteMemberGrade);
            this.pnlMember.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMember.Location = new System.Drawing.Point(0, 422);
            this.pnlMember.Name = "pnlMember";
            this.pnlMember.Size = new System.Drawing.Size(772, 32);
            this.pnlMember.TabIndex = 1;
            // 
            // btnMemberGradeAdd
            // 
            this.btnMemberGradeAdd.Location = new System.Drawing.Point(6, 5);
            this.btnMemberGradeAdd.Name = "btnMemberGradeAdd";
            this.btnMemberGradeAdd.Size = new System.Drawing.Size(80, 23);
            this.btnMemberGradeAdd.TabIndex = 0;
            this.btnMemberGradeAdd.Text = "添加等级";
            this.btnMemberGradeAdd.UseVisualStyleBackColor = true;
            this.btnMemberGradeAdd.Click += new System.EventHandler(this.btnMemberGradeAdd_Click);
            // 
            // btnModifyMemberGrade
            // 
            this.btnModifyMemberGrade.Location = new System.Drawing.Point(92, 5);
            this.btnModifyMemberGrade.Name = "btnModifyMemberGrade";
            this.btnModifyMemberGrade.Size = new System.Drawing.Size(80, 23);
            this.btnModifyMemberGrade.TabIndex = 1;
            this.btnModifyMemberGrade.Text = "修改等级";
            this.btnModifyMemberGrade.UseVisualStyleBackColor = true;
            this.btnModifyMemberGrade.Click += new System.EventHandler(this.btnModifyMemberGrade_Click);
            // 
            // btnDeleteMemberGrade
            // 
            this.btnDeleteMemberGrade.Location = new System.Drawing.Point(178, 5);
            this.btnDeleteMemberGrade.Name = "btnDeleteMemberGrade";
            this.btnDeleteMemberGrade.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteMemberGrade.TabIndex = 2;
            this.btnDeleteMemberGrade.Text = "删除等级";
            this.btnDeleteMemberGrade.UseVisualStyleBackColor = true;
            this.btnDeleteMemberGrade.Click += new System.EventHandler(this.btnDeleteMemberGrade_Click);
            // 
            // tpManger
            // 
            this.tpManger.Controls.Add(this.dgvOperator);
            this.tpManger.Controls.Add(this.pnlManger);
            this.tpManger.Location = new System.Drawing.Point(4, 22);
            this.tpManger.Name = "tpManger";
            this.tpManger.Size = new System.Drawing.Size(772, 454);
            this.tpManger.TabIndex = 3;
            this.tpManger.Text = "操作员设置";
            this.tpManger.UseVisualStyleBackColor = true;
            // 
            // dgvOperator
            // 
            this.dgvOperator.AllowUserToAddRows = false;
            this.dgvOperator.AllowUserToDeleteRows = false;
            this.dgvOperator.AllowUserToResizeRows = false;
            this.dgvOperator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperator.Location = new System.Drawing.Point(0, 0);
            this.dgvOperator.MultiSelect = false;
            this.dgvOperator.Name = "dgvOperator";
            this.dgvOperator.ReadOnly = true;
            this.dgvOperator.RowHeadersVisible = false;
            this.dgvOperator.RowTemplate.Height = 23;
            this.dgvOperator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperator.Size = new System.Drawing.Size(772, 422);
            this.dgvOperator.TabIndex = 0;
            this.dgvOperator.DoubleClick += new System.EventHandler(this.dgvOperator_DoubleClick);
            // 
            // pnlManger
            // 
            this.pnlManger.Controls.Add(this.btnOperatorAdd);
            this.pnlManger.Controls.Add(this.btnOperatorModify);
            this.pnlManger.Controls.Add(this.btnOperatorDelete);
            this.pnlManger.Controls.Add(this.btnPowerGroup);
            this.pnlManger.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManger.Location = new System.Drawing.Point(0, 422);
            this.pnlManger.Name = "pnlManger";
            this.pnlManger.Size = new System.Drawing.Size(772, 32);
            this.pnlManger.TabIndex = 1;
            // 
            // btnOperatorAdd
            // 
            this.btnOperatorAdd.Location = new System.Drawing.Point(6, 5);
            this.btnOperatorAdd.Name = "btnOperatorAdd";
            this.btnOperatorAdd.Size = new System.Drawing.Size(80, 23);
            this.btnOperatorAdd.TabIndex = 0;
            this.btnOperatorAdd.Text = "添加操作员";
            this.btnOperatorAdd.UseVisualStyleBackColor = true;
            this.btnOperatorAdd.Click += new System.EventHandler(this.btnOperatorAdd_Click);
            // 
            // btnOperatorModify
            // 
            this.btnOperatorModify.Location = new System.Drawing.Point(92, 5);
            this.btnOperatorModify.Name = "btnOperatorModify";
            this.btnOperatorModify.Size = new System.Drawing.Size(80, 23);
            this.btnOperatorModify.TabIndex = 1;
            this.btnOperatorModify.Text = "修改操作员";
            this.btnOperatorModify.UseVisualStyleBackColor = true;
            this.btnOperatorModify.Click += new System.EventHandler(this.btnOperatorModify_Click);
            // 
            // btnOperatorDelete
            // 
            this.btnOperatorDelete.Location = new System.Drawing.Point(178, 5);
            this.btnOperatorDelete.Name = "btnOperatorDelete";
            this.btnOperatorDelete.Size = new System.Drawing.Size(80, 23);
            this.btnOperatorDelete.TabIndex = 2;
            this.btnOperatorDelete.Text = "删除操作员";
            this.btnOperatorDelete.UseVisualStyleBackColor = true;
            this.btnOperatorDelete.Click += new System.EventHandler(this.btnOperatorDelete_Click);
            // 
            // btnPowerGroup
            // 
            this.btnPowerGroup.Location = new System.Drawing.Point(264, 5);
            this.btnPowerGroup.Name = "btnPowerGroup";
            this.btnPowerGroup.Size = new System.Drawing.Size(80, 23);
            this.btnPowerGroup.TabIndex = 3;
            this.btnPowerGroup.Text = "权限组管理";
            this.btnPowerGroup.UseVisualStyleBackColor = true;
            this.btnPowerGroup.Click += new System.EventHandler(this.btnPowerGroup_Click);
            // 
            // tpBrand
            // 
            this.tpBrand.Controls.Add(this.dgvBrandList);
            this.tpBrand.Controls.Add(this.pnlBrand);
            this.tpBrand.Location = new System.Drawing.Point(4, 22);
            this.tpBrand.Name = "tpBrand";
            this.tpBrand.Size = new System.Drawing.Size(772, 454);
            this.tpBrand.TabIndex = 4;
            this.tpBrand.Text = "手牌设置";
            this.tpBrand.UseVisualStyleBackColor = true;
            // 
            // dgvBrandList
            // 
            this.dgvBrandList.AllowUserToAddRows = false;
            this.dgvBrandList.AllowUserToDeleteRows = false;
            this.dgvBrandList.AllowUserToResizeRows = false;
            this.dgvBrandList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrandList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrandList.Location = new System.Drawing.Point(0, 0);
            this.dgvBrandList.MultiSelect = false;
            this.dgvBrandList.Name = "dgvBrandList";
            this.dgvBrandList.ReadOnly = true;
            this.dgvBrandList.RowHeadersVisible = false;
            this.dgvBrandList.RowTemplate.Height = 23;
            this.dgvBrandList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrandList.Size = new System.Drawing.Size(772, 422);
            this.dgvBrandList.TabIndex = 0;
            this.dgvBrandList.DoubleClick += new System.EventHandler(this.dgvBrandList_DoubleClick);
            // 
            // pnlBrand
            // 
            this.pnlBrand.Controls.Add(this.btnBrandAdd);
            this.pnlBrand.Controls.Add(this.btnBrandModify);
            this.pnlBrand.Controls.Add(this.btnBrandDelete);
            this.pnlBrand.Controls.Add(this.btnBrandType);
            this.pnlBrand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBrand.Location = new System.Drawing.Point(0, 422);
            this.pnlBrand.Name = "pnlBrand";
            this.pnlBrand.Size = new System.Drawing.Size(772, 32);
            this.pnlBrand.TabIndex = 1;
            // 
            // btnBrandAdd
            // 
            this.btnBrandAdd.Location = new System.Drawing.Point(6, 5);
            this.btnBrandAdd.Name = "btnBrandAdd";
            this.btnBrandAdd.Size = new System.Drawing.Size(80, 23);
            this.btnBrandAdd.TabIndex = 0;
            this.btnBrandAdd.Text = "添加手牌";
            this.btnBrandAdd.UseVisualStyleBackColor = true;
            this.btnBrandAdd.Click += new System.EventHandler(this.btnBrandAdd_Click);
            // 
            // btnBrandModify
            // 
            this.btnBrandModify.Location = new System.Drawing.Point(92, 5);
            this.btnBrandModify.Name = "btnBrandModify";
            this.btnBrandModify.Size = new System.Drawing.Size(80, 23);
            this.btnBrandModify.TabIndex = 1;
            this.btnBrandModify.Text = "修改手牌";
            this.btnBrandModify.UseVisualStyleBackColor = true;
            this.btnBrandModify.Click += new System.EventHandler(this.btnBrandModify_Click);
            // 
            // btnBrandDelete
            // 
            this.btnBrandDelete.Location = new System.Drawing.Point(178, 5);
            this.btnBrandDelete.Name = "btnBrandDelete";
            this.btnBrandDelete.Size = new System.Drawing.Size(80, 23);
            this.btnBrandDelete.TabIndex = 2;
            this.btnBrandDelete.Text = "删除手牌";
            this.btnBrandDelete.UseVisualStyleBackColor = true;
            this.btnBrandDelete.Click += new System.EventHandler(this.btnBrandDelete_Click);
            // 
            // btnBrandType
            // 
            this.btnBrandType.Location = new System.Drawing.Point(264, 5);
            this.btnBrandType.Name = "btnBrandType";
            this.btnBrandType.Size = new System.Drawing.Size(80, 23);
            this.btnBrandType.TabIndex = 3;
            this.btnBrandType.Text = "类型管理";
            this.btnBrandType.UseVisualStyleBackColor = true;
            this.btnBrandType.Click += new System.EventHandler(this.btnBrandType_Click);
            // 
            // tpRunning
            // 
            this.tpRunning.Controls.Add(this.dgvRunning);
            this.tpRunning.Controls.Add(this.pnlRunning);
            this.tpRunning.Location = new System.Drawing.Point(4, 22);
            this.tpRunning.Name = "tpRunning";
            this.tpRunning.Size = new System.Drawing.Size(772, 454);
            this.tpRunning.TabIndex = 5;
            this.tpRunning.Text = "流水牌设置";
            this.tpRunning.UseVisualStyleBackColor = true;
            // 
            // dgvRunning
            // 
            this.dgvRunning.AllowUserToAddRows = false;
            this.dgvRunning.AllowUserToDeleteRows = false;
            this.dgvRunning.AllowUserToResizeRows = false;
            this.dgvRunning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRunning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRunning.Location = new System.Drawing.Point(0, 0);
            this.dgvRunning.MultiSelect = false;
            this.dgvRunning.Name = "dgvRunning";
            this.dgvRunning.ReadOnly = true;
            this.dgvRunning.RowHeadersVisible = false;
            this.dgvRunning.RowTemplate.Height = 23;
            this.dgvRunning.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRunning.Size = new System.Drawing.Size(772, 422);
            this.dgvRunning.TabIndex = 0;
            // 
            // pnlRunning
            // 
            this.pnlRunning.Controls.Add(this.btnRunningAdd);
            this.pnlRunning.Controls.Add(this.btnRunningAddBatch);
            this.pnlRunning.Controls.Add(this.btnRunningDelete);
            this.pnlRunning.Controls.Add(this.btnRunningType);
            this.pnlRunning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRunning.Location = new System.Drawing.Point(0, 422);
            this.pnlRunning.Name = "pnlRunning";
            this.pnlRunning.Size = new System.Drawing.Size(772, 32);
            this.pnlRunning.TabIndex = 1;
            // 
            // btnRunningAdd
            // 
            this.btnRunningAdd.Location = new System.Drawing.Point(6, 5);
            this.btnRunningAdd.Name = "btnRunningAdd";
            this.btnRunningAdd.Size = new System.Drawing.Size(80, 23);
            this.btnRunningAdd.TabIndex = 0;
            this.btnRunningAdd.Text = "添加流水牌";
            this.btnRunningAdd.UseVisualStyleBackColor = true;
            this.btnRunningAdd.Click += new System.EventHandler(this.btnRunningAdd_Click);
            // 
            // btnRunningAddBatch
            // 
            this.btnRunningAddBatch.Location = new System.Drawing.Point(92, 5);
            this.btnRunningAddBatch.Name = "btnRunningAddBatch";
            this.btnRunningAddBatch.Size = new System.Drawing.Size(110, 23);
            this.btnRunningAddBatch.TabIndex = 1;
            this.btnRunningAddBatch.Text = "批量添加流水牌";
            this.btnRunningAddBatch.UseVisualStyleBackColor = true;
            this.btnRunningAddBatch.Click += new System.EventHandler(this.btnRunningAddBatch_Click);
            // 
            // btnRunningDelete
            // 
            this.btnRunningDelete.Location = new System.Drawing.Point(208, 5);
            this.btnRunningDelete.Name = "btnRunningDelete";
            this.btnRunningDelete.Size = new System.Drawing.Size(80, 23);
            this.btnRunningDelete.TabIndex = 2;
            this.btnRunningDelete.Text = "删除流水牌";
            this.btnRunningDelete.UseVisualStyleBackColor = true;
            this.btnRunningDelete.Click += new System.EventHandler(this.btnRunningDelete_Click);
            // 
            // btnRunningType
            // 
            this.btnRunningType.Location = new System.Drawing.Point(294, 5);
            this.btnRunningType.Name = "btnRunningType";
            this.btnRunningType.Size = new System.Drawing.Size(80, 23);
            this.btnRunningType.TabIndex = 3;
            this.btnRunningType.Text = "类型管理";
            this.btnRunningType.UseVisualStyleBackColor = true;
            this.btnRunningType.Click += new System.EventHandler(this.btnRunningType_Click);
            // 
            // tpProject
            // 
            this.tpProject.Controls.Add(this.dgvProject);
            this.tpProject.Controls.Add(this.pnlProject);
            this.tpProject.Location = new System.Drawing.Point(4, 22);
            this.tpProject.Name = "tpProject";
            this.tpProject.Size = new System.Drawing.Size(772, 454);
            this.tpProject.TabIndex = 6;
            this.tpProject.Text = "项目设置";
            this.tpProject.UseVisualStyleBackColor = true;
            // 
            // dgvProject
            // 
            this.dgvProject.AllowUserToAddRows = false;
            this.dgvProject.AllowUserToDeleteRows = false;
            this.dgvProject.AllowUserToResizeRows = false;
            this.dgvProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProject.Location = new System.Drawing.Point(0, 0);
            this.dgvProject.MultiSelect = false;
            this.dgvProject.Name = "dgvProject";
            this.dgvProject.ReadOnly = true;
            this.dgvProject.RowHeadersVisible = false;
            this.dgvProject.RowTemplate.Height = 23;
            this.dgvProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProject.Size = new System.Drawing.Size(772, 422);
            this.dgvProject.TabIndex = 0;
            this.dgvProject.DoubleClick += new System.EventHandler(this.dgvProject_DoubleClick);
            // 
            // pnlProject
            // 
            this.pnlProject.Controls.Add(this.btnProjecttAdd);
            this.pnlProject.Controls.Add(this.btnProjecttModify);
            this.pnlProject.Controls.Add(this.btnProjecttDelete);
            this.pnlProject.Controls.Add(this.btnProjectType);
            this.pnlProject.Controls.Add(this.btnProjectDiscount);
            this.pnlProject.Controls.Add(this.btnProjectProcess);
            this.pnlProject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProject.Location = new System.Drawing.Point(0, 422);
            this.pnlProject.Name = "pnlProject";
            this.pnlProject.Size = new System.Drawing.Size(772, 32);
            this.pnlProject.TabIndex = 1;
            // 
            // btnProjecttAdd
            // 
            this.btnProjecttAdd.Location = new System.Drawing.Point(6, 5);
            this.btnProjecttAdd.Name = "btnProjecttAdd";
            this.btnProjecttAdd.Size = new System.Drawing.Size(80, 23);
            this.btnProjecttAdd.TabIndex = 0;
            this.btnProjecttAdd.Text = "添加项目";
            this.btnProjecttAdd.UseVisualStyleBackColor = true;
            this.btnProjecttAdd.Click += new System.EventHandler(this.btnProjecttAdd_Click);
            // 
            // btnProjecttModify
            // 
            this.btnProjecttModify.Location = new System.Drawing.Point(92, 5);
            this.btnProjecttModify.Name = "btnProjecttModify";
            this.btnProjecttModify.Size = new System.Drawing.Size(80, 23);
            this.btnProjecttModify.TabIndex = 1;
            this.btnProjecttModify.Text = "修改项目";
            this.btnProjecttModify.UseVisualStyleBackColor = true;
            this.btnProjecttModify.Click += new System.EventHandler(this.btnProjecttModify_Click);
            // 
            // btnProjecttDelete
            // 
            this.btnProjecttDelete.Location = new System.Drawing.Point(178, 5);
            this.btnProjecttDelete.Name = "btnProjecttDelete";
            this.btnProjecttDelete.Size = new System.Drawing.Size(80, 23);
            this.btnProjecttDelete.TabIndex = 2;
            this.btnProjecttDelete.Text = "删除项目";
            this.btnProjecttDelete.UseVisualStyleBackColor = true;
            this.btnProjecttDelete.Click += new System.EventHandler(this.btnProjecttDelete_Click);
            // 
            // btnProjectType
            // 
            this.btnProjectType.Location = new System.Drawing.Point(264, 5);
            this.btnProjectType.Name = "btnProjectType";
            this.btnProjectType.Size = new System.Drawing.Size(80, 23);
            this.btnProjectType.TabIndex = 3;
            this.btnProjectType.Text = "类型管理";
            this.btnProjectType.UseVisualStyleBackColor = true;
            this.btnProjectType.Click += new System.EventHandler(this.btnProjectType_Click);
            // 
            // btnProjectDiscount
            // 
            this.btnProjectDiscount.Location = new System.Drawing.Point(350, 5);
            this.btnProjectDiscount.Name = "btnProjectDiscount";
            this.btnProjectDiscount.Size = new System.Drawing.Size(80, 23);
            this.btnProjectDiscount.TabIndex = 4;
            this.btnProjectDiscount.Text = "单项打折";
            this.btnProjectDiscount.UseVisualStyleBackColor = true;
            this.btnProjectDiscount.Click += new System.EventHandler(this.btnProjectDiscount_Click);
            // 
            // btnProjectProcess
            // 
            this.btnProjectProcess.Location = new System.Drawing.Point(436, 5);
            this.btnProjectProcess.Name = "btnProjectProcess";
            this.btnProjectProcess.Size = new System.Drawing.Size(80, 23);
            this.btnProjectProcess.TabIndex = 5;
            this.btnProjectProcess.Text = "工序设置";
            this.btnProjectProcess.UseVisualStyleBackColor = true;
            this.btnProjectProcess.Click += new System.EventHandler(this.btnProjectProcess_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.tcConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基础参数设置";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            this.tcConfig.ResumeLayout(false);
            this.tpStaff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).EndInit();
            this.pnlStaff.ResumeLayout(false);
            this.tpProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            this.tpMember.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberGrade)).EndInit();
            this.pnlMember.ResumeLayout(false);
            this.tpManger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperator)).EndInit();
            this.pnlManger.ResumeLayout(false);
            this.tpBrand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandList)).EndInit();
            this.pnlBrand.ResumeLayout(false);
            this.tpRunning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRunning)).EndInit();
            this.pnlRunning.ResumeLayout(false);
            this.tpProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProject)).EndInit();
            this.pnlProject.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ControlLibs.TabControlEx.TabControlEx tcConfig;
        private System.Windows.Forms.TabPage tpStaff;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvStaffList;
        private ControlLibs.PanelEx.PanelEx pnlStaff;
        private ControlLibs.ButtonEx.ButtonEx btnStaffAdd;
        private ControlLibs.ButtonEx.ButtonEx btnStaffModify;
        private ControlLibs.ButtonEx.ButtonEx btnStaffDelete;
        private ControlLibs.ButtonEx.ButtonEx btnStaffGrade;
        private ControlLibs.ButtonEx.ButtonEx btnStaffMove;
        private System.Windows.Forms.TabPage tpProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProduct;
        private ControlLibs.PanelEx.PanelEx pnlProduct;
        private ControlLibs.ButtonEx.ButtonEx btnProductAdd;
        private ControlLibs.ButtonEx.ButtonEx btnProductModify;
        private ControlLibs.ButtonEx.ButtonEx btnProductDelete;
        private ControlLibs.ButtonEx.ButtonEx btnProductType;
        private ControlLibs.ButtonEx.ButtonEx btnProductDiscount;
        private ControlLibs.ButtonEx.ButtonEx btnProductScoreScale;
        private System.Windows.Forms.TabPage tpMember;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvMemberGrade;
        private ControlLibs.PanelEx.PanelEx pnlMember;
        private ControlLibs.ButtonEx.ButtonEx btnMemberGradeAdd;
        private ControlLibs.ButtonEx.ButtonEx btnModifyMemberGrade;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteMemberGrade;
        private System.Windows.Forms.TabPage tpManger;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvOperator;
        private ControlLibs.PanelEx.PanelEx pnlManger;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorAdd;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorModify;
        private ControlLibs.ButtonEx.ButtonEx btnOperatorDelete;
        private ControlLibs.ButtonEx.ButtonEx btnPowerGroup;
        private System.Windows.Forms.TabPage tpBrand;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBrandList;
        private ControlLibs.PanelEx.PanelEx pnlBrand;
        private ControlLibs.ButtonEx.ButtonEx btnBrandAdd;
        private ControlLibs.ButtonEx.ButtonEx btnBrandModify;
        private ControlLibs.ButtonEx.ButtonEx btnBrandDelete;
        private ControlLibs.ButtonEx.ButtonEx btnBrandType;
        private System.Windows.Forms.TabPage tpRunning;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvRunning;
        private ControlLibs.PanelEx.PanelEx pnlRunning;
        private ControlLibs.ButtonEx.ButtonEx btnRunningAdd;
        private ControlLibs.ButtonEx.ButtonEx btnRunningAddBatch;
        private ControlLibs.ButtonEx.ButtonEx btnRunningDelete;
        private ControlLibs.ButtonEx.ButtonEx btnRunningType;
        private System.Windows.Forms.TabPage tpProject;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProject;
        private ControlLibs.PanelEx.PanelEx pnlProject;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttAdd;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttModify;
        private ControlLibs.ButtonEx.ButtonEx btnProjecttDelete;
        private ControlLibs.ButtonEx.ButtonEx btnProjectType;
        private ControlLibs.ButtonEx.ButtonEx btnProjectDiscount;
        private ControlLibs.ButtonEx.ButtonEx btnProjectProcess;
    }
}
