namespace RetailShop.Business
{
    partial class FrmSuitSelect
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
            System.Windows.Forms.DataGridViewCellStyle countHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discountHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSuitSelect));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDiscountSuitBuy = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCountSuitBuy = new ControlLibs.ButtonEx.ButtonEx();
            this.tpList = new ControlLibs.TabControlEx.TabControlEx();
            this.tpCountSuit = new System.Windows.Forms.TabPage();
            this.dgvCountList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.tpDiscountList = new System.Windows.Forms.TabPage();
            this.dgvDiscountList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpCountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountList)).BeginInit();
            this.tpDiscountList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnDiscountSuitBuy);
            this.panelEx1.Controls.Add(this.btnCountSuitBuy);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(644, 30);
            this.panelEx1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(566, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出窗口&C";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDiscountSuitBuy
            // 
            this.btnDiscountSuitBuy.Location = new System.Drawing.Point(487, 3);
            this.btnDiscountSuitBuy.Name = "btnDiscountSuitBuy";
            this.btnDiscountSuitBuy.Size = new System.Drawing.Size(75, 23);
            this.btnDiscountSuitBuy.TabIndex = 1;
            this.btnDiscountSuitBuy.Text = "折扣包卡&D";
            this.btnDiscountSuitBuy.UseVisualStyleBackColor = true;
            this.btnDiscountSuitBuy.Click += new System.EventHandler(this.btnDiscountSuitBuy_Click);
            // 
            // btnCountSuitBuy
            // 
            this.btnCountSuitBuy.Location = new System.Drawing.Point(406, 3);
            this.btnCountSuitBuy.Name = "btnCountSuitBuy";
            this.btnCountSuitBuy.Size = new System.Drawing.Size(75, 23);
            this.btnCountSuitBuy.TabIndex = 0;
            this.btnCountSuitBuy.Text = "计次包卡&J";
            this.btnCountSuitBuy.UseVisualStyleBackColor = true;
            this.btnCountSuitBuy.Click += new System.EventHandler(this.btnCountSuitBuy_Click);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.tpCountSuit);
            this.tpList.Controls.Add(this.tpDiscountList);
            this.tpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpList.Location = new System.Drawing.Point(0, 30);
            this.tpList.Name = "tpList";
            this.tpList.SelectedIndex = 0;
            this.tpList.Size = new System.Drawing.Size(644, 345);
            this.tpList.TabIndex = 1;
            // 
            // tpCountSuit
            // 
            this.tpCountSuit.Controls.Add(this.dgvCountList);
            this.tpCountSuit.Location = new System.Drawing.Point(4, 21);
            this.tpCountSuit.Name = "tpCountSuit";
            this.tpCountSuit.Padding = new System.Windows.Forms.Padding(3);
            this.tpCountSuit.Size = new System.Drawing.Size(636, 320);
            this.tpCountSuit.TabIndex = 0;
            this.tpCountSuit.Text = "计次套餐包卡列表";
            this.tpCountSuit.UseVisualStyleBackColor = true;
            // 
            // dgvCountList
            // 
            this.dgvCountList.AllowUserToAddRows = false;
            this.dgvCountList.AllowUserToDeleteRows = false;
            this.dgvCountList.AllowUserToResizeRows = false;
            this.dgvCountList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            countHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            countHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            countHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            countHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            countHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            countHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            countHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCountList.ColumnHeadersDefaultCellStyle = countHeaderStyle;
            this.dgvCountList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCountList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCountList.Location = new System.Drawing.Point(3, 3);
            this.dgvCountList.MultiSelect = false;
            this.dgvCountList.Name = "dgvCountList";
            this.dgvCountList.ReadOnly = true;
            this.dgvCountList.RowHeadersVisible = false;
            this.dgvCountList.RowTemplate.Height = 23;
            this.dgvCountList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCountList.Size = new System.Drawing.Size(630, 314);
            this.dgvCountList.TabIndex = 1;
            this.dgvCountList.DoubleClick += new System.EventHandler(this.dgvCountList_DoubleClick);
            // 
            // tpDiscountList
            // 
            this.tpDiscountList.Controls.Add(this.dgvDiscountList);
            this.tpDiscountList.Location = new System.Drawing.Point(4, 21);
            this.tpDiscountList.Name = "tpDiscountList";
            this.tpDiscountList.Padding = new System.Windows.Forms.Padding(3);
            this.tpDiscountList.Size = new System.Drawing.Size(636, 320);
            this.tpDiscountList.TabIndex = 1;
            this.tpDiscountList.Text = "折扣套餐包卡列表";
            this.tpDiscountList.UseVisualStyleBackColor = true;
            // 
            // dgvDiscountList
            // 
            this.dgvDiscountList.AllowUserToAddRows = false;
            this.dgvDiscountList.AllowUserToDeleteRows = false;
            this.dgvDiscountList.AllowUserToResizeRows = false;
            this.dgvDiscountList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            discountHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            discountHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            discountHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            discountHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            discountHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            discountHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            discountHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiscountList.ColumnHeadersDefaultCellStyle = discountHeaderStyle;
            this.dgvDiscountList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscountList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountList.Location = new System.Drawing.Point(3, 3);
            this.dgvDiscountList.MultiSelect = false;
            this.dgvDiscountList.Name = "dgvDiscountList";
            this.dgvDiscountList.ReadOnly = true;
            this.dgvDiscountList.RowHeadersVisible = false;
            this.dgvDiscountList.RowTemplate.Height = 23;
            this.dgvDiscountList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiscountList.Size = new System.Drawing.Size(630, 314);
            this.dgvDiscountList.TabIndex = 1;
            this.dgvDiscountList.DoubleClick += new System.EventHandler(this.dgvDiscountList_DoubleClick);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(9, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(233, 12);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "请双击列表中的相应记录查看套餐项目详情";
            // 
            // FrmSuitSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(644, 375);
            this.Controls.Add(this.tpList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSuitSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员套餐包卡列表";
            this.Load += new System.EventHandler(this.FrmSuitSelect_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpList.ResumeLayout(false);
            this.tpCountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountList)).EndInit();
            this.tpDiscountList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.ButtonEx.ButtonEx btnDiscountSuitBuy;
        private ControlLibs.ButtonEx.ButtonEx btnCountSuitBuy;
        private ControlLibs.TabControlEx.TabControlEx tpList;
        private System.Windows.Forms.TabPage tpCountSuit;
        private System.Windows.Forms.TabPage tpDiscountList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvCountList;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountList;
        private ControlLibs.LabelEx.LabelEx labelEx1;
    }
}
