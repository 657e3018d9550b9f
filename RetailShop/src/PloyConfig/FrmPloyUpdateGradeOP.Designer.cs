namespace RetailShop.PloyConfig
{
    partial class FrmPloyUpdateGradeOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyUpdateGradeOP));
            this.txtPloyName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboDefineGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvTarget = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtConsumeRequire = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cboConsumeRequireFlg = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.cboStoreRequireFlg = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtStoreRequire = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.cboScoreRequireFlg = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreRequire = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cboTimeRequireFlg = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtTimeRequire = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtRequireItem = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreDecrease = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.cSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetGradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPloyName
            // 
            this.txtPloyName.Location = new System.Drawing.Point(82, 12);
            this.txtPloyName.Name = "txtPloyName";
            this.txtPloyName.Size = new System.Drawing.Size(130, 21);
            this.txtPloyName.TabIndex = 3;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 16);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "策略名称：";
            // 
            // cboDefineGrade
            // 
            this.cboDefineGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefineGrade.FormattingEnabled = true;
            this.cboDefineGrade.Location = new System.Drawing.Point(82, 39);
            this.cboDefineGrade.Name = "cboDefineGrade";
            this.cboDefineGrade.Size = new System.Drawing.Size(130, 20);
            this.cboDefineGrade.TabIndex = 5;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(11, 43);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "针对等级：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvTarget);
            this.groupBoxEx1.Location = new System.Drawing.Point(275, 12);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(255, 157);
            this.groupBoxEx1.TabIndex = 6;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "晋级目标等级";
            // 
            // dgvTarget
            // 
            this.dgvTarget.AllowUserToAddRows = false;
            this.dgvTarget.AllowUserToDeleteRows = false;
            this.dgvTarget.AllowUserToResizeRows = false;
            this.dgvTarget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTarget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSelected,
            this.GID,
            this.TargetGradeName});
            this.dgvTarget.DisplaySumRowHeader = false;
            this.dgvTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTarget.Location = new System.Drawing.Point(3, 17);
            this.dgvTarget.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvTarget.MergeColumnNames")));
            this.dgvTarget.MultiSelect = false;
            this.dgvTarget.Name = "dgvTarget";
            this.dgvTarget.RowHeadersVisible = false;
            this.dgvTarget.RowTemplate.Height = 23;
            this.dgvTarget.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTarget.Size = new System.Drawing.Size(249, 137);
            this.dgvTarget.SummaryColumns = new string[0];
            this.dgvTarget.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvTarget.SummaryRowSpace = 0;
            this.dgvTarget.SummaryRowVisible = false;
            this.dgvTarget.SumRowHeaderText = "合计";
            this.dgvTarget.SumRowHeaderTextBold = true;
            this.dgvTarget.TabIndex = 0;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 71);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "累计消费：";
            // 
            // txtConsumeRequire
            // 
            this.txtConsumeRequire.Location = new System.Drawing.Point(82, 67);
            this.txtConsumeRequire.Name = "txtConsumeRequire";
            this.txtConsumeRequire.Size = new System.Drawing.Size(100, 21);
            this.txtConsumeRequire.TabIndex = 8;
            this.txtConsumeRequire.Text = "0.0000";
            this.txtConsumeRequire.TextChanged += new System.EventHandler(this.txtConsumeRequire_TextChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(188, 71);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 9;
            this.labelEx4.Text = "元";
            // 
            // cboConsumeRequireFlg
            // 
            this.cboConsumeRequireFlg.AutoSize = true;
            this.cboConsumeRequireFlg.Checked = true;
            this.cboConsumeRequireFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboConsumeRequireFlg.Enabled = false;
            this.cboConsumeRequireFlg.Location = new System.Drawing.Point(212, 70);
            this.cboConsumeRequireFlg.Name = "cboConsumeRequireFlg";
            this.cboConsumeRequireFlg.Size = new System.Drawing.Size(48, 16);
            this.cboConsumeRequireFlg.TabIndex = 10;
            this.cboConsumeRequireFlg.Text = "必要";
            this.cboConsumeRequireFlg.UseVisualStyleBackColor = true;
            this.cboConsumeRequireFlg.CheckedChanged += new System.EventHandler(this.cboConsumeRequireFlg_CheckedChanged);
            // 
            // cboStoreRequireFlg
            // 
            this.cboStoreRequireFlg.AutoSize = true;
            this.cboStoreRequireFlg.Checked = true;
            this.cboStoreRequireFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboStoreRequireFlg.Enabled = false;
            this.cboStoreRequireFlg.Location = new System.Drawing.Point(212, 97);
            this.cboStoreRequireFlg.Name = "cboStoreRequireFlg";
            this.cboStoreRequireFlg.Size = new System.Drawing.Size(48, 16);
            this.cboStoreRequireFlg.TabIndex = 14;
            this.cboStoreRequireFlg.Text = "必要";
            this.cboStoreRequireFlg.UseVisualStyleBackColor = true;
            this.cboStoreRequireFlg.CheckedChanged += new System.EventHandler(this.cboStoreRequireFlg_CheckedChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(188, 98);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(17, 12);
            this.labelEx5.TabIndex = 13;
            this.labelEx5.Text = "元";
            // 
            // txtStoreRequire
            // 
            this.txtStoreRequire.Location = new System.Drawing.Point(82, 94);
            this.txtStoreRequire.Name = "txtStoreRequire";
            this.txtStoreRequire.Size = new System.Drawing.Size(100, 21);
            this.txtStoreRequire.TabIndex = 12;
            this.txtStoreRequire.Text = "0.0000";
            this.txtStoreRequire.TextChanged += new System.EventHandler(this.txtStoreRequire_TextChanged);
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 98);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 11;
            this.labelEx6.Text = "累计存款：";
            // 
            // cboScoreRequireFlg
            // 
            this.cboScoreRequireFlg.AutoSize = true;
            this.cboScoreRequireFlg.Checked = true;
            this.cboScoreRequireFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboScoreRequireFlg.Enabled = false;
            this.cboScoreRequireFlg.Location = new System.Drawing.Point(212, 124);
            this.cboScoreRequireFlg.Name = "cboScoreRequireFlg";
            this.cboScoreRequireFlg.Size = new System.Drawing.Size(48, 16);
            this.cboScoreRequireFlg.TabIndex = 18;
            this.cboScoreRequireFlg.Text = "必要";
            this.cboScoreRequireFlg.UseVisualStyleBackColor = true;
            this.cboScoreRequireFlg.CheckedChanged += new System.EventHandler(this.cboScoreRequireFlg_CheckedChanged);
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(188, 125);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 17;
            this.labelEx7.Text = "分";
            // 
            // txtScoreRequire
            // 
            this.txtScoreRequire.DecimalDigits = 0;
            this.txtScoreRequire.Location = new System.Drawing.Point(82, 121);
            this.txtScoreRequire.Name = "txtScoreRequire";
            this.txtScoreRequire.Size = new System.Drawing.Size(100, 21);
            this.txtScoreRequire.TabIndex = 16;
            this.txtScoreRequire.Text = "0";
            this.txtScoreRequire.TextChanged += new System.EventHandler(this.txtScoreRequire_TextChanged);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(13, 125);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 15;
            this.labelEx8.Text = "剩余积分：";
            // 
            // cboTimeRequireFlg
            // 
            this.cboTimeRequireFlg.AutoSize = true;
            this.cboTimeRequireFlg.Checked = true;
            this.cboTimeRequireFlg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboTimeRequireFlg.Enabled = false;
            this.cboTimeRequireFlg.Location = new System.Drawing.Point(212, 151);
            this.cboTimeRequireFlg.Name = "cboTimeRequireFlg";
            this.cboTimeRequireFlg.Size = new System.Drawing.Size(48, 16);
            this.cboTimeRequireFlg.TabIndex = 22;
            this.cboTimeRequireFlg.Text = "必要";
            this.cboTimeRequireFlg.UseVisualStyleBackColor = true;
            this.cboTimeRequireFlg.CheckedChanged += new System.EventHandler(this.cboTimeRequireFlg_CheckedChanged);
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(188, 152);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(17, 12);
            this.labelEx9.TabIndex = 21;
            this.labelEx9.Text = "天";
            // 
            // txtTimeRequire
            // 
            this.txtTimeRequire.DecimalDigits = 0;
            this.txtTimeRequire.Location = new System.Drawing.Point(82, 148);
            this.txtTimeRequire.Name = "txtTimeRequire";
            this.txtTimeRequire.Size = new System.Drawing.Size(100, 21);
            this.txtTimeRequire.TabIndex = 20;
            this.txtTimeRequire.Text = "0";
            this.txtTimeRequire.TextChanged += new System.EventHandler(this.txtTimeRequire_TextChanged);
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(13, 152);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 19;
            this.labelEx10.Text = "入会时长：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(13, 179);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 23;
            this.labelEx11.Text = "最低阈值：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(188, 179);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 25;
            this.labelEx12.Text = "条";
            // 
            // txtRequireItem
            // 
            this.txtRequireItem.DecimalDigits = 0;
            this.txtRequireItem.Location = new System.Drawing.Point(82, 175);
            this.txtRequireItem.Name = "txtRequireItem";
            this.txtRequireItem.Size = new System.Drawing.Size(100, 21);
            this.txtRequireItem.TabIndex = 24;
            this.txtRequireItem.Text = "0";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.ForeColor = System.Drawing.Color.Blue;
            this.labelEx13.Location = new System.Drawing.Point(211, 179);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(317, 12);
            this.labelEx13.TabIndex = 26;
            this.labelEx13.Text = "存在“非必要”指标时必须满足的最少“非必要”指标数量";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(14, 204);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 27;
            this.labelEx14.Text = "晋级扣分：";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(188, 205);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(17, 12);
            this.labelEx15.TabIndex = 29;
            this.labelEx15.Text = "分";
            // 
            // txtScoreDecrease
            // 
            this.txtScoreDecrease.DecimalDigits = 0;
            this.txtScoreDecrease.Location = new System.Drawing.Point(82, 201);
            this.txtScoreDecrease.Name = "txtScoreDecrease";
            this.txtScoreDecrease.Size = new System.Drawing.Size(100, 21);
            this.txtScoreDecrease.TabIndex = 28;
            this.txtScoreDecrease.Text = "0";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.ForeColor = System.Drawing.Color.Blue;
            this.labelEx16.Location = new System.Drawing.Point(211, 204);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(221, 12);
            this.labelEx16.TabIndex = 30;
            this.labelEx16.Text = "会员晋级时需要扣除的“会员积分”数量";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(174, 234);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "保存设置";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(295, 234);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 33;
            this.btnExit.Text = "退出设置";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cSelected
            // 
            this.cSelected.HeaderText = " ";
            this.cSelected.Name = "cSelected";
            this.cSelected.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cSelected.Width = 30;
            // 
            // GID
            // 
            this.GID.HeaderText = "GID";
            this.GID.Name = "GID";
            this.GID.ReadOnly = true;
            this.GID.Visible = false;
            // 
            // TargetGradeName
            // 
            this.TargetGradeName.HeaderText = "会员等级名称";
            this.TargetGradeName.Name = "TargetGradeName";
            this.TargetGradeName.ReadOnly = true;
            this.TargetGradeName.Width = 190;
            // 
            // FrmPloyUpdateGradeOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 269);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.labelEx15);
            this.Controls.Add(this.txtScoreDecrease);
            this.Controls.Add(this.labelEx14);
            this.Controls.Add(this.labelEx13);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.txtRequireItem);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.cboTimeRequireFlg);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.txtTimeRequire);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.cboScoreRequireFlg);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtScoreRequire);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.cboStoreRequireFlg);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtStoreRequire);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.cboConsumeRequireFlg);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtConsumeRequire);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.cboDefineGrade);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyUpdateGradeOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员晋级策略设置";
            this.Load += new System.EventHandler(this.FrmPloyUpdateGradeOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.TextBoxEx.TextBoxEx txtPloyName;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDefineGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvTarget;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtConsumeRequire;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.CheckBoxEx.CheckBoxEx cboConsumeRequireFlg;
        private ControlLibs.CheckBoxEx.CheckBoxEx cboStoreRequireFlg;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtStoreRequire;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.CheckBoxEx.CheckBoxEx cboScoreRequireFlg;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreRequire;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.CheckBoxEx.CheckBoxEx cboTimeRequireFlg;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtTimeRequire;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtRequireItem;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreDecrease;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn GID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetGradeName;
    }
}
