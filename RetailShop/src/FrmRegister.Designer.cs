namespace RetailShop
{
    partial class FrmRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegister));
            this.pnlMain = new ControlLibs.PanelEx.PanelEx();
            this.pnlStep1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPrintAgree = new ControlLibs.ButtonEx.ButtonEx();
            this.chkAgree = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.rtfAgreement = new ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx();
            this.rdoRegSub = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.rdoRegNew = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.pnlStep2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.lblGroupAccount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.txtEmail = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtAddress = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtMobilePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtTelNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtContacter = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtGroupPassConfirm = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtRegGroupPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtRegGroupAccount = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtGroupName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.pnlStep3 = new ControlLibs.PanelEx.PanelEx();
            this.lblGroupCheck = new ControlLibs.LabelEx.LabelEx();
            this.txtLoginGroupPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.txtLoginGroupAccount = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.pnlStep4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx41 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx40 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx39 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx38 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx37 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx36 = new ControlLibs.LabelEx.LabelEx();
            this.lblShopAccount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx34 = new ControlLibs.LabelEx.LabelEx();
            this.txtSerialNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx33 = new ControlLibs.LabelEx.LabelEx();
            this.txtShopTelephone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx32 = new ControlLibs.LabelEx.LabelEx();
            this.txtShopContacter = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.txtAccountPassConfirm = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx30 = new ControlLibs.LabelEx.LabelEx();
            this.txtAccountPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx29 = new ControlLibs.LabelEx.LabelEx();
            this.txtAccountName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.txtShopName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx27 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnGetSerialCode = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnNextStep = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPreStep = new ControlLibs.ButtonEx.ButtonEx();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printDia = new System.Windows.Forms.PrintDialog();
            this.pnlMain.SuspendLayout();
            this.pnlStep1.SuspendLayout();
            this.pnlStep2.SuspendLayout();
            this.pnlStep3.SuspendLayout();
            this.pnlStep4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlStep1);
            this.pnlMain.Controls.Add(this.pnlStep2);
            this.pnlMain.Controls.Add(this.pnlStep3);
            this.pnlMain.Controls.Add(this.pnlStep4);
            this.pnlMain.Controls.Add(this.panelEx1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1125, 605);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlStep1
            // 
            this.pnlStep1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStep1.Controls.Add(this.btnPrintAgree);
            this.pnlStep1.Controls.Add(this.chkAgree);
            this.pnlStep1.Controls.Add(this.rtfAgreement);
            this.pnlStep1.Controls.Add(this.rdoRegSub);
            this.pnlStep1.Controls.Add(this.rdoRegNew);
            this.pnlStep1.Controls.Add(this.labelEx1);
            this.pnlStep1.Location = new System.Drawing.Point(5, 3);
            this.pnlStep1.Name = "pnlStep1";
            this.pnlStep1.Size = new System.Drawing.Size(560, 285);
            this.pnlStep1.TabIndex = 1;
            // 
            // btnPrintAgree
            // 
            this.btnPrintAgree.Location = new System.Drawing.Point(474, 261);
            this.btnPrintAgree.Name = "btnPrintAgree";
            this.btnPrintAgree.Size = new System.Drawing.Size(75, 23);
            this.btnPrintAgree.TabIndex = 12;
            this.btnPrintAgree.Text = "打印协议";
            this.btnPrintAgree.UseVisualStyleBackColor = true;
            this.btnPrintAgree.Click += new System.EventHandler(this.btnPrintAgree_Click);
            // 
            // chkAgree
            // 
            this.chkAgree.AutoSize = true;
            this.chkAgree.Checked = true;
            this.chkAgree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgree.Location = new System.Drawing.Point(396, 265);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new System.Drawing.Size(72, 16);
            this.chkAgree.TabIndex = 11;
            this.chkAgree.Text = "同意协议";
            this.chkAgree.UseVisualStyleBackColor = true;
            // 
            // rtfAgreement
            // 
            this.rtfAgreement.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtfAgreement.Location = new System.Drawing.Point(12, 31);
            this.rtfAgreement.Name = "rtfAgreement";
            this.rtfAgreement.ReadOnly = true;
            this.rtfAgreement.Size = new System.Drawing.Size(538, 227);
            this.rtfAgreement.TabIndex = 10;
            this.rtfAgreement.Text = "";
            // 
            // rdoRegSub
            // 
            this.rdoRegSub.AutoSize = true;
            this.rdoRegSub.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoRegSub.Location = new System.Drawing.Point(119, 263);
            this.rdoRegSub.Name = "rdoRegSub";
            this.rdoRegSub.Size = new System.Drawing.Size(94, 20);
            this.rdoRegSub.TabIndex = 9;
            this.rdoRegSub.TabStop = true;
            this.rdoRegSub.Text = "注册分店";
            this.rdoRegSub.UseVisualStyleBackColor = true;
            // 
            // rdoRegNew
            // 
            this.rdoRegNew.AutoSize = true;
            this.rdoRegNew.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoRegNew.Location = new System.Drawing.Point(15, 263);
            this.rdoRegNew.Name = "rdoRegNew";
            this.rdoRegNew.Size = new System.Drawing.Size(94, 20);
            this.rdoRegNew.TabIndex = 8;
            this.rdoRegNew.TabStop = true;
            this.rdoRegNew.Text = "全新注册";
            this.rdoRegNew.UseVisualStyleBackColor = true;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(178, 16);
            this.labelEx1.TabIndex = 7;
            this.labelEx1.Text = "第一步：选择注册类型";
            // 
            // pnlStep2
            // 
            this.pnlStep2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStep2.Controls.Add(this.labelEx21);
            this.pnlStep2.Controls.Add(this.labelEx20);
            this.pnlStep2.Controls.Add(this.labelEx19);
            this.pnlStep2.Controls.Add(this.labelEx18);
            this.pnlStep2.Controls.Add(this.labelEx17);
            this.pnlStep2.Controls.Add(this.labelEx16);
            this.pnlStep2.Controls.Add(this.labelEx15);
            this.pnlStep2.Controls.Add(this.lblGroupAccount);
            this.pnlStep2.Controls.Add(this.labelEx13);
            this.pnlStep2.Controls.Add(this.txtEmail);
            this.pnlStep2.Controls.Add(this.labelEx12);
            this.pnlStep2.Controls.Add(this.txtAddress);
            this.pnlStep2.Controls.Add(this.labelEx11);
            this.pnlStep2.Controls.Add(this.txtMobilePhone);
            this.pnlStep2.Controls.Add(this.labelEx10);
            this.pnlStep2.Controls.Add(this.txtTelNumber);
            this.pnlStep2.Controls.Add(this.labelEx9);
            this.pnlStep2.Controls.Add(this.txtContacter);
            this.pnlStep2.Controls.Add(this.labelEx8);
            this.pnlStep2.Controls.Add(this.txtGroupPassConfirm);
            this.pnlStep2.Controls.Add(this.labelEx7);
            this.pnlStep2.Controls.Add(this.txtRegGroupPass);
            this.pnlStep2.Controls.Add(this.labelEx6);
            this.pnlStep2.Controls.Add(this.txtRegGroupAccount);
            this.pnlStep2.Controls.Add(this.labelEx5);
            this.pnlStep2.Controls.Add(this.txtGroupName);
            this.pnlStep2.Controls.Add(this.labelEx4);
            this.pnlStep2.Controls.Add(this.labelEx3);
            this.pnlStep2.Controls.Add(this.labelEx2);
            this.pnlStep2.Location = new System.Drawing.Point(565, 3);
            this.pnlStep2.Name = "pnlStep2";
            this.pnlStep2.Size = new System.Drawing.Size(560, 285);
            this.pnlStep2.TabIndex = 13;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.ForeColor = System.Drawing.Color.Red;
            this.labelEx21.Location = new System.Drawing.Point(396, 250);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(119, 12);
            this.labelEx21.TabIndex = 28;
            this.labelEx21.Text = "*必填，必须真实有效";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(396, 226);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(29, 12);
            this.labelEx20.TabIndex = 27;
            this.labelEx20.Text = "选填";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(396, 202);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(29, 12);
            this.labelEx19.TabIndex = 26;
            this.labelEx19.Text = "选填";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(396, 179);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(29, 12);
            this.labelEx18.TabIndex = 25;
            this.labelEx18.Text = "选填";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(396, 155);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(29, 12);
            this.labelEx17.TabIndex = 24;
            this.labelEx17.Text = "选填";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.ForeColor = System.Drawing.Color.Red;
            this.labelEx16.Location = new System.Drawing.Point(395, 131);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(143, 12);
            this.labelEx16.TabIndex = 23;
            this.labelEx16.Text = "*请重复输入密码进行确认";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.ForeColor = System.Drawing.Color.Red;
            this.labelEx15.Location = new System.Drawing.Point(396, 106);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(83, 12);
            this.labelEx15.TabIndex = 22;
            this.labelEx15.Text = "*连锁机构密码";
            // 
            // lblGroupAccount
            // 
            this.lblGroupAccount.AutoSize = true;
            this.lblGroupAccount.ForeColor = System.Drawing.Color.Red;
            this.lblGroupAccount.Location = new System.Drawing.Point(396, 82);
            this.lblGroupAccount.Name = "lblGroupAccount";
            this.lblGroupAccount.Size = new System.Drawing.Size(83, 12);
            this.lblGroupAccount.TabIndex = 21;
            this.lblGroupAccount.Text = "*仅数字或字母";
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.ForeColor = System.Drawing.Color.Red;
            this.labelEx13.Location = new System.Drawing.Point(396, 61);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(119, 12);
            this.labelEx13.TabIndex = 20;
            this.labelEx13.Text = "*您的连锁机构的名字";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(167, 247);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(223, 21);
            this.txtEmail.TabIndex = 19;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx12.Location = new System.Drawing.Point(83, 250);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(88, 16);
            this.labelEx12.TabIndex = 18;
            this.labelEx12.Text = "电子邮件：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(167, 223);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(223, 21);
            this.txtAddress.TabIndex = 17;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx11.Location = new System.Drawing.Point(83, 226);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(88, 16);
            this.labelEx11.TabIndex = 16;
            this.labelEx11.Text = "联系地址：";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(167, 199);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(223, 21);
            this.txtMobilePhone.TabIndex = 15;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx10.Location = new System.Drawing.Point(83, 202);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(88, 16);
            this.labelEx10.TabIndex = 14;
            this.labelEx10.Text = "手机号码：";
            // 
            // txtTelNumber
            // 
            this.txtTelNumber.Location = new System.Drawing.Point(167, 176);
            this.txtTelNumber.Name = "txtTelNumber";
            this.txtTelNumber.Size = new System.Drawing.Size(223, 21);
            this.txtTelNumber.TabIndex = 13;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx9.Location = new System.Drawing.Point(83, 179);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(88, 16);
            this.labelEx9.TabIndex = 12;
            this.labelEx9.Text = "固定电话：";
            // 
            // txtContacter
            // 
            this.txtContacter.Location = new System.Drawing.Point(167, 152);
            this.txtContacter.Name = "txtContacter";
            this.txtContacter.Size = new System.Drawing.Size(223, 21);
            this.txtContacter.TabIndex = 11;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx8.Location = new System.Drawing.Point(83, 155);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(88, 16);
            this.labelEx8.TabIndex = 10;
            this.labelEx8.Text = "联 系 人：";
            // 
            // txtGroupPassConfirm
            // 
            this.txtGroupPassConfirm.Location = new System.Drawing.Point(167, 127);
            this.txtGroupPassConfirm.Name = "txtGroupPassConfirm";
            this.txtGroupPassConfirm.PasswordChar = '*';
            this.txtGroupPassConfirm.Size = new System.Drawing.Size(223, 21);
            this.txtGroupPassConfirm.TabIndex = 9;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx7.Location = new System.Drawing.Point(83, 130);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(88, 16);
            this.labelEx7.TabIndex = 8;
            this.labelEx7.Text = "密码确认：";
            // 
            // txtRegGroupPass
            // 
            this.txtRegGroupPass.Location = new System.Drawing.Point(167, 103);
            this.txtRegGroupPass.Name = "txtRegGroupPass";
            this.txtRegGroupPass.PasswordChar = '*';
            this.txtRegGroupPass.Size = new System.Drawing.Size(223, 21);
            this.txtRegGroupPass.TabIndex = 7;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx6.Location = new System.Drawing.Point(83, 106);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(88, 16);
            this.labelEx6.TabIndex = 6;
            this.labelEx6.Text = "管理密码：";
            // 
            // txtRegGroupAccount
            // 
            this.txtRegGroupAccount.Location = new System.Drawing.Point(167, 79);
            this.txtRegGroupAccount.MaxLength = 12;
            this.txtRegGroupAccount.Name = "txtRegGroupAccount";
            this.txtRegGroupAccount.Size = new System.Drawing.Size(223, 21);
            this.txtRegGroupAccount.TabIndex = 5;
            this.txtRegGroupAccount.Leave += new System.EventHandler(this.txtRegGroupAccount_Leave);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx5.Location = new System.Drawing.Point(83, 82);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(88, 16);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "连锁账户：";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(167, 56);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(223, 21);
            this.txtGroupName.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(83, 59);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(88, 16);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "连锁名称：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(83, 32);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(413, 12);
            this.labelEx3.TabIndex = 1;
            this.labelEx3.Text = "“连锁账户”是判断您的分店是否在同一个连锁机构内和开设分店唯一凭证。";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(15, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(212, 16);
            this.labelEx2.TabIndex = 0;
            this.labelEx2.Text = "第二步：注册连锁管理账户";
            // 
            // pnlStep3
            // 
            this.pnlStep3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStep3.Controls.Add(this.lblGroupCheck);
            this.pnlStep3.Controls.Add(this.txtLoginGroupPass);
            this.pnlStep3.Controls.Add(this.labelEx24);
            this.pnlStep3.Controls.Add(this.txtLoginGroupAccount);
            this.pnlStep3.Controls.Add(this.labelEx23);
            this.pnlStep3.Controls.Add(this.labelEx22);
            this.pnlStep3.Location = new System.Drawing.Point(5, 288);
            this.pnlStep3.Name = "pnlStep3";
            this.pnlStep3.Size = new System.Drawing.Size(560, 285);
            this.pnlStep3.TabIndex = 29;
            // 
            // lblGroupCheck
            // 
            this.lblGroupCheck.AutoSize = true;
            this.lblGroupCheck.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblGroupCheck.Location = new System.Drawing.Point(195, 149);
            this.lblGroupCheck.Name = "lblGroupCheck";
            this.lblGroupCheck.Size = new System.Drawing.Size(281, 12);
            this.lblGroupCheck.TabIndex = 5;
            this.lblGroupCheck.Text = "请填写本次注册分店所需加入的连锁账户和管理密码";
            // 
            // txtLoginGroupPass
            // 
            this.txtLoginGroupPass.Location = new System.Drawing.Point(195, 121);
            this.txtLoginGroupPass.Name = "txtLoginGroupPass";
            this.txtLoginGroupPass.PasswordChar = '*';
            this.txtLoginGroupPass.Size = new System.Drawing.Size(233, 21);
            this.txtLoginGroupPass.TabIndex = 4;
            this.txtLoginGroupPass.Leave += new System.EventHandler(this.txtLoginGroupPass_Leave);
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx24.Location = new System.Drawing.Point(108, 123);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(88, 16);
            this.labelEx24.TabIndex = 3;
            this.labelEx24.Text = "管理密码：";
            // 
            // txtLoginGroupAccount
            // 
            this.txtLoginGroupAccount.Location = new System.Drawing.Point(195, 94);
            this.txtLoginGroupAccount.Name = "txtLoginGroupAccount";
            this.txtLoginGroupAccount.Size = new System.Drawing.Size(233, 21);
            this.txtLoginGroupAccount.TabIndex = 2;
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx23.Location = new System.Drawing.Point(108, 96);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(88, 16);
            this.labelEx23.TabIndex = 1;
            this.labelEx23.Text = "连锁账户：";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx22.Location = new System.Drawing.Point(18, 14);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(212, 16);
            this.labelEx22.TabIndex = 0;
            this.labelEx22.Text = "第二步：连锁管理账户确认";
            // 
            // pnlStep4
            // 
            this.pnlStep4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStep4.Controls.Add(this.labelEx41);
            this.pnlStep4.Controls.Add(this.labelEx40);
            this.pnlStep4.Controls.Add(this.labelEx39);
            this.pnlStep4.Controls.Add(this.labelEx38);
            this.pnlStep4.Controls.Add(this.labelEx37);
            this.pnlStep4.Controls.Add(this.labelEx36);
            this.pnlStep4.Controls.Add(this.lblShopAccount);
            this.pnlStep4.Controls.Add(this.labelEx34);
            this.pnlStep4.Controls.Add(this.txtSerialNumber);
            this.pnlStep4.Controls.Add(this.labelEx33);
            this.pnlStep4.Controls.Add(this.txtShopTelephone);
            this.pnlStep4.Controls.Add(this.labelEx32);
            this.pnlStep4.Controls.Add(this.txtShopContacter);
            this.pnlStep4.Controls.Add(this.labelEx31);
            this.pnlStep4.Controls.Add(this.txtAccountPassConfirm);
            this.pnlStep4.Controls.Add(this.labelEx30);
            this.pnlStep4.Controls.Add(this.txtAccountPass);
            this.pnlStep4.Controls.Add(this.labelEx29);
            this.pnlStep4.Controls.Add(this.txtAccountName);
            this.pnlStep4.Controls.Add(this.labelEx28);
            this.pnlStep4.Controls.Add(this.txtShopName);
            this.pnlStep4.Controls.Add(this.labelEx27);
            this.pnlStep4.Controls.Add(this.labelEx26);
            this.pnlStep4.Location = new System.Drawing.Point(565, 288);
            this.pnlStep4.Name = "pnlStep4";
            this.pnlStep4.Size = new System.Drawing.Size(560, 285);
            this.pnlStep4.TabIndex = 6;
            // 
            // labelEx41
            // 
            this.labelEx41.AutoSize = true;
            this.labelEx41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx41.ForeColor = System.Drawing.Color.Blue;
            this.labelEx41.Location = new System.Drawing.Point(70, 247);
            this.labelEx41.Name = "labelEx41";
            this.labelEx41.Size = new System.Drawing.Size(272, 12);
            this.labelEx41.TabIndex = 22;
            this.labelEx41.Text = "提示：需要帮助请登录官网：www.evvovel.example";
            // 
            // labelEx40
            // 
            this.labelEx40.AutoSize = true;
            this.labelEx40.ForeColor = System.Drawing.Color.Red;
            this.labelEx40.Location = new System.Drawing.Point(359, 215);
            this.labelEx40.Name = "labelEx40";
            this.labelEx40.Size = new System.Drawing.Size(131, 12);
            this.labelEx40.TabIndex = 21;
            this.labelEx40.Text = "*请点击左下角按钮获取";
            // 
            // labelEx39
            // 
            this.labelEx39.AutoSize = true;
            this.labelEx39.Location = new System.Drawing.Point(359, 186);
            this.labelEx39.Name = "labelEx39";
            this.labelEx39.Size = new System.Drawing.Size(29, 12);
            this.labelEx39.TabIndex = 20;
            this.labelEx39.Text = "选填";
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Location = new System.Drawing.Point(359, 159);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(29, 12);
            this.labelEx38.TabIndex = 19;
            this.labelEx38.Text = "选填";
            // 
            // labelEx37
            // 
            this.labelEx37.AutoSize = true;
            this.labelEx37.ForeColor = System.Drawing.Color.Red;
            this.labelEx37.Location = new System.Drawing.Point(359, 131);
            this.labelEx37.Name = "labelEx37";
            this.labelEx37.Size = new System.Drawing.Size(59, 12);
            this.labelEx37.TabIndex = 18;
            this.labelEx37.Text = "*密码确认";
            // 
            // labelEx36
            // 
            this.labelEx36.AutoSize = true;
            this.labelEx36.ForeColor = System.Drawing.Color.Red;
            this.labelEx36.Location = new System.Drawing.Point(358, 103);
            this.labelEx36.Name = "labelEx36";
            this.labelEx36.Size = new System.Drawing.Size(59, 12);
            this.labelEx36.TabIndex = 17;
            this.labelEx36.Text = "*登录密码";
            // 
            // lblShopAccount
            // 
            this.lblShopAccount.AutoSize = true;
            this.lblShopAccount.ForeColor = System.Drawing.Color.Red;
            this.lblShopAccount.Location = new System.Drawing.Point(359, 76);
            this.lblShopAccount.Name = "lblShopAccount";
            this.lblShopAccount.Size = new System.Drawing.Size(131, 12);
            this.lblShopAccount.TabIndex = 16;
            this.lblShopAccount.Text = "*仅数字和字母及其组合";
            // 
            // labelEx34
            // 
            this.labelEx34.AutoSize = true;
            this.labelEx34.ForeColor = System.Drawing.Color.Red;
            this.labelEx34.Location = new System.Drawing.Point(359, 53);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(155, 12);
            this.labelEx34.TabIndex = 15;
            this.labelEx34.Text = "*注册使用本软件的店面名称";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(148, 210);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(204, 21);
            this.txtSerialNumber.TabIndex = 14;
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx33.Location = new System.Drawing.Point(67, 213);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(88, 16);
            this.labelEx33.TabIndex = 13;
            this.labelEx33.Text = "序 列 号：";
            // 
            // txtShopTelephone
            // 
            this.txtShopTelephone.Location = new System.Drawing.Point(148, 182);
            this.txtShopTelephone.Name = "txtShopTelephone";
            this.txtShopTelephone.Size = new System.Drawing.Size(204, 21);
            this.txtShopTelephone.TabIndex = 12;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx32.Location = new System.Drawing.Point(67, 185);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(88, 16);
            this.labelEx32.TabIndex = 11;
            this.labelEx32.Text = "联系电话：";
            // 
            // txtShopContacter
            // 
            this.txtShopContacter.Location = new System.Drawing.Point(148, 155);
            this.txtShopContacter.Name = "txtShopContacter";
            this.txtShopContacter.Size = new System.Drawing.Size(204, 21);
            this.txtShopContacter.TabIndex = 10;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx31.Location = new System.Drawing.Point(67, 158);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(88, 16);
            this.labelEx31.TabIndex = 9;
            this.labelEx31.Text = "联 系 人：";
            // 
            // txtAccountPassConfirm
            // 
            this.txtAccountPassConfirm.Location = new System.Drawing.Point(148, 128);
            this.txtAccountPassConfirm.Name = "txtAccountPassConfirm";
            this.txtAccountPassConfirm.PasswordChar = '*';
            this.txtAccountPassConfirm.Size = new System.Drawing.Size(204, 21);
            this.txtAccountPassConfirm.TabIndex = 8;
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx30.Location = new System.Drawing.Point(67, 131);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(88, 16);
            this.labelEx30.TabIndex = 7;
            this.labelEx30.Text = "密码确认：";
            // 
            // txtAccountPass
            // 
            this.txtAccountPass.Location = new System.Drawing.Point(148, 100);
            this.txtAccountPass.Name = "txtAccountPass";
            this.txtAccountPass.PasswordChar = '*';
            this.txtAccountPass.Size = new System.Drawing.Size(204, 21);
            this.txtAccountPass.TabIndex = 6;
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx29.Location = new System.Drawing.Point(67, 103);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(88, 16);
            this.labelEx29.TabIndex = 5;
            this.labelEx29.Text = "账户密码：";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(148, 73);
            this.txtAccountName.MaxLength = 12;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(204, 21);
            this.txtAccountName.TabIndex = 4;
            this.txtAccountName.Leave += new System.EventHandler(this.txtAccountName_Leave);
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx28.Location = new System.Drawing.Point(67, 76);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(88, 16);
            this.labelEx28.TabIndex = 3;
            this.labelEx28.Text = "店面账户：";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(148, 47);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(204, 21);
            this.txtShopName.TabIndex = 2;
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx27.Location = new System.Drawing.Point(67, 50);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(88, 16);
            this.labelEx27.TabIndex = 1;
            this.labelEx27.Text = "店面名称：";
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx26.Location = new System.Drawing.Point(19, 15);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(229, 16);
            this.labelEx26.TabIndex = 0;
            this.labelEx26.Text = "最后一步：填写店面注册信息";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnGetSerialCode);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnNextStep);
            this.panelEx1.Controls.Add(this.btnPreStep);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 571);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1125, 34);
            this.panelEx1.TabIndex = 0;
            // 
            // btnGetSerialCode
            // 
            this.btnGetSerialCode.Location = new System.Drawing.Point(5, 5);
            this.btnGetSerialCode.Name = "btnGetSerialCode";
            this.btnGetSerialCode.Size = new System.Drawing.Size(115, 23);
            this.btnGetSerialCode.TabIndex = 3;
            this.btnGetSerialCode.Text = "免费获取序列号";
            this.btnGetSerialCode.UseVisualStyleBackColor = true;
            this.btnGetSerialCode.Click += new System.EventHandler(this.btnGetSerialCode_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(478, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取  消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNextStep
            // 
            this.btnNextStep.Location = new System.Drawing.Point(397, 5);
            this.btnNextStep.Name = "btnNextStep";
            this.btnNextStep.Size = new System.Drawing.Size(75, 23);
            this.btnNextStep.TabIndex = 0;
            this.btnNextStep.Text = "下一步&N";
            this.btnNextStep.UseVisualStyleBackColor = true;
            this.btnNextStep.Click += new System.EventHandler(this.btnNextStep_Click);
            // 
            // btnPreStep
            // 
            this.btnPreStep.Location = new System.Drawing.Point(316, 5);
            this.btnPreStep.Name = "btnPreStep";
            this.btnPreStep.Size = new System.Drawing.Size(75, 23);
            this.btnPreStep.TabIndex = 1;
            this.btnPreStep.Text = "上一步&P";
            this.btnPreStep.UseVisualStyleBackColor = true;
            this.btnPreStep.Click += new System.EventHandler(this.btnPreStep_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            // 
            // printDia
            // 
            this.printDia.Document = this.printDoc;
            this.printDia.UseEXDialog = true;
            // 
            // FrmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 605);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.FrmRegister_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRegister_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlStep1.ResumeLayout(false);
            this.pnlStep1.PerformLayout();
            this.pnlStep2.ResumeLayout(false);
            this.pnlStep2.PerformLayout();
            this.pnlStep3.ResumeLayout(false);
            this.pnlStep3.PerformLayout();
            this.pnlStep4.ResumeLayout(false);
            this.pnlStep4.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ControlLibs.PanelEx.PanelEx pnlMain;
        private ControlLibs.PanelEx.PanelEx pnlStep1;
        private ControlLibs.ButtonEx.ButtonEx btnPrintAgree;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkAgree;
        private ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx rtfAgreement;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoRegSub;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoRegNew;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnNextStep;
        private ControlLibs.ButtonEx.ButtonEx btnPreStep;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintDialog printDia;
        private ControlLibs.PanelEx.PanelEx pnlStep2;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtRegGroupAccount;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtGroupName;
        private ControlLibs.TextBoxEx.TextBoxEx txtRegGroupPass;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.TextBoxEx.TextBoxEx txtContacter;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.TextBoxEx.TextBoxEx txtGroupPassConfirm;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtMobilePhone;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.TextBoxEx.TextBoxEx txtTelNumber;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.TextBoxEx.TextBoxEx txtAddress;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.TextBoxEx.TextBoxEx txtEmail;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.LabelEx.LabelEx lblGroupAccount;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.PanelEx.PanelEx pnlStep3;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.TextBoxEx.TextBoxEx txtLoginGroupPass;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.TextBoxEx.TextBoxEx txtLoginGroupAccount;
        private ControlLibs.LabelEx.LabelEx lblGroupCheck;
        private ControlLibs.PanelEx.PanelEx pnlStep4;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.LabelEx.LabelEx labelEx27;
        private ControlLibs.TextBoxEx.TextBoxEx txtAccountName;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        private ControlLibs.TextBoxEx.TextBoxEx txtShopName;
        private ControlLibs.TextBoxEx.TextBoxEx txtShopTelephone;
        private ControlLibs.LabelEx.LabelEx labelEx32;
        private ControlLibs.TextBoxEx.TextBoxEx txtShopContacter;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        private ControlLibs.TextBoxEx.TextBoxEx txtAccountPassConfirm;
        private ControlLibs.LabelEx.LabelEx labelEx30;
        private ControlLibs.TextBoxEx.TextBoxEx txtAccountPass;
        private ControlLibs.LabelEx.LabelEx labelEx29;
        private ControlLibs.TextBoxEx.TextBoxEx txtSerialNumber;
        private ControlLibs.LabelEx.LabelEx labelEx33;
        private ControlLibs.LabelEx.LabelEx lblShopAccount;
        private ControlLibs.LabelEx.LabelEx labelEx34;
        private ControlLibs.LabelEx.LabelEx labelEx40;
        private ControlLibs.LabelEx.LabelEx labelEx39;
        private ControlLibs.LabelEx.LabelEx labelEx38;
        private ControlLibs.LabelEx.LabelEx labelEx37;
        private ControlLibs.LabelEx.LabelEx labelEx36;
        private ControlLibs.LabelEx.LabelEx labelEx41;
        private ControlLibs.ButtonEx.ButtonEx btnGetSerialCode;
    }
}
