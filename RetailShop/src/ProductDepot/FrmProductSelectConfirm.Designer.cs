namespace RetailShop.ProductDepot
{
    partial class FrmProductSelectConfirm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSelectConfirm));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblProductCode = new ControlLibs.LabelEx.LabelEx();
            this.lblProductName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.lblProductBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.lblUnitName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.txtAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtInPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.lblCheck = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.lblLastInPrice = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvLastInList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastInList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(21, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "产品编号：";
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(93, 13);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(59, 12);
            this.lblProductCode.TabIndex = 1;
            this.lblProductCode.Text = "读取中...";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(300, 13);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(59, 12);
            this.lblProductName.TabIndex = 3;
            this.lblProductName.Text = "读取中...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(228, 13);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "产品名称：";
            // 
            // lblProductBalance
            // 
            this.lblProductBalance.AutoSize = true;
            this.lblProductBalance.Location = new System.Drawing.Point(300, 34);
            this.lblProductBalance.Name = "lblProductBalance";
            this.lblProductBalance.Size = new System.Drawing.Size(59, 12);
            this.lblProductBalance.TabIndex = 7;
            this.lblProductBalance.Text = "读取中...";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(228, 34);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "当前库存：";
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Location = new System.Drawing.Point(93, 34);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(59, 12);
            this.lblUnitName.TabIndex = 5;
            this.lblUnitName.Text = "读取中...";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(21, 34);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "产品单位：";
            // 
            // panelEx1
            // 
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Controls.Add(this.txtAmt);
            this.panelEx1.Controls.Add(this.txtInPrice);
            this.panelEx1.Controls.Add(this.lblCheck);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.lblLastInPrice);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Location = new System.Drawing.Point(23, 55);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(415, 29);
            this.panelEx1.TabIndex = 8;
            // 
            // txtAmt
            // 
            this.txtAmt.Location = new System.Drawing.Point(339, 3);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(63, 21);
            this.txtAmt.TabIndex = 13;
            this.txtAmt.Text = "1";
            // 
            // txtInPrice
            // 
            this.txtInPrice.Location = new System.Drawing.Point(206, 3);
            this.txtInPrice.Name = "txtInPrice";
            this.txtInPrice.Size = new System.Drawing.Size(78, 21);
            this.txtInPrice.TabIndex = 11;
            this.txtInPrice.Text = "0.0000";
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Location = new System.Drawing.Point(290, 7);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(41, 12);
            this.lblCheck.TabIndex = 12;
            this.lblCheck.Text = "数量：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(141, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "参考进价：";
            // 
            // lblLastInPrice
            // 
            this.lblLastInPrice.AutoSize = true;
            this.lblLastInPrice.Location = new System.Drawing.Point(76, 8);
            this.lblLastInPrice.Name = "lblLastInPrice";
            this.lblLastInPrice.Size = new System.Drawing.Size(59, 12);
            this.lblLastInPrice.TabIndex = 9;
            this.lblLastInPrice.Text = "读取中...";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(5, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "上次进价：";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(123, 90);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 9;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(244, 90);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvLastInList);
            this.groupBoxEx1.Location = new System.Drawing.Point(23, 125);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(415, 154);
            this.groupBoxEx1.TabIndex = 11;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "此产品进货记录";
            // 
            // dgvLastInList
            // 
            this.dgvLastInList.AllowUserToAddRows = false;
            this.dgvLastInList.AllowUserToDeleteRows = false;
            this.dgvLastInList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLastInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLastInList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastInList.DisplaySumRowHeader = false;
            this.dgvLastInList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLastInList.Location = new System.Drawing.Point(3, 17);
            this.dgvLastInList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvLastInList.MergeColumnNames")));
            this.dgvLastInList.MultiSelect = false;
            this.dgvLastInList.Name = "dgvLastInList";
            this.dgvLastInList.ReadOnly = true;
            this.dgvLastInList.RowHeadersVisible = false;
            this.dgvLastInList.RowTemplate.Height = 23;
            this.dgvLastInList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLastInList.Size = new System.Drawing.Size(409, 134);
            this.dgvLastInList.SummaryColumns = new string[0];
            this.dgvLastInList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvLastInList.SummaryRowSpace = 0;
            this.dgvLastInList.SummaryRowVisible = false;
            this.dgvLastInList.SumRowHeaderText = "合计";
            this.dgvLastInList.SumRowHeaderTextBold = true;
            this.dgvLastInList.TabIndex = 0;
            // 
            // FrmProductSelectConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 293);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.lblProductBalance);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.lblUnitName);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductSelectConfirm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品信息";
            this.Load += new System.EventHandler(this.FrmProductSelectConfirm_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastInList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblProductCode;
        private ControlLibs.LabelEx.LabelEx lblProductName;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblProductBalance;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblUnitName;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx lblLastInPrice;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtInPrice;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAmt;
        private ControlLibs.LabelEx.LabelEx lblCheck;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvLastInList;
    }
}
