namespace RetailShop.ProductDepot
{
    partial class FrmPayDiffSelect
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx lblDiffAmt;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoOwn;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoOffers;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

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
            this.lblDiffAmt = new ControlLibs.LabelEx.LabelEx();
            this.rdoOwn = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.rdoOffers = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(161, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "实付金额少于应付金额，差额：";
            // 
            // lblDiffAmt
            // 
            this.lblDiffAmt.AutoSize = true;
            this.lblDiffAmt.ForeColor = System.Drawing.Color.Red;
            this.lblDiffAmt.Location = new System.Drawing.Point(180, 13);
            this.lblDiffAmt.Name = "lblDiffAmt";
            this.lblDiffAmt.Size = new System.Drawing.Size(29, 12);
            this.lblDiffAmt.TabIndex = 1;
            this.lblDiffAmt.Text = "0.00";
            // 
            // rdoOwn
            // 
            this.rdoOwn.AutoSize = true;
            this.rdoOwn.Checked = true;
            this.rdoOwn.Location = new System.Drawing.Point(24, 38);
            this.rdoOwn.Name = "rdoOwn";
            this.rdoOwn.Size = new System.Drawing.Size(173, 16);
            this.rdoOwn.TabIndex = 2;
            this.rdoOwn.TabStop = true;
            this.rdoOwn.Text = "差额挂账（计入供应商欠款）";
            this.rdoOwn.UseVisualStyleBackColor = true;
            // 
            // rdoOffers
            // 
            this.rdoOffers.AutoSize = true;
            this.rdoOffers.Location = new System.Drawing.Point(24, 62);
            this.rdoOffers.Name = "rdoOffers";
            this.rdoOffers.Size = new System.Drawing.Size(173, 16);
            this.rdoOffers.TabIndex = 3;
            this.rdoOffers.Text = "差额优惠（供应商让利）";
            this.rdoOffers.UseVisualStyleBackColor = true;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(40, 92);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "确定&S";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(140, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPayDiffSelect
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 126);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.rdoOffers);
            this.Controls.Add(this.rdoOwn);
            this.Controls.Add(this.lblDiffAmt);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayDiffSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "付款差额处理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
