namespace RetailShop.Sms
{
    partial class FrmSmsAccountInfo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsAccountInfo));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblAccountName = new ControlLibs.LabelEx.LabelEx();
            this.lblContacter = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.lblCompany = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.lblIDCard = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.lblMobilePhone = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.lblSendSuccCount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.lblSendFailCount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.lblCreateTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "账户名称：";
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(83, 9);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(89, 12);
            this.lblAccountName.TabIndex = 1;
            this.lblAccountName.Text = "未绑定或未联机";
            // 
            // lblContacter
            // 
            this.lblContacter.AutoSize = true;
            this.lblContacter.Location = new System.Drawing.Point(83, 28);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(89, 12);
            this.lblContacter.TabIndex = 3;
            this.lblContacter.Text = "未绑定或未联机";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 28);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "联 系 人：";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(83, 49);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(89, 12);
            this.lblCompany.TabIndex = 5;
            this.lblCompany.Text = "未绑定或未联机";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(12, 49);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "注册单位：";
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.Location = new System.Drawing.Point(83, 70);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(89, 12);
            this.lblIDCard.TabIndex = 7;
            this.lblIDCard.Text = "未绑定或未联机";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(12, 70);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 6;
            this.labelEx8.Text = "身 份 证：";
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(83, 91);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(89, 12);
            this.lblMobilePhone.TabIndex = 9;
            this.lblMobilePhone.Text = "未绑定或未联机";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(12, 91);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 8;
            this.labelEx10.Text = "手机号码：";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(83, 111);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(89, 12);
            this.lblBalance.TabIndex = 11;
            this.lblBalance.Text = "未绑定或未联机";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(12, 111);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 10;
            this.labelEx12.Text = "剩余短信：";
            // 
            // lblSendSuccCount
            // 
            this.lblSendSuccCount.AutoSize = true;
            this.lblSendSuccCount.Location = new System.Drawing.Point(83, 132);
            this.lblSendSuccCount.Name = "lblSendSuccCount";
            this.lblSendSuccCount.Size = new System.Drawing.Size(89, 12);
            this.lblSendSuccCount.TabIndex = 13;
            this.lblSendSuccCount.Text = "未绑定或未联机";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(12, 132);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 12;
            this.labelEx14.Text = "成功发送：";
            // 
            // lblSendFailCount
            // 
            this.lblSendFailCount.AutoSize = true;
            this.lblSendFailCount.Location = new System.Drawing.Point(83, 152);
            this.lblSendFailCount.Name = "lblSendFailCount";
            this.lblSendFailCount.Size = new System.Drawing.Size(89, 12);
            this.lblSendFailCount.TabIndex = 15;
            this.lblSendFailCount.Text = "未绑定或未联机";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(12, 152);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 14;
            this.labelEx16.Text = "失败发送：";
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.Location = new System.Drawing.Point(83, 172);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(89, 12);
            this.lblCreateTime.TabIndex = 17;
            this.lblCreateTime.Text = "未绑定或未联机";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(12, 172);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 16;
            this.labelEx18.Text = "开户时间：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(84, 193);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSmsAccountInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(227, 224);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCreateTime);
            this.Controls.Add(this.labelEx18);
            this.Controls.Add(this.lblSendFailCount);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.lblSendSuccCount);
            this.Controls.Add(this.labelEx14);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.lblMobilePhone);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.lblIDCard);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.lblContacter);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsAccountInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信账户信息";
            this.Load += new System.EventHandler(this.FrmSmsAccountInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblAccountName;
        private ControlLibs.LabelEx.LabelEx lblContacter;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblCompany;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblIDCard;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx lblMobilePhone;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx lblSendSuccCount;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.LabelEx.LabelEx lblSendFailCount;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.LabelEx.LabelEx lblCreateTime;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
    }
}
