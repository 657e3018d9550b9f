namespace RetailShop.ActSuit
{
    partial class FrmCountSuitOP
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountSuitOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboSuitType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtPinYin = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtSuitFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtTotalCount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtExpireLength = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.chkUseTimeLimit = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.pnlTimeLimit = new ControlLibs.PanelEx.PanelEx();
            this.chkMonth12 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth11 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth10 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth9 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth8 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth7 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth6 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth5 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth4 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth3 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth2 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkMonth1 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.btnAddProject = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProjectCount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.cboProjectCode = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.dgvProjectList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx3 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnAddGrade = new ControlLibs.ButtonEx.ButtonEx();
            this.txtDeductScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dgvDeductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.StaffGradeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffGradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeductScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkIsCanScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkIsEnabled = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.pnlTimeLimit.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.groupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "套餐类型：";
            // 
            // cboSuitType
            // 
            this.cboSuitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuitType.FormattingEnabled = true;
            this.cboSuitType.Items.AddRange(new object[] {
            "普通计次",
            "循环计次"});
            this.cboSuitType.Location = new System.Drawing.Point(83, 7);
            this.cboSuitType.Name = "cboSuitType";
            this.cboSuitType.Size = new System.Drawing.Size(77, 20);
            this.cboSuitType.TabIndex = 1;
            this.cboSuitType.SelectedIndexChanged += new System.EventHandler(this.cboSuitType_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(173, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "套餐名称：";
            // 
            // txtSuitName
            // 
            this.txtSuitName.Location = new System.Drawing.Point(244, 6);
            this.txtSuitName.Name = "txtSuitName";
            this.txtSuitName.Size = new System.Drawing.Size(118, 21);
            this.txtSuitName.TabIndex = 3;
            this.txtSuitName.TextChanged += new System.EventHandler(this.txtSuitName_TextChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(374, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "拼音简拼：";
            // 
            // txtPinYin
            // 
            this.txtPinYin.Enabled = false;
            this.txtPinYin.Location = new System.Drawing.Point(445, 6);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(99, 21);
            this.txtPinYin.TabIndex = 5;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(13, 38);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "套餐金额：";
            // 
            // txtSuitFee
            // 
            this.txtSuitFee.Location = new System.Drawing.Point(83, 33);
            this.txtSuitFee.Name = "txtSuitFee";
            this.txtSuitFee.Size = new System.Drawing.Size(77, 21);
            this.txtSuitFee.TabIndex = 7;
            this.txtSuitFee.Text = "0.00";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.DecimalDigits = 0;
            this.txtTotalCount.Location = new System.Drawing.Point(243, 31);
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.Size = new System.Drawing.Size(96, 21);
            this.txtTotalCount.TabIndex = 9;
            this.txtTotalCount.Text = "0";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(173, 36);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "总计次数：";
            // 
            // txtExpireLength
            // 
            this.txtExpireLength.DecimalDigits = 0;
            this.txtExpireLength.Location = new System.Drawing.Point(445, 31);
            this.txtExpireLength.Name = "txtExpireLength";
            this.txtExpireLength.Size = new System.Drawing.Size(77, 21);
            this.txtExpireLength.TabIndex = 11;
            this.txtExpireLength.Text = "365";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(375, 36);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "有效时长：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(345, 34);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 12;
            this.labelEx7.Text = "次";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(528, 36);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(17, 12);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "天";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.chkUseTimeLimit);
            this.groupBoxEx1.Controls.Add(this.pnlTimeLimit);
            this.groupBoxEx1.Location = new System.Drawing.Point(12, 57);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(540, 64);
            this.groupBoxEx1.TabIndex = 14;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "时间限制";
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
            // pnlTimeLimit
            // 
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
            this.pnlTimeLimit.Location = new System.Drawing.Point(134, 15);
            this.pnlTimeLimit.Name = "pnlTimeLimit";
            this.pnlTimeLimit.Size = new System.Drawing.Size(398, 41);
            this.pnlTimeLimit.TabIndex = 17;
            // 
            // chkMonth12
            // 
            this.chkMonth12.AutoSize = true;
            this.chkMonth12.Location = new System.Drawing.Point(321, 21);
            this.chkMonth12.Name = "chkMonth12";
            this.chkMonth12.Size = new System.Drawing.Size(60, 16);
            this.chkMonth12.TabIndex = 11;
            this.chkMonth12.Text = "十二月";
            this.chkMonth12.UseVisualStyleBackColor = true;
            // 
            // chkMonth11
            // 
            this.chkMonth11.AutoSize = true;
            this.chkMonth11.Location = new System.Drawing.Point(257, 22);
            this.chkMonth11.Name = "chkMonth11";
            this.chkMonth11.Size = new System.Drawing.Size(60, 16);
            this.chkMonth11.TabIndex = 10;
            this.chkMonth11.Text = "十一月";
            this.chkMonth11.UseVisualStyleBackColor = true;
            // 
            // chkMonth10
            // 
            this.chkMonth10.AutoSize = true;
            this.chkMonth10.Location = new System.Drawing.Point(193, 21);
            this.chkMonth10.Name = "chkMonth10";
            this.chkMonth10.Size = new System.Drawing.Size(48, 16);
            this.chkMonth10.TabIndex = 9;
            this.chkMonth10.Text = "十月";
            this.chkMonth10.UseVisualStyleBackColor = true;
            // 
            // chkMonth9
            // 
            this.chkMonth9.AutoSize = true;
            this.chkMonth9.Location = new System.Drawing.Point(129, 22);
            this.chkMonth9.Name = "chkMonth9";
            this.chkMonth9.Size = new System.Drawing.Size(48, 16);
            this.chkMonth9.TabIndex = 8;
            this.chkMonth9.Text = "九月";
            this.chkMonth9.UseVisualStyleBackColor = true;
            // 
            // chkMonth8
            // 
            this.chkMonth8.AutoSize = true;
            this.chkMonth8.Location = new System.Drawing.Point(67, 22);
            this.chkMonth8.Name = "chkMonth8";
            this.chkMonth8.Size = new System.Drawing.Size(48, 16);
            this.chkMonth8.TabIndex = 7;
            this.chkMonth8.Text = "八月";
            this.chkMonth8.UseVisualStyleBackColor = true;
            // 
            // chkMonth7
            // 
            this.chkMonth7.AutoSize = true;
            this.chkMonth7.Location = new System.Drawing.Point(5, 22);
            this.chkMonth7.Name = "chkMonth7";
            this.chkMonth7.Size = new System.Drawing.Size(48, 16);
            this.chkMonth7.TabIndex = 6;
            this.chkMonth7.Text = "七月";
            this.chkMonth7.UseVisualStyleBackColor = true;
            // 
            // chkMonth6
            // 
            this.chkMonth6.AutoSize = true;
            this.chkMonth6.Location = new System.Drawing.Point(321, 3);
            this.chkMonth6.Name = "chkMonth6";
            this.chkMonth6.Size = new System.Drawing.Size(48, 16);
            this.chkMonth6.TabIndex = 5;
            this.chkMonth6.Text = "六月";
            this.chkMonth6.UseVisualStyleBackColor = true;
            // 
            // chkMonth5
            // 
            this.chkMonth5.AutoSize = true;
            this.chkMonth5.Location = new System.Drawing.Point(257, 4);
            this.chkMonth5.Name = "chkMonth5";
            this.chkMonth5.Size = new System.Drawing.Size(48, 16);
            this.chkMonth5.TabIndex = 4;
            this.chkMonth5.Text = "五月";
            this.chkMonth5.UseVisualStyleBackColor = true;
            // 
            // chkMonth4
            // 
            this.chkMonth4.AutoSize = true;
            this.chkMonth4.Location = new System.Drawing.Point(193, 3);
            this.chkMonth4.Name = "chkMonth4";
            this.chkMonth4.Size = new System.Drawing.Size(48, 16);
            this.chkMonth4.TabIndex = 3;
            this.chkMonth4.Text = "四月";
            this.chkMonth4.UseVisualStyleBackColor = true;
            // 
            // chkMonth3
            // 
            this.chkMonth3.AutoSize = true;
            this.chkMonth3.Location = new System.Drawing.Point(129, 4);
            this.chkMonth3.Name = "chkMonth3";
            this.chkMonth3.Size = new System.Drawing.Size(48, 16);
            this.chkMonth3.TabIndex = 2;
            this.chkMonth3.Text = "三月";
            this.chkMonth3.UseVisualStyleBackColor = true;
            // 
            // chkMonth2
            // 
            this.chkMonth2.AutoSize = true;
            this.chkMonth2.Location = new System.Drawing.Point(67, 4);
            this.chkMonth2.Name = "chkMonth2";
            this.chkMonth2.Size = new System.Drawing.Size(48, 16);
            this.chkMonth2.TabIndex = 1;
            this.chkMonth2.Text = "二月";
            this.chkMonth2.UseVisualStyleBackColor = true;
            // 
            // chkMonth1
            // 
            this.chkMonth1.AutoSize = true;
            this.chkMonth1.Location = new System.Drawing.Point(5, 4);
            this.chkMonth1.Name = "chkMonth1";
            this.chkMonth1.Size = new System.Drawing.Size(48, 16);
            this.chkMonth1.TabIndex = 0;
            this.chkMonth1.Text = "一月";
            this.chkMonth1.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.btnAddProject);
            this.groupBoxEx2.Controls.Add(this.txtProjectCount);
            this.groupBoxEx2.Controls.Add(this.labelEx9);
            this.groupBoxEx2.Controls.Add(this.cboProjectCode);
            this.groupBoxEx2.Controls.Add(this.dgvProjectList);
            this.groupBoxEx2.Location = new System.Drawing.Point(12, 129);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(268, 162);
            this.groupBoxEx2.TabIndex = 15;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "项目计次信息";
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
            // txtProjectCount
            // 
            this.txtProjectCount.DecimalDigits = 0;
            this.txtProjectCount.Location = new System.Drawing.Point(163, 136);
            this.txtProjectCount.Name = "txtProjectCount";
            this.txtProjectCount.Size = new System.Drawing.Size(39, 21);
            this.txtProjectCount.TabIndex = 9;
            this.txtProjectCount.Text = "1";
            this.txtProjectCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjectCount_KeyDown);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(122, 140);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(41, 12);
            this.labelEx9.TabIndex = 8;
            this.labelEx9.Text = "次数：";
            // 
            // cboProjectCode
            // 
            this.cboProjectCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProjectCode.DropDownWidth = 17;
            this.cboProjectCode.FormattingEnabled = true;
            this.cboProjectCode.Location = new System.Drawing.Point(6, 135);
            this.cboProjectCode.Name = "cboProjectCode";
            this.cboProjectCode.Size = new System.Drawing.Size(110, 22);
            this.cboProjectCode.TabIndex = 7;
            this.cboProjectCode.ViewColumn = 0;
            this.cboProjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProjectCode_KeyDown);
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectID,
            this.ProjectName,
            this.ActFee,
            this.ProjectCount});
            this.dgvProjectList.Location = new System.Drawing.Point(6, 17);
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.Size = new System.Drawing.Size(256, 115);
            this.dgvProjectList.TabIndex = 0;
            this.dgvProjectList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectList_CellEndEdit);
            this.dgvProjectList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvProjectList_EditingControlShowing);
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
            this.ProjectName.Width = 95;
            // 
            // ActFee
            // 
            this.ActFee.HeaderText = "活动金额";
            this.ActFee.Name = "ActFee";
            this.ActFee.Width = 80;
            // 
            // ProjectCount
            // 
            this.ProjectCount.HeaderText = "次数";
            this.ProjectCount.Name = "ProjectCount";
            this.ProjectCount.Width = 55;
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.cboStaffGrade);
            this.groupBoxEx3.Controls.Add(this.btnAddGrade);
            this.groupBoxEx3.Controls.Add(this.txtDeductScale);
            this.groupBoxEx3.Controls.Add(this.labelEx10);
            this.groupBoxEx3.Controls.Add(this.dgvDeductList);
            this.groupBoxEx3.Location = new System.Drawing.Point(286, 129);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Size = new System.Drawing.Size(268, 162);
            this.groupBoxEx3.TabIndex = 16;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "售卡提成设置";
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
            // btnAddGrade
            // 
            this.btnAddGrade.Location = new System.Drawing.Point(209, 135);
            this.btnAddGrade.Name = "btnAddGrade";
            this.btnAddGrade.Size = new System.Drawing.Size(54, 23);
            this.btnAddGrade.TabIndex = 14;
            this.btnAddGrade.Text = "添加";
            this.btnAddGrade.UseVisualStyleBackColor = true;
            this.btnAddGrade.Click += new System.EventHandler(this.btnAddGrade_Click);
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
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(123, 140);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(41, 12);
            this.labelEx10.TabIndex = 12;
            this.labelEx10.Text = "比例：";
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
            this.dgvDeductList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDeductList_EditingControlShowing);
            this.dgvDeductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDeductList_KeyDown);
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
            // chkIsCanScore
            // 
            this.chkIsCanScore.AutoSize = true;
            this.chkIsCanScore.Checked = true;
            this.chkIsCanScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsCanScore.Location = new System.Drawing.Point(14, 303);
            this.chkIsCanScore.Name = "chkIsCanScore";
            this.chkIsCanScore.Size = new System.Drawing.Size(72, 16);
            this.chkIsCanScore.TabIndex = 17;
            this.chkIsCanScore.Text = "允许积分";
            this.chkIsCanScore.UseVisualStyleBackColor = true;
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.AutoSize = true;
            this.chkIsEnabled.Checked = true;
            this.chkIsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsEnabled.Location = new System.Drawing.Point(109, 303);
            this.chkIsEnabled.Name = "chkIsEnabled";
            this.chkIsEnabled.Size = new System.Drawing.Size(72, 16);
            this.chkIsEnabled.TabIndex = 18;
            this.chkIsEnabled.Text = "启用套餐";
            this.chkIsEnabled.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(387, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "保存套餐";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(473, 300);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "退出设置";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmCountSuitOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 332);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsEnabled);
            this.Controls.Add(this.chkIsCanScore);
            this.Controls.Add(this.groupBoxEx3);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtExpireLength);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtTotalCount);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtSuitFee);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtPinYin);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtSuitName);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboSuitType);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐设置";
            this.Load += new System.EventHandler(this.FrmCountSuitOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.pnlTimeLimit.ResumeLayout(false);
            this.pnlTimeLimit.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuitType;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtSuitName;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtPinYin;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSuitFee;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtTotalCount;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtExpireLength;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.PanelEx.PanelEx pnlTimeLimit;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth12;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth11;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth10;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth9;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth8;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth7;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth6;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth5;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth4;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth3;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth2;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkMonth1;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkUseTimeLimit;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectList;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx3;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsCanScore;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsEnabled;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDeductList;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboProjectCode;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectCount;
        private ControlLibs.ButtonEx.ButtonEx btnAddProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCount;
        private ControlLibs.ButtonEx.ButtonEx btnAddGrade;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDeductScale;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffGradeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffGradeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeductScale;
        private System.Windows.Forms.DataGridViewTextBoxEditingControl CellEditProject;
        private System.Windows.Forms.DataGridViewTextBoxEditingControl CellEditStaffGrade;
    }
}
