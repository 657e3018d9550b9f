namespace RetailShop.Business
{
    partial class FrmProjectSelectConfirm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectSelectConfirm));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboCountSuit = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboDiscountSuit = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "计次套餐：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 35);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "折扣套餐：";
            // 
            // cboCountSuit
            // 
            this.cboCountSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountSuit.FormattingEnabled = true;
            this.cboCountSuit.Location = new System.Drawing.Point(76, 8);
            this.cboCountSuit.Name = "cboCountSuit";
            this.cboCountSuit.Size = new System.Drawing.Size(126, 20);
            this.cboCountSuit.TabIndex = 2;
            this.cboCountSuit.SelectedIndexChanged += new System.EventHandler(this.cboCountSuit_SelectedIndexChanged);
            // 
            // cboDiscountSuit
            // 
            this.cboDiscountSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscountSuit.FormattingEnabled = true;
            this.cboDiscountSuit.Location = new System.Drawing.Point(76, 32);
            this.cboDiscountSuit.Name = "cboDiscountSuit";
            this.cboDiscountSuit.Size = new System.Drawing.Size(126, 20);
            this.cboDiscountSuit.TabIndex = 3;
            this.cboDiscountSuit.SelectedIndexChanged += new System.EventHandler(this.cboDiscountSuit_SelectedIndexChanged);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(24, 60);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "确定Enter";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(121, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消Esc";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmProjectSelectConfirm
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(214, 92);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.cboDiscountSuit);
            this.Controls.Add(this.cboCountSuit);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectSelectConfirm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择套餐";
            this.Load += new System.EventHandler(this.FrmProjectSelectConfirm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboCountSuit;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDiscountSuit;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
    }
}
