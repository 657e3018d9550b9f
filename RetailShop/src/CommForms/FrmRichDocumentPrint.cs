/*
 * Shows an RTF document read-only and prints it page by page. The print button opens a dialog
 * bound to printDoc and prints only on OK. Printing raises BeginPrint once, which resets
 * checkPrint, then PrintPage repeatedly; each page starts at checkPrint and stores the offset that
 * rtbDocument.Print returns.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;

namespace RetailShop.CommForms
{
    /// <summary>
    /// 单据打印：显示传入的RTF单据并打印
    /// </summary>
    public partial class FrmRichDocumentPrint : BaseForm
    {
        /// <summary>
        /// Character offset where the next page starts.
        /// </summary>
        private int checkPrint = 0;

        public FrmRichDocumentPrint(string RtfString)
        {
            InitializeComponent();
            rtbDocument.Rtf = RtfString;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (printDia.ShowDialog(this) == DialogResult.OK)
            {
                printDoc.Print();
            }
        }

        private void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second print job would resume where the previous job ended.
            this.checkPrint = 0;
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Each page resumes at the offset where the last one stopped.
                this.checkPrint = rtbDocument.Print(this.checkPrint, rtbDocument.TextLength, e);
                // With TextLength 5000 and a first page ending at 2100, another page follows from
                // 2100; once the offset reaches 5000 the job ends.
                e.HasMorePages = this.checkPrint < rtbDocument.TextLength;
            }
            catch
            {
                // Any exception ends the job so PrintPage is not raised again.
                e.HasMorePages = false;
                BaseProcess.Msg("打印失败，可能打印机未正确连接");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
