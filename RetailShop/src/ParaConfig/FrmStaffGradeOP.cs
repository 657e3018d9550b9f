/*
 * Dialog that adds or renames a staff grade. It follows the same flow as the project-type dialog:
 * the edit constructor stores GID and name, and Save validates the trimmed name, applies
 * Utils.SafeString, then calls Add with a new Utils.GID or Update with GBL_GID.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 员工等级添加＆修改
    /// </summary>
    public partial class FrmStaffGradeOP : BaseForm
    {
        public FrmStaffGradeOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public FrmStaffGradeOP(StaffGradeInfo sgi)
        {
            InitializeComponent();
            this.Text = "员工等级修改";
            this.GBL_GID = sgi.GID;
            this.txtGradeName.Text = sgi.GradeName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so no record is written with a blank name.
            if (this.txtGradeName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写等级名称");
                this.txtGradeName.Focus();
                return;
            }

            StaffGradeInfo sgi = new StaffGradeInfo();
            sgi.GradeName = Utils.SafeString(this.txtGradeName.Text.Trim());

            StaffGrade sg = new StaffGrade();
            bool ok;
            // The edit constructor fills GBL_GID; when it is empty a new record is created
            // instead.
            if (this.GBL_GID == "")
            {
                sgi.GID = Utils.GID;
                ok = sg.Add(sgi);
            }
            else
            {
                sgi.GID = this.GBL_GID;
                ok = sg.Update(sgi);
            }

            // Only a successful write returns OK to the caller; otherwise an error is shown and
            // the dialog stays open.
            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }
    }
}
