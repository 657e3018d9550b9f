namespace RetailShop.Sms
{
    partial class FrmSmsImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsImport));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.llblExample = new ControlLibs.LinkLabelEx.LinkLabelEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSelect = new ControlLibs.ButtonEx.ButtonEx();
            this.txtFilePath = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvSmsList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ofdSlt = new System.Windows.Forms.OpenFileDialog();
            this.TargetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SmsContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlatSendTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.llblExample);
            this.panelEx1.Controls.Add(this.btnConfirm);
            this.panelEx1.Controls.Add(this.btnSelect);
            this.panelEx1.Controls.Add(this.txtFilePath);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(710, 30);
            this.panelEx1.TabIndex = 0;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(506, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(197, 12);
            this.labelEx3.TabIndex = 8;
            this.labelEx3.Text = "保存之前您可在下面表格中修改删除";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(114, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 7;
            this.labelEx2.Text = "：";
            // 
            // llblExample
            // 
            this.llblExample.AutoSize = true;
            this.llblExample.Location = new System.Drawing.Point(62, 8);
            this.llblExample.Name = "llblExample";
            this.llblExample.Size = new System.Drawing.Size(53, 12);
            this.llblExample.TabIndex = 6;
            this.llblExample.TabStop = true;
            this.llblExample.Text = "查看范例";
            this.llblExample.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblExample_LinkClicked);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(424, 3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确认保存";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(343, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "浏览";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Enabled = false;
            this.txtFilePath.Location = new System.Drawing.Point(138, 4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(198, 21);
            this.txtFilePath.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "短信文件";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvSmsList);
            this.groupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx1.Location = new System.Drawing.Point(0, 30);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(710, 335);
            this.groupBoxEx1.TabIndex = 1;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "待导入短信列表";
            // 
            // dgvSmsList
            // 
            this.dgvSmsList.AllowUserToResizeRows = false;
            this.dgvSmsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSmsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSmsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetNumber,
            this.SmsType,
            this.SmsContent,
            this.PlatSendTime});
            this.dgvSmsList.DisplaySumRowHeader = false;
            this.dgvSmsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSmsList.Location = new System.Drawing.Point(3, 17);
            this.dgvSmsList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSmsList.MergeColumnNames")));
            this.dgvSmsList.MultiSelect = false;
            this.dgvSmsList.Name = "dgvSmsList";
            this.dgvSmsList.RowTemplate.Height = 23;
            this.dgvSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSmsList.Size = new System.Drawing.Size(704, 315);
            this.dgvSmsList.SummaryColumns = new string[0];
            this.dgvSmsList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSmsList.SummaryRowSpace = 0;
            this.dgvSmsList.SummaryRowVisible = false;
            this.dgvSmsList.SumRowHeaderText = "合计";
            this.dgvSmsList.SumRowHeaderTextBold = true;
            this.dgvSmsList.TabIndex = 0;
            // 
            // ofdSlt
            // 
            this.ofdSlt.DefaultExt = "xls";
            this.ofdSlt.Filter = "Excel files (*.xls)|*.xls";
            // 
            // TargetNumber
            // 
            this.TargetNumber.HeaderText = "手机号码";
            this.TargetNumber.Name = "TargetNumber";
            // 
            // SmsType
            // 
            this.SmsType.HeaderText = "短信类型";
            this.SmsType.Items.AddRange(new object[] {
            "即时短信",
            "计划发送"});
            this.SmsType.Name = "SmsType";
            this.SmsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SmsContent
            // 
            this.SmsContent.HeaderText = "短信内容";
            this.SmsContent.Name = "SmsContent";
            this.SmsContent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SmsContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PlatSendTime
            // 
            this.PlatSendTime.HeaderText = "计划发送时间";
            this.PlatSendTime.Name = "PlatSendTime";
            this.PlatSendTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PlatSendTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmSmsImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 365);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSmsImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信导入";
            this.Load += new System.EventHandler(this.FrmSmsImport_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtFilePath;
        private ControlLibs.ButtonEx.ButtonEx btnSelect;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSmsList;
        private System.Windows.Forms.OpenFileDialog ofdSlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn SmsType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmsContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlatSendTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LinkLabelEx.LinkLabelEx llblExample;
        private ControlLibs.LabelEx.LabelEx labelEx3;
    }
}
