namespace RetailShop.CommForms
{
    partial class FrmSaleStaffPicker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleStaffPicker));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.cboSearchKey = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvStaffList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardPerfor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.cboSearchKey);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(307, 27);
            this.panelEx1.TabIndex = 0;
            // 
            // cboSearchKey
            // 
            this.cboSearchKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSearchKey.DropDownWidth = 17;
            this.cboSearchKey.FormattingEnabled = true;
            this.cboSearchKey.Location = new System.Drawing.Point(78, 2);
            this.cboSearchKey.Name = "cboSearchKey";
            this.cboSearchKey.Size = new System.Drawing.Size(152, 22);
            this.cboSearchKey.TabIndex = 0;
            this.cboSearchKey.ViewColumn = 0;
            this.cboSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSearchKey_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(237, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "完成&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(8, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "员工牌号：";
            // 
            // dgvStaffList
            // 
            this.dgvStaffList.AllowUserToAddRows = false;
            this.dgvStaffList.AllowUserToDeleteRows = false;
            this.dgvStaffList.AllowUserToOrderColumns = true;
            this.dgvStaffList.AllowUserToResizeRows = false;
            this.dgvStaffList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaffList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GID,
            this.StaffCode,
            this.StaffName,
            this.GradeName,
            this.CardPerfor});
            this.dgvStaffList.DisplaySumRowHeader = false;
            this.dgvStaffList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvStaffList.EnableHeadersVisualStyles = false;
            this.dgvStaffList.Location = new System.Drawing.Point(0, 27);
            this.dgvStaffList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvStaffList.MergeColumnNames")));
            this.dgvStaffList.MultiSelect = false;
            this.dgvStaffList.Name = "dgvStaffList";
            this.dgvStaffList.RowHeadersVisible = false;
            this.dgvStaffList.RowTemplate.Height = 23;
            this.dgvStaffList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvStaffList.Size = new System.Drawing.Size(307, 211);
            this.dgvStaffList.SummaryColumns = new string[0];
            this.dgvStaffList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvStaffList.SummaryRowSpace = 0;
            this.dgvStaffList.SummaryRowVisible = false;
            this.dgvStaffList.SumRowHeaderText = "合计";
            this.dgvStaffList.SumRowHeaderTextBold = true;
            this.dgvStaffList.TabIndex = 1;
            this.dgvStaffList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvStaffList_EditingControlShowing);
            this.dgvStaffList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStaffList_KeyDown);
            // 
            // GID
            // 
            this.GID.HeaderText = "GID";
            this.GID.Name = "GID";
            this.GID.Visible = false;
            // 
            // StaffCode
            // 
            this.StaffCode.HeaderText = "员工编号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            this.StaffCode.Width = 80;
            // 
            // StaffName
            // 
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            this.StaffName.Width = 80;
            // 
            // GradeName
            // 
            this.GradeName.HeaderText = "员工等级";
            this.GradeName.Name = "GradeName";
            this.GradeName.ReadOnly = true;
            this.GradeName.Width = 80;
            // 
            // CardPerfor
            // 
            this.CardPerfor.HeaderText = "业绩";
            this.CardPerfor.Name = "CardPerfor";
            this.CardPerfor.Width = 60;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(8, 245);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(287, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "输入员工牌号或下拉选择员工后回车确定，Alt+S完成";
            // 
            // FrmSaleStaffPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 262);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.dgvStaffList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaleStaffPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择销售员工";
            this.Load += new System.EventHandler(this.FrmSaleStaffPicker_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvStaffList;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.MultiColumnCombo.ColumnComboBox cboSearchKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn GID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GradeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardPerfor;
        private ControlLibs.LabelEx.LabelEx labelEx2;
    }
}
