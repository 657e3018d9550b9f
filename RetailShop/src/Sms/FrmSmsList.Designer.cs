namespace RetailShop.Sms
{
    partial class FrmSmsList
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnCreateSms = new ControlLibs.ButtonEx.ButtonEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSmsExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSmsDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSmsModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.cboSendType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cboSmsType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvSmsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnCreateSms);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnSmsExport);
            this.panelEx1.Controls.Add(this.btnSmsDelete);
            this.panelEx1.Controls.Add(this.btnSmsModify);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.txtKey);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.cboSendType);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cboSmsType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 314);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(692, 59);
            this.panelEx1.TabIndex = 0;
            // 
            // btnCreateSms
            // 
            this.btnCreateSms.Location = new System.Drawing.Point(13, 31);
            this.btnCreateSms.Name = "btnCreateSms";
            this.btnCreateSms.Size = new System.Drawing.Size(75, 23);
            this.btnCreateSms.TabIndex = 15;
            this.btnCreateSms.Text = "发送短信";
            this.btnCreateSms.UseVisualStyleBackColor = true;
            this.btnCreateSms.Click += new System.EventHandler(this.btnCreateSms_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(337, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSmsExport
            // 
            this.btnSmsExport.Location = new System.Drawing.Point(256, 31);
            this.btnSmsExport.Name = "btnSmsExport";
            this.btnSmsExport.Size = new System.Drawing.Size(75, 23);
            this.btnSmsExport.TabIndex = 13;
            this.btnSmsExport.Text = "导出结果";
            this.btnSmsExport.UseVisualStyleBackColor = true;
            this.btnSmsExport.Click += new System.EventHandler(this.btnSmsExport_Click);
            // 
            // btnSmsDelete
            // 
            this.btnSmsDelete.Location = new System.Drawing.Point(175, 31);
            this.btnSmsDelete.Name = "btnSmsDelete";
            this.btnSmsDelete.Size = new System.Drawing.Size(75, 23);
            this.btnSmsDelete.TabIndex = 12;
            this.btnSmsDelete.Text = "删除短信";
            this.btnSmsDelete.UseVisualStyleBackColor = true;
            this.btnSmsDelete.Click += new System.EventHandler(this.btnSmsDelete_Click);
            // 
            // btnSmsModify
            // 
            this.btnSmsModify.Location = new System.Drawing.Point(94, 31);
            this.btnSmsModify.Name = "btnSmsModify";
            this.btnSmsModify.Size = new System.Drawing.Size(75, 23);
            this.btnSmsModify.TabIndex = 11;
            this.btnSmsModify.Text = "修改短信";
            this.btnSmsModify.UseVisualStyleBackColor = true;
            this.btnSmsModify.Click += new System.EventHandler(this.btnSmsModify_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(636, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(48, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(565, 4);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(66, 21);
            this.txtKey.TabIndex = 9;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(517, 9);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "关键字：";
            // 
            // cboSendType
            // 
            this.cboSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendType.FormattingEnabled = true;
            this.cboSendType.Items.AddRange(new object[] {
            "所有类型",
            "提醒短信",
            "群发短信"});
            this.cboSendType.Location = new System.Drawing.Point(441, 5);
            this.cboSendType.Name = "cboSendType";
            this.cboSendType.Size = new System.Drawing.Size(70, 20);
            this.cboSendType.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(373, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "发送类型：";
            // 
            // cboSmsType
            // 
            this.cboSmsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSmsType.FormattingEnabled = true;
            this.cboSmsType.Items.AddRange(new object[] {
            "所有类型",
            "即时短信",
            "计划短信"});
            this.cboSmsType.Location = new System.Drawing.Point(301, 5);
            this.cboSmsType.Name = "cboSmsType";
            this.cboSmsType.Size = new System.Drawing.Size(70, 20);
            this.cboSmsType.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(233, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "短信类型：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(145, 5);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(85, 21);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Value = new System.DateTime(2012, 6, 28, 10, 51, 47, 974);
            this.dtpEndTime.ValueType = "end";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(122, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(34, 5);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(85, 21);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Value = new System.DateTime(2012, 6, 28, 10, 51, 47, 981);
            this.dtpStartTime.ValueType = "start";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            // 
            // dgvSmsList
            // 
            this.dgvSmsList.AllowUserToAddRows = false;
            this.dgvSmsList.AllowUserToDeleteRows = false;
            this.dgvSmsList.AllowUserToResizeRows = false;
            this.dgvSmsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSmsList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvSmsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSmsList.DisplaySumRowHeader = false;
            this.dgvSmsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSmsList.Location = new System.Drawing.Point(0, 0);
            this.dgvSmsList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSmsList.MergeColumnNames")));
            this.dgvSmsList.MultiSelect = false;
            this.dgvSmsList.Name = "dgvSmsList";
            this.dgvSmsList.ReadOnly = true;
            this.dgvSmsList.RowHeadersVisible = false;
            this.dgvSmsList.RowTemplate.Height = 23;
            this.dgvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSmsList.Size = new System.Drawing.Size(692, 314);
            this.dgvSmsList.SummaryColumns = new string[0];
            this.dgvSmsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSmsList.SummaryRowSpace = 0;
            this.dgvSmsList.SummaryRowVisible = false;
            this.dgvSmsList.SumRowHeaderText = "合计";
            this.dgvSmsList.SumRowHeaderTextBold = true;
            this.dgvSmsList.TabIndex = 1;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmSmsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(692, 373);
            this.Controls.Add(this.dgvSmsList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSmsList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信列表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSmsTemplateList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSendType;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSmsType;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnSmsDelete;
        private ControlLibs.ButtonEx.ButtonEx btnSmsModify;
        private ControlLibs.ButtonEx.ButtonEx btnSmsExport;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSmsList;
        private ControlLibs.ButtonEx.ButtonEx btnCreateSms;
        private System.Windows.Forms.SaveFileDialog sfdFile;
    }
}
