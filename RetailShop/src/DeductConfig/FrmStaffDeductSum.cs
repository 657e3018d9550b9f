/*
 * Builds a staff commission summary form: the user picks a date range, a staff entry and a
 * grouping of day, month or year, and the search turns the returned commission records into one
 * grid row per period and staff member. Records are grouped in a Hashtable keyed by a period tag
 * plus StaffID, with counts and amounts summed into a small nested DeductItem per key. The grid is
 * cleared and refilled on each search, and the export button writes whatever the grid currently
 * shows to an .xls file. BindStaff must run, on Load, before a search, because the search casts
 * the selected staff item.
 */
#region Using directives
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlLibs;
using System.Collections;

using Entity;
using DataProcess;
using FuncUtility;

#endregion

namespace RetailShop.DeductConfig
{
    public partial class FrmStaffDeductSum : BaseForm
    {
        /// <summary>
        /// The constructor sets the default range (start of the previous month up to the start of
        /// the current one) and selects "日", so a search works even if the user changes nothing.
        /// </summary>
        public FrmStaffDeductSum()
        {
            InitializeComponent();
            dtpStartTime.Value = Utils.GetPreMonthFirstDate();
            dtpEndTime.Value = Utils.GetCurrentMonthFirstDate();
            cboSumType.Text = "日";
        }

        private void FrmStaffDeductSum_Load(object sender, EventArgs e)
        {
            this.BindStaff();
        }

