namespace RetailShop.ActSuit
{
    partial class FrmCountSuitList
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
            this.pnlOperator = new ControlLibs.PanelEx.PanelEx();
            this.btnSuitSale = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSuitSwitch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteSuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifySuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnLoopSuitAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCommSuitAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.pnlSuitList = new ControlLibs.PanelEx.PanelEx();
            this.dgvSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlOperator.SuspendLayout();
            this.pnlSuitList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOperator
            // 
            this.pnlOperator.Controls.Add(this.btnSuitSale);
            this.pnlOperator.Controls.Add(this.btnSuitSwitch);
            this.pnlOperator.Controls.Add(this.btnDeleteSuit);
            this.pnlOperator.Controls.Add(this.btnModifySuit);
            this.pnlOperator.Controls.Add(this.btnLoopSuitAdd);
            this.pnlOperator.Controls.Add(this.btnCommSuitAdd);
            this.pnlOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperator.Location = new System.Drawing.Point(0, 340);
            this.pnlOperator.Name = "pnlOperator";
            this.pnlOperator.Size = new System.Drawing.Size(674, 35);
            this.pnlOperator.TabIndex = 0;
            // 
            // btnSuitSale
            // 
            this.btnSuitSale.Location = new System.Drawing.Point(492, 6);
            this.btnSuitSale.Name = "btnSuitSale";
            this.btnSuitSale.Size = new System.Drawing.Size(65, 23);
            this.btnSuitSale.TabIndex = 5;
            this.btnSuitSale.Text = "套餐包卡";
            this.btnSuitSale.UseVisualStyleBackColor = true;
            this.btnSuitSale.Click += new System.EventHandler(this.btnSuitSale_Click);
            // 
            // btnSuitSwitch
            // 
            this.btnSuitSwitch.Location = new System.Drawing.Point(416, 6);
            this.btnSuitSwitch.Name = "btnSuitSwitch";
            this.btnSuitSwitch.Size = new System.Drawing.Size(65, 23);
            this.btnSuitSwitch.TabIndex = 4;
            this.btnSuitSwitch.Text = "停用套餐";
            this.btnSuitSwitch.UseVisualStyleBackColor = true;
            this.btnSuitSwitch.Click += new System.EventHandler(this.btnSuitSwitch_Click);
            // 
            // btnDeleteSuit
            // 
            this.btnDeleteSuit.Location = new System.Drawing.Point(316, 6);
            this.btnDeleteSuit.Name = "btnDeleteSuit";
            this.btnDeleteSuit.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteSuit.TabIndex = 3;
            this.btnDeleteSuit.Text = "删除选中套餐";
            this.btnDeleteSuit.UseVisualStyleBackColor = true;
            this.btnDeleteSuit.Click += new System.EventHandler(this.btnDeleteSuit_Click);
            // 
            // btnModifySuit
            // 
            this.btnModifySuit.Location = new System.Drawing.Point(214, 6);
            this.btnModifySuit.Name = "btnModifySuit";
            this.btnModifySuit.Size = new System.Drawing.Size(90, 23);
            this.btnModifySuit.TabIndex = 2;
            this.btnModifySuit.Text = "修改选中套餐";
            this.btnModifySuit.UseVisualStyleBackColor = true;
            this.btnModifySuit.Click += new System.EventHandler(this.btnModifySuit_Click);
            // 
            // btnLoopSuitAdd
            // 
            this.btnLoopSuitAdd.Location = new System.Drawing.Point(113, 6);
            this.btnLoopSuitAdd.Name = "btnLoopSuitAdd";
            this.btnLoopSuitAdd.Size = new System.Drawing.Size(90, 23);
            this.btnLoopSuitAdd.TabIndex = 1;
            this.btnLoopSuitAdd.Text = "新增循环计次";
            this.btnLoopSuitAdd.UseVisualStyleBackColor = true;
            this.btnLoopSuitAdd.Click += new System.EventHandler(this.btnLoopSuitAdd_Click);
            // 
            // btnCommSuitAdd
            // 
            this.btnCommSuitAdd.Location = new System.Drawing.Point(12, 6);
            this.btnCommSuitAdd.Name = "btnCommSuitAdd";
            this.btnCommSuitAdd.Size = new System.Drawing.Size(90, 23);
            this.btnCommSuitAdd.TabIndex = 0;
            this.btnCommSuitAdd.Text = "新增普通计次";
            this.btnCommSuitAdd.UseVisualStyleBackColor = true;
            this.btnCommSuitAdd.Click += new System.EventHandler(this.btnCommSuitAdd_Click);
            // 
            // pnlSuitList
            // 
            this.pnlSuitList.Controls.Add(this.dgvSuitList);
            this.pnlSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSuitList.Location = new System.Drawing.Point(0, 0);
            this.pnlSuitList.Name = "pnlSuitList";
            this.pnlSuitList.Size = new System.Drawing.Size(674, 340);
            this.pnlSuitList.TabIndex = 1;
            // 
            // dgvSuitList
            // 
            this.dgvSuitList.AllowUserToAddRows = false;
            this.dgvSuitList.AllowUserToDeleteRows = false;
            this.dgvSuitList.AllowUserToOrderColumns = true;
            this.dgvSuitList.AllowUserToResizeRows = false;
            this.dgvSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuitList.Location = new System.Drawing.Point(0, 0);
            this.dgvSuitList.MultiSelect = false;
            this.dgvSuitList.Name = "dgvSuitList";
            this.dgvSuitList.ReadOnly = true;
            this.dgvSuitList.RowHeadersVisible = false;
            this.dgvSuitList.RowTemplate.Height = 23;
            this.dgvSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuitList.Size = new System.Drawing.Size(674, 340);
            this.dgvSuitList.TabIndex = 4;
            this.dgvSuitList.SelectionChanged += new System.EventHandler(this.dgvSuitList_SelectionChanged);
            // 
            // FrmCountSuitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 375);
            this.Controls.Add(this.pnlSuitList);
            this.Controls.Add(this.pnlOperator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐设置";
            this.Load += new System.EventHandler(this.FrmCountSuitList_Load);
            this.pnlOperator.ResumeLayout(false);
            this.pnlSuitList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx pnlOperator;
        private ControlLibs.PanelEx.PanelEx pnlSuitList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSuitList;
        private ControlLibs.ButtonEx.ButtonEx btnLoopSuitAdd;
        private ControlLibs.ButtonEx.ButtonEx btnCommSuitAdd;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteSuit;
        private ControlLibs.ButtonEx.ButtonEx btnModifySuit;
        private ControlLibs.ButtonEx.ButtonEx btnSuitSale;
        private ControlLibs.ButtonEx.ButtonEx btnSuitSwitch;
    }
}
