namespace RetailShop.ParaConfig
{
    partial class FrmCardImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardImport));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.llblExample = new ControlLibs.LinkLabelEx.LinkLabelEx();
            this.btnExecuteImport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnImportCheck = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSelectFile = new ControlLibs.ButtonEx.ButtonEx();
            this.txtCardFile = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.dgvCardList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.CardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexCardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ofdSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.llblExample);
            this.panelEx1.Controls.Add(this.btnExecuteImport);
            this.panelEx1.Controls.Add(this.btnImportCheck);
            this.panelEx1.Controls.Add(this.btnSelectFile);
            this.panelEx1.Controls.Add(this.txtCardFile);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(661, 31);
            this.panelEx1.TabIndex = 0;
            // 
            // llblExample
            // 
            this.llblExample.AutoSize = true;
            this.llblExample.Location = new System.Drawing.Point(7, 10);
            this.llblExample.Name = "llblExample";
            this.llblExample.Size = new System.Drawing.Size(29, 12);
            this.llblExample.TabIndex = 5;
            this.llblExample.TabStop = true;
            this.llblExample.Text = "范例";
            this.llblExample.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblExample_LinkClicked);
            // 
            // btnExecuteImport
            // 
            this.btnExecuteImport.Enabled = false;
            this.btnExecuteImport.Location = new System.Drawing.Point(521, 5);
            this.btnExecuteImport.Name = "btnExecuteImport";
            this.btnExecuteImport.Size = new System.Drawing.Size(128, 23);
            this.btnExecuteImport.TabIndex = 4;
            this.btnExecuteImport.Text = "执行导入";
            this.btnExecuteImport.UseVisualStyleBackColor = true;
            this.btnExecuteImport.Click += new System.EventHandler(this.btnExecuteImport_Click);
            // 
            // btnImportCheck
            // 
            this.btnImportCheck.Location = new System.Drawing.Point(440, 5);
            this.btnImportCheck.Name = "btnImportCheck";
            this.btnImportCheck.Size = new System.Drawing.Size(75, 23);
            this.btnImportCheck.TabIndex = 3;
            this.btnImportCheck.Text = "导入检查";
            this.btnImportCheck.UseVisualStyleBackColor = true;
            this.btnImportCheck.Click += new System.EventHandler(this.btnImportCheck_Click);
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(359, 5);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 2;
            this.btnSelectFile.Text = "浏览";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtCardFile
            // 
            this.txtCardFile.Enabled = false;
            this.txtCardFile.Location = new System.Drawing.Point(107, 5);
            this.txtCardFile.Name = "txtCardFile";
            this.txtCardFile.Size = new System.Drawing.Size(246, 21);
            this.txtCardFile.TabIndex = 1;
            this.txtCardFile.TextChanged += new System.EventHandler(this.txtCardFile_TextChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(40, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "卡库文件：";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.dgvCardList);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 31);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(661, 323);
            this.panelEx2.TabIndex = 1;
            // 
            // dgvCardList
            // 
            this.dgvCardList.AllowUserToAddRows = false;
            this.dgvCardList.AllowUserToDeleteRows = false;
            this.dgvCardList.AllowUserToOrderColumns = true;
            this.dgvCardList.AllowUserToResizeRows = false;
            this.dgvCardList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCardList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardCode,
            this.CardID,
            this.HexCardCode});
            this.dgvCardList.DisplaySumRowHeader = false;
            this.dgvCardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCardList.Location = new System.Drawing.Point(0, 0);
            this.dgvCardList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvCardList.MergeColumnNames")));
            this.dgvCardList.MultiSelect = false;
            this.dgvCardList.Name = "dgvCardList";
            this.dgvCardList.ReadOnly = true;
            this.dgvCardList.RowHeadersVisible = false;
            this.dgvCardList.RowTemplate.Height = 23;
            this.dgvCardList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCardList.Size = new System.Drawing.Size(661, 323);
            this.dgvCardList.SummaryColumns = new string[0];
            this.dgvCardList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvCardList.SummaryRowSpace = 0;
            this.dgvCardList.SummaryRowVisible = false;
            this.dgvCardList.SumRowHeaderText = "合计";
            this.dgvCardList.SumRowHeaderTextBold = true;
            this.dgvCardList.TabIndex = 4;
            // 
            // CardCode
            // 
            this.CardCode.HeaderText = "卡表面号";
            this.CardCode.Name = "CardCode";
            this.CardCode.ReadOnly = true;
            this.CardCode.Width = 210;
            // 
            // CardID
            // 
            this.CardID.HeaderText = "内码";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            this.CardID.Width = 210;
            // 
            // HexCardCode
            // 
            this.HexCardCode.HeaderText = "Hex码";
            this.HexCardCode.Name = "HexCardCode";
            this.HexCardCode.ReadOnly = true;
            this.HexCardCode.Width = 210;
            // 
            // ofdSelectFile
            // 
            this.ofdSelectFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmCardImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 354);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCardImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡导入";
            this.Load += new System.EventHandler(this.FrmCardImport_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCardImport_FormClosing);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnExecuteImport;
        private ControlLibs.ButtonEx.ButtonEx btnImportCheck;
        private ControlLibs.ButtonEx.ButtonEx btnSelectFile;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardFile;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvCardList;
        private System.Windows.Forms.OpenFileDialog ofdSelectFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexCardCode;
        private ControlLibs.LinkLabelEx.LinkLabelEx llblExample;

    }
}
