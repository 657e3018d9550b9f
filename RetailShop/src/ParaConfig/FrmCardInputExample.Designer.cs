namespace RetailShop.ParaConfig
{
    partial class FrmCardInputExample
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
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvExample = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExample)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(9, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(400, 40);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "Excel文件(.xls)的工作表须命名为Sheet1，第一行为标题；A列填写卡表面号，B列填写刷卡得到的内码。";
            // 
            // dgvExample
            // 
            this.dgvExample.AllowUserToAddRows = false;
            this.dgvExample.AllowUserToDeleteRows = false;
            this.dgvExample.AllowUserToResizeRows = false;
            this.dgvExample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExample.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RowNo,
            this.ColA,
            this.ColB});
            this.dgvExample.Location = new System.Drawing.Point(9, 52);
            this.dgvExample.MultiSelect = false;
            this.dgvExample.Name = "dgvExample";
            this.dgvExample.ReadOnly = true;
            this.dgvExample.RowHeadersVisible = false;
            this.dgvExample.RowTemplate.Height = 23;
            this.dgvExample.Size = new System.Drawing.Size(400, 122);
            this.dgvExample.TabIndex = 1;
            // 
            // RowNo
            // 
            this.RowNo.HeaderText = "";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Width = 40;
            // 
            // ColA
            // 
            this.ColA.HeaderText = "A";
            this.ColA.Name = "ColA";
            this.ColA.ReadOnly = true;
            this.ColA.Width = 170;
            // 
            // ColB
            // 
            this.ColB.HeaderText = "B";
            this.ColB.Name = "ColB";
            this.ColB.ReadOnly = true;
            this.ColB.Width = 170;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(334, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(ESC)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCardInputExample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(418, 214);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvExample);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCardInputExample";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡导入Excel文件范例";
            ((System.ComponentModel.ISupportInitialize)(this.dgvExample)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvExample;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColB;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
    }
}
