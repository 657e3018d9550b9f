namespace RetailShop.DeductConfig
{
    partial class FrmProjectDeductOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectDeductOP));
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboProjectType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboProject = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboProcess = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberLoop = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtMemberUnLoop = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtUnMemberLoop = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtUnMemberUnLoop = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.grbCountSuit = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvCountSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.CountSuitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSuitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSuitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSuitLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSuitUnLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbDiscountSuit = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvDiscountSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.DiscountSuitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountSuitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountSuitLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountSuitUnLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkIsReduceCost = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.grbCountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuitList)).BeginInit();
            this.grbDiscountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuitList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(14, 16);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "员工等级：";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(85, 12);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(121, 20);
            this.cboStaffGrade.TabIndex = 3;
            // 
            // cboProjectType
            // 
            this.cboProjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjectType.FormattingEnabled = true;
            this.cboProjectType.Location = new System.Drawing.Point(294, 12);
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.Size = new System.Drawing.Size(121, 20);
            this.cboProjectType.TabIndex = 5;
            this.cboProjectType.SelectedIndexChanged += new System.EventHandler(this.cboProjectType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(223, 16);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "项目类型：";
            // 
            // cboProject
            // 
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(497, 12);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(121, 20);
            this.cboProject.TabIndex = 7;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(426, 16);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 6;
            this.labelEx1.Text = "项    目：";
            // 
            // cboProcess
            // 
            this.cboProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProcess.FormattingEnabled = true;
            this.cboProcess.Location = new System.Drawing.Point(497, 38);
            this.cboProcess.Name = "cboProcess";
            this.cboProcess.Size = new System.Drawing.Size(121, 20);
            this.cboProcess.TabIndex = 9;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(426, 42);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "工    序：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(14, 42);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "会员轮单：";
            // 
            // txtMemberLoop
            // 
            this.txtMemberLoop.DecimalDigits = 4;
            this.txtMemberLoop.Location = new System.Drawing.Point(85, 38);
            this.txtMemberLoop.Name = "txtMemberLoop";
            this.txtMemberLoop.Size = new System.Drawing.Size(121, 21);
            this.txtMemberLoop.TabIndex = 11;
            this.txtMemberLoop.Text = "0.0000";
            // 
            // txtMemberUnLoop
            // 
            this.txtMemberUnLoop.DecimalDigits = 4;
            this.txtMemberUnLoop.Location = new System.Drawing.Point(294, 38);
            this.txtMemberUnLoop.Name = "txtMemberUnLoop";
            this.txtMemberUnLoop.Size = new System.Drawing.Size(121, 21);
            this.txtMemberUnLoop.TabIndex = 13;
            this.txtMemberUnLoop.Text = "0.0000";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(223, 42);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "会员点单：";
            // 
            // txtUnMemberLoop
            // 
            this.txtUnMemberLoop.DecimalDigits = 4;
            this.txtUnMemberLoop.Location = new System.Drawing.Point(85, 65);
            this.txtUnMemberLoop.Name = "txtUnMemberLoop";
            this.txtUnMemberLoop.Size = new System.Drawing.Size(121, 21);
            this.txtUnMemberLoop.TabIndex = 15;
            this.txtUnMemberLoop.Text = "0.0000";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(2, 69);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(77, 12);
            this.labelEx7.TabIndex = 14;
            this.labelEx7.Text = "非会员轮单：";
            // 
            // txtUnMemberUnLoop
            // 
            this.txtUnMemberUnLoop.DecimalDigits = 4;
            this.txtUnMemberUnLoop.Location = new System.Drawing.Point(294, 66);
            this.txtUnMemberUnLoop.Name = "txtUnMemberUnLoop";
            this.txtUnMemberUnLoop.Size = new System.Drawing.Size(121, 21);
            this.txtUnMemberUnLoop.TabIndex = 17;
            this.txtUnMemberUnLoop.Text = "0.0000";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(211, 70);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(77, 12);
            this.labelEx8.TabIndex = 16;
            this.labelEx8.Text = "非会员点单：";
            // 
            // grbCountSuit
            // 
            this.grbCountSuit.Controls.Add(this.dgvCountSuitList);
            this.grbCountSuit.Location = new System.Drawing.Point(16, 95);
            this.grbCountSuit.Name = "grbCountSuit";
            this.grbCountSuit.Size = new System.Drawing.Size(602, 150);
            this.grbCountSuit.TabIndex = 18;
            this.grbCountSuit.TabStop = false;
            this.grbCountSuit.Text = "相关计次套餐列表";
            // 
            // dgvCountSuitList
            // 
            this.dgvCountSuitList.AllowUserToAddRows = false;
            this.dgvCountSuitList.AllowUserToDeleteRows = false;
            this.dgvCountSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCountSuitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CountSuitID,
            this.CountSuitType,
            this.CountSuitName,
            this.CountSuitLoop,
            this.CountSuitUnLoop});
            this.dgvCountSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCountSuitList.Location = new System.Drawing.Point(3, 17);
            this.dgvCountSuitList.MultiSelect = false;
            this.dgvCountSuitList.Name = "dgvCountSuitList";
            this.dgvCountSuitList.RowHeadersVisible = false;
            this.dgvCountSuitList.RowTemplate.Height = 23;
            this.dgvCountSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCountSuitList.Size = new System.Drawing.Size(596, 130);
            this.dgvCountSuitList.TabIndex = 0;
            this.dgvCountSuitList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCountSuitList_EditingControlShowing);
            // 
            // CountSuitID
            // 
            this.CountSuitID.HeaderText = "CountSuitID";
            this.CountSuitID.Name = "CountSuitID";
            this.CountSuitID.Visible = false;
            // 
            // CountSuitType
            // 
            this.CountSuitType.HeaderText = "套餐类型";
            this.CountSuitType.Name = "CountSuitType";
            this.CountSuitType.ReadOnly = true;
            // 
            // CountSuitName
            // 
            this.CountSuitName.HeaderText = "套餐名称";
            this.CountSuitName.Name = "CountSuitName";
            this.CountSuitName.ReadOnly = true;
            this.CountSuitName.Width = 275;
            // 
            // CountSuitLoop
            // 
            this.CountSuitLoop.HeaderText = "轮单提成";
            this.CountSuitLoop.Name = "CountSuitLoop";
            // 
            // CountSuitUnLoop
            // 
            this.CountSuitUnLoop.HeaderText = "点单提成";
            this.CountSuitUnLoop.Name = "CountSuitUnLoop";
            // 
            // grbDiscountSuit
            // 
            this.grbDiscountSuit.Controls.Add(this.dgvDiscountSuitList);
            this.grbDiscountSuit.Location = new System.Drawing.Point(16, 251);
            this.grbDiscountSuit.Name = "grbDiscountSuit";
            this.grbDiscountSuit.Size = new System.Drawing.Size(602, 150);
            this.grbDiscountSuit.TabIndex = 19;
            this.grbDiscountSuit.TabStop = false;
            this.grbDiscountSuit.Text = "相关折扣套餐列表";
            // 
            // dgvDiscountSuitList
            // 
            this.dgvDiscountSuitList.AllowUserToAddRows = false;
            this.dgvDiscountSuitList.AllowUserToDeleteRows = false;
            this.dgvDiscountSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscountSuitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiscountSuitID,
            this.DiscountSuitName,
            this.DiscountSuitLoop,
            this.DiscountSuitUnLoop});
            this.dgvDiscountSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountSuitList.Location = new System.Drawing.Point(3, 17);
            this.dgvDiscountSuitList.MultiSelect = false;
            this.dgvDiscountSuitList.Name = "dgvDiscountSuitList";
            this.dgvDiscountSuitList.RowHeadersVisible = false;
            this.dgvDiscountSuitList.RowTemplate.Height = 23;
            this.dgvDiscountSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDiscountSuitList.Size = new System.Drawing.Size(596, 130);
            this.dgvDiscountSuitList.TabIndex = 1;
            this.dgvDiscountSuitList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiscountSuitList_EditingControlShowing);
            // 
            // DiscountSuitID
            // 
            this.DiscountSuitID.HeaderText = "DiscountSuitID";
            this.DiscountSuitID.Name = "DiscountSuitID";
            this.DiscountSuitID.Visible = false;
            // 
            // DiscountSuitName
            // 
            this.DiscountSuitName.HeaderText = "套餐名称";
            this.DiscountSuitName.Name = "DiscountSuitName";
            this.DiscountSuitName.ReadOnly = true;
            this.DiscountSuitName.Width = 375;
            // 
            // DiscountSuitLoop
            // 
            this.DiscountSuitLoop.HeaderText = "轮单提成";
            this.DiscountSuitLoop.Name = "DiscountSuitLoop";
            // 
            // DiscountSuitUnLoop
            // 
            this.DiscountSuitUnLoop.HeaderText = "点单提成";
            this.DiscountSuitUnLoop.Name = "DiscountSuitUnLoop";
            // 
            // chkIsReduceCost
            // 
            this.chkIsReduceCost.AutoSize = true;
            this.chkIsReduceCost.Location = new System.Drawing.Point(497, 69);
            this.chkIsReduceCost.Name = "chkIsReduceCost";
            this.chkIsReduceCost.Size = new System.Drawing.Size(72, 16);
            this.chkIsReduceCost.TabIndex = 20;
            this.chkIsReduceCost.Text = "扣除成本";
            this.chkIsReduceCost.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(213, 407);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(349, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmProjectDeductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(642, 433);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsReduceCost);
            this.Controls.Add(this.grbDiscountSuit);
            this.Controls.Add(this.grbCountSuit);
            this.Controls.Add(this.txtUnMemberUnLoop);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtUnMemberLoop);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtMemberUnLoop);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtMemberLoop);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.cboProcess);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.cboProject);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.cboProjectType);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboStaffGrade);
            this.Controls.Add(this.labelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectDeductOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目提成设置";
            this.Load += new System.EventHandler(this.FrmProjectDeductOP_Load);
            this.grbCountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuitList)).EndInit();
            this.grbDiscountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuitList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProjectType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProject;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProcess;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberLoop;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberUnLoop;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtUnMemberLoop;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtUnMemberUnLoop;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbCountSuit;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbDiscountSuit;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsReduceCost;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvCountSuitList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountSuitList;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSuitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSuitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSuitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSuitLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSuitUnLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountSuitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountSuitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountSuitLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountSuitUnLoop;
    }
}
