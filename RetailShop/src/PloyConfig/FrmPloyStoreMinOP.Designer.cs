namespace RetailShop.PloyConfig
{
    partial class FrmPloyStoreMinOP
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

        private void InitializeComponent()
        {
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblPloyName = new ControlLibs.LabelEx.LabelEx();
            this.lblMinStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.lblMaxStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtMinStore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblRltMaxStoreNew = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltMaxStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltMinStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.lblRltPloyName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "策略名称：";
            // 
            // lblPloyName
            // 
            this.lblPloyName.AutoSize = true;
            this.lblPloyName.Location = new System.Drawing.Point(85, 13);
            this.lblPloyName.Name = "lblPloyName";
            this.lblPloyName.Size = new System.Drawing.Size(59, 12);
            this.lblPloyName.TabIndex = 1;
            this.lblPloyName.Text = "加载中...";
            // 
            // lblMinStore
            // 
            this.lblMinStore.AutoSize = true;
            this.lblMinStore.Location = new System.Drawing.Point(85, 35);
            this.lblMinStore.Name = "lblMinStore";
            this.lblMinStore.Size = new System.Drawing.Size(59, 12);
            this.lblMinStore.TabIndex = 3;
            this.lblMinStore.Text = "加载中...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 35);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "存款下界：";
            // 
            // lblMaxStore
            // 
            this.lblMaxStore.AutoSize = true;
            this.lblMaxStore.Location = new System.Drawing.Point(85, 57);
            this.lblMaxStore.Name = "lblMaxStore";
            this.lblMaxStore.Size = new System.Drawing.Size(59, 12);
            this.lblMaxStore.TabIndex = 5;
            this.lblMaxStore.Text = "加载中...";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 57);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "存款上界：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 80);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 6;
            this.labelEx2.Text = "下界调为：";
            // 
            // txtMinStore
            // 
            this.txtMinStore.DecimalDigits = 4;
            this.txtMinStore.Location = new System.Drawing.Point(84, 75);
            this.txtMinStore.Name = "txtMinStore";
            this.txtMinStore.Size = new System.Drawing.Size(100, 21);
            this.txtMinStore.TabIndex = 7;
            this.txtMinStore.TextChanged += new System.EventHandler(this.txtMinStore_TextChanged);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.lblRltMaxStoreNew);
            this.groupBoxEx1.Controls.Add(this.labelEx12);
            this.groupBoxEx1.Controls.Add(this.lblRltMaxStore);
            this.groupBoxEx1.Controls.Add(this.labelEx10);
            this.groupBoxEx1.Controls.Add(this.lblRltMinStore);
            this.groupBoxEx1.Controls.Add(this.labelEx8);
            this.groupBoxEx1.Controls.Add(this.lblRltPloyName);
            this.groupBoxEx1.Controls.Add(this.labelEx6);
            this.groupBoxEx1.Location = new System.Drawing.Point(15, 108);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(200, 111);
            this.groupBoxEx1.TabIndex = 8;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "关联修改";
            // 
            // lblRltMaxStoreNew
            // 
            this.lblRltMaxStoreNew.AutoSize = true;
            this.lblRltMaxStoreNew.Location = new System.Drawing.Point(90, 85);
            this.lblRltMaxStoreNew.Name = "lblRltMaxStoreNew";
            this.lblRltMaxStoreNew.Size = new System.Drawing.Size(41, 12);
            this.lblRltMaxStoreNew.TabIndex = 9;
            this.lblRltMaxStoreNew.Text = "无关联";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(18, 85);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 8;
            this.labelEx12.Text = "上界调为：";
            // 
            // lblRltMaxStore
            // 
            this.lblRltMaxStore.AutoSize = true;
            this.lblRltMaxStore.Location = new System.Drawing.Point(90, 66);
            this.lblRltMaxStore.Name = "lblRltMaxStore";
            this.lblRltMaxStore.Size = new System.Drawing.Size(41, 12);
            this.lblRltMaxStore.TabIndex = 7;
            this.lblRltMaxStore.Text = "无关联";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(18, 66);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 6;
            this.labelEx10.Text = "存款上界：";
            // 
            // lblRltMinStore
            // 
            this.lblRltMinStore.AutoSize = true;
            this.lblRltMinStore.Location = new System.Drawing.Point(90, 46);
            this.lblRltMinStore.Name = "lblRltMinStore";
            this.lblRltMinStore.Size = new System.Drawing.Size(41, 12);
            this.lblRltMinStore.TabIndex = 5;
            this.lblRltMinStore.Text = "无关联";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(18, 46);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 4;
            this.labelEx8.Text = "存款下界：";
            // 
            // lblRltPloyName
            // 
            this.lblRltPloyName.AutoSize = true;
            this.lblRltPloyName.Location = new System.Drawing.Point(90, 25);
            this.lblRltPloyName.Name = "lblRltPloyName";
            this.lblRltPloyName.Size = new System.Drawing.Size(41, 12);
            this.lblRltPloyName.TabIndex = 3;
            this.lblRltPloyName.Text = "无关联";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(18, 25);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "策略名称：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(29, 225);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(124, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPloyStoreMinOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(227, 256);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.txtMinStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.lblMaxStore);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.lblMinStore);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPloyStoreMinOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "存款策略下界调整";
            this.Load += new System.EventHandler(this.FrmPloyStoreMinOP_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblPloyName;
        private ControlLibs.LabelEx.LabelEx lblMinStore;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblMaxStore;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMinStore;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx lblRltPloyName;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblRltMaxStoreNew;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.LabelEx.LabelEx lblRltMaxStore;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblRltMinStore;
        private ControlLibs.LabelEx.LabelEx labelEx8;
    }
}
