namespace RetailShop.ProductDepot {
    partial class FrmProductDepot {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductDepot));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.dgvDepotList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnDepotAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyDepot = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteDepot = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExitSet = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepotList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExitSet);
            this.panelEx1.Controls.Add(this.btnDeleteDepot);
            this.panelEx1.Controls.Add(this.btnModifyDepot);
            this.panelEx1.Controls.Add(this.btnDepotAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 289);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(555, 34);
            this.panelEx1.TabIndex = 0;
            // 
            // dgvDepotList
            // 
            this.dgvDepotList.AllowUserToAddRows = false;
            this.dgvDepotList.AllowUserToDeleteRows = false;
            this.dgvDepotList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDepotList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDepotList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepotList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepotList.Location = new System.Drawing.Point(0, 0);
            this.dgvDepotList.Name = "dgvDepotList";
            this.dgvDepotList.ReadOnly = true;
            this.dgvDepotList.RowHeadersVisible = false;
            this.dgvDepotList.RowTemplate.Height = 23;
            this.dgvDepotList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepotList.Size = new System.Drawing.Size(555, 289);
            this.dgvDepotList.TabIndex = 1;
            // 
            // btnDepotAdd
            // 
            this.btnDepotAdd.Location = new System.Drawing.Point(12, 6);
            this.btnDepotAdd.Name = "btnDepotAdd";
            this.btnDepotAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDepotAdd.TabIndex = 0;
            this.btnDepotAdd.Text = "添加仓库";
            this.btnDepotAdd.UseVisualStyleBackColor = true;
            this.btnDepotAdd.Click += new System.EventHandler(this.btnDepotAdd_Click);
            // 
            // btnModifyDepot
            // 
            this.btnModifyDepot.Location = new System.Drawing.Point(93, 6);
            this.btnModifyDepot.Name = "btnModifyDepot";
            this.btnModifyDepot.Size = new System.Drawing.Size(75, 23);
            this.btnModifyDepot.TabIndex = 1;
            this.btnModifyDepot.Text = "修改仓库";
            this.btnModifyDepot.UseVisualStyleBackColor = true;
            this.btnModifyDepot.Click += new System.EventHandler(this.btnModifyDepot_Click);
            // 
            // btnDeleteDepot
            // 
            this.btnDeleteDepot.Location = new System.Drawing.Point(174, 6);
            this.btnDeleteDepot.Name = "btnDeleteDepot";
            this.btnDeleteDepot.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteDepot.TabIndex = 2;
            this.btnDeleteDepot.Text = "删除仓库";
            this.btnDeleteDepot.UseVisualStyleBackColor = true;
            this.btnDeleteDepot.Click += new System.EventHandler(this.btnDeleteDepot_Click);
            // 
            // btnExitSet
            // 
            this.btnExitSet.Location = new System.Drawing.Point(255, 6);
            this.btnExitSet.Name = "btnExitSet";
            this.btnExitSet.Size = new System.Drawing.Size(75, 23);
            this.btnExitSet.TabIndex = 3;
            this.btnExitSet.Text = "退出设置";
            this.btnExitSet.UseVisualStyleBackColor = true;
            this.btnExitSet.Click += new System.EventHandler(this.btnExitSet_Click);
            // 
            // FrmProductDepot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 323);
            this.Controls.Add(this.dgvDepotList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductDepot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仓库设置";
            this.Load += new System.EventHandler(this.FrmProductDepot_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepotList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDepotList;
        private ControlLibs.ButtonEx.ButtonEx btnExitSet;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteDepot;
        private ControlLibs.ButtonEx.ButtonEx btnModifyDepot;
        private ControlLibs.ButtonEx.ButtonEx btnDepotAdd;
    }
}
