namespace RetailShop.Sms
{
    partial class FrmSmsAccountBind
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsAccountBind));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtSmsAccountName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtSmsAccountPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.btnBind = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.lblReport = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.btnUnBind = new ControlLibs.ButtonEx.ButtonEx();
            this.lblCurruntBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.lblCurrentAccount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(14, 95);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "短信账户：";
            // 
            // txtSmsAccountName
            // 
            this.txtSmsAccountName.Location = new System.Drawing.Point(85, 91);
            this.txtSmsAccountName.Name = "txtSmsAccountName";
            this.txtSmsAccountName.Size = new System.Drawing.Size(148, 21);
            this.txtSmsAccountName.TabIndex = 1;
            // 
            // txtSmsAccountPass
            // 
            this.txtSmsAccountPass.Location = new System.Drawing.Point(85, 118);
            this.txtSmsAccountPass.Name = "txtSmsAccountPass";
            this.txtSmsAccountPass.PasswordChar = '*';
            this.txtSmsAccountPass.Size = new System.Drawing.Size(148, 21);
            this.txtSmsAccountPass.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(14, 122);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "短信密码：";
            // 
            // btnBind
            // 
            this.btnBind.Location = new System.Drawing.Point(47, 167);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(75, 23);
            this.btnBind.TabIndex = 4;
            this.btnBind.Text = "绑定&S";
            this.btnBind.UseVisualStyleBackColor = true;
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(139, 167);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.ForeColor = System.Drawing.Color.Red;
            this.lblReport.Location = new System.Drawing.Point(45, 148);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(173, 12);
            this.lblReport.TabIndex = 6;
            this.lblReport.Text = "注：绑定短信账户需要网络连接";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.btnUnBind);
            this.groupBoxEx1.Controls.Add(this.lblCurruntBalance);
            this.groupBoxEx1.Controls.Add(this.labelEx6);
            this.groupBoxEx1.Controls.Add(this.lblCurrentAccount);
            this.groupBoxEx1.Controls.Add(this.labelEx3);
            this.groupBoxEx1.Location = new System.Drawing.Point(12, 7);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(221, 78);
            this.groupBoxEx1.TabIndex = 7;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "当前已绑定";
            // 
            // btnUnBind
            // 
            this.btnUnBind.Location = new System.Drawing.Point(153, 43);
            this.btnUnBind.Name = "btnUnBind";
            this.btnUnBind.Size = new System.Drawing.Size(53, 23);
            this.btnUnBind.TabIndex = 4;
            this.btnUnBind.Text = "解绑";
            this.btnUnBind.UseVisualStyleBackColor = true;
            this.btnUnBind.Click += new System.EventHandler(this.btnUnBind_Click);
            // 
            // lblCurruntBalance
            // 
            this.lblCurruntBalance.AutoSize = true;
            this.lblCurruntBalance.Location = new System.Drawing.Point(89, 48);
            this.lblCurruntBalance.Name = "lblCurruntBalance";
            this.lblCurruntBalance.Size = new System.Drawing.Size(53, 12);
            this.lblCurruntBalance.TabIndex = 3;
            this.lblCurruntBalance.Text = "读取失败";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(18, 48);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "剩余短信：";
            // 
            // lblCurrentAccount
            // 
            this.lblCurrentAccount.AutoSize = true;
            this.lblCurrentAccount.Location = new System.Drawing.Point(89, 26);
            this.lblCurrentAccount.Name = "lblCurrentAccount";
            this.lblCurrentAccount.Size = new System.Drawing.Size(41, 12);
            this.lblCurrentAccount.TabIndex = 1;
            this.lblCurrentAccount.Text = "未绑定";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(18, 26);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "短信账户：";
            // 
            // FrmSmsAccountBind
            // 
            this.AcceptButton = this.btnBind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(245, 195);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.txtSmsAccountPass);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtSmsAccountName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsAccountBind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信账户绑定";
            this.Load += new System.EventHandler(this.FrmSmsAccountBind_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtSmsAccountName;
        private ControlLibs.TextBoxEx.TextBoxEx txtSmsAccountPass;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnBind;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx lblReport;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblCurruntBalance;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblCurrentAccount;
        private ControlLibs.ButtonEx.ButtonEx btnUnBind;
    }
}
