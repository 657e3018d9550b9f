/*
 * Shows a receipt preview and prints it on the printer named in the software configuration. The
 * caller passes the receipt lines, copy count and ticket code to a constructor, and the Load
 * handler loads the configuration. Load then checks the inputs, builds the preview bitmap with
 * BindPreview, and either prints at once or just opens the cash drawer. BindPreview and
 * PrintDoc_PrintPage use the same layout: lines are stacked from the top and placed horizontally
 * by GetPrintStartPix. BindPreview also saves the serialized lines to a file named from the ticket
 * code. Status text goes through UpdateReport, which moves the call to the form's thread when
 * needed.
 */
using System;
using System.Windows.Forms;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.CommForms
{
    public class FrmPrint : ControlLibs.BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Printing.PrintDocument PrintDoc;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnStartPrint;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.LabelEx.LabelEx lblReport;
        private ControlLibs.PictureBoxEx.PictureBoxEx pbPreview;
        private ControlLibs.LabelEx.LabelEx lblPrintName;

        /// <summary>
        /// Receipt lines in drawing order; a line whose PrintString is null is skipped and takes no
        /// vertical space when drawn.
        /// </summary>
        private PrintItemInfo[] pii;
        private short Copies = 1;
        private bool PrintNow = false;
        private string TicketCode = "";
        /// <summary>
        /// Filled in FrmPrint_Load; BindPreview and the print handlers read the printer name and
        /// PrinterDPI from it, so they must not run before Load.
        /// </summary>
        private SoftConfigInfo sci;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrint));
            this.PrintDoc = new System.Drawing.Printing.PrintDocument();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.btnStartPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.lblReport = new ControlLibs.LabelEx.LabelEx();
            this.pbPreview = new ControlLibs.PictureBoxEx.PictureBoxEx();
            this.lblPrintName = new ControlLibs.LabelEx.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // PrintDoc
            // 
            this.PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDoc_PrintPage);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 64);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "打印机：";
            // 
            // btnStartPrint
            // 
            this.btnStartPrint.Location = new System.Drawing.Point(31, 30);
            this.btnStartPrint.Name = "btnStartPrint";
            this.btnStartPrint.Size = new System.Drawing.Size(75, 23);
            this.btnStartPrint.TabIndex = 2;
            this.btnStartPrint.Text = "重新打印";
            this.btnStartPrint.UseVisualStyleBackColor = true;
            this.btnStartPrint.Click += new System.EventHandler(this.btnStartPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(130, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭窗口";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Location = new System.Drawing.Point(14, 9);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(107, 12);
            this.lblReport.TabIndex = 4;
            this.lblReport.Text = "正在查找打印机...";
            // 
            // pbPreview
            // 
            this.pbPreview.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pbPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPreview.Location = new System.Drawing.Point(14, 89);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(205, 300);
            this.pbPreview.TabIndex = 5;
            this.pbPreview.TabStop = false;
            // 
            // lblPrintName
            // 
            this.lblPrintName.AutoSize = true;
            this.lblPrintName.Location = new System.Drawing.Point(71, 64);
            this.lblPrintName.Name = "lblPrintName";
            this.lblPrintName.Size = new System.Drawing.Size(89, 12);
            this.lblPrintName.TabIndex = 6;
            this.lblPrintName.Text = "没有设置打印机";
            // 
            // FrmPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(233, 403);
            this.Controls.Add(this.lblPrintName);
            this.Controls.Add(this.pbPreview);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStartPrint);
            this.Controls.Add(this.labelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "票据打印";
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 直接指定票据打印信息构建打印窗体
        /// </summary>
        public FrmPrint(PrintItemInfo[] _pii, short _Copies, string _TicketCode, bool _PrintNow)
        {
            InitializeComponent();
            pii = _pii;
            Copies = _Copies;
            TicketCode = _TicketCode;
            PrintNow = _PrintNow;
        }

        /// <summary>
        /// When true, the form sets DialogResult to OK once printing finishes, or right after Load
        /// when PrintNow is false, which closes a modal dialog without user action.
        /// </summary>
        private bool ShouldClose = false;

        public FrmPrint(PrintItemInfo[] _pii, short _Copies, string _TicketCode, bool _PrintNow, bool _ShouldClose)
        {
            InitializeComponent();
            pii = _pii;
            Copies = _Copies;
            TicketCode = _TicketCode;
            PrintNow = _PrintNow;
            ShouldClose = _ShouldClose;
        }

        private delegate void UpdateStatus(string report);

        /// <summary>
        /// Setting DialogResult to Cancel on bad input closes a form shown with ShowDialog; the
        /// preview and print steps are then skipped.
        /// </summary>
        private void FrmPrint_Load(object sender, EventArgs e)
        {
            SoftConfig sc = new SoftConfig();
            sci = sc.GetItem();

            if (sci.PrinterName == null || sci.PrinterName == "")
            {
                BaseProcess.Msg("没有设置打印机参数，无法打印票据！");
                this.Close();
                return;
            }

            lblPrintName.Text = sci.PrinterName;

            if (pii == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (Copies <= 0)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (TicketCode == null || TicketCode == "")
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            BindPreview();

            if (PrintNow)
            {
                // Passes null sender and args, which btnStartPrint_Click never reads.
                btnStartPrint_Click(null, null);
            }
            else
            {
                FuncUtility.CashDrawer.Open(sci.PrinterName);
                UpdateReport("当前指定不执行打印");
                if (ShouldClose)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnStartPrint_Click(object sender, EventArgs e)
        {
            UpdateReport("发送打印任务到打印机...");

            try
            {
                // Copies goes to the driver, so each copy is a full run of PrintDoc_PrintPage.
                PrintDoc.PrinterSettings.PrinterName = sci.PrinterName;
                PrintDoc.PrinterSettings.Copies = Copies;
                PrintDoc.DocumentName = "小票打印";
                UpdateReport("正在打印...");
                PrintDoc.Print();
            }
            catch
            {
                UpdateReport("打印错误，请检查打印机");
            }

        }

        /// <summary>
        /// Draws all lines on one page, because HasMorePages is never set to true, then adds a
        /// fixed separator row below the last drawn line.
        /// </summary>
        private void PrintDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            float PageMargin = 10f;
            float PageMarginTop = 10f;
            float RowMargin = 5f;
            // PrinterDPI is used directly as the paper width in drawing units.
            int PagerWidth = sci.PrinterDPI; // Pixpoints

            /* 算出打印的高度 */
            int TotalHeight = 0;
            for (int i = 0; i < pii.Length; i++)
            {
                TotalHeight += pii[i].Size.Height;
            }

            /* 开始打印票据信息 */
            for (int i = 0; i < pii.Length; i++)
            {
                if (pii[i].PrintString != null)
                {
                    // Unlike BindPreview, PageMargin is not added to x here, so printed lines
                    // start further left than in the preview.
                    float x = GetPrintStartPix(pii[i], PagerWidth, (int)PageMargin);
                    g.DrawString(pii[i].PrintString,
                        pii[i].PrintFont,
                        System.Drawing.Brushes.Black,
                        x, PageMarginTop);

                    // The next line starts below this one: its stored Size.Height plus the 5-unit
                    // row gap.
                    PageMarginTop = PageMarginTop + pii[i].Size.Height + RowMargin;
                }
            }

            g.DrawString("-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-",
                new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular),
                System.Drawing.Brushes.Black,
                PageMargin, PageMarginTop);

            // The page's Graphics belongs to the print controller, which ends the page with it.
            UpdateReport("打印完成");

            if (ShouldClose)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private int ImageHeight = 300; // 图片高度

        /// <summary>
        /// 绑定打印预览
        /// </summary>
        private void BindPreview()
        {
            UpdateReport("正在生成打印预览");
            float PageMargin = 10f;
            float PageMarginTop = 10f;
            float RowMargin = 5f;
            int PagerWidth = sci.PrinterDPI; // Pixpoints

            /* 算出打印的高度 */
            int TotalHeight = 0;
            for (int i = 0; i < pii.Length; i++)
            {
                TotalHeight += pii[i].Size.Height + (int)RowMargin;
            }

            System.Drawing.Bitmap pic = new System.Drawing.Bitmap(PagerWidth, TotalHeight + 20);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pic);
            g.Clear(System.Drawing.Color.White);

            /* 开始打印票据信息 */
            for (int i = 0; i < pii.Length; i++)
            {
                if (pii[i].PrintString != null)
                {
                    float x = GetPrintStartPix(pii[i], PagerWidth, (int)PageMargin) + PageMargin;
                    g.DrawString(pii[i].PrintString,
                        pii[i].PrintFont,
                        System.Drawing.Brushes.Black,
                        x, PageMarginTop);

                    PageMarginTop = PageMarginTop + pii[i].Size.Height + RowMargin;
                    g.ResetTransform();
                }
            }

            g.Dispose();

            /* 修改画布的高度，并显示 */
            int OriginalPreviewHeight = pbPreview.Height;
            ImageHeight = pic.Height;
            // The form grows or shrinks by the difference, so the preview box shows the whole
            // bitmap without scaling. Example: a 95-high bitmap in the 300-high box gives a change
            // of −205.
            int AddHeight = ImageHeight - OriginalPreviewHeight;
            this.Height += AddHeight;
            pbPreview.Height = ImageHeight;
            pbPreview.Image = pic;
            UpdateReport("打印预览生成完成");

            #region 将序列化的打印数据写入文件

            if (TicketCode != null && TicketCode != "" && pii != null)
            {
                try
                {
                    // Saved as PrintsFolder\<MD5 of first 9 characters, or the whole code if
                    // shorter>\<MD5 of full code>.pt under the startup folder, so tickets sharing
                    // a 9-character prefix share a directory.
                    string writefilename = Utils.MD5(TicketCode) + ".pt";
                    string directoryname = "";
                    if (TicketCode.Length >= 9)
                    {
                        directoryname = Utils.MD5(TicketCode.Substring(0, 9));
                    }
                    else
                    {
                        directoryname = Utils.MD5(TicketCode);
                    }
                    string fileDire = System.IO.Path.Combine(Application.StartupPath, "PrintsFolder\\" + directoryname);
                    if (!System.IO.Directory.Exists(fileDire))
                    {
                        System.IO.Directory.CreateDirectory(fileDire);
                    }
                    string writefilefullname = fileDire + "\\" + writefilename;
                    byte[] writedata = Utils.Serialize(pii);
                    // Deleting first means the OpenOrCreate stream starts empty, so the append
                    // position is 0 and the file holds only this serialization.
                    if (System.IO.File.Exists(writefilefullname))
                    {
                        System.IO.File.Delete(writefilefullname);
                    }

                    System.IO.FileStream fs = new System.IO.FileStream(writefilefullname, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    fs.Position = fs.Length;
                    fs.Write(writedata, 0, writedata.Length);
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
            }

            #endregion
        }


        private float GetPrintStartPix(PrintItemInfo pinfo, int PagerWidth, int PageMargin)
        {
            int ItemWidth = pinfo.Size.Width;
            PagerWidth = PagerWidth - PageMargin;
            if (ItemWidth >= PagerWidth)
            {
                return 0; // 已经超出小票打印宽度
            }

            if (pinfo.Align == PrintItemInfo.Aligns.Left)
            {
                return 0;
            }

            if (pinfo.Align == PrintItemInfo.Aligns.Center)
            {
                int x = PagerWidth - ItemWidth - PageMargin;
                return (float)x / 2;
            }

            return PagerWidth - ItemWidth - PageMargin;
        }

        /// <summary>
        /// When called off the form's thread, it calls itself again through Invoke with the same
        /// text, so the label is only changed on the thread that owns it.
        /// </summary>
        private void UpdateReport(string report)
        {
            if (this.InvokeRequired)
            {
                UpdateStatus d = new UpdateStatus(UpdateReport);
                this.Invoke(d, new object[] { report });
                return;
            }

            lblReport.Text = report;
        }
    }
}
