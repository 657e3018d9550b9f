namespace RetailShop.ActSuit
{
    partial class FrmDiscountSuitOP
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkMonth12 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth11 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.chkMonth10 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth9 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth8 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth7 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth6 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.cboProjectCode = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.dgvProjectList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkMonth5 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkIsCanScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkIsEnabled = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx3 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.cboProductCode = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.dgvProductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddProject = new ControlLibs.ButtonEx.ButtonEx();
            this.chkUseTimeLimit = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.pnlTimeLimit = new ControlLibs.PanelEx.PanelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.chkMonth4 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth3 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth2 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth1 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.groupBoxEx4 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnAddDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtDeductScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.dgvDeductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtExpireLength = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtPinYin = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.chkIsUseMemberDeduct = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.chkIsSelectAllProject = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkIsSelectAllProduct = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.StaffGradeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffGradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeductScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.groupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.groupBoxEx2.SuspendLayout();
            this.pnlTimeLimit.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
            this.SuspendLayout();
            // 
            // chkMonth12
            // 
            this.chkMonth12.AutoSize = true;
            this.chkMonth12.Location = new System.Drawing.Point(184, 73);
            this.chkMonth12.Name = "chkMonth12";
            this.chkMonth12.Size = new System.Drawing.Size(60, 16);
            this.chkMonth12.TabIndex = 11;
            this.chkMonth12.Text = "十二月";
            this.chkMonth12.UseVisualStyleBackColor = true;
            // 
            // chkMonth11
            // 
            this.chkMonth11.AutoSize = true;
            this.chkMonth11.Location = new System.Drawing.Point(102, 74);
            this.chkMonth11.Name = "chkMonth11";
            this.chkMonth11.Size = new System.Drawing.Size(60, 16);
            this.chkMonth11.TabIndex = 10;
            this.chkMonth11.Text = "十一月";
            this.chkMonth11.UseVisualStyleBackColor = true;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(6, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 21;
            this.labelEx1.Text = "套餐类型：";
            // 
            // chkMonth10
            // 
            this.chkMonth10.AutoSize = true;
            this.chkMonth10.Location = new System.Drawing.Point(17, 73);
            this.chkMonth10.Name = "chkMonth10";
            this.chkMonth10.Size = new System.Drawing.Size(48, 16);
            this.chkMonth10.TabIndex = 9;
            this.chkMonth10.Text = "十月";
            this.chkMonth10.UseVisualStyleBackColor = true;
            // 
            // chkMonth9
            // 
            this.chkMonth9.AutoSize = true;
            this.chkMonth9.Location = new System.Drawing.Point(184, 50);
            this.chkMonth9.Name = "chkMonth9";
            this.chkMonth9.Size = new System.Drawing.Size(48, 16);
            this.chkMonth9.TabIndex = 8;
            this.chkMonth9.Text = "九月";
            this.chkMonth9.UseVisualStyleBackColor = true;
            // 
            // chkMonth8
            // 
            this.chkMonth8.AutoSize = true;
            this.chkMonth8.Location = new System.Drawing.Point(102, 50);
            this.chkMonth8.Name = "chkMonth8";
            this.chkMonth8.Size = new System.Drawing.Size(48, 16);
            this.chkMonth8.TabIndex = 7;
            this.chkMonth8.Text = "八月";
            this.chkMonth8.UseVisualStyleBackColor = true;
            // 
            // chkMonth7
            // 
            this.chkMonth7.AutoSize = true;
            this.chkMonth7.Location = new System.Drawing.Point(16, 50);
            this.chkMonth7.Name = "chkMonth7";
            this.chkMonth7.Size = new System.Drawing.Size(48, 16);
            this.chkMonth7.TabIndex = 6;
            this.chkMonth7.Text = "七月";
            this.chkMonth7.UseVisualStyleBackColor = true;
            // 
            // chkMonth6
            // 
            this.chkMonth6.AutoSize = true;
            this.chkMonth6.Location = new System.Drawing.Point(183, 26);
            this.chkMonth6.Name = "chkMonth6";
            this.chkMonth6.Size = new System.Drawing.Size(48, 16);
            this.chkMonth6.TabIndex = 5;
            this.chkMonth6.Text = "六月";
            this.chkMonth6.UseVisualStyleBackColor = true;
            // 
            // cboProjectCode
            // 
            this.cboProjectCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProjectCode.DropDownWidth = 17;
            this.cboProjectCode.FormattingEnabled = true;
            this.cboProjectCode.Location = new System.Drawing.Point(6, 135);
            this.cboProjectCode.Name = "cboProjectCode";
            this.cboProjectCode.Size = new System.Drawing.Size(196, 22);
            this.cboProjectCode.TabIndex = 7;
            this.cboProjectCode.ViewColumn = 0;
            this.cboProjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProjectCode_KeyDown);
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjectList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProjectList.Location = new System.Drawing.Point(6, 17);
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjectList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.Size = new System.Drawing.Size(256, 115);
            this.dgvProjectList.TabIndex = 0;
            this.dgvProjectList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProjectList_KeyDown);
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
            this.ProjectName.Width = 80;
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
            this.ProjectCode.Width = 80;
            // 
            // chkMonth5
            // 
            this.chkMonth5.AutoSize = true;
            this.chkMonth5.Location = new System.Drawing.Point(102, 27);
            this.chkMonth5.Name = "chkMonth5";
            this.chkMonth5.Size = new System.Drawing.Size(48, 16);
            this.chkMonth5.TabIndex = 4;
            this.chkMonth5.Text = "五月";
            this.chkMonth5.UseVisualStyleBackColor = true;
            // 
            // chkIsCanScore
            // 
            this.chkIsCanScore.AutoSize = true;
            this.chkIsCanScore.Checked = true;
            this.chkIsCanScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsCanScore.Location = new System.Drawing.Point(7, 418);
            this.chkIsCanScore.Name = "chkIsCanScore";
            this.chkIsCanScore.Size = new System.Drawing.Size(72, 16);
            this.chkIsCanScore.TabIndex = 38;
            this.chkIsCanScore.Text = "允许积分";
            this.chkIsCanScore.UseVisualStyleBackColor = true;
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.AutoSize = true;
            this.chkIsEnabled.Checked = true;
            this.chkIsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsEnabled.Location = new System.Drawing.Point(85, 418);
            this.chkIsEnabled.Name = "chkIsEnabled";
            this.chkIsEnabled.Size = new System.Drawing.Size(72, 16);
            this.chkIsEnabled.TabIndex = 39;
            this.chkIsEnabled.Text = "启用套餐";
            this.chkIsEnabled.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(380, 415);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保存套餐";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.chkIsSelectAllProduct);
            this.groupBoxEx3.Controls.Add(this.btnAddProduct);
            this.groupBoxEx3.Controls.Add(this.cboProductCode);
            this.groupBoxEx3.Controls.Add(this.dgvProductList);
            this.groupBoxEx3.Location = new System.Drawing.Point(279, 244);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Size = new System.Drawing.Size(268, 162);
            this.groupBoxEx3.TabIndex = 37;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "受影响产品列表";
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(208, 135);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(54, 23);
            this.btnAddProduct.TabIndex = 13;
            this.btnAddProduct.Text = "添加";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // cboProductCode
            // 
            this.cboProductCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProductCode.DropDownWidth = 17;
            this.cboProductCode.FormattingEnabled = true;
            this.cboProductCode.Location = new System.Drawing.Point(6, 135);
            this.cboProductCode.Name = "cboProductCode";
            this.cboProductCode.Size = new System.Drawing.Size(196, 22);
            this.cboProductCode.TabIndex = 11;
            this.cboProductCode.ViewColumn = 0;
            this.cboProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProductCode_KeyDown);
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.vProductName,
            this.ProductPinYin,
            this.ProductCode});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductList.Location = new System.Drawing.Point(6, 17);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 23;
            this.dgvProductList.Size = new System.Drawing.Size(256, 115);
            this.dgvProductList.TabIndex = 1;
            this.dgvProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductList_KeyDown);
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 80;
            // 
            // ProductPinYin
            // 
            this.ProductPinYin.HeaderText = "产品简拼";
            this.ProductPinYin.Name = "ProductPinYin";
            this.ProductPinYin.ReadOnly = true;
            this.ProductPinYin.Width = 70;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "产品编号";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 80;
            // 
            // btnAddProject
            // 
            this.btnAddProject.Location = new System.Drawing.Point(208, 135);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(54, 23);
            this.btnAddProject.TabIndex = 10;
            this.btnAddProject.Text = "添加";
            this.btnAddProject.UseVisualStyleBackColor = true;
            this.btnAddProject.Click += new System.EventHandler(this.btnAddProject_Click);
            // 
            // chkUseTimeLimit
            // 
            this.chkUseTimeLimit.AutoSize = true;
            this.chkUseTimeLimit.Location = new System.Drawing.Point(17, 18);
            this.chkUseTimeLimit.Name = "chkUseTimeLimit";
            this.chkUseTimeLimit.Size = new System.Drawing.Size(108, 16);
            this.chkUseTimeLimit.TabIndex = 18;
            this.chkUseTimeLimit.Text = "指定可使用月份";
            this.chkUseTimeLimit.UseVisualStyleBackColor = true;
            this.chkUseTimeLimit.CheckedChanged += new System.EventHandler(this.chkUseTimeLimit_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(466, 415);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 41;
            this.btnExit.Text = "退出设置";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.chkIsSelectAllProject);
            this.groupBoxEx2.Controls.Add(this.btnAddProject);
            this.groupBoxEx2.Controls.Add(this.cboProjectCode);
            this.groupBoxEx2.Controls.Add(this.dgvProjectList);
            this.groupBoxEx2.Location = new System.Drawing.Point(5, 244);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(268, 162);
            this.groupBoxEx2.TabIndex = 36;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "受影响项目列表";
            // 
            // pnlTimeLimit
            // 
            this.pnlTimeLimit.Controls.Add(this.labelEx10);
            this.pnlTimeLimit.Controls.Add(this.labelEx9);
            this.pnlTimeLimit.Controls.Add(this.chkMonth12);
            this.pnlTimeLimit.Controls.Add(this.chkMonth11);
            this.pnlTimeLimit.Controls.Add(this.chkMonth10);
            this.pnlTimeLimit.Controls.Add(this.chkMonth9);
            this.pnlTimeLimit.Controls.Add(this.chkMonth8);
            this.pnlTimeLimit.Controls.Add(this.chkMonth7);
            this.pnlTimeLimit.Controls.Add(this.chkMonth6);
            this.pnlTimeLimit.Controls.Add(this.chkMonth5);
            this.pnlTimeLimit.Controls.Add(this.chkMonth4);
            this.pnlTimeLimit.Controls.Add(this.chkMonth3);
            this.pnlTimeLimit.Controls.Add(this.chkMonth2);
            this.pnlTimeLimit.Controls.Add(this.chkMonth1);
            this.pnlTimeLimit.Enabled = false;
            this.pnlTimeLimit.Location = new System.Drawing.Point(17, 40);
            this.pnlTimeLimit.Name = "pnlTimeLimit";
            this.pnlTimeLimit.Size = new System.Drawing.Size(251, 135);
            this.pnlTimeLimit.TabIndex = 17;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(15, 116);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(221, 12);
            this.labelEx10.TabIndex = 13;
            this.labelEx10.Text = "套餐只能在上述勾选的月份中使用(公历)";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(15, 98);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(209, 12);
            this.labelEx9.TabIndex = 12;
            this.labelEx9.Text = "注意：如应用指定可使用月份，则相应";
            // 
            // chkMonth4
            // 
            this.chkMonth4.AutoSize = true;
            this.chkMonth4.Location = new System.Drawing.Point(16, 26);
            this.chkMonth4.Name = "chkMonth4";
            this.chkMonth4.Size = new System.Drawing.Size(48, 16);
            this.chkMonth4.TabIndex = 3;
            this.chkMonth4.Text = "四月";
            this.chkMonth4.UseVisualStyleBackColor = true;
            // 
            // chkMonth3
            // 
            this.chkMonth3.AutoSize = true;
            this.chkMonth3.Location = new System.Drawing.Point(183, 4);
            this.chkMonth3.Name = "chkMonth3";
            this.chkMonth3.Size = new System.Drawing.Size(48, 16);
            this.chkMonth3.TabIndex = 2;
            this.chkMonth3.Text = "三月";
            this.chkMonth3.UseVisualStyleBackColor = true;
            // 
            // chkMonth2
            // 
            this.chkMonth2.AutoSize = true;
            this.chkMonth2.Location = new System.Drawing.Point(102, 4);
            this.chkMonth2.Name = "chkMonth2";
            this.chkMonth2.Size = new System.Drawing.Size(48, 16);
            this.chkMonth2.TabIndex = 1;
            this.chkMonth2.Text = "二月";
            this.chkMonth2.UseVisualStyleBackColor = true;
            // 
            // chkMonth1
            // 
            this.chkMonth1.AutoSize = true;
            this.chkMonth1.Location = new System.Drawing.Point(16, 4);
            this.chkMonth1.Name = "chkMonth1";
            this.chkMonth1.Size = new System.Drawing.Size(48, 16);
            this.chkMonth1.TabIndex = 0;
            this.chkMonth1.Text = "一月";
            this.chkMonth1.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.groupBoxEx4);
            this.groupBoxEx1.Controls.Add(this.chkUseTimeLimit);
            this.groupBoxEx1.Controls.Add(this.pnlTimeLimit);
            this.groupBoxEx1.Location = new System.Drawing.Point(5, 54);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(540, 183);
            this.groupBoxEx1.TabIndex = 35;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "时间限制";
            // 
            // groupBoxEx4
            // 
            this.groupBoxEx4.Controls.Add(this.cboStaffGrade);
            this.groupBoxEx4.Controls.Add(this.btnAddDeduct);
            this.groupBoxEx4.Controls.Add(this.txtDeductScale);
            this.groupBoxEx4.Controls.Add(this.labelEx11);
            this.groupBoxEx4.Controls.Add(this.dgvDeductList);
            this.groupBoxEx4.Location = new System.Drawing.Point(269, 18);
            this.groupBoxEx4.Name = "groupBoxEx4";
            this.groupBoxEx4.Size = new System.Drawing.Size(268, 162);
            this.groupBoxEx4.TabIndex = 38;
            this.groupBoxEx4.TabStop = false;
            this.groupBoxEx4.Text = "售卡提成设置";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(7, 136);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(110, 20);
            this.cboStaffGrade.TabIndex = 12;
            this.cboStaffGrade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStaffGrade_KeyDown);
            // 
            // btnAddDeduct
            // 
            this.btnAddDeduct.Location = new System.Drawing.Point(209, 135);
            this.btnAddDeduct.Name = "btnAddDeduct";
            this.btnAddDeduct.Size = new System.Drawing.Size(54, 23);
            this.btnAddDeduct.TabIndex = 14;
            this.btnAddDeduct.Text = "添加";
            this.btnAddDeduct.UseVisualStyleBackColor = true;
            this.btnAddDeduct.Click += new System.EventHandler(this.btnAddDeduct_Click);
            // 
            // txtDeductScale
            // 
            this.txtDeductScale.DecimalDigits = 4;
            this.txtDeductScale.Location = new System.Drawing.Point(164, 136);
            this.txtDeductScale.Name = "txtDeductScale";
            this.txtDeductScale.Size = new System.Drawing.Size(44, 21);
            this.txtDeductScale.TabIndex = 13;
            this.txtDeductScale.Text = "0.0000";
            this.txtDeductScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeductScale_KeyDown);
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(123, 140);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(41, 12);
            this.labelEx11.TabIndex = 12;
            this.labelEx11.Text = "比例：";
            // 
            // dgvDeductList
            // 
            this.dgvDeductList.AllowUserToAddRows = false;
            this.dgvDeductList.AllowUserToDeleteRows = false;
            this.dgvDeductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaffGradeID,
            this.StaffGradeName,
            this.DeductScale});
            this.dgvDeductList.Location = new System.Drawing.Point(6, 17);
            this.dgvDeductList.MultiSelect = false;
            this.dgvDeductList.Name = "dgvDeductList";
            this.dgvDeductList.RowHeadersVisible = false;
            this.dgvDeductList.RowTemplate.Height = 23;
            this.dgvDeductList.Size = new System.Drawing.Size(256, 115);
            this.dgvDeductList.TabIndex = 1;
            this.dgvDeductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDeductList_KeyDown);
            this.dgvDeductList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDeductList_EditingControlShowing);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(521, 33);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(17, 12);
            this.labelEx8.TabIndex = 34;
            this.labelEx8.Text = "天";
            // 
            // txtExpireLength
            // 
            this.txtExpireLength.DecimalDigits = 0;
            this.txtExpireLength.Location = new System.Drawing.Point(438, 28);
            this.txtExpireLength.Name = "txtExpireLength";
            this.txtExpireLength.Size = new System.Drawing.Size(77, 21);
            this.txtExpireLength.TabIndex = 32;
            this.txtExpireLength.Text = "365";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(368, 33);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 31;
            this.labelEx6.Text = "有效时长：";
            // 
            // txtDiscount
            // 
            this.txtDiscount.DecimalDigits = 4;
            this.txtDiscount.Location = new System.Drawing.Point(236, 28);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(96, 21);
            this.txtDiscount.TabIndex = 30;
            this.txtDiscount.Text = "0.0000";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(166, 33);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 29;
            this.labelEx5.Text = "折扣比例：";
            // 
            // txtSuitFee
            // 
            this.txtSuitFee.Location = new System.Drawing.Point(76, 30);
            this.txtSuitFee.Name = "txtSuitFee";
            this.txtSuitFee.Size = new System.Drawing.Size(77, 21);
            this.txtSuitFee.TabIndex = 28;
            this.txtSuitFee.Text = "0.00";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(6, 35);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 27;
            this.labelEx4.Text = "套餐金额：";
            // 
            // txtPinYin
            // 
            this.txtPinYin.Enabled = false;
            this.txtPinYin.Location = new System.Drawing.Point(438, 3);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(99, 21);
            this.txtPinYin.TabIndex = 26;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(367, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 25;
            this.labelEx3.Text = "拼音简拼：";
            // 
            // txtSuitName
            // 
            this.txtSuitName.Location = new System.Drawing.Point(237, 3);
            this.txtSuitName.Name = "txtSuitName";
            this.txtSuitName.Size = new System.Drawing.Size(118, 21);
            this.txtSuitName.TabIndex = 24;
            this.txtSuitName.TextChanged += new System.EventHandler(this.txtSuitName_TextChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(166, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 23;
            this.labelEx2.Text = "套餐名称：";
            // 
            // chkIsUseMemberDeduct
            // 
            this.chkIsUseMemberDeduct.AutoSize = true;
            this.chkIsUseMemberDeduct.Location = new System.Drawing.Point(168, 418);
            this.chkIsUseMemberDeduct.Name = "chkIsUseMemberDeduct";
            this.chkIsUseMemberDeduct.Size = new System.Drawing.Size(96, 16);
            this.chkIsUseMemberDeduct.TabIndex = 42;
            this.chkIsUseMemberDeduct.Text = "使用会员折扣";
            this.chkIsUseMemberDeduct.UseVisualStyleBackColor = true;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(76, 8);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(53, 12);
            this.labelEx12.TabIndex = 43;
            this.labelEx12.Text = "折扣套餐";
            // 
            // chkIsSelectAllProject
            // 
            this.chkIsSelectAllProject.AutoSize = true;
            this.chkIsSelectAllProject.Location = new System.Drawing.Point(97, -2);
            this.chkIsSelectAllProject.Name = "chkIsSelectAllProject";
            this.chkIsSelectAllProject.Size = new System.Drawing.Size(96, 16);
            this.chkIsSelectAllProject.TabIndex = 11;
            this.chkIsSelectAllProject.Text = "选择所有项目";
            this.chkIsSelectAllProject.UseVisualStyleBackColor = true;
            this.chkIsSelectAllProject.CheckedChanged += new System.EventHandler(this.chkIsSelectAllProject_CheckedChanged);
            // 
            // chkIsSelectAllProduct
            // 
            this.chkIsSelectAllProduct.AutoSize = true;
            this.chkIsSelectAllProduct.Location = new System.Drawing.Point(97, -2);
            this.chkIsSelectAllProduct.Name = "chkIsSelectAllProduct";
            this.chkIsSelectAllProduct.Size = new System.Drawing.Size(96, 16);
            this.chkIsSelectAllProduct.TabIndex = 14;
            this.chkIsSelectAllProduct.Text = "选择所有产品";
            this.chkIsSelectAllProduct.UseVisualStyleBackColor = true;
            this.chkIsSelectAllProduct.CheckedChanged += new System.EventHandler(this.chkIsSelectAllProduct_CheckedChanged);
            // 
            // StaffGradeID
            // 
            this.StaffGradeID.HeaderText = "StaffGradeID";
            this.StaffGradeID.Name = "StaffGradeID";
            this.StaffGradeID.ReadOnly = true;
            this.StaffGradeID.Visible = false;
            // 
            // StaffGradeName
            // 
            this.StaffGradeName.HeaderText = "员工等级名称";
            this.StaffGradeName.Name = "StaffGradeName";
            this.StaffGradeName.ReadOnly = true;
            this.StaffGradeName.Width = 135;
            // 
            // DeductScale
            // 
            this.DeductScale.HeaderText = "提成比例";
            this.DeductScale.Name = "DeductScale";
            this.DeductScale.Width = 95;
            // 
            // FrmDiscountSuitOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 447);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.chkIsUseMemberDeduct);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.chkIsCanScore);
            this.Controls.Add(this.chkIsEnabled);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx3);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtExpireLength);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtSuitFee);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtPinYin);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtSuitName);
            this.Controls.Add(this.labelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountSuitOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐设置";
            this.Load += new System.EventHandler(this.FrmDiscountSuitOP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.pnlTimeLimit.ResumeLayout(false);
            this.pnlTimeLimit.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.groupBoxEx4.ResumeLayout(false);
            this.groupBoxEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth12;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth11;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth10;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth9;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth8;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth7;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth6;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboProjectCode;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectList;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth5;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsCanScore;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsEnabled;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx3;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProductList;
        private ControlLibs.ButtonEx.ButtonEx btnAddProject;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkUseTimeLimit;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.PanelEx.PanelEx pnlTimeLimit;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth4;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth3;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth2;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtExpireLength;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDiscount;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitFee;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtPinYin;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtSuitName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsUseMemberDeduct;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.ButtonEx.ButtonEx btnAddDeduct;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDeductScale;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDeductList;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectPinYin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCode;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPinYin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsSelectAllProduct;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsSelectAllProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffGradeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffGradeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeductScale;
    }
}
