/*
 * Lets the user pick one of two business modes and stores the choice as the presence or absence of
 * BillModule.dat in the application's startup folder. The Load handler reads that file's existence
 * back into the radio buttons. On confirm, the handler recreates or removes the file and sets
 * BaseProcess.IsProductSaleModel to match, so the flag and the file agree for the rest of the run.
 */
using System;
using System.Windows.Forms;
using DataProcess;

namespace RetailShop
{
    public class FrmSetBillModule : Form
    {
        private System.ComponentModel.IContainer components;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoMutiBill;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoSaleBill;
        private ControlLibs.ButtonEx.ButtonEx btnConfirm;
        private ControlLibs.LabelEx.LabelEx labelEx4;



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetBillModule));
            this.rdoMutiBill = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.rdoSaleBill = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // rdoMutiBill
            // 
            this.rdoMutiBill.AutoSize = true;
            this.rdoMutiBill.Checked = true;
            this.rdoMutiBill.Location = new System.Drawing.Point(25, 17);
            this.rdoMutiBill.Name = "rdoMutiBill";
            this.rdoMutiBill.Size = new System.Drawing.Size(95, 16);
            this.rdoMutiBill.TabIndex = 0;
            this.rdoMutiBill.TabStop = true;
            this.rdoMutiBill.Text = "综合业务模式";
            this.rdoMutiBill.UseVisualStyleBackColor = true;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(57, 40);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(245, 12);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "适用于美容美发管理、汽车4S店、洗浴桑拿等";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(57, 58);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(185, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "即有项目服务也有产品销售的店铺";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(54, 101);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(245, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "适用于超市、服装店等以产品销售为主的店铺";
            // 
            // rdoSaleBill
            // 
            this.rdoSaleBill.AutoSize = true;
            this.rdoSaleBill.Location = new System.Drawing.Point(22, 78);
            this.rdoSaleBill.Name = "rdoSaleBill";
            this.rdoSaleBill.Size = new System.Drawing.Size(95, 16);
            this.rdoSaleBill.TabIndex = 3;
            this.rdoSaleBill.Text = "商品销售模式";
            this.rdoSaleBill.UseVisualStyleBackColor = true;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(89, 154);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(134, 23);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "确认选择当前模式";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.ForeColor = System.Drawing.Color.Blue;
            this.labelEx4.Location = new System.Drawing.Point(23, 126);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(185, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "注：请选择适合您店内业务的模式";
            // 
            // FrmSetBillModule
            // 
            this.AcceptButton = this.btnConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 189);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.rdoSaleBill);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.rdoMutiBill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetBillModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择业务模式";
            this.Load += new System.EventHandler(this.FrmSetBillModule_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public FrmSetBillModule()
        {
            InitializeComponent();
        }


        /// <summary>
        /// A missing file selects the combined mode, which is also the designer default. An
        /// existing file selects product-sale mode, whatever its contents.
        /// </summary>
        private void FrmSetBillModule_Load(object sender, EventArgs e)
        {
            string m_FilePath = System.IO.Path.Combine(Application.StartupPath, "BillModule.dat");

            if (!System.IO.File.Exists(m_FilePath))
            {
                this.rdoMutiBill.Checked = true;
                this.rdoSaleBill.Checked = false;
            }
            else
            {
                this.rdoMutiBill.Checked = false;
                this.rdoSaleBill.Checked = true;
            }
        }


        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                string m_FilePath = System.IO.Path.Combine(Application.StartupPath, "BillModule.dat");

                // Deleting first means that choosing the combined mode leaves no file behind,
                // which Load then reads as that mode.
                if (System.IO.File.Exists(m_FilePath))
                {
                    System.IO.File.Delete(m_FilePath);
                }

                //写入模式文件
                if (this.rdoSaleBill.Checked)
                {
                    System.IO.FileStream fs = new System.IO.FileStream(m_FilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    // Load checks only that the file exists, so these bytes are not read by this
                    // form.
                    byte[] FileDate = System.Text.Encoding.UTF8.GetBytes("0");
                    fs.Write(FileDate, 0, FileDate.Length);
                    fs.Close();
                    fs.Dispose();

                    BaseProcess.IsProductSaleModel = true;
                }
                else
                {
                    BaseProcess.IsProductSaleModel = false;
                }
            }
            catch
            {
                // Any file-system exception lands here. ExitThread ends the message loop, and
                // execution still continues to the DialogResult line.
                MessageBox.Show("硬盘读写失败，请检查硬盘读写权限");
                Application.ExitThread();
            }

            // Setting DialogResult closes the form when it is shown modally, returning OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
