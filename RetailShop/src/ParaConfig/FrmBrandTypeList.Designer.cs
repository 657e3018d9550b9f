namespace RetailShop.ParaConfig
{
    partial class FrmBrandTypeList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBrandTypeList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnTypeDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvBrandTypeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandTypeList)).BeginInit();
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
            // dgvBrandTypeList
            // 
            this.dgvBrandTypeList.AllowUserToAddRows = false;
            this.dgvBrandTypeList.AllowUserToDeleteRows = false;
            this.dgvBrandTypeList.AllowUserToOrderColumns = true;
            this.dgvBrandTypeList.AllowUserToResizeRows = false;
            this.dgvBrandTypeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrandTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrandTypeList.Location = new System.Drawing.Point(0, 0);
            this.dgvBrandTypeList.MultiSelect = false;
            this.dgvBrandTypeList.Name = "dgvBrandTypeList";
            this.dgvBrandTypeList.ReadOnly = true;
            this.dgvBrandTypeList.RowHeadersVisible = false;
            this.dgvBrandTypeList.RowTemplate.Height = 23;
            this.dgvBrandTypeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrandTypeList.Size = new System.Drawing.Size(267, 165);
            this.dgvBrandTypeList.TabIndex = 2;
            // 
            // FrmBrandTypeList
            // 
            this.ClientSize = new System.Drawing.Size(267, 194);
            this.Controls.Add(this.dgvBrandTypeList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBrandTypeList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手牌类型列表";
            this.Load += new System.EventHandler(this.FrmBrandTypeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandTypeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnTypeDelete;
        private ControlLibs.ButtonEx.ButtonEx btnTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnTypeAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBrandTypeList;
    }
}
