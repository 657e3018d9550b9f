namespace RetailShop.DeductConfig
{
    partial class FrmProductDeduct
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductDeduct));
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.cboProduct = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboProductType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.btnDeleteDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvDeductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.cboProduct);
            this.pnlBottom.Controls.Add(this.labelEx1);
            this.pnlBottom.Controls.Add(this.cboProductType);
            this.pnlBottom.Controls.Add(this.labelEx3);
            this.pnlBottom.Controls.Add(this.cboStaffGrade);
            this.pnlBottom.Controls.Add(this.labelEx2);
            this.pnlBottom.Controls.Add(this.btnDeleteDeduct);
            this.pnlBottom.Controls.Add(this.btnModifyDeduct);
            this.pnlBottom.Controls.Add(this.btnAddDeduct);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 355);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(744, 33);
            this.pnlBottom.TabIndex = 1;
            // 
            // cboProduct
            // 
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Location = new System.Drawing.Point(364, 6);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(79, 20);
            this.cboProduct.TabIndex = 13;
            this.cboProduct.SelectedIndexChanged += new System.EventHandler(this.cboProduct_SelectedIndexChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(317, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "产品：";
            // 
            // cboProductType
            // 
            this.cboProductType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductType.FormattingEnabled = true;
            this.cboProductType.Location = new System.Drawing.Point(231, 7);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(80, 20);
            this.cboProductType.TabIndex = 11;
            this.cboProductType.SelectedIndexChanged += new System.EventHandler(this.cboProductType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(162, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 10;
            this.labelEx3.Text = "产品类型：";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(76, 7);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(81, 20);
            this.cboStaffGrade.TabIndex = 9;
            this.cboStaffGrade.SelectedIndexChanged += new System.EventHandler(this.cboStaffGrade_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(5, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "员工等级：";
            // 
            // btnDeleteDeduct
            // 
            this.btnDeleteDeduct.Location = new System.Drawing.Point(656, 6);
            this.btnDeleteDeduct.Name = "btnDeleteDeduct";
            this.btnDeleteDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteDeduct.TabIndex = 2;
            this.btnDeleteDeduct.Text = "删除选中";
            this.btnDeleteDeduct.UseVisualStyleBackColor = true;
            this.btnDeleteDeduct.Click += new System.EventHandler(this.btnDeleteDeduct_Click);
            // 
            // btnModifyDeduct
            // 
            this.btnModifyDeduct.Location = new System.Drawing.Point(575, 6);
            this.btnModifyDeduct.Name = "btnModifyDeduct";
            this.btnModifyDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyDeduct.TabIndex = 1;
            this.btnModifyDeduct.Text = "修改选中";
            this.btnModifyDeduct.UseVisualStyleBackColor = true;
            this.btnModifyDeduct.Click += new System.EventHandler(this.btnModifyDeduct_Click);
            // 
            // btnAddDeduct
            // 
            this.btnAddDeduct.Location = new System.Drawing.Point(494, 6);
            this.btnAddDeduct.Name = "btnAddDeduct";
            this.btnAddDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddDeduct.TabIndex = 0;
            this.btnAddDeduct.Text = "添加设置";
            this.btnAddDeduct.UseVisualStyleBackColor = true;
            this.btnAddDeduct.Click += new System.EventHandler(this.btnAddDeduct_Click);
            // 
            // dgvDeductList
            // 
            this.dgvDeductList.AllowUserToAddRows = false;
            this.dgvDeductList.AllowUserToDeleteRows = false;
            this.dgvDeductList.AllowUserToOrderColumns = true;
            this.dgvDeductList.AllowUserToResizeRows = false;
            this.dgvDeductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeductList.Location = new System.Drawing.Point(0, 0);
            this.dgvDeductList.MultiSelect = false;
            this.dgvDeductList.Name = "dgvDeductList";
            this.dgvDeductList.ReadOnly = true;
            this.dgvDeductList.RowHeadersVisible = false;
            this.dgvDeductList.RowTemplate.Height = 23;
            this.dgvDeductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeductList.Size = new System.Drawing.Size(744, 355);
            this.dgvDeductList.TabIndex = 8;
            // 
            // FrmProductDeduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 388);
            this.Controls.Add(this.dgvDeductList);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductDeduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品销售提成设置";
            this.Load += new System.EventHandler(this.FrmProductDeduct_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProduct;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProductType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnModifyDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnAddDeduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDeductList;
    }
}