        /// <summary>
        /// Fills the staff combo from the current account's staff list, along with a synthetic
        /// "所有员工" entry whose GID is the empty string.
        /// </summary>
        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] staffs = staff.GetList("", BaseProcess.SoftAccountID);
            StaffInfo staffAll = new StaffInfo();
            staffAll.GID = "";
            staffAll.StaffName = "所有员工";
            
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", staffs, staffAll, staffAll);
                
        }

        /// <summary>
        /// Checks the range, fetches records for the chosen staff GID, then sums each record into
        /// the bucket for its period and staff.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string sumType = cboSumType.Text;
            
            // Start must be strictly before end; equal dates are also rejected.
            if (dtpStartTime.Value >= dtpEndTime.Value)
            {
                BaseProcess.Msg("请填写正确的时间区间");
                dtpStartTime.Focus();
                return;
            }

            
            StaffDeduct deductBLL = new StaffDeduct();
            // SelectedItem is cast directly to StaffInfo, so the combo must already be filled by
            // BindStaff.
            StaffDeductInfo[] deductArray  = deductBLL.GetListWithStaffID(dtpStartTime.Value, dtpEndTime.Value, 
                ((StaffInfo)cboStaff.SelectedItem).GID
                );

            // Key is the period tag, "-", then StaffID, so two staff members in the same period
            // get separate rows.
            Hashtable hash = new Hashtable();

            for (int i = 0; i < deductArray.Length; i++)
            {
                // Any value other than "日" or "月" falls through to the yearly branch.
                if (sumType == "日")
                {
                    // Parts are not zero-padded: a record from day 5 of month 3 with StaffID 7
                    // gives a key ending in "-3-5-7".
                    string timeTag = deductArray[i].CreateTime.Year.ToString() + "-" + 
                        deductArray[i].CreateTime.Month.ToString()+"-"+
                        deductArray[i].CreateTime.Day.ToString();
                    if (hash.ContainsKey(timeTag + "-" + deductArray[i].StaffID.ToString()))
                    {
                        // DeductItem is a class, so tmp refers to the stored object and the
                        // additions update it in place.
                        DeductItem tmp = hash[timeTag + "-" + deductArray[i].StaffID.ToString()] as DeductItem;
                        tmp.ServiceCount += 1;
                        tmp.CashPer += deductArray[i].CashPerforAmt;
                        tmp.TotalPer += deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt += deductArray[i].DeductAmt;
                        hash[timeTag + "-" + deductArray[i].StaffID.ToString()] = tmp;
                    }
                    else
                    {
                        // The first record in a bucket supplies StaffName and starts ServiceCount
                        // at 1; each later record adds one, so the count is the number of records.
                        DeductItem tmp = new DeductItem();
                        tmp.DateName = timeTag;
                        tmp.StaffName = deductArray[i].StaffName;
                        tmp.ServiceCount = 1;
                        tmp.CashPer = deductArray[i].CashPerforAmt;
                        tmp.TotalPer = deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt = deductArray[i].DeductAmt;

                        hash.Add(timeTag + "-" + deductArray[i].StaffID.ToString(), tmp);
                    }
                    
                }
                else if (sumType == "月")
                {
                    // The monthly tag drops the day, so every record of that month for one staff
                    // member lands in one bucket.
                    string timeTag = deductArray[i].CreateTime.Year + "-" + deductArray[i].CreateTime.Month.ToString();
                    if (hash.ContainsKey(timeTag + "-" + deductArray[i].StaffID.ToString()))
                    {
                        DeductItem tmp = hash[timeTag + "-" + deductArray[i].StaffID.ToString()] as DeductItem;
                        tmp.ServiceCount += 1;
                        tmp.CashPer += deductArray[i].CashPerforAmt;
                        tmp.TotalPer += deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt += deductArray[i].DeductAmt;
                        hash[timeTag + "-" + deductArray[i].StaffID.ToString()] = tmp;
                    }
                    else
                    {
                        DeductItem tmp = new DeductItem();
                        tmp.DateName = timeTag;
                        tmp.StaffName = deductArray[i].StaffName;
                        tmp.ServiceCount = 1;
                        tmp.CashPer = deductArray[i].CashPerforAmt;
                        tmp.TotalPer = deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt = deductArray[i].DeductAmt;

                        hash.Add(timeTag + "-" + deductArray[i].StaffID.ToString(), tmp);
                    }
                }
                else
                {
                    // The yearly tag is just the year.
                    string timeTag = deductArray[i].CreateTime.Year.ToString() ;
                    if (hash.ContainsKey(timeTag + "-" + deductArray[i].StaffID.ToString()))
                    {
                        DeductItem tmp = hash[timeTag + "-" + deductArray[i].StaffID.ToString()] as DeductItem;
                        tmp.ServiceCount += 1;
                        tmp.CashPer += deductArray[i].CashPerforAmt;
                        tmp.TotalPer += deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt += deductArray[i].DeductAmt;
                        hash[timeTag + "-" + deductArray[i].StaffID.ToString()] = tmp;
                    }
                    else
                    {
                        DeductItem tmp = new DeductItem();
                        tmp.DateName = timeTag;
                        tmp.StaffName = deductArray[i].StaffName;
                        tmp.ServiceCount = 1;
                        tmp.CashPer = deductArray[i].CashPerforAmt;
                        tmp.TotalPer = deductArray[i].TotalPerforAmt;
                        tmp.DeductAmt = deductArray[i].DeductAmt;

                        hash.Add(timeTag + "-" + deductArray[i].StaffID.ToString(), tmp);
                    }
                }
            }

            // Clearing first keeps rows from an earlier search from mixing with the new totals.
            dgvDeductList.Rows.Clear();

            // Rows follow the Hashtable's enumeration order, which is not sorted by period or
            // staff.
            foreach(DictionaryEntry de in hash)
            {
                DeductItem tmp = de.Value as DeductItem;
                dgvDeductList.Rows.Add(tmp.DateName,
                                    tmp.StaffName,
                                    tmp.ServiceCount,
                                    tmp.CashPer,
                                    tmp.TotalPer,
                                    tmp.DeductAmt);
            }
        }

        #region 小项

        /// <summary>
        /// DeductItem holds the running totals for one period and staff bucket. Its property order
        /// matches the grid's column order used in Rows.Add.
        /// </summary>
        class DeductItem
        {
            private string _DateName;

            public string DateName
            {
                get { return _DateName; }
                set { _DateName = value; }
            }
            
            
            private string _StaffName;

            public string StaffName
            {
                get { return _StaffName; }
                set { _StaffName = value; }
            }
	
            private int _ServiceCount;

            public int ServiceCount
            {
                get { return _ServiceCount; }
                set { _ServiceCount = value; }
            }
	
            private decimal _CashPer;

            public decimal CashPer
            {
                get { return _CashPer; }
                set { _CashPer = value; }
            }
	
            private decimal _TotalPer;

            public decimal TotalPer
            {
                get { return _TotalPer; }
                set { _TotalPer = value; }
            }
            
            private decimal _DeductAmt;

            public decimal DeductAmt
            {
                get { return _DeductAmt; }
                set { _DeductAmt = value; }
            }
        }

        #endregion

        #region 导出功能

        /// <summary>
        /// The export writes the grid as it stands, so it holds the last search result, or no rows
        /// if no search has run yet.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;

                // A false return is reported as an export error; no exception handling is done
                // here.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvDeductList, "员工工资汇总表", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion
    }
}
