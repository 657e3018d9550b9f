namespace RetailShop.Member
{
    partial class FrmMemberUpgradeOP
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberUpgradeOP));
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblScore = new ControlLibs.LabelEx.LabelEx();
            this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
            this.lblBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberCode = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalConsume = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberTimeLen = new ControlLibs.LabelEx.LabelEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.lblPloyName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.cboTargetGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
            this.cboSearchType.Location = new System.Drawing.Point(184, 12);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(79, 20);
            this.cboSearchType.TabIndex = 7;
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(77, 11);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 6;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 5;
            this.labelEx1.Text = "会员刷卡：";
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(76, 146);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(59, 12);
            this.lblScore.TabIndex = 49;
            this.lblScore.Text = "请刷卡...";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(76, 124);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(59, 12);
            this.lblDiscount.TabIndex = 48;
            this.lblDiscount.Text = "请刷卡...";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(76, 103);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(59, 12);
            this.lblBalance.TabIndex = 47;
            this.lblBalance.Text = "请刷卡...";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 146);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 46;
            this.labelEx6.Text = "当前积分：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 124);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 45;
            this.labelEx5.Text = "存款折扣：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(13, 103);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 44;
            this.labelEx4.Text = "当前余额：";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(76, 82);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblCardNumber.TabIndex = 43;
            this.lblCardNumber.Text = "请刷卡...";
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(76, 59);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
            this.lblMemberCode.TabIndex = 42;
            this.lblMemberCode.Text = "请刷卡...";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(76, 37);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 41;
            this.lblMemberName.Text = "请刷卡...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 82);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 40;
            this.labelEx3.Text = "会员卡号：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 59);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 39;
            this.labelEx2.Text = "会员编号：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(13, 37);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 38;
            this.labelEx7.Text = "会员名称：";
            // 
            // lblTotalConsume
            // 
            this.lblTotalConsume.AutoSize = true;
            this.lblTotalConsume.Location = new System.Drawing.Point(75, 166);
            this.lblTotalConsume.Name = "lblTotalConsume";
            this.lblTotalConsume.Size = new System.Drawing.Size(59, 12);
            this.lblTotalConsume.TabIndex = 51;
            this.lblTotalConsume.Text = "请刷卡...";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(12, 166);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 50;
            this.labelEx9.Text = "累计消费：";
            // 
            // lblTotalStore
            // 
            this.lblTotalStore.AutoSize = true;
            this.lblTotalStore.Location = new System.Drawing.Point(75, 185);
            this.lblTotalStore.Name = "lblTotalStore";
            this.lblTotalStore.Size = new System.Drawing.Size(59, 12);
            this.lblTotalStore.TabIndex = 53;
            this.lblTotalStore.Text = "请刷卡...";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(12, 185);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 52;
            this.labelEx11.Text = "累计存款：";
            // 
            // lblMemberTimeLen
            // 
            this.lblMemberTimeLen.AutoSize = true;
            this.lblMemberTimeLen.Location = new System.Drawing.Point(75, 205);
            this.lblMemberTimeLen.Name = "lblMemberTimeLen";
            this.lblMemberTimeLen.Size = new System.Drawing.Size(59, 12);
            this.lblMemberTimeLen.TabIndex = 55;
            this.lblMemberTimeLen.Text = "请刷卡...";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(12, 205);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(65, 12);
            this.labelEx13.TabIndex = 54;
            this.labelEx13.Text = "入会时长：";
            // 
            // lblPloyName
            // 
            this.lblPloyName.AutoSize = true;
            this.lblPloyName.Location = new System.Drawing.Point(75, 226);
            this.lblPloyName.Name = "lblPloyName";
            this.lblPloyName.Size = new System.Drawing.Size(59, 12);
            this.lblPloyName.TabIndex = 57;
            this.lblPloyName.Text = "请刷卡...";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(12, 226);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 56;
            this.labelEx15.Text = "晋级策略：";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(12, 246);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 58;
            this.labelEx17.Text = "晋级等级：";
            // 
            // cboTargetGrade
            // 
            this.cboTargetGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetGrade.FormattingEnabled = true;
            this.cboTargetGrade.Location = new System.Drawing.Point(78, 242);
            this.cboTargetGrade.Name = "cboTargetGrade";
            this.cboTargetGrade.Size = new System.Drawing.Size(109, 20);
            this.cboTargetGrade.TabIndex = 59;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(193, 246);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(89, 12);
            this.labelEx16.TabIndex = 60;
            this.labelEx16.Text = "请选择目标等级";
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(77, 268);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.Size = new System.Drawing.Size(120, 16);
            this.chkSendSms.TabIndex = 61;
            this.chkSendSms.Text = "发送晋级短信通知";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(60, 292);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 62;
            this.btnSave.Text = "确认晋级";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(163, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 63;
            this.btnCancel.Text = "关闭窗口";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemberUpgradeOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 327);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.cboTargetGrade);
            this.Controls.Add(this.labelEx17);
            this.Controls.Add(this.lblPloyName);
            this.Controls.Add(this.labelEx15);
            this.Controls.Add(this.lblMemberTimeLen);
            this.Controls.Add(this.labelEx13);
            this.Controls.Add(this.lblTotalStore);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.lblTotalConsume);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.lblCardNumber);
            this.Controls.Add(this.lblMemberCode);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.cboSearchType);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberUpgradeOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员晋级";
            this.Load += new System.EventHandler(this.FrmMemberUpgradeOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblMemberCode;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx lblTotalConsume;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx lblTotalStore;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx lblMemberTimeLen;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx lblPloyName;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTargetGrade;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
