namespace RetailShop.CommForms
{
    partial class FrmRichDocumentPrint
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx rtbDocument;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnClose;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintDialog printDia;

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
            this.rtbDocument = new ControlLibs.RichTextBoxPrintEx.RichTextBoxPrintEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnClose = new ControlLibs.ButtonEx.ButtonEx();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printDia = new System.Windows.Forms.PrintDialog();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbDocument
            // 
            this.rtbDocument.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtbDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDocument.Location = new System.Drawing.Point(0, 0);
            this.rtbDocument.Name = "rtbDocument";
            this.rtbDocument.ReadOnly = true;
            this.rtbDocument.Size = new System.Drawing.Size(680, 424);
            this.rtbDocument.TabIndex = 0;
            this.rtbDocument.Text = "";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 424);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(680, 36);
            this.panelEx1.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(496, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "打印单据&P";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(588, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭窗口&C";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDoc
            // 
            this.printDoc.DocumentName = "单据";
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            // 
            // printDia
            // 
            this.printDia.Document = this.printDoc;
            this.printDia.UseEXDialog = true;
            // 
            // FrmRichDocumentPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(680, 460);
            this.Controls.Add(this.rtbDocument);
            this.Controls.Add(this.panelEx1);
            this.MinimizeBox = false;
            this.Name = "FrmRichDocumentPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单据打印";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
