/*
 * Dialog for adding or editing a running-card type record. The parameterless constructor opens it
 * empty for adding. The other constructor preloads an existing record's GID and name for editing.
 * On save, a blank name is rejected; otherwise a RunningTypeInfo goes to RunningType.Add when
 * GBL_GID is empty, or to RunningType.Update under the stored GID. DialogResult becomes OK only
 * after a successful save, so a failed save leaves the dialog open with a message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 添加流水牌类型
    /// </summary>
    public class FrmRunningTypeOP : BaseForm
    {
        /// <summary>
        /// Adding mode: GBL_GID is not set here, so the add branch in btnSave_Click relies on it
        /// still being an empty string.
        /// </summary>
        public FrmRunningTypeOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="rti"></param>
        public FrmRunningTypeOP(Entity.RunningTypeInfo rti)
        {
            InitializeComponent();
            this.Text = "流水牌类型修改";
            // The stored GID is what routes btnSave_Click to the update branch, and it is reused
            // there as the record key.
            this.GBL_GID = rti.GID;
            this.txtTypeName.Text = rti.TypeName;
        }

        private void FrmRunningTypeOP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer also gives btnCancel DialogResult.Cancel and makes it the form's
        /// CancelButton, so Escape closes the dialog the same way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, but the saved name is the untrimmed text
            // passed through SafeString.
            if (this.txtTypeName.Text.Trim() == "")
            {
                DataProcess.BaseProcess.Msg("请填写类型名称");
                return;
            }

            Entity.RunningTypeInfo rti = new Entity.RunningTypeInfo();
            rti.TypeName = FuncUtility.Utils.SafeString(this.txtTypeName.Text);

            DataProcess.RunningType rt = new DataProcess.RunningType();
            if (base.GBL_GID == "")
            {
                // Each add takes a fresh identifier from FuncUtility.Utils.GID.
                rti.GID = FuncUtility.Utils.GID;
                if (rt.Add(rti))
                {
                    // Setting DialogResult on a modal form closes it and reports OK to the caller.
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("发生系统错误，保存数据失败！");
                }
            }
            else
            {
                rti.GID = base.GBL_GID;
                if (rt.Update(rti))
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("发生系统错误，保存数据失败！");
                }
            }
        }

        #region Visual Studio Generated Code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRunningTypeOP));
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.txtTypeName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(139, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(42, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(81, 12);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(152, 21);
            this.txtTypeName.TabIndex = 5;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 16);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "类型名称：";
            // 
            // FrmRunningTypeOP
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(246, 74);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTypeName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRunningTypeOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "流水牌类型添加";
            this.Load += new System.EventHandler(this.FrmRunningTypeOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.TextBoxEx.TextBoxEx txtTypeName;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        #endregion
    }
}
