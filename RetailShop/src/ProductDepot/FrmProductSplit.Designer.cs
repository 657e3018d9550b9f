namespace RetailShop.ProductDepot
{
    partial class FrmProductSplit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSplit));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboInStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboOutStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtShouldGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtHasGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblSplitFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.lblCostPrice = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.lblProductName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.lblCurrentBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtSplitAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.btnSelectProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProdcutCode = new System.Windows.Forms.TextBox();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "出货仓库：";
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
            this.labelEx3.Text = "收货时间：";
            // 
            // cboInStore
            // 
            this.cboInStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStore.FormattingEnabled = true;
            this.cboInStore.Location = new System.Drawing.Point(232, 5);
            this.cboInStore.Name = "cboInStore";
            this.cboInStore.Size = new System.Drawing.Size(84, 20);
            this.cboInStore.TabIndex = 26;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(164, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 25;
            this.labelEx2.Text = "收货仓库：";
            // 
            // cboOutStore
            // 
            this.cboOutStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutStore.FormattingEnabled = true;
            this.cboOutStore.Location = new System.Drawing.Point(77, 5);
            this.cboOutStore.Name = "cboOutStore";
            this.cboOutStore.Size = new System.Drawing.Size(79, 20);
            this.cboOutStore.TabIndex = 24;
            this.cboOutStore.SelectedIndexChanged += new System.EventHandler(this.cboOutStore_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(312, 436);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 45;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 382);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 34;
            this.labelEx4.Text = "应付金额：";
            // 
            // txtShouldGet
            // 
            this.txtShouldGet.Location = new System.Drawing.Point(83, 379);
            this.txtShouldGet.Name = "txtShouldGet";
            this.txtShouldGet.Size = new System.Drawing.Size(72, 21);
            this.txtShouldGet.TabIndex = 35;
            this.txtShouldGet.Text = "0.0000";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(161, 383);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 36;
            this.labelEx5.Text = "实付金额：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(322, 383);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 38;
            this.labelEx6.Text = "单据号码：";
            // 
            // txtHasGet
            // 
            this.txtHasGet.Location = new System.Drawing.Point(232, 379);
            this.txtHasGet.Name = "txtHasGet";
            this.txtHasGet.Size = new System.Drawing.Size(84, 21);
            this.txtHasGet.TabIndex = 37;
            this.txtHasGet.Text = "0.0000";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(393, 379);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(152, 21);
            this.txtBillCode.TabIndex = 39;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(12, 410);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 40;
            this.labelEx7.Text = "经 办 人：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(83, 407);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(72, 20);
            this.cboStaff.TabIndex = 41;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 436);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.lblSplitFee);
            this.groupBoxEx1.Controls.Add(this.labelEx18);
            this.groupBoxEx1.Controls.Add(this.lblCostPrice);
            this.groupBoxEx1.Controls.Add(this.labelEx16);
            this.groupBoxEx1.Controls.Add(this.lblProductName);
            this.groupBoxEx1.Controls.Add(this.labelEx13);
            this.groupBoxEx1.Controls.Add(this.lblCurrentBalance);
            this.groupBoxEx1.Controls.Add(this.labelEx11);
            this.groupBoxEx1.Controls.Add(this.txtSplitAmt);
            this.groupBoxEx1.Controls.Add(this.labelEx10);
            this.groupBoxEx1.Controls.Add(this.btnSelectProduct);
            this.groupBoxEx1.Controls.Add(this.txtProdcutCode);
            this.groupBoxEx1.Controls.Add(this.labelEx9);
            this.groupBoxEx1.Location = new System.Drawing.Point(14, 31);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(531, 84);
            this.groupBoxEx1.TabIndex = 46;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "选择被拆分商品";
            // 
            // lblSplitFee
            // 
            this.lblSplitFee.AutoSize = true;
            this.lblSplitFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSplitFee.Location = new System.Drawing.Point(434, 57);
            this.lblSplitFee.Name = "lblSplitFee";
            this.lblSplitFee.Size = new System.Drawing.Size(29, 12);
            this.lblSplitFee.TabIndex = 12;
            this.lblSplitFee.Text = "0.00";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(363, 57);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 11;
            this.labelEx18.Text = "拆分总额：";
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCostPrice.Location = new System.Drawing.Point(286, 57);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new System.Drawing.Size(29, 12);
            this.lblCostPrice.TabIndex = 10;
            this.lblCostPrice.Text = "0.00";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(215, 57);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 9;
            this.labelEx16.Text = "成本价格：";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblProductName.Location = new System.Drawing.Point(87, 57);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(29, 12);
            this.lblProductName.TabIndex = 8;
            this.lblProductName.Text = "未选";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(16, 57);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 7;
            this.labelEx13.Text = "商品名称：";
            // 
            // lblCurrentBalance
            // 
            this.lblCurrentBalance.AutoSize = true;
            this.lblCurrentBalance.Location = new System.Drawing.Point(434, 26);
            this.lblCurrentBalance.Name = "lblCurrentBalance";
            this.lblCurrentBalance.Size = new System.Drawing.Size(11, 12);
            this.lblCurrentBalance.TabIndex = 6;
            this.lblCurrentBalance.Text = "0";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(363, 26);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 5;
            this.labelEx11.Text = "当前库存：";
            // 
            // txtSplitAmt
            // 
            this.txtSplitAmt.Location = new System.Drawing.Point(285, 22);
            this.txtSplitAmt.Name = "txtSplitAmt";
            this.txtSplitAmt.Size = new System.Drawing.Size(58, 21);
            this.txtSplitAmt.TabIndex = 4;
            this.txtSplitAmt.Text = "1";
            this.txtSplitAmt.TextChanged += new System.EventHandler(this.txtSplitAmt_TextChanged);
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(215, 26);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 3;
            this.labelEx10.Text = "拆分数量：";
            // 
            // btnSelectProduct
            // 
            this.btnSelectProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectProduct.Image = global::RetailShop.Properties.Resources.find;
            this.btnSelectProduct.Location = new System.Drawing.Point(184, 20);
            this.btnSelectProduct.Name = "btnSelectProduct";
            this.btnSelectProduct.Size = new System.Drawing.Size(13, 21);
            this.btnSelectProduct.TabIndex = 2;
            this.btnSelectProduct.Text = " ";
            this.btnSelectProduct.UseVisualStyleBackColor = true;
            this.btnSelectProduct.Click += new System.EventHandler(this.btnSelectProduct_Click);
            // 
            // txtProdcutCode
            // 
            this.txtProdcutCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProdcutCode.Location = new System.Drawing.Point(85, 20);
            this.txtProdcutCode.Name = "txtProdcutCode";
            this.txtProdcutCode.Size = new System.Drawing.Size(100, 21);
            this.txtProdcutCode.TabIndex = 1;
            this.txtProdcutCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdcutCode_KeyDown);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(16, 24);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 0;
            this.labelEx9.Text = "商品编号：";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvItemList);
            this.groupBoxEx2.Controls.Add(this.btnPrint);
            this.groupBoxEx2.Controls.Add(this.btnDeleteProduct);
            this.groupBoxEx2.Controls.Add(this.btnModifyProduct);
            this.groupBoxEx2.Controls.Add(this.btnAddProduct);
            this.groupBoxEx2.Location = new System.Drawing.Point(14, 121);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(531, 248);
            this.groupBoxEx2.TabIndex = 47;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "拆分成的商品";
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
            this.dgvItemList.DisplaySumRowHeader = false;
            this.dgvItemList.Location = new System.Drawing.Point(2, 50);
            this.dgvItemList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvItemList.MergeColumnNames")));
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            this.dgvItemList.ReadOnly = true;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowTemplate.Height = 23;
            this.dgvItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemList.Size = new System.Drawing.Size(525, 194);
            this.dgvItemList.SummaryColumns = new string[0];
            this.dgvItemList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvItemList.SummaryRowSpace = 0;
            this.dgvItemList.SummaryRowVisible = false;
            this.dgvItemList.SumRowHeaderText = "合计";
            this.dgvItemList.SumRowHeaderTextBold = true;
            this.dgvItemList.TabIndex = 38;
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
            // DepotBalance
            // 
            this.DepotBalance.HeaderText = "DepotBalance";
            this.DepotBalance.Name = "DepotBalance";
            this.DepotBalance.ReadOnly = true;
            this.DepotBalance.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 150;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 60;
            // 
            // vProductColor
            // 
            this.vProductColor.HeaderText = "颜色";
            this.vProductColor.Name = "vProductColor";
            this.vProductColor.ReadOnly = true;
            this.vProductColor.Width = 60;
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
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(248, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 37;
            this.btnPrint.Text = "打印单据";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Location = new System.Drawing.Point(167, 20);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProduct.TabIndex = 36;
            this.btnDeleteProduct.Text = "删除商品";
            this.btnDeleteProduct.UseVisualStyleBackColor = true;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // btnModifyProduct
            // 
            this.btnModifyProduct.Location = new System.Drawing.Point(86, 20);
            this.btnModifyProduct.Name = "btnModifyProduct";
            this.btnModifyProduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyProduct.TabIndex = 35;
            this.btnModifyProduct.Text = "修改商品";
            this.btnModifyProduct.UseVisualStyleBackColor = true;
            this.btnModifyProduct.Click += new System.EventHandler(this.btnModifyProduct_Click);
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(5, 20);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddProduct.TabIndex = 34;
            this.btnAddProduct.Text = "添加商品";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // FrmProductSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 486);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.txtHasGet);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtShouldGet);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dtpInputTime);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboInStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboOutStore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductSplit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品拆分";
            this.Load += new System.EventHandler(this.FrmProductSplit_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.groupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboInStore;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboOutStore;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldGet;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtHasGet;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFee;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.ButtonEx.ButtonEx btnSelectProduct;
        private System.Windows.Forms.TextBox txtProdcutCode;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSplitAmt;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblCurrentBalance;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx lblProductName;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx lblSplitFee;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.LabelEx.LabelEx lblCostPrice;
        private ControlLibs.LabelEx.LabelEx labelEx16;
    }
}
