namespace RetailShop.DeductConfig
{
    partial class FrmMemberOpenDeduct
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDeductList;
        private ControlLibs.ButtonEx.ButtonEx btnAddDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnModifyDeduct;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberOpenDeduct));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.dgvDeductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnAddDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnDeleteDeduct);
            this.panelEx1.Controls.Add(this.btnModifyDeduct);
            this.panelEx1.Controls.Add(this.btnAddDeduct);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 240);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(474, 33);
            this.panelEx1.TabIndex = 0;
            // 
            // dgvDeductList
            // 
            this.dgvDeductList.AllowUserToAddRows = false;
            this.dgvDeductList.AllowUserToDeleteRows = false;
            this.dgvDeductList.AllowUserToOrderColumns = true;
            this.dgvDeductList.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDeductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeductList.Location = new System.Drawing.Point(0, 0);
            this.dgvDeductList.MultiSelect = false;
            this.dgvDeductList.Name = "dgvDeductList";
            this.dgvDeductList.ReadOnly = true;
            this.dgvDeductList.RowHeadersVisible = false;
            this.dgvDeductList.RowTemplate.Height = 23;
            this.dgvDeductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeductList.Size = new System.Drawing.Size(474, 240);
            this.dgvDeductList.TabIndex = 9;
            // 
            // btnAddDeduct
            // 
            this.btnAddDeduct.Location = new System.Drawing.Point(9, 5);
            this.btnAddDeduct.Name = "btnAddDeduct";
            this.btnAddDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddDeduct.TabIndex = 0;
            this.btnAddDeduct.Text = "添加设置";
            this.btnAddDeduct.UseVisualStyleBackColor = true;
            this.btnAddDeduct.Click += new System.EventHandler(this.btnAddDeduct_Click);
            // 
            // btnModifyDeduct
            // 
            this.btnModifyDeduct.Location = new System.Drawing.Point(90, 5);
            this.btnModifyDeduct.Name = "btnModifyDeduct";
            this.btnModifyDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyDeduct.TabIndex = 1;
            this.btnModifyDeduct.Text = "修改所选";
            this.btnModifyDeduct.UseVisualStyleBackColor = true;
            this.btnModifyDeduct.Click += new System.EventHandler(this.btnModifyDeduct_Click);
            // 
            // btnDeleteDeduct
            // 
            this.btnDeleteDeduct.Location = new System.Drawing.Point(171, 5);
            this.btnDeleteDeduct.Name = "btnDeleteDeduct";
            this.btnDeleteDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteDeduct.TabIndex = 2;
            this.btnDeleteDeduct.Text = "删除所选";
            this.btnDeleteDeduct.UseVisualStyleBackColor = true;
            this.btnDeleteDeduct.Click += new System.EventHandler(this.btnDeleteDeduct_Click);
            // 
            // FrmMemberOpenDeduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 273);
            this.Controls.Add(this.dgvDeductList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberOpenDeduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员开户提成设置";
            this.Load += new System.EventHandler(this.FrmMemberOpenDeduct_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
