namespace RetailShop.PloyConfig
{
    partial class FrmPloyScoreOP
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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyScoreOP));
            this.chkTime18 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime17 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime16 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime15 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime14 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime13 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime12 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime11 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime10 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime9 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime8 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime7 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime6 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime5 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime4 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime3 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime2 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime1 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime0 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime19 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProductProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.tvProjectProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.chkTime21 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime22 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime23 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.groupBoxEx3 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.chkTime20 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtPloyName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx2.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkTime18
            // 
            this.chkTime18.AutoSize = true;
            this.chkTime18.Checked = true;
            this.chkTime18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime18.Location = new System.Drawing.Point(104, 95);
            this.chkTime18.Name = "chkTime18";
            this.chkTime18.Size = new System.Drawing.Size(48, 16);
            this.chkTime18.TabIndex = 82;
            this.chkTime18.Text = "18点";
            this.chkTime18.UseVisualStyleBackColor = true;
            // 
            // chkTime17
            // 
            this.chkTime17.AutoSize = true;
            this.chkTime17.Checked = true;
            this.chkTime17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime17.Location = new System.Drawing.Point(56, 96);
            this.chkTime17.Name = "chkTime17";
            this.chkTime17.Size = new System.Drawing.Size(48, 16);
            this.chkTime17.TabIndex = 81;
            this.chkTime17.Text = "17点";
            this.chkTime17.UseVisualStyleBackColor = true;
            // 
            // chkTime16
            // 
            this.chkTime16.AutoSize = true;
            this.chkTime16.Checked = true;
            this.chkTime16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime16.Location = new System.Drawing.Point(8, 96);
            this.chkTime16.Name = "chkTime16";
            this.chkTime16.Size = new System.Drawing.Size(48, 16);
            this.chkTime16.TabIndex = 80;
            this.chkTime16.Text = "16点";
            this.chkTime16.UseVisualStyleBackColor = true;
            // 
            // chkTime15
            // 
            this.chkTime15.AutoSize = true;
            this.chkTime15.Checked = true;
            this.chkTime15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime15.Location = new System.Drawing.Point(151, 76);
            this.chkTime15.Name = "chkTime15";
            this.chkTime15.Size = new System.Drawing.Size(48, 16);
            this.chkTime15.TabIndex = 79;
            this.chkTime15.Text = "15点";
            this.chkTime15.UseVisualStyleBackColor = true;
            // 
            // chkTime14
            // 
            this.chkTime14.AutoSize = true;
            this.chkTime14.Checked = true;
            this.chkTime14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime14.Location = new System.Drawing.Point(104, 76);
            this.chkTime14.Name = "chkTime14";
            this.chkTime14.Size = new System.Drawing.Size(48, 16);
            this.chkTime14.TabIndex = 78;
            this.chkTime14.Text = "14点";
            this.chkTime14.UseVisualStyleBackColor = true;
            // 
            // chkTime13
            // 
            this.chkTime13.AutoSize = true;
            this.chkTime13.Checked = true;
            this.chkTime13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime13.Location = new System.Drawing.Point(56, 77);
            this.chkTime13.Name = "chkTime13";
            this.chkTime13.Size = new System.Drawing.Size(48, 16);
            this.chkTime13.TabIndex = 77;
            this.chkTime13.Text = "13点";
            this.chkTime13.UseVisualStyleBackColor = true;
            // 
            // chkTime12
            // 
            this.chkTime12.AutoSize = true;
            this.chkTime12.Checked = true;
            this.chkTime12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime12.Location = new System.Drawing.Point(8, 77);
            this.chkTime12.Name = "chkTime12";
            this.chkTime12.Size = new System.Drawing.Size(48, 16);
            this.chkTime12.TabIndex = 76;
            this.chkTime12.Text = "12点";
            this.chkTime12.UseVisualStyleBackColor = true;
            // 
            // chkTime11
            // 
            this.chkTime11.AutoSize = true;
            this.chkTime11.Checked = true;
            this.chkTime11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime11.Location = new System.Drawing.Point(151, 56);
            this.chkTime11.Name = "chkTime11";
            this.chkTime11.Size = new System.Drawing.Size(48, 16);
            this.chkTime11.TabIndex = 75;
            this.chkTime11.Text = "11点";
            this.chkTime11.UseVisualStyleBackColor = true;
            // 
            // chkTime10
            // 
            this.chkTime10.AutoSize = true;
            this.chkTime10.Checked = true;
            this.chkTime10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime10.Location = new System.Drawing.Point(104, 56);
            this.chkTime10.Name = "chkTime10";
            this.chkTime10.Size = new System.Drawing.Size(48, 16);
            this.chkTime10.TabIndex = 74;
            this.chkTime10.Text = "10点";
            this.chkTime10.UseVisualStyleBackColor = true;
            // 
            // chkTime9
            // 
            this.chkTime9.AutoSize = true;
            this.chkTime9.Checked = true;
            this.chkTime9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime9.Location = new System.Drawing.Point(56, 57);
            this.chkTime9.Name = "chkTime9";
            this.chkTime9.Size = new System.Drawing.Size(42, 16);
            this.chkTime9.TabIndex = 73;
            this.chkTime9.Text = "9点";
            this.chkTime9.UseVisualStyleBackColor = true;
            // 
            // chkTime8
            // 
            this.chkTime8.AutoSize = true;
            this.chkTime8.Checked = true;
            this.chkTime8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime8.Location = new System.Drawing.Point(8, 57);
            this.chkTime8.Name = "chkTime8";
            this.chkTime8.Size = new System.Drawing.Size(42, 16);
            this.chkTime8.TabIndex = 72;
            this.chkTime8.Text = "8点";
            this.chkTime8.UseVisualStyleBackColor = true;
            // 
            // chkTime7
            // 
            this.chkTime7.AutoSize = true;
            this.chkTime7.Location = new System.Drawing.Point(151, 37);
            this.chkTime7.Name = "chkTime7";
            this.chkTime7.Size = new System.Drawing.Size(42, 16);
            this.chkTime7.TabIndex = 71;
            this.chkTime7.Text = "7点";
            this.chkTime7.UseVisualStyleBackColor = true;
            // 
            // chkTime6
            // 
            this.chkTime6.AutoSize = true;
            this.chkTime6.Location = new System.Drawing.Point(104, 37);
            this.chkTime6.Name = "chkTime6";
            this.chkTime6.Size = new System.Drawing.Size(42, 16);
            this.chkTime6.TabIndex = 70;
            this.chkTime6.Text = "6点";
            this.chkTime6.UseVisualStyleBackColor = true;
            // 
            // chkTime5
            // 
            this.chkTime5.AutoSize = true;
            this.chkTime5.Location = new System.Drawing.Point(56, 38);
            this.chkTime5.Name = "chkTime5";
            this.chkTime5.Size = new System.Drawing.Size(42, 16);
            this.chkTime5.TabIndex = 69;
            this.chkTime5.Text = "5点";
            this.chkTime5.UseVisualStyleBackColor = true;
            // 
            // chkTime4
            // 
            this.chkTime4.AutoSize = true;
            this.chkTime4.Location = new System.Drawing.Point(8, 38);
            this.chkTime4.Name = "chkTime4";
            this.chkTime4.Size = new System.Drawing.Size(42, 16);
            this.chkTime4.TabIndex = 68;
            this.chkTime4.Text = "4点";
            this.chkTime4.UseVisualStyleBackColor = true;
            // 
            // chkTime3
            // 
            this.chkTime3.AutoSize = true;
            this.chkTime3.Location = new System.Drawing.Point(152, 18);
            this.chkTime3.Name = "chkTime3";
            this.chkTime3.Size = new System.Drawing.Size(42, 16);
            this.chkTime3.TabIndex = 67;
            this.chkTime3.Text = "3点";
            this.chkTime3.UseVisualStyleBackColor = true;
            // 
            // chkTime2
            // 
            this.chkTime2.AutoSize = true;
            this.chkTime2.Location = new System.Drawing.Point(105, 18);
            this.chkTime2.Name = "chkTime2";
            this.chkTime2.Size = new System.Drawing.Size(42, 16);
            this.chkTime2.TabIndex = 66;
            this.chkTime2.Text = "2点";
            this.chkTime2.UseVisualStyleBackColor = true;
            // 
            // chkTime1
            // 
            this.chkTime1.AutoSize = true;
            this.chkTime1.Location = new System.Drawing.Point(57, 19);
            this.chkTime1.Name = "chkTime1";
            this.chkTime1.Size = new System.Drawing.Size(42, 16);
            this.chkTime1.TabIndex = 65;
            this.chkTime1.Text = "1点";
            this.chkTime1.UseVisualStyleBackColor = true;
            // 
            // chkTime0
            // 
            this.chkTime0.AutoSize = true;
            this.chkTime0.Location = new System.Drawing.Point(9, 19);
            this.chkTime0.Name = "chkTime0";
            this.chkTime0.Size = new System.Drawing.Size(42, 16);
            this.chkTime0.TabIndex = 64;
            this.chkTime0.Text = "0点";
            this.chkTime0.UseVisualStyleBackColor = true;
            // 
            // chkTime19
            // 
            this.chkTime19.AutoSize = true;
            this.chkTime19.Checked = true;
            this.chkTime19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime19.Location = new System.Drawing.Point(151, 95);
            this.chkTime19.Name = "chkTime19";
            this.chkTime19.Size = new System.Drawing.Size(48, 16);
            this.chkTime19.TabIndex = 83;
            this.chkTime19.Text = "19点";
            this.chkTime19.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(134, 411);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.tvProductProperty);
            this.groupBoxEx2.Location = new System.Drawing.Point(235, 156);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(206, 244);
            this.groupBoxEx2.TabIndex = 49;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "受影响产品列表";
            // 
            // tvProductProperty
            // 
            this.tvProductProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProductProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProductProperty.Name = "tvProductProperty";
            this.tvProductProperty.Size = new System.Drawing.Size(200, 224);
            this.tvProductProperty.TabIndex = 1;
            this.tvProductProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProductProperty_AfterCheck);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.tvProjectProperty);
            this.groupBoxEx1.Location = new System.Drawing.Point(16, 156);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(206, 244);
            this.groupBoxEx1.TabIndex = 48;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "受影响项目列表";
            // 
            // tvProjectProperty
            // 
            this.tvProjectProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProjectProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProjectProperty.Name = "tvProjectProperty";
            this.tvProjectProperty.Size = new System.Drawing.Size(200, 224);
            this.tvProjectProperty.TabIndex = 0;
            this.tvProjectProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProjectProperty_AfterCheck);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(81, 65);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(137, 12);
            this.labelEx8.TabIndex = 47;
            this.labelEx8.Text = "指每消费一元所积的分数";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 411);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkTime21
            // 
            this.chkTime21.AutoSize = true;
            this.chkTime21.Checked = true;
            this.chkTime21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime21.Location = new System.Drawing.Point(56, 115);
            this.chkTime21.Name = "chkTime21";
            this.chkTime21.Size = new System.Drawing.Size(48, 16);
            this.chkTime21.TabIndex = 85;
            this.chkTime21.Text = "21点";
            this.chkTime21.UseVisualStyleBackColor = true;
            // 
            // chkTime22
            // 
            this.chkTime22.AutoSize = true;
            this.chkTime22.Location = new System.Drawing.Point(104, 114);
            this.chkTime22.Name = "chkTime22";
            this.chkTime22.Size = new System.Drawing.Size(48, 16);
            this.chkTime22.TabIndex = 86;
            this.chkTime22.Text = "22点";
            this.chkTime22.UseVisualStyleBackColor = true;
            // 
            // chkTime23
            // 
            this.chkTime23.AutoSize = true;
            this.chkTime23.Location = new System.Drawing.Point(151, 114);
            this.chkTime23.Name = "chkTime23";
            this.chkTime23.Size = new System.Drawing.Size(48, 16);
            this.chkTime23.TabIndex = 87;
            this.chkTime23.Text = "23点";
            this.chkTime23.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.chkTime23);
            this.groupBoxEx3.Controls.Add(this.chkTime22);
            this.groupBoxEx3.Controls.Add(this.chkTime21);
            this.groupBoxEx3.Controls.Add(this.chkTime20);
            this.groupBoxEx3.Controls.Add(this.chkTime19);
            this.groupBoxEx3.Controls.Add(this.chkTime18);
            this.groupBoxEx3.Controls.Add(this.chkTime17);
            this.groupBoxEx3.Controls.Add(this.chkTime16);
            this.groupBoxEx3.Controls.Add(this.chkTime15);
            this.groupBoxEx3.Controls.Add(this.chkTime14);
            this.groupBoxEx3.Controls.Add(this.chkTime13);
            this.groupBoxEx3.Controls.Add(this.chkTime12);
            this.groupBoxEx3.Controls.Add(this.chkTime11);
            this.groupBoxEx3.Controls.Add(this.chkTime10);
            this.groupBoxEx3.Controls.Add(this.chkTime9);
            this.groupBoxEx3.Controls.Add(this.chkTime8);
            this.groupBoxEx3.Controls.Add(this.chkTime7);
            this.groupBoxEx3.Controls.Add(this.chkTime6);
            this.groupBoxEx3.Controls.Add(this.chkTime5);
            this.groupBoxEx3.Controls.Add(this.chkTime4);
            this.groupBoxEx3.Controls.Add(this.chkTime3);
            this.groupBoxEx3.Controls.Add(this.chkTime2);
            this.groupBoxEx3.Controls.Add(this.chkTime1);
            this.groupBoxEx3.Controls.Add(this.chkTime0);
            this.groupBoxEx3.Location = new System.Drawing.Point(235, 8);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Size = new System.Drawing.Size(206, 142);
            this.groupBoxEx3.TabIndex = 53;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "有效时间表";
            // 
            // chkTime20
            // 
            this.chkTime20.AutoSize = true;
            this.chkTime20.Checked = true;
            this.chkTime20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime20.Location = new System.Drawing.Point(8, 115);
            this.chkTime20.Name = "chkTime20";
            this.chkTime20.Size = new System.Drawing.Size(48, 16);
            this.chkTime20.TabIndex = 84;
            this.chkTime20.Text = "20点";
            this.chkTime20.UseVisualStyleBackColor = true;
            // 
            // txtScoreScale
            // 
            this.txtScoreScale.DecimalDigits = 4;
            this.txtScoreScale.Location = new System.Drawing.Point(83, 39);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.Size = new System.Drawing.Size(91, 21);
            this.txtScoreScale.TabIndex = 44;
            this.txtScoreScale.Text = "1";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(14, 43);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 43;
            this.labelEx2.Text = "积分比例：";
            // 
            // txtPloyName
            // 
            this.txtPloyName.Location = new System.Drawing.Point(83, 14);
            this.txtPloyName.Name = "txtPloyName";
            this.txtPloyName.Size = new System.Drawing.Size(136, 21);
            this.txtPloyName.TabIndex = 42;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(14, 19);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 41;
            this.labelEx1.Text = "策略名称：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(177, 43);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(35, 12);
            this.labelEx3.TabIndex = 54;
            this.labelEx3.Text = "分/元";
            // 
            // FrmPloyScoreOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 442);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBoxEx3);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyScoreOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员积分策略设置";
            this.Load += new System.EventHandler(this.FrmPloyScoreOP_Load);
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime18;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime17;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime16;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime15;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime14;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime13;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime12;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime11;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime10;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime9;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime8;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime7;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime6;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime5;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime4;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime3;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime2;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime1;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime0;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime19;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private ControlLibs.TreeViewEx.TreeViewEx tvProductProperty;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.TreeViewEx.TreeViewEx tvProjectProperty;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime21;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime22;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime23;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx3;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkTime20;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtPloyName;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx3;
    }
}
