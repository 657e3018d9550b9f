/*
 * Modal dialog that creates or renames one process record under a project type. The constructor
 * puts the process key in the inherited GBL_GID and the type key in TypeID. Saving adds a record
 * when GBL_GID is empty and updates one otherwise, then sets DialogResult so the caller can act on
 * the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    public class FrmProjectProcessOP : BaseForm
    {
        /// <summary>
        /// Copied into each saved item's ProjectTypeID; the dialog offers no way to change it.
        /// </summary>
        private string TypeID = "";
        /// <summary>
        /// An empty ProcessID makes this a create dialog; any other value is used as the key of the
        /// record to update.
        /// </summary>
        public FrmProjectProcessOP(string ProcessID,string ProjectTypeID,string ProcessName)
        {
            InitializeComponent();
            this.GBL_GID = ProcessID;
            this.txtProcessName.Text = ProcessName;
            TypeID = ProjectTypeID;
        }

        private void FrmProjectProcessOP_Load(object sender, EventArgs e)
        {

        }

        private void btnProcessSave_Click(object sender, EventArgs e)
        {
            // Trimming comes first, so a name of only spaces ends up empty and is rejected below.
            string processName = Utils.SafeString(txtProcessName.Text.Trim());
            if (string.IsNullOrEmpty(processName))
            {
                txtProcessName.Focus();
                BaseProcess.Msg("请填写工序名称");
                // DialogResult is left unset here, so the dialog stays open for correction.
                return;
            }
            DataProcess.ProjectProcess data = new DataProcess.ProjectProcess();
            ProjectProcessInfo item = new ProjectProcessInfo();
            item.ProcessName = processName;
            item.ProjectTypeID = TypeID;
            // On create, a fresh key comes from Utils.GID; on edit, the existing key is kept so
            // Update hits the same record.
            if (this.GBL_GID == "")
            {
                item.GID = Utils.GID;
                if (data.Add(item))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存失败");
                    // A failed save still closes the dialog, but with Cancel rather than OK.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                item.GID = GBL_GID;
                if (data.Update(item))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存失败");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void btnProcessCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton maps Enter to save and CancelButton maps Esc to cancel; the cancel button's
        /// own DialogResult closes the form on its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtProcessName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnProcessSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProcessCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "工序名称：";
            // 
            // txtProcessName
            // 
            this.txtProcessName.Location = new Point(80, 8);
            this.txtProcessName.Name = "txtProcessName";
            this.txtProcessName.Size = new Size(130, 21);
            this.txtProcessName.TabIndex = 1;
            // 
            // btnProcessSave
            // 
            this.btnProcessSave.Location = new Point(28, 35);
            this.btnProcessSave.Name = "btnProcessSave";
            this.btnProcessSave.Size = new Size(75, 23);
            this.btnProcessSave.TabIndex = 2;
            this.btnProcessSave.Text = "保存";
            this.btnProcessSave.UseVisualStyleBackColor = true;
            this.btnProcessSave.Click += new EventHandler(this.btnProcessSave_Click);
            // 
            // btnProcessCancel
            // 
            this.btnProcessCancel.DialogResult = DialogResult.Cancel;
            this.btnProcessCancel.Location = new Point(121, 35);
            this.btnProcessCancel.Name = "btnProcessCancel";
            this.btnProcessCancel.Size = new Size(75, 23);
            this.btnProcessCancel.TabIndex = 3;
            this.btnProcessCancel.Text = "取消";
            this.btnProcessCancel.UseVisualStyleBackColor = true;
            this.btnProcessCancel.Click += new EventHandler(this.btnProcessCancel_Click);
            // 
            // FrmProjectProcessOP
            // 
            this.AcceptButton = this.btnProcessSave;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnProcessCancel;
            this.ClientSize = new Size(222, 69);
            this.Controls.Add(this.btnProcessCancel);
            this.Controls.Add(this.btnProcessSave);
            this.Controls.Add(this.txtProcessName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectProcessOP";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "工序操作";
            this.Load += new EventHandler(this.FrmProjectProcessOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtProcessName;
        private ControlLibs.ButtonEx.ButtonEx btnProcessSave;
        private ControlLibs.ButtonEx.ButtonEx btnProcessCancel;
    }
}
