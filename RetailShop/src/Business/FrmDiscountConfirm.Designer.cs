namespace RetailShop.Business
{
    partial class FrmDiscountConfirm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiscountConfirm));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblOrignFee = new ControlLibs.LabelEx.LabelEx();
            this.rdoBirthPloy = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.rdoMemberDiscount = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.rdoDiscountPloy = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.lblBirthPloyFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.lblBirthPloyScale = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberDiscountScale = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberDiscountFee = new ControlLibs.LabelEx.LabelEx();
            this.lblDiscountPloyScale = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.lblDiscountPloyFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(15, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "原价：";
            // 
            // lblOrignFee
            // 
            this.lblOrignFee.AutoSize = true;
            this.lblOrignFee.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrignFee.ForeColor = System.Drawing.Color.Red;
            this.lblOrignFee.Location = new System.Drawing.Point(62, 12);
            this.lblOrignFee.Name = "lblOrignFee";
            this.lblOrignFee.Size = new System.Drawing.Size(76, 14);
            this.lblOrignFee.TabIndex = 1;
            this.lblOrignFee.Text = "加载中...";
            // 
            // rdoBirthPloy
            // 
            this.rdoBirthPloy.AutoSize = true;
            this.rdoBirthPloy.Location = new System.Drawing.Point(17, 34);
            this.rdoBirthPloy.Name = "rdoBirthPloy";
            this.rdoBirthPloy.Size = new System.Drawing.Size(83, 16);
            this.rdoBirthPloy.TabIndex = 2;
            this.rdoBirthPloy.TabStop = true;
            this.rdoBirthPloy.Text = "生日折扣：";
            this.rdoBirthPloy.UseVisualStyleBackColor = true;
            // 
            // rdoMemberDiscount
            // 
            this.rdoMemberDiscount.AutoSize = true;
            this.rdoMemberDiscount.Location = new System.Drawing.Point(17, 56);
            this.rdoMemberDiscount.Name = "rdoMemberDiscount";
            this.rdoMemberDiscount.Size = new System.Drawing.Size(83, 16);
            this.rdoMemberDiscount.TabIndex = 3;
            this.rdoMemberDiscount.TabStop = true;
            this.rdoMemberDiscount.Text = "会员折扣：";
            this.rdoMemberDiscount.UseVisualStyleBackColor = true;
            // 
            // rdoDiscountPloy
            // 
            this.rdoDiscountPloy.AutoSize = true;
            this.rdoDiscountPloy.Location = new System.Drawing.Point(17, 78);
            this.rdoDiscountPloy.Name = "rdoDiscountPloy";
            this.rdoDiscountPloy.Size = new System.Drawing.Size(83, 16);
            this.rdoDiscountPloy.TabIndex = 4;
            this.rdoDiscountPloy.TabStop = true;
            this.rdoDiscountPloy.Text = "现场折扣：";
            this.rdoDiscountPloy.UseVisualStyleBackColor = true;
            // 
            // lblBirthPloyFee
            // 
            this.lblBirthPloyFee.AutoSize = true;
            this.lblBirthPloyFee.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBirthPloyFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblBirthPloyFee.Location = new System.Drawing.Point(98, 35);
            this.lblBirthPloyFee.Name = "lblBirthPloyFee";
            this.lblBirthPloyFee.Size = new System.Drawing.Size(55, 15);
            this.lblBirthPloyFee.TabIndex = 6;
            this.lblBirthPloyFee.Text = "加载中";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(179, 37);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(53, 12);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "折扣率：";
            // 
            // lblBirthPloyScale
            // 
            this.lblBirthPloyScale.AutoSize = true;
            this.lblBirthPloyScale.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBirthPloyScale.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblBirthPloyScale.Location = new System.Drawing.Point(232, 35);
            this.lblBirthPloyScale.Name = "lblBirthPloyScale";
            this.lblBirthPloyScale.Size = new System.Drawing.Size(55, 15);
            this.lblBirthPloyScale.TabIndex = 8;
            this.lblBirthPloyScale.Text = "加载中";
            // 
            // lblMemberDiscountScale
            // 
            this.lblMemberDiscountScale.AutoSize = true;
            this.lblMemberDiscountScale.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberDiscountScale.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMemberDiscountScale.Location = new System.Drawing.Point(232, 56);
            this.lblMemberDiscountScale.Name = "lblMemberDiscountScale";
            this.lblMemberDiscountScale.Size = new System.Drawing.Size(55, 15);
            this.lblMemberDiscountScale.TabIndex = 11;
            this.lblMemberDiscountScale.Text = "加载中";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(179, 58);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(53, 12);
            this.labelEx7.TabIndex = 10;
            this.labelEx7.Text = "折扣率：";
            // 
            // lblMemberDiscountFee
            // 
            this.lblMemberDiscountFee.AutoSize = true;
            this.lblMemberDiscountFee.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMemberDiscountFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMemberDiscountFee.Location = new System.Drawing.Point(98, 56);
            this.lblMemberDiscountFee.Name = "lblMemberDiscountFee";
            this.lblMemberDiscountFee.Size = new System.Drawing.Size(55, 15);
            this.lblMemberDiscountFee.TabIndex = 9;
            this.lblMemberDiscountFee.Text = "加载中";
            // 
            // lblDiscountPloyScale
            // 
            this.lblDiscountPloyScale.AutoSize = true;
            this.lblDiscountPloyScale.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscountPloyScale.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDiscountPloyScale.Location = new System.Drawing.Point(232, 78);
            this.lblDiscountPloyScale.Name = "lblDiscountPloyScale";
            this.lblDiscountPloyScale.Size = new System.Drawing.Size(55, 15);
            this.lblDiscountPloyScale.TabIndex = 14;
            this.lblDiscountPloyScale.Text = "加载中";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(179, 80);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(53, 12);
            this.labelEx10.TabIndex = 13;
            this.labelEx10.Text = "折扣率：";
            // 
            // lblDiscountPloyFee
            // 
            this.lblDiscountPloyFee.AutoSize = true;
            this.lblDiscountPloyFee.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscountPloyFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblDiscountPloyFee.Location = new System.Drawing.Point(98, 78);
            this.lblDiscountPloyFee.Name = "lblDiscountPloyFee";
            this.lblDiscountPloyFee.Size = new System.Drawing.Size(55, 15);
            this.lblDiscountPloyFee.TabIndex = 12;
            this.lblDiscountPloyFee.Text = "加载中";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.ForeColor = System.Drawing.Color.Red;
            this.labelEx12.Location = new System.Drawing.Point(15, 101);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(293, 12);
            this.labelEx12.TabIndex = 15;
            this.labelEx12.Text = "注：默认选择折扣率最低的方案，选择取消则使用原价";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(77, 121);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 16;
            this.btnConfirm.Text = "确认Enter";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(172, 121);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消Esc";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmDiscountConfirm
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(316, 150);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.lblDiscountPloyScale);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.lblDiscountPloyFee);
            this.Controls.Add(this.lblMemberDiscountScale);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.lblMemberDiscountFee);
            this.Controls.Add(this.lblBirthPloyScale);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.lblBirthPloyFee);
            this.Controls.Add(this.rdoDiscountPloy);
            this.Controls.Add(this.rdoMemberDiscount);
            this.Controls.Add(this.rdoBirthPloy);
            this.Controls.Add(this.lblOrignFee);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountConfirm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣确认";
            this.Load += new System.EventHandler(this.FrmDiscountConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblOrignFee;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoBirthPloy;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoMemberDiscount;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoDiscountPloy;
        private ControlLibs.LabelEx.LabelEx lblBirthPloyFee;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx lblBirthPloyScale;
        private ControlLibs.LabelEx.LabelEx lblMemberDiscountScale;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx lblMemberDiscountFee;
        private ControlLibs.LabelEx.LabelEx lblDiscountPloyScale;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx lblDiscountPloyFee;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
