/*
 * Edits one staff member's base wage. The constructor shows the staff details and the current wage
 * and keeps the GID in GBL_GID. Save parses the text, rejects negative values, and calls
 * Staff.UpdateWage; the form closes with OK only when the update succeeds.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.DeductConfig
{
    /// <summary>
    /// 设置员工基本工资
    /// </summary>
    public partial class FrmStaffWageOP : BaseForm
    {
        public FrmStaffWageOP(StaffInfo si)
        {
            InitializeComponent();
            this.GBL_GID = si.GID;
            this.lblStaffName.Text = si.StaffName;
            this.lblStaffCode.Text = si.StaffCode;
            this.lblGradeName.Text = si.GradeName;
            this.txtWage.Text = si.Wage.ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal wage = Utils.GetDecimal(this.txtWage.Text);
            // Zero is accepted, so only negative amounts are blocked.
            if (wage < 0)
            {
                BaseProcess.Msg("基本工资不能为负数");
                this.txtWage.Focus();
                return;
            }
            Staff sf = new Staff();
            if (sf.UpdateWage(wage, this.GBL_GID))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // No DialogResult is set here, so the form stays open for a retry or cancel.
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }
    }
}
