/*
 * Sums 预存款 balance records by day, month or year and shows them in a grid with a 合计 row, which can
 * be exported to an Excel file. The search handler checks the picked range and fetches records
 * through FinanceBalance.GetList. It groups them into SumItem accumulators keyed by a date string
 * in a Hashtable, then writes one grid row per group plus the totals row. The export handler only
 * reads what the last search left in the grid, so it holds no data until a search has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.Business
{
    public partial class FrmFinanceBalanceAdvSum : ControlLibs.BaseForm
    {
        #region 私有内部类-月汇总对象
        /// <summary>
        /// Accumulator for one time group: the record count and the income, outlay and balance sums
        /// of every record whose date key matches DateName.
        /// </summary>
        private class SumItem
        {
            /// <summary>
            /// Holds the group key string built in btnSearch_Click, such as "2024-3-5", "2024-3" or
            /// "2024", and is shown as-is in the 时间 column.
            /// </summary>
            private string _DateName;
            /// <summary>
            /// 时间
            /// </summary>
            public string DateName
            {
                get { return _DateName; }
                set { _DateName = value; }
            }
            private int _BillCount;
            /// <summary>
            /// 单据数
            /// </summary>
            public int BillCount
            {
                get { return _BillCount; }
                set { _BillCount = value; }
            }
            private decimal _IncomeTotal;
            /// <summary>
            /// 收入合计
            /// </summary>
            public decimal IncomeTotal
            {
                get { return _IncomeTotal; }
                set { _IncomeTotal = value; }
            }
            private decimal _OutlayTotal;
            /// <summary>
            /// 支出合计
            /// </summary>
            public decimal OutlayTotal
            {
                get { return _OutlayTotal; }
                set { _OutlayTotal = value; }
            }
            /// <summary>
            /// Kept as a running sum of Income minus Outlay per record, so it always equals
            /// IncomeTotal minus OutlayTotal for the group.
            /// </summary>
            private decimal _ProfitTotal;
            /// <summary>
            /// 结余合计
            /// </summary>
            public decimal ProfitTotal
            {
                get { return _ProfitTotal; }
                set { _ProfitTotal = value; }
            }
        } 
        #endregion

        /// <summary>
        /// Sets the default range from two Utils helpers and selects day grouping before the form
        /// is shown.
        /// </summary>
        public FrmFinanceBalanceAdvSum()
        {
            InitializeComponent();
            this.dtpStartTime.Value = Utils.GetPreMonthFirstDate();
            this.dtpEndTime.Value = Utils.GetCurrentMonthFirstDate();
            // cboSumType is a DropDownList, so setting Text selects the matching "日" item rather
            // than typing free text.
            this.cboSumType.Text = "日";
        }

        private void FrmFinanceBalanceAdvSum_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 检索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Equal start and end values are rejected too, so the range must span more than zero
            // time.
            if (this.dtpStartTime.Value >= this.dtpEndTime.Value)
            {
                BaseProcess.Msg("请填写正确的时间区间");
                this.dtpStartTime.Focus();
                return;
            }
            DateTime beginTime = this.dtpStartTime.Value;
            DateTime endTime = this.dtpEndTime.Value;
            FinanceBalance oFinanceBalance = new FinanceBalance();
            // The list's order does not matter, because every record is routed to its group by its
            // own CreateTime below.
            FinanceBalanceInfo[] BalanceList = oFinanceBalance.GetList(beginTime, endTime, "预存款", "", "");

            // 生成日期列表
            List<DateTime> Dates = new List<DateTime>();
            // The mode is read once; "日" and "月" get their own branches, and any other text,
            // including "年", falls into the year branch.
            string SumType = this.cboSumType.Text;
            if (SumType == "日")
            {
                TimeSpan Span = this.dtpEndTime.Value - this.dtpStartTime.Value;
                int Days = Span.Days;
                for (int i = 0; i <= Days; i++)
                {
                    DateTime dNow = this.dtpStartTime.Value.AddDays(i);
                    Dates.Add(dNow);
                }
            }
            else if (SumType == "月")
            {
                for (DateTime dtStart = this.dtpStartTime.Value; dtStart <= this.dtpEndTime.Value;
                    dtStart = dtStart.AddMonths(1))
                {
                    Dates.Add(dtStart);
                }
            }
            else
            {
                for (DateTime dtStart = this.dtpStartTime.Value; dtStart <= this.dtpEndTime.Value;
                     dtStart = dtStart.AddYears(1))
                {
                    Dates.Add(dtStart);
                }
            }

            //统计每个时间段的金额
            Hashtable SummaryTable = new Hashtable();
            decimal IncomeTotal = 0, OutlayTotal = 0, ProfitTotal = 0;
            int BillCount = 0;
            // Each record adds to exactly one group, so the sum of all group BillCounts equals
            // BalanceList.Length.
            for (int i = 0; i < BalanceList.Length; i++)
            {
                if (SumType == "日")
                {
                    // Parts are joined without zero padding, so 2024-03-05 gives the key
                    // "2024-3-5"; every record dated on that day shares the key regardless of its
                    // time of day.
                    string Key = BalanceList[i].CreateTime.Year.ToString() + "-" + BalanceList[i].CreateTime.Month.ToString() + "-"
                               + BalanceList[i].CreateTime.Day.ToString();
                    // When the key already exists, the stored SumItem is updated in place. For
                    // example, records (Income 100, Outlay 30) and (Income 50, Outlay 80) on one
                    // day give BillCount 2, IncomeTotal 150, OutlayTotal 110, ProfitTotal 40.
                    if (SummaryTable.ContainsKey(Key))
                    {
                        SumItem oSumItem = (SumItem)SummaryTable[Key];
                        //统计
                        oSumItem.BillCount += 1;
                        oSumItem.IncomeTotal += BalanceList[i].Income;
                        oSumItem.OutlayTotal += BalanceList[i].Outlay;
                        oSumItem.ProfitTotal += BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable[Key] = oSumItem;
                    }
                    else
                    {
                        // The first record of a group seeds the item with count 1 and that
                        // record's own amounts.
                        SumItem oSumItem = new SumItem();
                        oSumItem.DateName = Key;
                        oSumItem.BillCount = 1;
                        oSumItem.IncomeTotal = BalanceList[i].Income;
                        oSumItem.OutlayTotal = BalanceList[i].Outlay;
                        oSumItem.ProfitTotal = BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable.Add(Key, oSumItem);
                    }
                }
                else if (SumType == "月")
                {
                    // Month key without padding, e.g. March 2024 becomes "2024-3", so every day of
                    // that month falls into one group.
                    string Key = BalanceList[i].CreateTime.Year.ToString() + "-" + BalanceList[i].CreateTime.Month.ToString();
                    if (SummaryTable.ContainsKey(Key))
                    {
                        SumItem oSumItem = (SumItem)SummaryTable[Key];
                        //统计
                        oSumItem.BillCount += 1;
                        oSumItem.IncomeTotal += BalanceList[i].Income;
                        oSumItem.OutlayTotal += BalanceList[i].Outlay;
                        oSumItem.ProfitTotal += BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable[Key] = oSumItem;
                    }
                    else
                    {
                        SumItem oSumItem = new SumItem();
                        oSumItem.DateName = Key;
                        oSumItem.BillCount = 1;
                        oSumItem.IncomeTotal = BalanceList[i].Income;
                        oSumItem.OutlayTotal = BalanceList[i].Outlay;
                        oSumItem.ProfitTotal = BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable.Add(Key, oSumItem);
                    }
                }
                else
                {
                    // Year-only key, e.g. "2024", so every record of a calendar year collapses
                    // into one row.
                    string Key = BalanceList[i].CreateTime.Year.ToString();
                    if (SummaryTable.ContainsKey(Key))
                    {
                        SumItem oSumItem = (SumItem)SummaryTable[Key];
                        //统计
                        oSumItem.BillCount += 1;
                        oSumItem.IncomeTotal += BalanceList[i].Income;
                        oSumItem.OutlayTotal += BalanceList[i].Outlay;
                        oSumItem.ProfitTotal += BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable[Key] = oSumItem;
                    }
                    else
                    {
                        SumItem oSumItem = new SumItem();
                        oSumItem.DateName = Key;
                        oSumItem.BillCount = 1;
                        oSumItem.IncomeTotal = BalanceList[i].Income;
                        oSumItem.OutlayTotal = BalanceList[i].Outlay;
                        oSumItem.ProfitTotal = BalanceList[i].Income - BalanceList[i].Outlay;
                        //添加进哈希表
                        SummaryTable.Add(Key, oSumItem);
                    }
                } 
            }

            //显示出来
            this.dgvBalanceList.Rows.Clear();
            // Hashtable enumeration order is unspecified, so group rows are not guaranteed to
            // appear in date order. The grand totals are summed here from the group items, not
            // from the raw records.
            foreach (System.Collections.DictionaryEntry item in SummaryTable)
            {
                SumItem oSumItem = (SumItem)item.Value;
                IncomeTotal += oSumItem.IncomeTotal;
                OutlayTotal += oSumItem.OutlayTotal;
                ProfitTotal += oSumItem.ProfitTotal;
                BillCount += oSumItem.BillCount;
                // Values are passed in column order: DateName, BillCount, IncomeTotal,
                // OutLayTotal, ProfitTotal. Changing the grid's column order requires changing
                // this call to match.
                this.dgvBalanceList.Rows.Add(
                                    oSumItem.DateName,
                                    oSumItem.BillCount,
                                    oSumItem.IncomeTotal,
                                    oSumItem.OutlayTotal,
                                    oSumItem.ProfitTotal
                    );
            }
            //合计
            this.dgvBalanceList.Rows.Add("合计", BillCount, IncomeTotal, OutlayTotal, ProfitTotal);
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing happens if the dialog is cancelled; the file name ends in .xls because of
            // the dialog's Filter and DefaultExt.
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string sFileName = this.sfdFile.FileName;
                // Exports the grid as it currently stands, including the 合计 row, under the report
                // title; the helper's boolean result picks the message shown.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvBalanceList, "预存款收支汇总表", sFileName) == true)
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
    }
}
