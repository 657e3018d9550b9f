namespace RetailShop.Business
{
    partial class FrmBillList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBillList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPrintBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancelBill = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvBillList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPrintBill);
            this.panelEx1.Controls.Add(this.btnCancelBill);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.txtBillCode);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(772, 29);
            this.panelEx1.TabIndex = 0;
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.Location = new System.Drawing.Point(693, 2);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(70, 23);
            this.btnPrintBill.TabIndex = 8;
            this.btnPrintBill.Text = "重打小票&P";
            this.btnPrintBill.UseVisualStyleBackColor = true;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // btnCancelBill
            // 
            this.btnCancelBill.Location = new System.Drawing.Point(616, 3);
            this.btnCancelBill.Name = "btnCancelBill";
            this.btnCancelBill.Size = new System.Drawing.Size(70, 23);
            this.btnCancelBill.TabIndex = 7;
            this.btnCancelBill.Text = "撤消结账&C";
            this.btnCancelBill.UseVisualStyleBackColor = true;
            this.btnCancelBill.Click += new System.EventHandler(this.btnCancelBill_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(540, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "马上检索&S";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(433, 4);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(100, 21);
            this.txtBillCode.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(369, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "业务单号：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(214, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(150, 21);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Value = new System.DateTime(2012, 7, 14, 1, 30, 48, 622);
            this.dtpEndTime.ValueType = "normal";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(194, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(41, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(150, 21);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Value = new System.DateTime(2012, 7, 14, 1, 30, 48, 630);
            this.dtpStartTime.ValueType = "normal";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(10, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从：";
            // 
            // dgvBillList
            // 
            this.dgvBillList.AllowUserToAddRows = false;
            this.dgvBillList.AllowUserToDeleteRows = false;
            this.dgvBillList.AllowUserToOrderColumns = true;
            this.dgvBillList.AllowUserToResizeRows = false;
            this.dgvBillList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillList.DisplaySumRowHeader = false;
            this.dgvBillList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillList.Location = new System.Drawing.Point(0, 29);
            this.dgvBillList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBillList.MergeColumnNames")));
            this.dgvBillList.MultiSelect = false;
            this.dgvBillList.Name = "dgvBillList";
            this.dgvBillList.ReadOnly = true;
            this.dgvBillList.RowHeadersVisible = false;
            this.dgvBillList.RowTemplate.Height = 23;
            this.dgvBillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillList.Size = new System.Drawing.Size(772, 414);
            this.dgvBillList.SummaryColumns = new string[0];
            this.dgvBillList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBillList.SummaryRowSpace = 0;
            this.dgvBillList.SummaryRowVisible = false;
            this.dgvBillList.SumRowHeaderText = "合计";
            this.dgvBillList.SumRowHeaderTextBold = true;
            this.dgvBillList.TabIndex = 6;
            // 
            // FrmBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 443);
            this.Controls.Add(this.dgvBillList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBillList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "店营业业务单管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmBillList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnPrintBill;
        private ControlLibs.ButtonEx.ButtonEx btnCancelBill;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBillList;
    }
}
