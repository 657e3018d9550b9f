namespace RetailShop.ParaConfig
{
    partial class FrmPowerGroupList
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
            this.dgvPowerGroupList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPowerGroupDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPowerGroupModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPowerGroupAdd = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerGroupList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPowerGroupList
            // 
            this.dgvPowerGroupList.AllowUserToAddRows = false;
            this.dgvPowerGroupList.AllowUserToDeleteRows = false;
            this.dgvPowerGroupList.AllowUserToOrderColumns = true;
            this.dgvPowerGroupList.AllowUserToResizeRows = false;
            this.dgvPowerGroupList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPowerGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPowerGroupList.Location = new System.Drawing.Point(0, 0);
            this.dgvPowerGroupList.MultiSelect = false;
            this.dgvPowerGroupList.Name = "dgvPowerGroupList";
            this.dgvPowerGroupList.ReadOnly = true;
            this.dgvPowerGroupList.RowHeadersVisible = false;
            this.dgvPowerGroupList.RowTemplate.Height = 23;
            this.dgvPowerGroupList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPowerGroupList.Size = new System.Drawing.Size(267, 165);
            this.dgvPowerGroupList.TabIndex = 4;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPowerGroupDelete);
            this.panelEx1.Controls.Add(this.btnPowerGroupModify);
            this.panelEx1.Controls.Add(this.btnPowerGroupAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 165);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(267, 29);
            this.panelEx1.TabIndex = 3;
            // 
            // btnPowerGroupDelete
            // 
            this.btnPowerGroupDelete.Location = new System.Drawing.Point(184, 3);
            this.btnPowerGroupDelete.Name = "btnPowerGroupDelete";
            this.btnPowerGroupDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPowerGroupDelete.TabIndex = 2;
            this.btnPowerGroupDelete.Text = "删除权限组";
            this.btnPowerGroupDelete.UseVisualStyleBackColor = true;
            this.btnPowerGroupDelete.Click += new System.EventHandler(this.btnPowerGroupDelete_Click);
            // 
            // btnPowerGroupModify
            // 
            this.btnPowerGroupModify.Location = new System.Drawing.Point(96, 3);
            this.btnPowerGroupModify.Name = "btnPowerGroupModify";
            this.btnPowerGroupModify.Size = new System.Drawing.Size(75, 23);
            this.btnPowerGroupModify.TabIndex = 1;
            this.btnPowerGroupModify.Text = "修改选中";
            this.btnPowerGroupModify.UseVisualStyleBackColor = true;
            this.btnPowerGroupModify.Click += new System.EventHandler(this.btnPowerGroupModify_Click);
            // 
            // btnPowerGroupAdd
            // 
            this.btnPowerGroupAdd.Location = new System.Drawing.Point(7, 3);
            this.btnPowerGroupAdd.Name = "btnPowerGroupAdd";
            this.btnPowerGroupAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPowerGroupAdd.TabIndex = 0;
            this.btnPowerGroupAdd.Text = "添加权限组";
            this.btnPowerGroupAdd.UseVisualStyleBackColor = true;
            this.btnPowerGroupAdd.Click += new System.EventHandler(this.btnPowerGroupAdd_Click);
            // 
            // FrmPowerGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 194);
            this.Controls.Add(this.dgvPowerGroupList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPowerGroupList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "权限组列表";
            this.Load += new System.EventHandler(this.FrmPowerGroupList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPowerGroupList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPowerGroupList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPowerGroupDelete;
        private ControlLibs.ButtonEx.ButtonEx btnPowerGroupModify;
        private ControlLibs.ButtonEx.ButtonEx btnPowerGroupAdd;
    }
}
