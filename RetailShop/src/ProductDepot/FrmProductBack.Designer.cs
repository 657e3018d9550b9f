namespace RetailShop.ProductDepot
{
    partial class FrmProductBack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductBack));
            this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtHasGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtShouldGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnModifyProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboOutStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboProvider = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProduct = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // UnitAmt
            // 
            this.UnitAmt.HeaderText = "数量";
            this.UnitAmt.Name = "UnitAmt";
            this.UnitAmt.ReadOnly = true;
            this.UnitAmt.Width = 60;
            // 
            // TotalFee
            // 
            this.TotalFee.HeaderText = "总价";
            this.TotalFee.Name = "TotalFee";
            this.TotalFee.ReadOnly = true;
            this.TotalFee.Width = 60;
            // 
            // vProductSpec
            // 
            this.vProductSpec.HeaderText = "规格";
            this.vProductSpec.Name = "vProductSpec";
            this.vProductSpec.ReadOnly = true;
            this.vProductSpec.Width = 60;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 60;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(312, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 45;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(232, 288);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(313, 21);
            this.txtRemark.TabIndex = 43;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(161, 292);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 42;
            this.labelEx8.Text = "备注说明：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(83, 289);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(72, 20);
            this.cboStaff.TabIndex = 41;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(12, 292);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 40;
            this.labelEx7.Text = "经 办 人：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(393, 261);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(152, 21);
            this.txtBillCode.TabIndex = 39;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(322, 265);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 38;
            this.labelEx6.Text = "单据号码：";
            // 
            // txtHasGet
            // 
            this.txtHasGet.Location = new System.Drawing.Point(232, 261);
            this.txtHasGet.Name = "txtHasGet";
            this.txtHasGet.Size = new System.Drawing.Size(84, 21);
            this.txtHasGet.TabIndex = 37;
            this.txtHasGet.Text = "0.0000";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(161, 265);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 36;
            this.labelEx5.Text = "实收金额：";
            // 
            // txtShouldGet
            // 
            this.txtShouldGet.Location = new System.Drawing.Point(83, 261);
            this.txtShouldGet.Name = "txtShouldGet";
            this.txtShouldGet.Size = new System.Drawing.Size(72, 21);
            this.txtShouldGet.TabIndex = 35;
            this.txtShouldGet.Text = "0.0000";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 264);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 34;
            this.labelEx4.Text = "应收金额：";
            // 
            // vProductColor
            // 
            this.vProductColor.HeaderText = "颜色";
            this.vProductColor.Name = "vProductColor";
            this.vProductColor.ReadOnly = true;
            this.vProductColor.Width = 60;
            // 
            // btnModifyProduct
            // 
            this.btnModifyProduct.Location = new System.Drawing.Point(95, 31);
            this.btnModifyProduct.Name = "btnModifyProduct";
            this.btnModifyProduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyProduct.TabIndex = 30;
            this.btnModifyProduct.Text = "修改商品";
            this.btnModifyProduct.UseVisualStyleBackColor = true;
            this.btnModifyProduct.Click += new System.EventHandler(this.btnModifyProduct_Click);
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(14, 31);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddProduct.TabIndex = 29;
            this.btnAddProduct.Text = "添加商品";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // dtpInputTime
            // 
            this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputTime.Location = new System.Drawing.Point(394, 5);
            this.dtpInputTime.Name = "dtpInputTime";
            this.dtpInputTime.Size = new System.Drawing.Size(151, 21);
            this.dtpInputTime.TabIndex = 28;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(322, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 27;
            this.labelEx3.Text = "退货时间：";
            // 
            // cboOutStore
            // 
            this.cboOutStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutStore.FormattingEnabled = true;
            this.cboOutStore.Location = new System.Drawing.Point(232, 5);
            this.cboOutStore.Name = "cboOutStore";
            this.cboOutStore.Size = new System.Drawing.Size(84, 20);
            this.cboOutStore.TabIndex = 26;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(161, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 25;
            this.labelEx2.Text = "出货仓库：";
            // 
            // cboProvider
            // 
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Location = new System.Drawing.Point(67, 5);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(88, 20);
            this.cboProvider.TabIndex = 24;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "供应商：";
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 150;
            // 
            // DepotBalance
            // 
            this.DepotBalance.HeaderText = "DepotBalance";
            this.DepotBalance.Name = "DepotBalance";
            this.DepotBalance.ReadOnly = true;
            this.DepotBalance.Visible = false;
            // 
            // dgvItemList
            // 
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.ProductCode,
            this.DepotBalance,
            this.vProductName,
            this.UnitName,
            this.vProductColor,
            this.vProductSpec,
            this.UnitPrice,
            this.UnitAmt,
            this.TotalFee});
            this.dgvItemList.Location = new System.Drawing.Point(14, 61);
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            this.dgvItemList.ReadOnly = true;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowTemplate.Height = 23;
            this.dgvItemList.Size = new System.Drawing.Size(531, 194);
            this.dgvItemList.TabIndex = 33;
            this.dgvItemList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvItemList_MouseDoubleClick);
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 60;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(257, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 32;
            this.btnPrint.Text = "打印单据";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Location = new System.Drawing.Point(176, 31);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProduct.TabIndex = 31;
            this.btnDeleteProduct.Text = "删除商品";
            this.btnDeleteProduct.UseVisualStyleBackColor = true;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // FrmProductBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 347);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtHasGet);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtShouldGet);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.btnModifyProduct);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.dtpInputTime);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboOutStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.dgvItemList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDeleteProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductBack";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退货制单";
            this.Load += new System.EventHandler(this.FrmProductBack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn UnitAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtHasGet;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldGet;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductColor;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboOutStore;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProvider;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotBalance;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;
    }
}
