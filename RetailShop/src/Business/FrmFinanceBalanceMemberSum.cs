/*
 * Summarises member-consumption finance records between two picked dates, grouped by day, month or
 * year, with a grand-total row, and can export the grid to an Excel file. The constructor seeds
 * the date range and grouping. btnSearch_Click fetches records through FinanceBalance, folds them
 * into SumItem accumulators held in a Hashtable keyed by period text, then refills dgvBalanceList.
 * btnExport_Click only reads the grid, so exporting before any search writes whatever rows are
 * currently shown. The handlers share no state except the controls themselves.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Entity;
using DataProcess;
using FuncUtility;
namespace RetailShop.Business
{
    public partial class FrmFinanceBalanceMemberSum : ControlLibs.BaseForm
    {
        /// <summary>
        /// Takes the default range from two Utils date helpers and selects the "日" grouping;
        /// cboSumType is a DropDownList, so any text set here must match one of its items "日", "月"
        /// or "年".
        /// </summary>
        public FrmFinanceBalanceMemberSum()
        {
            InitializeComponent();
            dtpStartTime.Value = Utils.GetPreMonthFirstDate();
            dtpEndTime.Value = Utils.GetCurrentMonthFirstDate();
            cboSumType.Text = "日";
        }

        private void FrmFinanceBalanceMemberSum_Load(object sender, EventArgs e)
        {
            
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The start must be strictly before the end, so equal dates are rejected as well; the
            // message is shown and focus returns to the start picker.
            if (dtpStartTime.Value >= dtpEndTime.Value)
            {
                BaseProcess.Msg("请填写正确的时间区间");
                dtpStartTime.Focus();
                return;
            }
            DateTime startDate = dtpStartTime.Value;
            DateTime endDate = dtpEndTime.Value;
            FinanceBalance finance = new FinanceBalance();
            // Fetches with two fixed category filters and an empty third argument; the grouping
            // below uses whatever records come back, and an empty array leaves only a totals row
            // of zeros.
            FinanceBalanceInfo[] balanceInfos = finance.GetList(startDate, endDate, "营业收支", "会员消费", "");
            ArrayList dates = new ArrayList();
            // The branches below compare this text; anything other than the day or month option
            // falls through to yearly grouping.
            string sumType = cboSumType.Text;
            if (sumType == "日")
            {
                TimeSpan tsDays = dtpEndTime.Value - dtpStartTime.Value;
                int spanDays = tsDays.Days;
                for (int i = 0; i <= spanDays; i++)
                {
                    DateTime addDate=dtpStartTime.Value;
                    DateTime fillDate=addDate.AddDays(i);
                    dates.Add(fillDate);
                }
            }
            else if (sumType == "月")
            {
                for (DateTime fillDate = dtpStartTime.Value; fillDate <= dtpEndTime.Value; fillDate = fillDate.AddMonths(1))
                {
                    dates.Add(fillDate);
                }
            }
            else
            {
                for (DateTime fillDate = dtpStartTime.Value; fillDate <= dtpEndTime.Value; fillDate = fillDate.AddYears(1))
                {
                    dates.Add(fillDate);
                }
            }
            Hashtable table = new Hashtable();
            decimal incomeTotal = 0;
            decimal outlayTotal = 0;
            decimal profitTotal = 0;
            int countTotal = 0;
            // Each record is folded into a SumItem keyed by its CreateTime: day keys are
            // year-month-day, month keys year-month, and year keys the year alone. The keys are
            // built from int ToString, so there is no zero padding: the 5th of March gives
            // "<year>-3-5". That key text is also what the first column shows.
            for (int i = 0; i < balanceInfos.Length; i++)
            {
                if (sumType == "日")
                {
                    string sumKey = balanceInfos[i].CreateTime.Year.ToString() + "-" + balanceInfos[i].CreateTime.Month.ToString() + "-" + balanceInfos[i].CreateTime.Day.ToString();
                    if (table.ContainsKey(sumKey))
                    {
                        // Adds one bill and this record's amounts; profit accumulates per record
                        // as Income minus Outlay, so two records of 100/30 and 50/0 give count 2,
                        // income 150, outlay 30, profit 120.
                        SumItem sumItem = (SumItem)table[sumKey];
                        sumItem.BillCount = sumItem.BillCount + 1;
                        sumItem.IncomeTotal = sumItem.IncomeTotal + balanceInfos[i].Income;
                        sumItem.OutlayTotal = sumItem.OutlayTotal + balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = sumItem.ProfitTotal + (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table[sumKey] = sumItem;
                    }
                    else
                    {
                        // The first record for this period starts the accumulator with count 1 and
                        // its own amounts.
                        SumItem sumItem = new SumItem();
                        sumItem.DateName = sumKey;
                        sumItem.BillCount = 1;
                        sumItem.IncomeTotal = balanceInfos[i].Income;
                        sumItem.OutlayTotal = balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table.Add(sumKey, sumItem);
                    }
                }
                else if (sumType == "月")
                {
                    // Same accumulation as the day branch, keyed by year and month only.
                    string sumKey = balanceInfos[i].CreateTime.Year.ToString() + "-" + balanceInfos[i].CreateTime.Month.ToString();
                    if (table.ContainsKey(sumKey))
                    {
                        SumItem sumItem = (SumItem)table[sumKey];
                        sumItem.BillCount = sumItem.BillCount + 1;
                        sumItem.IncomeTotal = sumItem.IncomeTotal + balanceInfos[i].Income;
                        sumItem.OutlayTotal = sumItem.OutlayTotal + balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = sumItem.ProfitTotal + (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table[sumKey] = sumItem;
                    }
                    else
                    {
                        SumItem sumItem = new SumItem();
                        sumItem.DateName = sumKey;
                        sumItem.BillCount = 1;
                        sumItem.IncomeTotal = balanceInfos[i].Income;
                        sumItem.OutlayTotal = balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table.Add(sumKey, sumItem);
                    }
                }
                else
                {
                    // Keyed by year alone; this branch also handles any grouping text not matched
                    // above.
                    string sumKey = balanceInfos[i].CreateTime.Year.ToString();
                    if (table.ContainsKey(sumKey))
                    {
                        SumItem sumItem = (SumItem)table[sumKey];
                        sumItem.BillCount = sumItem.BillCount + 1;
                        sumItem.IncomeTotal = sumItem.IncomeTotal + balanceInfos[i].Income;
                        sumItem.OutlayTotal = sumItem.OutlayTotal + balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = sumItem.ProfitTotal + (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table[sumKey] = sumItem;
                    }
                    else
                    {
                        SumItem sumItem = new SumItem();
                        sumItem.DateName = sumKey;
                        sumItem.BillCount = 1;
                        sumItem.IncomeTotal = balanceInfos[i].Income;
                        sumItem.OutlayTotal = balanceInfos[i].Outlay;
                        sumItem.ProfitTotal = (balanceInfos[i].Income - balanceInfos[i].Outlay);
                        table.Add(sumKey, sumItem);
                    }
                }
            }
            // Clearing first keeps a repeated search from appending to earlier results.
            dgvBalanceList.Rows.Clear();
            // Rows come out in the Hashtable's enumeration order, which is not sorted by period.
            // The running totals are summed from the groups, so they equal the sums over every
            // fetched record.
            foreach (DictionaryEntry de in table)
            {
                SumItem sumItem = (SumItem)de.Value;
                incomeTotal += sumItem.IncomeTotal;
                outlayTotal += sumItem.OutlayTotal;
                profitTotal += sumItem.ProfitTotal;
                countTotal += sumItem.BillCount;
                dgvBalanceList.Rows.Add(
                                        sumItem.DateName,
                                        sumItem.BillCount,
                                        sumItem.IncomeTotal,
                                        sumItem.OutlayTotal,
                                        sumItem.ProfitTotal
                                        );
            }
            
            // The grand-total row is appended after all period rows, so it is part of the grid
            // that the export reads.
            dgvBalanceList.Rows.Add(
                                        "合计",
                                        countTotal,
                                        incomeTotal,
                                        outlayTotal,
                                        profitTotal
                                        );
        }

        /// <summary>
        /// Writes dgvBalanceList as it stands, total row included; cancelling the dialog does
        /// nothing, and the helper's bool result chooses between the success and error messages.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvBalanceList, "会员消费收支汇总表", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        /// <summary>
        /// A mutable per-period accumulator. Because it is a class, the instance read back from the
        /// table is changed in place, and DateName holds the grouping key shown in the first
        /// column.
        /// </summary>
        private class SumItem
        {
            private string _DateName;

            public string DateName
            {
                get { return _DateName; }
                set { _DateName = value; }
            }
            private int _BillCount;

            public int BillCount
            {
                get { return _BillCount; }
                set { _BillCount = value; }
            }
            private decimal _IncomeTotal;

            public decimal IncomeTotal
            {
                get { return _IncomeTotal; }
                set { _IncomeTotal = value; }
            }
            private decimal _OutlayTotal;

            public decimal OutlayTotal
            {
                get { return _OutlayTotal; }
                set { _OutlayTotal = value; }
            }
            private decimal _ProfitTotal;

            public decimal ProfitTotal
            {
                get { return _ProfitTotal; }
                set { _ProfitTotal = value; }
            }
        }
    }
}
