namespace RetailShop.ParaConfig
{
    partial class FrmProductTypeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductTypeList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnTypeDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvProductTypeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductTypeList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnTypeDelete);
            this.panelEx1.Controls.Add(this.btnTypeModify);
            this.panelEx1.Controls.Add(this.btnTypeAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 165);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(267, 29);
            this.panelEx1.TabIndex = 0;
            // 
            // btnTypeDelete
            // 
            this.btnTypeDelete.Location = new System.Drawing.Point(184, 3);
            this.btnTypeDelete.Name = "btnTypeDelete";
            this.btnTypeDelete.Size = new System.Drawing.Size(75, 23);
            this.btnTypeDelete.TabIndex = 2;
            this.btnTypeDelete.Text = "删除类型";
            this.btnTypeDelete.UseVisualStyleBackColor = true;
            this.btnTypeDelete.Click += new System.EventHandler(this.btnTypeDelete_Click);
            // 
            // btnTypeModify
            // 
            this.btnTypeModify.Location = new System.Drawing.Point(96, 3);
            this.btnTypeModify.Name = "btnTypeModify";
            this.btnTypeModify.Size = new System.Drawing.Size(75, 23);
            this.btnTypeModify.TabIndex = 1;
            this.btnTypeModify.Text = "修改选中";
            this.btnTypeModify.UseVisualStyleBackColor = true;
            this.btnTypeModify.Click += new System.EventHandler(this.btnTypeModify_Click);
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new System.Drawing.Point(7, 3);
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Size = new System.Drawing.Size(75, 23);
            this.btnTypeAdd.TabIndex = 0;
            this.btnTypeAdd.Text = "添加类型";
            this.btnTypeAdd.UseVisualStyleBackColor = true;
            this.btnTypeAdd.Click += new System.EventHandler(this.btnTypeAdd_Click);
            // 
            // dgvProductTypeList
            // 
            this.dgvProductTypeList.AllowUserToAddRows = false;
            this.dgvProductTypeList.AllowUserToDeleteRows = false;
            this.dgvProductTypeList.AllowUserToOrderColumns = true;
            this.dgvProductTypeList.AllowUserToResizeRows = false;
            this.dgvProductTypeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductTypeList.Location = new System.Drawing.Point(0, 0);
            this.dgvProductTypeList.MultiSelect = false;
            this.dgvProductTypeList.Name = "dgvProductTypeList";
            this.dgvProductTypeList.ReadOnly = true;
            this.dgvProductTypeList.RowHeadersVisible = false;
            this.dgvProductTypeList.RowTemplate.Height = 23;
            this.dgvProductTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductTypeList.Size = new System.Drawing.Size(267, 165);
            this.dgvProductTypeList.TabIndex = 2;
            // 
            // FrmProductTypeList
            // 
            this.ClientSize = new System.Drawing.Size(267, 194);
            this.Controls.Add(this.dgvProductTypeList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductTypeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品类型列表";
            this.Load += new System.EventHandler(this.FrmProductTypeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductTypeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnTypeDelete;
        private ControlLibs.ButtonEx.ButtonEx btnTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnTypeAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProductTypeList;
    }
}
