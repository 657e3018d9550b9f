namespace RetailShop.ParaConfig
{
    partial class FrmStaffGradeList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffGradeList));
            this.btnStaffTypeDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnStaffTypeModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStaffTypeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvStaffGradeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffGradeList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStaffTypeDelete
            // 
            this.btnStaffTypeDelete.Location = new System.Drawing.Point(184, 3);
            this.btnStaffTypeDelete.Name = "btnStaffTypeDelete";
            this.btnStaffTypeDelete.Size = new System.Drawing.Size(75, 23);
            this.btnStaffTypeDelete.TabIndex = 2;
            this.btnStaffTypeDelete.Text = "删除等级";
            this.btnStaffTypeDelete.UseVisualStyleBackColor = true;
            this.btnStaffTypeDelete.Click += new System.EventHandler(this.btnStaffTypeDelete_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnStaffTypeDelete);
            this.panelEx1.Controls.Add(this.btnStaffTypeModify);
            this.panelEx1.Controls.Add(this.btnStaffTypeAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 165);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(267, 29);
            this.panelEx1.TabIndex = 3;
            // 
            // btnStaffTypeModify
            // 
            this.btnStaffTypeModify.Location = new System.Drawing.Point(96, 3);
            this.btnStaffTypeModify.Name = "btnStaffTypeModify";
            this.btnStaffTypeModify.Size = new System.Drawing.Size(75, 23);
            this.btnStaffTypeModify.TabIndex = 1;
            this.btnStaffTypeModify.Text = "修改选中";
            this.btnStaffTypeModify.UseVisualStyleBackColor = true;
            this.btnStaffTypeModify.Click += new System.EventHandler(this.btnStaffTypeModify_Click);
            // 
            // btnStaffTypeAdd
            // 
            this.btnStaffTypeAdd.Location = new System.Drawing.Point(7, 3);
            this.btnStaffTypeAdd.Name = "btnStaffTypeAdd";
            this.btnStaffTypeAdd.Size = new System.Drawing.Size(75, 23);
            this.btnStaffTypeAdd.TabIndex = 0;
            this.btnStaffTypeAdd.Text = "添加等级";
            this.btnStaffTypeAdd.UseVisualStyleBackColor = true;
            this.btnStaffTypeAdd.Click += new System.EventHandler(this.btnStaffTypeAdd_Click);
            // 
            // dgvStaffGradeList
            // 
            this.dgvStaffGradeList.AllowUserToAddRows = false;
            this.dgvStaffGradeList.AllowUserToDeleteRows = false;
            this.dgvStaffGradeList.AllowUserToOrderColumns = true;
            this.dgvStaffGradeList.AllowUserToResizeRows = false;
            this.dgvStaffGradeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaffGradeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaffGradeList.Location = new System.Drawing.Point(0, 0);
            this.dgvStaffGradeList.MultiSelect = false;
            this.dgvStaffGradeList.Name = "dgvStaffGradeList";
            this.dgvStaffGradeList.ReadOnly = true;
            this.dgvStaffGradeList.RowHeadersVisible = false;
            this.dgvStaffGradeList.RowTemplate.Height = 23;
            this.dgvStaffGradeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffGradeList.Size = new System.Drawing.Size(267, 194);
            this.dgvStaffGradeList.TabIndex = 4;
            // 
            // FrmStaffGradeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 194);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgvStaffGradeList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStaffGradeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工等级列表";
            this.Load += new System.EventHandler(this.FrmStaffGradeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffGradeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.ButtonEx.ButtonEx btnStaffTypeDelete;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnStaffTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnStaffTypeAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvStaffGradeList;
    }
}
