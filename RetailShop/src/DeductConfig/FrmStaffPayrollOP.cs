/*
 * A dialog for creating or editing one staff payroll slip. Choosing a staff member loads their
 * base wage. Changing either date re-reads commission and performance totals for the period
 * through DataProcess.StaffDeduct.SumInfo. Every editable amount box recomputes the gross pay
 * through SumWage. On save the boxes are gathered into a StaffPayrollInfo, the date range and
 * staff are checked, overlap is tested with IsRepeat, and the slip is sent to Add or Update. An
 * empty GBL_GID means a new slip.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using Entity;


namespace RetailShop.DeductConfig
{
    /// <summary>
    /// 新增、修改工资单
    /// </summary>
    public partial class FrmStaffPayrollOP : BaseForm
    {
        /// <summary>
        /// Set by the edit constructor or by cboStaff_SelectedIndexChanged. While it is empty, the
        /// date handlers do nothing and btnSave_Click refuses to save.
        /// </summary>
        private string StaffID = "";                 //员工GID
        private string StaffName = "";               //员工姓名

        /// <summary>
        /// 新增
        /// </summary>
        public FrmStaffPayrollOP()
        {
            InitializeComponent();
            //默认控制结算时间区间
            this.dtpStartTime.Value = Utils.GetPreMonthFirstDate();
            // StaffID is still empty here, so the ValueChanged handlers fired by these two
            // assignments skip the SumInfo lookup.
            this.dtpEndTime.Value = Utils.GetCurrentMonthFirstDate();
            // An empty ID matches no GID, so FillComboBox is passed a null selection.
            this.BindStaff("");
        }

        /// <summary>
        /// 修改
        /// </summary>
        public FrmStaffPayrollOP(StaffPayrollInfo spli)
        {
            InitializeComponent();
            this.GBL_GID = spli.GID;
            // StaffID is set before the dates are assigned. So if setting the Value below changes
            // it, dtpStartTime_ValueChanged runs SumInfo for this staff member; the amount boxes
            // assigned afterwards then replace what it wrote.
            this.StaffID = spli.StaffID;
            this.StaffName = spli.StaffName;
            this.dtpStartTime.Value = spli.StartTime;
            this.dtpEndTime.Value = spli.EndTime;
            // Any values the staff selection handler writes for the matched staff member are
            // overwritten by the saved values assigned after this call.
            this.BindStaff(spli.StaffID);
            this.txtBasicWage.Text = spli.BasicWage.ToString();
            this.txtPerforAmt.Text = spli.PerforAmt.ToString();
            this.txtDeductAmt.Text = spli.DeductAmt.ToString();
            // Each assignment to an editable amount box fires its TextChanged handler, which
            // recomputes txtShouldTransmit from partly filled boxes. That is why the saved gross
            // pay is written last, at the line below.
            this.txtPerforBonus.Text = spli.PerforBonus.ToString();
            this.txtAttendanceBonus.Text = spli.AttendanceBonus.ToString();
            this.txtOtherBonus.Text = spli.OtherBonus.ToString();
            this.txtAccommSubsidy.Text = spli.AccommSubsidy.ToString();
            this.txtTransSubsidy.Text = spli.TransSubsidy.ToString();
            this.txtDividend.Text = spli.Dividend.ToString();
            this.txtBorrowing.Text = spli.Borrowing.ToString();
            this.txtDetainAmt.Text = spli.DetainAmt.ToString();
            this.txtOtherDetain.Text = spli.OtherDetain.ToString();
            //默认获得应发工资和实发工资
            this.txtShouldTransmit.Text = spli.ShouldTransmit.ToString();
            this.txtRealTransmit.Text = spli.RealTransmit.ToString();
            this.txtRemark.Text = spli.Remark;
            //已领取或已审核的工资单不允许修改
            if (spli.IsGet == 1 || spli.IsCheck == 1)
            {
                this.btnSave.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
            }
        }

        private void FrmStaffPayrollOP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 绑定员工
        /// </summary>
        /// <param name="tStaffID"></param>
        private void BindStaff(string tStaffID)
        {
            DataProcess.Staff spd = new DataProcess.Staff();
            // Loads the full staff list and scans all of it. If GIDs repeat, the last match wins.
            StaffInfo[] siArr = spd.GetList("", DataProcess.BaseProcess.SoftAccountID);
            StaffInfo staffInfo = null;
            for (int i = 0; i < siArr.Length; i++)
            {
                if (siArr[i].GID == tStaffID)
                    staffInfo = siArr[i];
            }
            // The "StaffName" and "GID" arguments name the display and value members. staffInfo,
            // which may be null, is the item to preselect.
            DataProcess.BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", siArr, null, staffInfo);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it. The designer also maps
            // Escape to this button.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffPayrollInfo spli = new StaffPayrollInfo();
            spli.StaffID = this.StaffID;
            spli.StaffName = this.StaffName;
            spli.StartTime = this.dtpStartTime.Value;
            spli.EndTime = this.dtpEndTime.Value;
            // The disabled boxes (base wage, performance, commission, cash performance, gross and
            // net pay) are read back exactly as the handlers or the edit constructor last filled
            // them.
            spli.BasicWage = Utils.GetDecimal(this.txtBasicWage.Text);
            spli.PerforAmt = Utils.GetDecimal(this.txtPerforAmt.Text);
            spli.DeductAmt = Utils.GetDecimal(this.txtDeductAmt.Text);
            spli.CashPerfor = Utils.GetDecimal(this.txtCashPerfor.Text);
            spli.PerforBonus = Utils.GetDecimal(this.txtPerforBonus.Text);
            spli.AttendanceBonus = Utils.GetDecimal(this.txtAttendanceBonus.Text);
            spli.OtherBonus = Utils.GetDecimal(this.txtOtherBonus.Text);
            spli.AccommSubsidy = Utils.GetDecimal(this.txtAccommSubsidy.Text);
            spli.TransSubsidy = Utils.GetDecimal(this.txtTransSubsidy.Text);
            spli.Dividend = Utils.GetDecimal(this.txtDividend.Text);
            spli.Borrowing = Utils.GetDecimal(this.txtBorrowing.Text);
            spli.DetainAmt = Utils.GetDecimal(this.txtDetainAmt.Text);
            spli.OtherDetain = Utils.GetDecimal(this.txtOtherDetain.Text);
            spli.ShouldTransmit = Utils.GetDecimal(this.txtShouldTransmit.Text);
            spli.RealTransmit = Utils.GetDecimal(this.txtRealTransmit.Text);
            spli.Remark = Utils.SafeString(this.txtRemark.Text);
            spli.MakeOperatorID = GBL_OperatorID;
            spli.MakeOperatorName = GBL_OperatorName;
            // The checker fields are cleared on every save, including edits.
            spli.CheckOperatorID = "";
            spli.CheckOperatorName = "";
            // Equal dates are rejected too, so the range must span at least some time. This check
            // runs before the staff check, so with both wrong only the date message appears.
            if (spli.StartTime >= spli.EndTime)
            {
                DataProcess.BaseProcess.Msg("请选择正确的时间区间");
                this.dtpStartTime.Focus();
                return;
            }
            if (spli.StaffID == "")
            {
                DataProcess.BaseProcess.Msg("请选择员工");
                this.cboStaff.Focus();
                return;
            }
            //开始执行
            DataProcess.StaffPayroll sp = new DataProcess.StaffPayroll();
            // An empty GBL_GID marks a new slip. Both branches run the same IsRepeat check, but
            // the new-slip branch returns early so it never reaches Update.
            if (this.GBL_GID == "")
            {
                // The new GID is assigned before IsRepeat so the same value reaches both IsRepeat
                // and Add.
                spli.GID = Utils.GID;
                //同一个员工同一开始结算时间只允许存在一份未领取的工资单
                if (sp.IsRepeat(spli.StaffID, spli.StartTime, spli.GID))
                {
                    DataProcess.BaseProcess.Msg("当前员工的结算时间段与其他工资单存在重叠区间！");
                    this.dtpStartTime.Focus();
                    return;
                }
                if (sp.Add(spli))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("保存失败，发生了错误");
                    // On failure the dialog closes as Cancel rather than staying open.
                    this.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            else
            {
                spli.GID = this.GBL_GID;
            }
            // For an edit, the slip's own GID is passed to IsRepeat along with the staff and start
            // time.
            if (sp.IsRepeat(spli.StaffID, spli.StartTime, spli.GID))
            {
                DataProcess.BaseProcess.Msg("当前员工的结算时间段与其他工资单存在重叠区间！");
                this.dtpStartTime.Focus();
                return;
            }
            if (sp.Update(spli))
            {
                DataProcess.BaseProcess.Msg("保存成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcess.BaseProcess.Msg("保存失败，发生了错误");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 员工下拉索引改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStaff_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the handler when the combo shows no text.
            if (this.cboStaff.Text != null && this.cboStaff.Text != "")
            {
                StaffInfo si = (StaffInfo)this.cboStaff.SelectedItem;
                this.StaffID = si.GID;
                this.StaffName = si.StaffName;
                DataProcess.Staff sta = new DataProcess.Staff();
                 // The staff record is re-read by GID instead of using the bound item's fields, so
                 // Wage reflects the stored record.
                 StaffInfo siInfo = sta.GetItem(si.GID);
                // A record with an empty name clears StaffID. The date handlers then stop, and
                // saving asks for a staff member.
                if (siInfo.StaffName != null &&siInfo.StaffName != "")
                {
                    //默认基本工资
                    this.txtBasicWage.Text = siInfo.Wage.ToString();
                    //初步估算应发工资，之所以不从数据插如相关数据，是因为间接数据根据员工的一些规则变化而来的（如奖金根据业绩而来）
                    this.txtShouldTransmit.Text = this.SumWage().ToString();
                    // Called directly with null arguments to refresh performance, commission and
                    // cash totals for the newly selected staff. That handler recomputes the gross
                    // pay again.
                    this.dtpStartTime_ValueChanged(null, null);
                }
                else
                {
                    this.StaffID = "";
                }
            }
        }

        /// <summary>
        /// 计算应发工资
        /// </summary>
        /// <returns></returns>
        private decimal SumWage()
        {
            decimal decShouldTransmit = Utils.GetDecimal(this.txtBasicWage.Text);//基本工资
            decimal decDeductAmt = Utils.GetDecimal(this.txtDeductAmt.Text);//提成总额
            decimal decPerforBonus = Utils.GetDecimal(this.txtPerforBonus.Text);//业绩奖金
            decimal decAttendanceBonus = Utils.GetDecimal(this.txtAttendanceBonus.Text);//考勤奖金
            decimal decOtherBonus = Utils.GetDecimal(this.txtOtherBonus.Text);//其他奖金
            decimal decAccommSubsidy = Utils.GetDecimal(this.txtAccommSubsidy.Text);//食宿补贴
            decimal decTransSubsidy = Utils.GetDecimal(this.txtTransSubsidy.Text);//交通补贴
            decimal decDividend = Utils.GetDecimal(this.txtDividend.Text);//分红
            decimal decBorrowing = Utils.GetDecimal(this.txtBorrowing.Text);//扣借支，借支也应该跟工资一起扣的
            decimal decDetainAmt = Utils.GetDecimal(this.txtDetainAmt.Text);//扣款
            decimal decOtherDetain = Utils.GetDecimal(this.txtOtherDetain.Text);//其他扣款
            // Base wage, commission, bonuses, subsidies and dividend are added, and advances and
            // deductions are subtracted. Performance and cash performance are shown but not
            // summed. Example: 3000 base + 500 commission + 200 performance bonus + 100 attendance
            // + 300 board + 100 transport, minus 400 advance and 50 deduction, gives 3750.
            return decShouldTransmit + decDeductAmt + decPerforBonus + decAttendanceBonus + decOtherBonus + decAccommSubsidy + decTransSubsidy + decDividend - decBorrowing - decDetainAmt - decOtherDetain;
        }

        /// <summary>
        /// 开始时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpStartTime_ValueChanged(object sender, EventArgs e)
        {
            // Does nothing until a staff member is known, which is true during the new-form
            // constructor.
            if (this.StaffID != "")
            {
                DateTime dt1 = this.dtpStartTime.Value;
                DateTime dt2 = this.dtpEndTime.Value;
                DataProcess.StaffDeduct sd = new DataProcess.StaffDeduct();
                decimal decOutAmt = 0;      //劳动业绩
                decimal decDeductAmt = 0;   //提成总额
                decimal decCashPerfor = 0;  //现金业绩
                // SumInfo fills the three ref totals for the staff member between the two picker
                // values. They start at 0 and are shown as returned.
                sd.SumInfo(this.StaffID, dt1, dt2, ref decOutAmt, ref decDeductAmt, ref decCashPerfor);
                this.txtPerforAmt.Text = decOutAmt.ToString();
                this.txtDeductAmt.Text = decDeductAmt.ToString();
                this.txtCashPerfor.Text = decCashPerfor.ToString();
                // Recomputed after txtDeductAmt is updated, because the commission total is part
                // of the gross pay.
                this.txtShouldTransmit.Text = this.SumWage().ToString();
            }
        }

        /// <summary>
        /// 结束时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Same work as dtpStartTime_ValueChanged, so the totals follow whichever end of the
            // range changes.
            if (this.StaffID != "")
            {
                DateTime dt1 = this.dtpStartTime.Value;
                DateTime dt2 = this.dtpEndTime.Value;
                DataProcess.StaffDeduct sd = new DataProcess.StaffDeduct();
                decimal decOutAmt = 0;
                decimal decDeductAmt = 0;
                decimal decCashPerfor = 0;
                sd.SumInfo(this.StaffID, dt1, dt2, ref decOutAmt, ref decDeductAmt, ref decCashPerfor);
                this.txtPerforAmt.Text = decOutAmt.ToString();
                this.txtDeductAmt.Text = decDeductAmt.ToString();
                this.txtCashPerfor.Text = decCashPerfor.ToString();
                this.txtShouldTransmit.Text = this.SumWage().ToString();
            }
        }

        private void txtPerforBonus_TextChanged(object sender, EventArgs e)
        {
            // Each editable amount box has its own handler that recomputes the gross pay.
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtAttendanceBonus_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtOtherBonus_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtAccommSubsidy_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtTransSubsidy_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtDividend_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtBorrowing_TextChanged(object sender, EventArgs e)
        {
            // The advance is subtracted in SumWage, so raising it lowers the gross pay.
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtDetainAmt_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }

        private void txtOtherDetain_TextChanged(object sender, EventArgs e)
        {
            this.txtShouldTransmit.Text = this.SumWage().ToString();
        }
    }
}
