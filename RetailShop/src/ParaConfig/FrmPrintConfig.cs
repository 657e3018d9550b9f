/*
 * A modal dialog for editing receipt-printer settings: printer name, DPI, welcome text, title,
 * phone and address, all stored through SoftConfig. On load it reads the stored item and, when
 * that item has a non-empty GID, fills the fields and keeps the GID in GBL_GID for the later save.
 * The detect button queries WMI for printers and picks one reporting a vertical resolution of 203.
 * If that query throws, it falls back to the first installed printer. Save requires every text
 * field to be non-empty, then writes one SoftConfigInfo through SoftConfig.Update and closes with
 * OK or Cancel depending on the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Entity;
using DataProcess;
using FuncUtility;
using System.Text.RegularExpressions;

namespace RetailShop.ParaConfig
{
    public class FrmPrintConfig : ControlLibs.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtPrinterName;
        private ControlLibs.ButtonEx.ButtonEx btnGetPrinter;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        /// <summary>
        /// Disabled and preset to "203", the same resolution FindPosPrinter searches for, so the
        /// user cannot edit it and only a stored config changes it.
        /// </summary>
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrinterDPI;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtPrintWelcome;
        private ControlLibs.TextBoxEx.TextBoxEx txtPrintTitle;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtPrintTel;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.TextBoxEx.TextBoxEx txtPrintAddress;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

        public FrmPrintConfig()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintConfig));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrinterName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnGetPrinter = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrinterDPI = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintWelcome = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtPrintTitle = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintTel = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAddress = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(24, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "打印机名：";
            // 
            // txtPrinterName
            // 
            this.txtPrinterName.Location = new System.Drawing.Point(93, 10);
            this.txtPrinterName.Name = "txtPrinterName";
            this.txtPrinterName.Size = new System.Drawing.Size(225, 21);
            this.txtPrinterName.TabIndex = 1;
            // 
            // btnGetPrinter
            // 
            this.btnGetPrinter.Location = new System.Drawing.Point(325, 8);
            this.btnGetPrinter.Name = "btnGetPrinter";
            this.btnGetPrinter.Size = new System.Drawing.Size(85, 23);
            this.btnGetPrinter.TabIndex = 2;
            this.btnGetPrinter.Text = "检测打印机";
            this.btnGetPrinter.UseVisualStyleBackColor = true;
            this.btnGetPrinter.Click += new System.EventHandler(this.btnGetPrinter_Click);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(19, 41);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(71, 12);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "打印机DPI：";
            // 
            // txtPrinterDPI
            // 
            this.txtPrinterDPI.DecimalDigits = 0;
            this.txtPrinterDPI.Enabled = false;
            this.txtPrinterDPI.Location = new System.Drawing.Point(93, 37);
            this.txtPrinterDPI.Name = "txtPrinterDPI";
            this.txtPrinterDPI.Size = new System.Drawing.Size(100, 21);
            this.txtPrinterDPI.TabIndex = 4;
            this.txtPrinterDPI.Text = "203";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 67);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(77, 12);
            this.labelEx3.TabIndex = 5;
            this.labelEx3.Text = "打印欢迎词：";
            // 
            // txtPrintWelcome
            // 
            this.txtPrintWelcome.Location = new System.Drawing.Point(93, 63);
            this.txtPrintWelcome.Name = "txtPrintWelcome";
            this.txtPrintWelcome.Size = new System.Drawing.Size(225, 21);
            this.txtPrintWelcome.TabIndex = 6;
            // 
            // txtPrintTitle
            // 
            this.txtPrintTitle.Location = new System.Drawing.Point(93, 88);
            this.txtPrintTitle.Name = "txtPrintTitle";
            this.txtPrintTitle.Size = new System.Drawing.Size(225, 21);
            this.txtPrintTitle.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(25, 92);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "打印标题：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(25, 117);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "联系电话：";
            // 
            // txtPrintTel
            // 
            this.txtPrintTel.Location = new System.Drawing.Point(93, 113);
            this.txtPrintTel.Name = "txtPrintTel";
            this.txtPrintTel.Size = new System.Drawing.Size(225, 21);
            this.txtPrintTel.TabIndex = 9;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(25, 142);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "联系地址：";
            // 
            // txtPrintAddress
            // 
            this.txtPrintAddress.Location = new System.Drawing.Point(93, 138);
            this.txtPrintAddress.Name = "txtPrintAddress";
            this.txtPrintAddress.Size = new System.Drawing.Size(225, 21);
            this.txtPrintAddress.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(131, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPrintConfig
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(425, 206);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtPrintAddress);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtPrintTel);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtPrintTitle);
            this.Controls.Add(this.txtPrintWelcome);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtPrinterDPI);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.btnGetPrinter);
            this.Controls.Add(this.txtPrinterName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "小票打印参数设置";
            this.Load += new System.EventHandler(this.FrmPrintConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// When the stored GID is null or empty, the fields keep their designer values and GBL_GID
        /// is left as it was, so a later save takes the new-GID branch if GBL_GID is empty.
        /// </summary>
        private void FrmPrintConfig_Load(object sender, System.EventArgs e)
        {
            SoftConfig scconfig = new SoftConfig();
            SoftConfigInfo cfgItem = scconfig.GetItem();
            if (cfgItem.GID != null && cfgItem.GID != "")
            {
                GBL_GID = cfgItem.GID;
                this.txtPrinterName.Text = cfgItem.PrinterName;
                this.txtPrinterDPI.Text = cfgItem.PrinterDPI.ToString();
                this.txtPrintWelcome.Text = cfgItem.PrintWelcome;
                this.txtPrintTitle.Text = cfgItem.PrintTitle;
                this.txtPrintAddress.Text = cfgItem.PrintAddress;
                this.txtPrintTel.Text = cfgItem.PrintTel;
            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A null or empty result counts as failure and leaves the current printer name untouched,
        /// so the user must type it.
        /// </summary>
        private void btnGetPrinter_Click(object sender, System.EventArgs e)
        {
            String printerName = FindPosPrinter();
            if (printerName == null || printerName == "")
            {
                BaseProcess.Msg("检测打印机失败，请手动设置打印机名");
                return;
            }
            txtPrinterName.Text = printerName;
            BaseProcess.Msg("成功检测到打印机：" + printerName);
        }

        private string FindPosPrinter()
        {
            try
            {
                string Query = "SELECT * FROM Win32_Printer";
                ManagementObjectCollection SearcherResult = new ManagementObjectSearcher(Query).Get();
                // Every property of every printer is appended as "Name:Value" plus the {ESSpliter}
                // marker, turning the collection into one string that the substring searches below
                // walk through.
                string strPrinters = "";
                foreach (ManagementObject MO in SearcherResult)
                {
                    PropertyDataCollection.PropertyDataEnumerator PE = MO.Properties.GetEnumerator();
                    while (PE.MoveNext())
                    {
                        strPrinters = strPrinters + PE.Current.Name + ":" + PE.Current.Value + "{ESSpliter}";
                    }
                }
                // Each piece runs from one "Attributes:" occurrence to the next, so a piece holds
                // the properties listed after that name for one printer; the first piece is
                // whatever came before the first occurrence.
                string[] strPrinterList = Regex.Split(strPrinters, "Attributes:");
                String strDeviceName = "";
                for (int i = 0; i < strPrinterList.Length; i++)
                {
                    // A piece qualifies only if the 203 marker appears after position 0. Later
                    // matches overwrite strDeviceName, so the last matching printer wins.
                    if (strPrinterList[i].IndexOf("VerticalResolution:203{ESSpliter}") > 0)
                    {
                        String keyStr = "{ESSpliter}DeviceID:";
                        String endStr = "{ESSpliter}Direct";
                        // keyStr is 20 characters, so a missing key gives -1 + 20 = 19. The
                        // endIndex > keyIndex check then rejects pieces where the end marker is
                        // absent or comes before the key. For a piece such as
                        // "{ESSpliter}DeviceID:POS58{ESSpliter}Direct:False", the substring is
                        // "POS58".
                        int keyIndex = strPrinterList[i].IndexOf(keyStr) + keyStr.Length;
                        int endIndex = strPrinterList[i].IndexOf(endStr);
                        if (endIndex > keyIndex)
                        {
                            strDeviceName = strPrinterList[i].Substring(keyIndex, endIndex - keyIndex);
                        }
                    }
                }
                // Empty when no piece matched, which the click handler reports as a failed
                // detection.
                return strDeviceName;
            }
            catch
            {
                // Without WMI (e.g. under Mono) the first printer the print system lists is taken.
                foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    return printerName;
                }
                // Reached only when the print system lists no printers.
                return "";
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SoftConfigInfo cfgItem = new SoftConfigInfo();
            if (GBL_GID == "")
            {
                cfgItem.GID = FuncUtility.Utils.GID;
            }
            else
            {
                cfgItem.GID = GBL_GID;
            }
            // Text is passed through SafeString before the emptiness checks below, so those checks
            // see the cleaned values; DPI is converted with GetInt.
            cfgItem.PrinterName = FuncUtility.Utils.SafeString(this.txtPrinterName.Text);
            cfgItem.PrintWelcome = FuncUtility.Utils.SafeString(this.txtPrintWelcome.Text);
            cfgItem.PrintTitle = FuncUtility.Utils.SafeString(this.txtPrintTitle.Text);
            cfgItem.PrintTel = FuncUtility.Utils.SafeString(this.txtPrintTel.Text);
            cfgItem.PrinterDPI = FuncUtility.Utils.GetInt(this.txtPrinterDPI.Text);
            cfgItem.PrintAddress = FuncUtility.Utils.SafeString(this.txtPrintAddress.Text);
            // The checks run in form order; the first empty field gets a message and focus, and
            // nothing is written.
            if (cfgItem.PrinterName == null || cfgItem.PrinterName == "")
            {
                BaseProcess.Msg("请输入打印机名");
                txtPrinterName.Focus();
                return;
            }
            if (cfgItem.PrintWelcome == null || cfgItem.PrintWelcome == "")
            {
                BaseProcess.Msg("请输入欢迎词");
                txtPrintWelcome.Focus();
                return;
            }
            if (cfgItem.PrintTitle == null || cfgItem.PrintTitle == "")
            {
                BaseProcess.Msg("请输入标题");
                txtPrintTitle.Focus();
                return;
            }
            if (cfgItem.PrintTel == null || cfgItem.PrintTel == "")
            {
                BaseProcess.Msg("请输入联系电话");
                txtPrintTel.Focus();
                return;
            }
            if (cfgItem.PrintAddress == null || cfgItem.PrintAddress == "")
            {
                BaseProcess.Msg("请输入联系地址");
                txtPrintAddress.Focus();
                return;
            }
            SoftConfig scconfig = new SoftConfig();
            // Setting DialogResult closes the modal dialog: OK only when Update reports success,
            // otherwise Cancel after the error message.
            if (scconfig.Update(cfgItem))
            {
                BaseProcess.Msg("设置成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("设置失败，发生了系统错误");
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
