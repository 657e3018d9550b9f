namespace RetailShop.ParaConfig
{
    partial class FrmProductScoreScale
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductScoreScale));
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.dgvProduct = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.dgvSelected = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSingleDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAllDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSingleAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAllAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.PGID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sScoreScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvProduct);
            this.groupBoxEx1.Controls.Add(this.panelEx1);
            this.groupBoxEx1.Controls.Add(this.panelEx3);
            this.groupBoxEx1.Location = new System.Drawing.Point(13, 13);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(350, 326);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "全部产品(双击加入选择)";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.dgvSelected);
            this.groupBoxEx2.Controls.Add(this.panelEx2);
            this.groupBoxEx2.Controls.Add(this.panelEx4);
            this.groupBoxEx2.Location = new System.Drawing.Point(369, 13);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(350, 326);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "已选产品";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboType);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.txtKey);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 17);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(344, 26);
            this.panelEx1.TabIndex = 0;
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AllowUserToOrderColumns = true;
            this.dgvProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.DisplaySumRowHeader = false;
            this.dgvProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProduct.Location = new System.Drawing.Point(3, 43);
            this.dgvProduct.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProduct.MergeColumnNames")));
            this.dgvProduct.MultiSelect = false;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.RowTemplate.Height = 23;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.Size = new System.Drawing.Size(344, 254);
            this.dgvProduct.SummaryColumns = new string[0];
            this.dgvProduct.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProduct.SummaryRowSpace = 0;
            this.dgvProduct.SummaryRowVisible = false;
            this.dgvProduct.SumRowHeaderText = "合计";
            this.dgvProduct.SumRowHeaderTextBold = true;
            this.dgvProduct.TabIndex = 6;
            this.dgvProduct.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProduct_MouseDoubleClick);
            // 
            // dgvSelected
            // 
            this.dgvSelected.AllowUserToAddRows = false;
            this.dgvSelected.AllowUserToDeleteRows = false;
            this.dgvSelected.AllowUserToOrderColumns = true;
            this.dgvSelected.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PGID,
            this.sProductName,
            this.sProductCode,
            this.pTypeName,
            this.sScoreScale});
            this.dgvSelected.DisplaySumRowHeader = false;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelected.Location = new System.Drawing.Point(3, 43);
            this.dgvSelected.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSelected.MergeColumnNames")));
            this.dgvSelected.MultiSelect = false;
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.ReadOnly = true;
            this.dgvSelected.RowHeadersVisible = false;
            this.dgvSelected.RowTemplate.Height = 23;
            this.dgvSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelected.Size = new System.Drawing.Size(344, 254);
            this.dgvSelected.SummaryColumns = new string[0];
            this.dgvSelected.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSelected.SummaryRowSpace = 0;
            this.dgvSelected.SummaryRowVisible = false;
            this.dgvSelected.SumRowHeaderText = "合计";
            this.dgvSelected.SumRowHeaderTextBold = true;
            this.dgvSelected.TabIndex = 8;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.btnAllDelete);
            this.panelEx2.Controls.Add(this.btnSingleDelete);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 17);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(344, 26);
            this.panelEx2.TabIndex = 7;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(8, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "检索：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(47, 2);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(79, 21);
            this.txtKey.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(132, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(41, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "类型：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(170, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(105, 20);
            this.cboType.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(282, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(51, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSingleDelete
            // 
            this.btnSingleDelete.Location = new System.Drawing.Point(185, 2);
            this.btnSingleDelete.Name = "btnSingleDelete";
            this.btnSingleDelete.Size = new System.Drawing.Size(75, 23);
            this.btnSingleDelete.TabIndex = 0;
            this.btnSingleDelete.Text = "删除所选";
            this.btnSingleDelete.UseVisualStyleBackColor = true;
            this.btnSingleDelete.Click += new System.EventHandler(this.btnSingleDelete_Click);
            // 
            // btnAllDelete
            // 
            this.btnAllDelete.Location = new System.Drawing.Point(266, 2);
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.Size = new System.Drawing.Size(75, 23);
            this.btnAllDelete.TabIndex = 1;
            this.btnAllDelete.Text = "清空所选";
            this.btnAllDelete.UseVisualStyleBackColor = true;
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Controls.Add(this.btnAllAdd);
            this.panelEx3.Controls.Add(this.btnSingleAdd);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(3, 297);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(344, 26);
            this.panelEx3.TabIndex = 7;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Controls.Add(this.txtScale);
            this.panelEx4.Controls.Add(this.labelEx3);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(3, 297);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(344, 26);
            this.panelEx4.TabIndex = 9;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(9, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(185, 12);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "将已选产品积分比例批量修改为：";
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(191, 2);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(69, 21);
            this.txtScale.TabIndex = 1;
            this.txtScale.Text = "1.0000";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(265, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "执行修改";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSingleAdd
            // 
            this.btnSingleAdd.Location = new System.Drawing.Point(187, 1);
            this.btnSingleAdd.Name = "btnSingleAdd";
            this.btnSingleAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSingleAdd.TabIndex = 0;
            this.btnSingleAdd.Text = "添加所选";
            this.btnSingleAdd.UseVisualStyleBackColor = true;
            this.btnSingleAdd.Click += new System.EventHandler(this.btnSingleAdd_Click);
            // 
            // btnAllAdd
            // 
            this.btnAllAdd.Location = new System.Drawing.Point(266, 1);
            this.btnAllAdd.Name = "btnAllAdd";
            this.btnAllAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAllAdd.TabIndex = 1;
            this.btnAllAdd.Text = "全部添加";
            this.btnAllAdd.UseVisualStyleBackColor = true;
            this.btnAllAdd.Click += new System.EventHandler(this.btnAllAdd_Click);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(8, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(173, 12);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "注：全部添加仅限当前检索结果";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(8, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(161, 12);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "请从左侧表格选择待修改产品";
            // 
            // PGID
            // 
            this.PGID.HeaderText = "PGID";
            this.PGID.Name = "PGID";
            this.PGID.ReadOnly = true;
            this.PGID.Visible = false;
            // 
            // sProductName
            // 
            this.sProductName.HeaderText = "产品名称";
            this.sProductName.Name = "sProductName";
            this.sProductName.ReadOnly = true;
            this.sProductName.Width = 110;
            // 
            // sProductCode
            // 
            this.sProductCode.HeaderText = "产品编号";
            this.sProductCode.Name = "sProductCode";
            this.sProductCode.ReadOnly = true;
            this.sProductCode.Width = 90;
            // 
            // pTypeName
            // 
            this.pTypeName.HeaderText = "产品类型";
            this.pTypeName.Name = "pTypeName";
            this.pTypeName.ReadOnly = true;
            this.pTypeName.Width = 60;
            // 
            // sScoreScale
            // 
            this.sScoreScale.HeaderText = "积分比例";
            this.sScoreScale.Name = "sScoreScale";
            this.sScoreScale.ReadOnly = true;
            this.sScoreScale.Width = 60;
            // 
            // FrmProductScoreScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 351);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductScoreScale";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品积分比例批量修改";
            this.Load += new System.EventHandler(this.FrmProductScoreScale_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProduct;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSelected;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.ButtonEx.ButtonEx btnSingleDelete;
        private ControlLibs.ButtonEx.ButtonEx btnAllDelete;
        private ControlLibs.PanelEx.PanelEx panelEx3;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnAllAdd;
        private ControlLibs.ButtonEx.ButtonEx btnSingleAdd;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private System.Windows.Forms.DataGridViewTextBoxColumn PGID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn pTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sScoreScale;
    }
}
