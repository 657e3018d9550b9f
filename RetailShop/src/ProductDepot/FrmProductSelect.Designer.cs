namespace RetailShop.ProductDepot
{
    partial class FrmProductSelect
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSelect));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvProductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvSelectedList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransferAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteSelected = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifySelected = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvProductList);
            this.groupBoxEx1.Controls.Add(this.panelEx1);
            this.groupBoxEx1.Location = new System.Drawing.Point(13, 2);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(404, 361);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "产品列表";
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.DisplaySumRowHeader = false;
            this.dgvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductList.Location = new System.Drawing.Point(3, 48);
            this.dgvProductList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProductList.MergeColumnNames")));
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.ReadOnly = true;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 23;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(398, 310);
            this.dgvProductList.SummaryColumns = new string[0];
            this.dgvProductList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProductList.SummaryRowSpace = 0;
            this.dgvProductList.SummaryRowVisible = false;
            this.dgvProductList.SumRowHeaderText = "合计";
            this.dgvProductList.SumRowHeaderTextBold = true;
            this.dgvProductList.TabIndex = 1;
            this.dgvProductList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProductList_MouseDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnAddProduct);
            this.panelEx1.Controls.Add(this.txtSearchKey);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 17);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(398, 31);
            this.panelEx1.TabIndex = 0;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(303, 4);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(79, 23);
            this.btnAddProduct.TabIndex = 2;
            this.btnAddProduct.Text = "添加所选";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Location = new System.Drawing.Point(182, 5);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.Size = new System.Drawing.Size(113, 21);
            this.txtSearchKey.TabIndex = 1;
            this.txtSearchKey.TextChanged += new System.EventHandler(this.txtSearchKey_TextChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(15, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(161, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "请填写条码或简拼进行查询：";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvSelectedList);
            this.groupBoxEx2.Controls.Add(this.panelEx2);
            this.groupBoxEx2.Location = new System.Drawing.Point(423, 2);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(309, 361);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "所选产品";
            // 
            // dgvSelectedList
            // 
            this.dgvSelectedList.AllowUserToAddRows = false;
            this.dgvSelectedList.AllowUserToDeleteRows = false;
            this.dgvSelectedList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelectedList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelectedList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelectedList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.DepotBalance,
            this.ProductCode,
            this.vProductName,
            this.UnitName,
            this.vProductColor,
            this.vProductSpec,
            this.UnitPrice,
            this.TransferAmt,
            this.TotalPrice});
            this.dgvSelectedList.DisplaySumRowHeader = false;
            this.dgvSelectedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectedList.Location = new System.Drawing.Point(3, 17);
            this.dgvSelectedList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSelectedList.MergeColumnNames")));
            this.dgvSelectedList.MultiSelect = false;
            this.dgvSelectedList.Name = "dgvSelectedList";
            this.dgvSelectedList.ReadOnly = true;
            this.dgvSelectedList.RowHeadersVisible = false;
            this.dgvSelectedList.RowTemplate.Height = 23;
            this.dgvSelectedList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectedList.Size = new System.Drawing.Size(303, 311);
            this.dgvSelectedList.SummaryColumns = new string[0];
            this.dgvSelectedList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSelectedList.SummaryRowSpace = 0;
            this.dgvSelectedList.SummaryRowVisible = false;
            this.dgvSelectedList.SumRowHeaderText = "合计";
            this.dgvSelectedList.SumRowHeaderTextBold = true;
            this.dgvSelectedList.TabIndex = 2;
            this.dgvSelectedList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSelectedList_MouseDoubleClick);
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // DepotBalance
            // 
            this.DepotBalance.HeaderText = "DepotBalance";
            this.DepotBalance.Name = "DepotBalance";
            this.DepotBalance.ReadOnly = true;
            this.DepotBalance.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Visible = false;
            this.UnitName.Width = 40;
            // 
            // vProductColor
            // 
            this.vProductColor.HeaderText = "颜色";
            this.vProductColor.Name = "vProductColor";
            this.vProductColor.ReadOnly = true;
            this.vProductColor.Visible = false;
            this.vProductColor.Width = 40;
            // 
            // vProductSpec
            // 
            this.vProductSpec.HeaderText = "规格";
            this.vProductSpec.Name = "vProductSpec";
            this.vProductSpec.ReadOnly = true;
            this.vProductSpec.Visible = false;
            this.vProductSpec.Width = 40;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "进价";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 60;
            // 
            // TransferAmt
            // 
            this.TransferAmt.HeaderText = "数量";
            this.TransferAmt.Name = "TransferAmt";
            this.TransferAmt.ReadOnly = true;
            this.TransferAmt.Width = 60;
            // 
            // TotalPrice
            // 
            this.TotalPrice.HeaderText = "总价";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.ReadOnly = true;
            this.TotalPrice.Width = 60;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.btnCancel);
            this.panelEx2.Controls.Add(this.btnConfirm);
            this.panelEx2.Controls.Add(this.btnDeleteSelected);
            this.panelEx2.Controls.Add(this.btnModifySelected);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(3, 328);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(303, 30);
            this.panelEx2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(191, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(129, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(55, 23);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Location = new System.Drawing.Point(66, 4);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(55, 23);
            this.btnDeleteSelected.TabIndex = 4;
            this.btnDeleteSelected.Text = "删除";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // btnModifySelected
            // 
            this.btnModifySelected.Location = new System.Drawing.Point(3, 4);
            this.btnModifySelected.Name = "btnModifySelected";
            this.btnModifySelected.Size = new System.Drawing.Size(55, 23);
            this.btnModifySelected.TabIndex = 3;
            this.btnModifySelected.Text = "修改";
            this.btnModifySelected.UseVisualStyleBackColor = true;
            this.btnModifySelected.Click += new System.EventHandler(this.btnModifySelected_Click);
            // 
            // FrmProductSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 375);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择产品";
            this.Load += new System.EventHandler(this.FrmProductSelect_Load);
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProductList;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSelectedList;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteSelected;
        private ControlLibs.ButtonEx.ButtonEx btnModifySelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransferAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPrice;

    }
}
