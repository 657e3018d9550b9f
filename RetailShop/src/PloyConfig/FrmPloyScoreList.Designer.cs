namespace RetailShop.PloyConfig
{
    partial class FrmPloyScoreList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyScoreList));
            this.btnPloyModify = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvPloyList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnPloyAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPloySwitch = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPloyModify
            // 
            this.btnPloyModify.Location = new System.Drawing.Point(88, 5);
            this.btnPloyModify.Name = "btnPloyModify";
            this.btnPloyModify.Size = new System.Drawing.Size(75, 23);
            this.btnPloyModify.TabIndex = 1;
            this.btnPloyModify.Text = "修改策略";
            this.btnPloyModify.UseVisualStyleBackColor = true;
            this.btnPloyModify.Click += new System.EventHandler(this.btnPloyModify_Click);
            // 
            // dgvPloyList
            // 
            this.dgvPloyList.AllowUserToAddRows = false;
            this.dgvPloyList.AllowUserToDeleteRows = false;
            this.dgvPloyList.AllowUserToOrderColumns = true;
            this.dgvPloyList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPloyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPloyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPloyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPloyList.Location = new System.Drawing.Point(0, 0);
            this.dgvPloyList.MultiSelect = false;
            this.dgvPloyList.Name = "dgvPloyList";
            this.dgvPloyList.ReadOnly = true;
            this.dgvPloyList.RowHeadersVisible = false;
            this.dgvPloyList.RowTemplate.Height = 23;
            this.dgvPloyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPloyList.Size = new System.Drawing.Size(594, 343);
            this.dgvPloyList.TabIndex = 14;
            this.dgvPloyList.SelectionChanged += new System.EventHandler(this.dgvPloyList_SelectionChanged);
            // 
            // btnPloyAdd
            // 
            this.btnPloyAdd.Location = new System.Drawing.Point(7, 5);
            this.btnPloyAdd.Name = "btnPloyAdd";
            this.btnPloyAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPloyAdd.TabIndex = 0;
            this.btnPloyAdd.Text = "添加策略";
            this.btnPloyAdd.UseVisualStyleBackColor = true;
            this.btnPloyAdd.Click += new System.EventHandler(this.btnPloyAdd_Click);
            // 
            // btnPloyDelete
            // 
            this.btnPloyDelete.Location = new System.Drawing.Point(169, 5);
            this.btnPloyDelete.Name = "btnPloyDelete";
            this.btnPloyDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPloyDelete.TabIndex = 2;
            this.btnPloyDelete.Text = "删除策略";
            this.btnPloyDelete.UseVisualStyleBackColor = true;
            this.btnPloyDelete.Click += new System.EventHandler(this.btnPloyDelete_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPloySwitch);
            this.panelEx1.Controls.Add(this.btnPloyDelete);
            this.panelEx1.Controls.Add(this.btnPloyModify);
            this.panelEx1.Controls.Add(this.btnPloyAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 343);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(594, 32);
            this.panelEx1.TabIndex = 13;
            // 
            // btnPloySwitch
            // 
            this.btnPloySwitch.Location = new System.Drawing.Point(250, 5);
            this.btnPloySwitch.Name = "btnPloySwitch";
            this.btnPloySwitch.Size = new System.Drawing.Size(75, 23);
            this.btnPloySwitch.TabIndex = 3;
            this.btnPloySwitch.Text = "停用策略";
            this.btnPloySwitch.UseVisualStyleBackColor = true;
            this.btnPloySwitch.Click += new System.EventHandler(this.btnPloySwitch_Click);
            // 
            // FrmPloyScoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 375);
            this.Controls.Add(this.dgvPloyList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyScoreList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分策略设置";
            this.Load += new System.EventHandler(this.FrmPloyScoreList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.ButtonEx.ButtonEx btnPloyModify;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPloyList;
        private ControlLibs.ButtonEx.ButtonEx btnPloyAdd;
        private ControlLibs.ButtonEx.ButtonEx btnPloyDelete;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPloySwitch;
    }
}
