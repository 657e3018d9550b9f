namespace RetailShop.Business
{
    partial class FrmCustBalanceList
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnManageType;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBalanceList;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbType;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvTypeList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtTypeName;
        private ControlLibs.ButtonEx.ButtonEx btnTypeAdd;
        private ControlLibs.ButtonEx.ButtonEx btnTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnTypeDelete;
        private System.Windows.Forms.SaveFileDialog sfdFile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnManageType = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvBalanceList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.gbType = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvTypeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.txtTypeName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnTypeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).BeginInit();
            this.gbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnManageType);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(780, 32);
            this.panelEx1.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(6, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从：";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(37, 6);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpStartTime.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(170, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(190, 6);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpEndTime.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(330, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "检索&S";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(411, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "录入杂项收支";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnManageType
            // 
            this.btnManageType.Location = new System.Drawing.Point(507, 5);
            this.btnManageType.Name = "btnManageType";
            this.btnManageType.Size = new System.Drawing.Size(90, 23);
            this.btnManageType.TabIndex = 6;
            this.btnManageType.Text = "管理杂项条目";
            this.btnManageType.UseVisualStyleBackColor = true;
            this.btnManageType.Click += new System.EventHandler(this.btnManageType_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(603, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvBalanceList
            // 
            this.dgvBalanceList.AllowUserToAddRows = false;
            this.dgvBalanceList.AllowUserToDeleteRows = false;
            this.dgvBalanceList.AllowUserToResizeRows = false;
            this.dgvBalanceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBalanceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBalanceList.Location = new System.Drawing.Point(0, 32);
            this.dgvBalanceList.MultiSelect = false;
            this.dgvBalanceList.Name = "dgvBalanceList";
            this.dgvBalanceList.ReadOnly = true;
            this.dgvBalanceList.RowHeadersVisible = false;
            this.dgvBalanceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBalanceList.Size = new System.Drawing.Size(560, 390);
            this.dgvBalanceList.TabIndex = 1;
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.dgvTypeList);
            this.gbType.Controls.Add(this.panelEx2);
            this.gbType.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbType.Location = new System.Drawing.Point(560, 32);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(220, 390);
            this.gbType.TabIndex = 2;
            this.gbType.TabStop = false;
            this.gbType.Text = "杂项条目";
            this.gbType.Visible = false;
            // 
            // dgvTypeList
            // 
            this.dgvTypeList.AllowUserToAddRows = false;
            this.dgvTypeList.AllowUserToDeleteRows = false;
            this.dgvTypeList.AllowUserToResizeRows = false;
            this.dgvTypeList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTypeList.Location = new System.Drawing.Point(3, 17);
            this.dgvTypeList.MultiSelect = false;
            this.dgvTypeList.Name = "dgvTypeList";
            this.dgvTypeList.ReadOnly = true;
            this.dgvTypeList.RowHeadersVisible = false;
            this.dgvTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypeList.Size = new System.Drawing.Size(214, 306);
            this.dgvTypeList.TabIndex = 0;
            this.dgvTypeList.SelectionChanged += new System.EventHandler(this.dgvTypeList_SelectionChanged);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.btnTypeDelete);
            this.panelEx2.Controls.Add(this.btnTypeModify);
            this.panelEx2.Controls.Add(this.btnTypeAdd);
            this.panelEx2.Controls.Add(this.txtTypeName);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(3, 323);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(214, 64);
            this.panelEx2.TabIndex = 1;
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(4, 6);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(206, 21);
            this.txtTypeName.TabIndex = 0;
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new System.Drawing.Point(4, 34);
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Size = new System.Drawing.Size(64, 23);
            this.btnTypeAdd.TabIndex = 1;
            this.btnTypeAdd.Text = "添加";
            this.btnTypeAdd.UseVisualStyleBackColor = true;
            this.btnTypeAdd.Click += new System.EventHandler(this.btnTypeAdd_Click);
            // 
            // btnTypeModify
            // 
            this.btnTypeModify.Location = new System.Drawing.Point(75, 34);
            this.btnTypeModify.Name = "btnTypeModify";
            this.btnTypeModify.Size = new System.Drawing.Size(64, 23);
            this.btnTypeModify.TabIndex = 2;
            this.btnTypeModify.Text = "修改";
            this.btnTypeModify.UseVisualStyleBackColor = true;
            this.btnTypeModify.Click += new System.EventHandler(this.btnTypeModify_Click);
            // 
            // btnTypeDelete
            // 
            this.btnTypeDelete.Location = new System.Drawing.Point(146, 34);
            this.btnTypeDelete.Name = "btnTypeDelete";
            this.btnTypeDelete.Size = new System.Drawing.Size(64, 23);
            this.btnTypeDelete.TabIndex = 3;
            this.btnTypeDelete.Text = "删除";
            this.btnTypeDelete.UseVisualStyleBackColor = true;
            this.btnTypeDelete.Click += new System.EventHandler(this.btnTypeDelete_Click);
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmCustBalanceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 422);
            this.Controls.Add(this.dgvBalanceList);
            this.Controls.Add(this.gbType);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmCustBalanceList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "杂项收支管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCustBalanceList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).EndInit();
            this.gbType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
