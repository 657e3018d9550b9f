namespace RetailShop.ActSuit
{
    partial class FrmCountSuitRecord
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCountSuitRecord));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBack = new ControlLibs.ButtonEx.ButtonEx();
            this.btnStop = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPrelong = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDetails = new ControlLibs.ButtonEx.ButtonEx();
            this.btnBuy = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.txtSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboSuitList = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.chkLimitOnTime = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.dgvSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnBack);
            this.panelEx1.Controls.Add(this.btnStop);
            this.panelEx1.Controls.Add(this.btnPrelong);
            this.panelEx1.Controls.Add(this.btnDetails);
            this.panelEx1.Controls.Add(this.btnBuy);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.txtSearchKey);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.cboSuitList);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.chkLimitOnTime);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 358);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(762, 58);
            this.panelEx1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(418, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(337, 31);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 15;
            this.btnBack.Text = "套餐退卡";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(256, 31);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 13;
            this.btnStop.Text = "停用套餐";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPrelong
            // 
            this.btnPrelong.Location = new System.Drawing.Point(175, 31);
            this.btnPrelong.Name = "btnPrelong";
            this.btnPrelong.Size = new System.Drawing.Size(75, 23);
            this.btnPrelong.TabIndex = 12;
            this.btnPrelong.Text = "延长有效期";
            this.btnPrelong.UseVisualStyleBackColor = true;
            this.btnPrelong.Click += new System.EventHandler(this.btnPrelong_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(93, 31);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 10;
            this.btnDetails.Text = "查看项目";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(12, 31);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 9;
            this.btnBuy.Text = "会员包卡";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(705, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(49, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "检索&S";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearchKey
            // 
            this.txtSearchKey.Location = new System.Drawing.Point(600, 4);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.Size = new System.Drawing.Size(100, 21);
            this.txtSearchKey.TabIndex = 7;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(505, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(101, 12);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "会员卡号或姓名：";
            // 
            // cboSuitList
            // 
            this.cboSuitList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuitList.FormattingEnabled = true;
            this.cboSuitList.Location = new System.Drawing.Point(379, 5);
            this.cboSuitList.Name = "cboSuitList";
            this.cboSuitList.Size = new System.Drawing.Size(121, 20);
            this.cboSuitList.TabIndex = 5;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(320, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "所属套餐：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(208, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(110, 21);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Value = new System.DateTime(2012, 6, 28, 10, 25, 24, 382);
            this.dtpEndTime.ValueType = "end";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(191, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(81, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(110, 21);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Value = new System.DateTime(2012, 6, 28, 10, 25, 24, 389);
            this.dtpStartTime.ValueType = "start";
            // 
            // chkLimitOnTime
            // 
            this.chkLimitOnTime.AutoSize = true;
            this.chkLimitOnTime.Location = new System.Drawing.Point(10, 7);
            this.chkLimitOnTime.Name = "chkLimitOnTime";
            this.chkLimitOnTime.Size = new System.Drawing.Size(72, 16);
            this.chkLimitOnTime.TabIndex = 0;
            this.chkLimitOnTime.Text = "包卡时间";
            this.chkLimitOnTime.UseVisualStyleBackColor = true;
            this.chkLimitOnTime.CheckedChanged += new System.EventHandler(this.chkLimitOnTime_CheckedChanged);
            // 
            // dgvSuitList
            // 
            this.dgvSuitList.AllowUserToAddRows = false;
            this.dgvSuitList.AllowUserToDeleteRows = false;
            this.dgvSuitList.AllowUserToOrderColumns = true;
            this.dgvSuitList.AllowUserToResizeRows = false;
            this.dgvSuitList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSuitList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSuitList.DisplaySumRowHeader = false;
            this.dgvSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuitList.Location = new System.Drawing.Point(0, 0);
            this.dgvSuitList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvSuitList.MergeColumnNames")));
            this.dgvSuitList.MultiSelect = false;
            this.dgvSuitList.Name = "dgvSuitList";
            this.dgvSuitList.ReadOnly = true;
            this.dgvSuitList.RowHeadersVisible = false;
            this.dgvSuitList.RowTemplate.Height = 23;
            this.dgvSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuitList.Size = new System.Drawing.Size(762, 358);
            this.dgvSuitList.SummaryColumns = new string[0];
            this.dgvSuitList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvSuitList.SummaryRowSpace = 0;
            this.dgvSuitList.SummaryRowVisible = false;
            this.dgvSuitList.SumRowHeaderText = "合计";
            this.dgvSuitList.SumRowHeaderTextBold = true;
            this.dgvSuitList.TabIndex = 5;
            this.dgvSuitList.DoubleClick += new System.EventHandler(this.dgvSuitList_DoubleClick);
            this.dgvSuitList.SelectionChanged += new System.EventHandler(this.dgvSuitList_SelectionChanged);
            // 
            // FrmCountSuitRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(762, 416);
            this.Controls.Add(this.dgvSuitList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCountSuitRecord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐包卡列表";
            this.Load += new System.EventHandler(this.FrmCountSuitRecord_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSuitList;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkLimitOnTime;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSuitList;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtSearchKey;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnBuy;
        private ControlLibs.ButtonEx.ButtonEx btnDetails;
        private ControlLibs.ButtonEx.ButtonEx btnPrelong;
        private ControlLibs.ButtonEx.ButtonEx btnStop;
        private ControlLibs.ButtonEx.ButtonEx btnBack;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
    }
}
