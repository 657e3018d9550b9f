namespace RetailShop.Business
{
    partial class FrmMemberBusinessList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberBusinessList));
            this.dgvBizList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.txtCardNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBizList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBizList
            // 
            this.dgvBizList.AllowUserToAddRows = false;
            this.dgvBizList.AllowUserToDeleteRows = false;
            this.dgvBizList.AllowUserToOrderColumns = true;
            this.dgvBizList.AllowUserToResizeRows = false;
            this.dgvBizList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBizList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBizList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBizList.DisplaySumRowHeader = false;
            this.dgvBizList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBizList.Location = new System.Drawing.Point(0, 32);
            this.dgvBizList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBizList.MergeColumnNames")));
            this.dgvBizList.MultiSelect = false;
            this.dgvBizList.Name = "dgvBizList";
            this.dgvBizList.ReadOnly = true;
            this.dgvBizList.RowHeadersVisible = false;
            this.dgvBizList.RowTemplate.Height = 23;
            this.dgvBizList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBizList.Size = new System.Drawing.Size(772, 341);
            this.dgvBizList.SummaryColumns = new string[0];
            this.dgvBizList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBizList.SummaryRowSpace = 0;
            this.dgvBizList.SummaryRowVisible = false;
            this.dgvBizList.SumRowHeaderText = "合计";
            this.dgvBizList.SumRowHeaderTextBold = true;
            this.dgvBizList.TabIndex = 8;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.txtCardNumber);
            this.panelEx1.Controls.Add(this.labelEx4);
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
            this.panelEx1.Size = new System.Drawing.Size(772, 32);
            this.panelEx1.TabIndex = 7;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(589, 4);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(100, 21);
            this.txtCardNumber.TabIndex = 8;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(525, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "会员卡号：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(694, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "马上检索&S";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(422, 5);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(101, 21);
            this.txtBillCode.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(361, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "业务单号：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(210, 6);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(150, 21);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Value = new System.DateTime(2012, 8, 6, 20, 15, 34, 64);
            this.dtpEndTime.ValueType = "normal";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(190, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(37, 6);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(150, 21);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Value = new System.DateTime(2012, 8, 6, 20, 15, 34, 76);
            this.dtpStartTime.ValueType = "normal";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(6, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从：";
            // 
            // FrmMemberBusinessList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 373);
            this.Controls.Add(this.dgvBizList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMemberBusinessList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员业务变更列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMemberBusinessList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBizList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBizList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx4;
    }
}
