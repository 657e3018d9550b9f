namespace RetailShop.DeductConfig
{
    partial class FrmMemberOpenDeductOP
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFeeDeduct;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtFirstStoreDeduct;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberOpenDeductOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardFeeDeduct = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtFirstStoreDeduct = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(35, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员等级：";
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(100, 9);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(121, 20);
            this.cboMemberGrade.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(34, 60);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "卡费提成：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(9, 83);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(89, 12);
            this.labelEx3.TabIndex = 3;
            this.labelEx3.Text = "开户存款提成：";
            // 
            // txtCardFeeDeduct
            // 
            this.txtCardFeeDeduct.DecimalDigits = 4;
            this.txtCardFeeDeduct.Location = new System.Drawing.Point(100, 55);
            this.txtCardFeeDeduct.Name = "txtCardFeeDeduct";
            this.txtCardFeeDeduct.Size = new System.Drawing.Size(121, 21);
            this.txtCardFeeDeduct.TabIndex = 3;
            this.txtCardFeeDeduct.Text = "0.00";
            // 
            // txtFirstStoreDeduct
            // 
            this.txtFirstStoreDeduct.DecimalDigits = 4;
            this.txtFirstStoreDeduct.Location = new System.Drawing.Point(100, 79);
            this.txtFirstStoreDeduct.Name = "txtFirstStoreDeduct";
            this.txtFirstStoreDeduct.Size = new System.Drawing.Size(121, 21);
            this.txtFirstStoreDeduct.TabIndex = 4;
            this.txtFirstStoreDeduct.Text = "0.00";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(100, 32);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(121, 20);
            this.cboStaffGrade.TabIndex = 2;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(35, 36);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "员工等级：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(37, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(136, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemberOpenDeductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 144);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboStaffGrade);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtFirstStoreDeduct);
            this.Controls.Add(this.txtCardFeeDeduct);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboMemberGrade);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberOpenDeductOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员开户提成设置";
            this.Load += new System.EventHandler(this.FrmMemberOpenDeductOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
