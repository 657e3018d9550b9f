namespace RetailShop.DeductConfig
{
    partial class FrmMemberStoreDeductOP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberStoreDeductOP));
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtStoreDeduct = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(119, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(20, 86);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(79, 33);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(121, 20);
            this.cboStaffGrade.TabIndex = 12;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(14, 37);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 16;
            this.labelEx4.Text = "员工等级：";
            // 
            // txtStoreDeduct
            // 
            this.txtStoreDeduct.Location = new System.Drawing.Point(79, 56);
            this.txtStoreDeduct.Name = "txtStoreDeduct";
            this.txtStoreDeduct.Size = new System.Drawing.Size(121, 21);
            this.txtStoreDeduct.TabIndex = 13;
            this.txtStoreDeduct.Text = "0.00";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 61);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 11;
            this.labelEx2.Text = "提成比例：";
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(79, 10);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(121, 20);
            this.cboMemberGrade.TabIndex = 10;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(14, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 9;
            this.labelEx1.Text = "会员等级：";
            // 
            // FrmMemberStoreDeductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 118);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboStaffGrade);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtStoreDeduct);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboMemberGrade);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberStoreDeductOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员存款提成设置";
            this.Load += new System.EventHandler(this.FrmMemberStoreDeductOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtStoreDeduct;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.LabelEx.LabelEx labelEx1;
    }
}
