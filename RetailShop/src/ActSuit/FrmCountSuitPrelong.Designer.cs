namespace RetailShop.ActSuit
{
    partial class FrmCountSuitPrelong
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPreLongAmt;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx lblExpiredTime;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblSuitName;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;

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
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtPreLongAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.lblExpiredTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.lblSuitName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(132, 149);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 29;
            this.btnClose.Text = "关闭窗口&C";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(25, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "确定执行&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(190, 120);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 27;
            this.labelEx12.Text = "天";
            // 
            // txtPreLongAmt
            // 
            this.txtPreLongAmt.DecimalDigits = 0;
            this.txtPreLongAmt.Location = new System.Drawing.Point(84, 115);
            this.txtPreLongAmt.Name = "txtPreLongAmt";
            this.txtPreLongAmt.Size = new System.Drawing.Size(100, 21);
            this.txtPreLongAmt.TabIndex = 26;
            this.txtPreLongAmt.Text = "0";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(13, 120);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 25;
            this.labelEx11.Text = "延长天数：";
            // 
            // lblExpiredTime
            // 
            this.lblExpiredTime.AutoSize = true;
            this.lblExpiredTime.Location = new System.Drawing.Point(84, 97);
            this.lblExpiredTime.Name = "lblExpiredTime";
            this.lblExpiredTime.Size = new System.Drawing.Size(59, 12);
            this.lblExpiredTime.TabIndex = 24;
            this.lblExpiredTime.Text = "加载中...";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(13, 97);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 23;
            this.labelEx10.Text = "有效期至：";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(84, 76);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblCardNumber.TabIndex = 22;
            this.lblCardNumber.Text = "加载中...";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(13, 76);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 21;
            this.labelEx8.Text = "会员卡号：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(86, 53);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 20;
            this.lblMemberName.Text = "加载中...";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(15, 53);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 19;
            this.labelEx6.Text = "会员姓名：";
            // 
            // lblSuitName
            // 
            this.lblSuitName.AutoSize = true;
            this.lblSuitName.Location = new System.Drawing.Point(86, 31);
            this.lblSuitName.Name = "lblSuitName";
            this.lblSuitName.Size = new System.Drawing.Size(59, 12);
            this.lblSuitName.TabIndex = 18;
            this.lblSuitName.Text = "加载中...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(15, 31);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 17;
            this.labelEx3.Text = "套餐名称：";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(84, 10);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(59, 12);
            this.lblBillCode.TabIndex = 16;
            this.lblBillCode.Text = "加载中...";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 15;
            this.labelEx1.Text = "业务单号：";
            // 
            // FrmCountSuitPrelong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 183);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.txtPreLongAmt);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.lblExpiredTime);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.lblSuitName);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblBillCode);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountSuitPrelong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计次套餐延长有效期";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
