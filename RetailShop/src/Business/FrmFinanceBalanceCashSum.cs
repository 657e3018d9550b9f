/*
 * Builds a cash income and expense summary over a chosen date range, grouped by day, month or
 * year, and shows it in the grid with a final totals row; the grid can then be exported to an
 * Excel file. The search handler checks the range, fetches the records, lists every period start
 * in the range, and folds the records into one SumItem per period key in a Hashtable. It then
 * walks the period list in order, adding one grid row per period that has records and keeping
 * running grand totals for the closing "合计" row. Export writes whatever the grid holds, so it
 * reflects the last search.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.Business
{
	public partial class FrmFinanceBalanceCashSum : BaseForm
	{
		/// <summary>
		/// 收支汇总表
		/// </summary>
		public FrmFinanceBalanceCashSum()
		{
			// InitializeComponent creates the controls and sets their designer values, so the
			// defaults below must follow it; before it the control fields are still null.
			InitializeComponent();

			// These replace the fixed dates the designer sets, so each opening starts from the
			// dates the two Utils helpers return.
			this.dtpStartTime.Value = Utils.GetPreMonthFirstDate();
			this.dtpEndTime.Value = Utils.GetCurrentMonthFirstDate();

			// On a DropDownList combo, setting Text selects the matching item; the search compares
			// this text, so grouping starts as daily.
			this.cboSumType.Text = "日";
		}

		private void FrmFinanceBalanceCashSum_Load(object sender, EventArgs e)
		{
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Equal values are rejected too, and the full values including time of day are
			// compared.
			if (this.dtpStartTime.Value >= this.dtpEndTime.Value)
			{
				BaseProcess.Msg("请填写正确的时间区间");
				this.dtpStartTime.Focus();
				return;
			}

			DateTime startDate = this.dtpStartTime.Value;
			DateTime endDate = this.dtpEndTime.Value;

			FinanceBalance bll = new FinanceBalance();
			// The last argument is the literal "现金", matching the form's title; the two empty
			// strings are passed for the other two filters.
			FinanceBalanceInfo[] datas = bll.GetList(startDate, endDate, "", "", "现金");

			// Holds the start DateTime of each period in ascending order; it fixes which periods
			// become rows and in what order.
			ArrayList timeRange = new ArrayList();

			string sumtType = this.cboSumType.Text;
			if (sumtType == "日")
			{
                // Days are counted on the date parts only and the loop is inclusive, so start
                // 2012-07-01 10:00 and end 2012-07-03 09:00 give n = 2 and three entries; each
                // entry keeps the start's time of day, but only its year, month and day feed the
                // key.
                TimeSpan ts = this.dtpEndTime.Value.Date - this.dtpStartTime.Value.Date;
				int n = ts.Days;
				for (int i = 0; i <= n; i++)
				{
					DateTime x = this.dtpStartTime.Value.AddDays(i);
					timeRange.Add(x);
				}
			}
			else if (sumtType == "月")
			{
				// Starts on the first of the start month, so a 2012-07-15 start still yields July;
				// with an end of 2012-09-01 the loop yields Jul, Aug and Sep, because 09-01 00:00
				// is not after the end value.
				for (DateTime x = new DateTime(this.dtpStartTime.Value.Year, this.dtpStartTime.Value.Month, 1); x <= this.dtpEndTime.Value; x = x.AddMonths(1))
				{
					timeRange.Add(x);
				}
			}
			else
			{
				// Any text other than "日" or "月" lands here and groups by year, starting on 1
				// January of the start year.
				for (DateTime x = new DateTime(this.dtpStartTime.Value.Year, 1, 1); x <= this.dtpEndTime.Value; x = x.AddYears(1))
				{
					timeRange.Add(x);
				}
			}

            // Rows are later emitted in the order of timeRange, one per period that has records.
            Hashtable nodeList = new Hashtable();
            // Grand totals are summed from the emitted period rows, not from datas directly, so a
            // record whose key matches no entry of timeRange appears in neither the rows nor the
            // totals.
            decimal operatingInSum = 0;
            decimal operatingOutSum = 0;
            decimal operatingBalanceSum = 0;
            decimal advPaymentInSum = 0;
            decimal advPaymentOutSum = 0;
            decimal advPaymentBalanceSum = 0;
            decimal custInSum = 0;
            decimal custOutSum = 0;
            decimal custBalanceSum = 0;
            decimal incomeTotalSum = 0;
            decimal outLayTotalSum = 0;
            decimal profitTotalSum = 0;
            int billCountSum = 0;
			for (int i = 0; i < datas.Length; i++)
			{
				// Keys have no zero padding, e.g. "2012-8-7", and must match the periodKey built
				// in the output loop character for character or that period is skipped.
				string xKey = "";
				if (sumtType == "日")
				{
					xKey = datas[i].CreateTime.Year + "-" + datas[i].CreateTime.Month + "-" + datas[i].CreateTime.Day;

					if (nodeList.ContainsKey(xKey))
					{
						// node is the object held in the table, so the increments update it in
						// place; the reassignment below stores that same reference again.
						SumItem node = nodeList[xKey] as SumItem;
						node.BillCount++;
						// Each record is added to exactly one category: Operating, AdvPayment, or
						// every other type under Cust. The three overall totals then take it
						// whatever its category. An Operating record with income 100 and outlay 30
						// adds 70 to both OperatingBalance and ProfitTotal.
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							node.OperatingIn += datas[i].Income;
							node.OperatingOut += datas[i].Outlay;
							node.OperatingBalance += (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							node.AdvPaymentIn += datas[i].Income;
							node.AdvPaymentOut += datas[i].Outlay;
							node.AdvPaymentBalance += (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							node.CustIn += datas[i].Income;
							node.CustOut += datas[i].Outlay;
							node.CustBalance += (datas[i].Income - datas[i].Outlay);
						}
						node.IncomeTotal += datas[i].Income;
						node.OutlayTotal += datas[i].Outlay;
						node.ProfitTotal += (datas[i].Income - datas[i].Outlay);

						nodeList[xKey] = node as SumItem;
					}
					else
					{
						// The first record of a period creates its item; the fields of the two
						// categories it doesn't touch keep decimal's default of 0.
						SumItem xSumItem = new SumItem();
						xSumItem.DateName = xKey;
						xSumItem.BillCount = 1;
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							xSumItem.OperatingIn = datas[i].Income;
							xSumItem.OperatingOut = datas[i].Outlay;
							xSumItem.OperatingBalance = (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							xSumItem.AdvPaymentIn = datas[i].Income;
							xSumItem.AdvPaymentOut = datas[i].Outlay;
							xSumItem.AdvPaymentBalance = (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							xSumItem.CustIn = datas[i].Income;
							xSumItem.CustOut = datas[i].Outlay;
							xSumItem.CustBalance = (datas[i].Income - datas[i].Outlay);
						}
						xSumItem.IncomeTotal = datas[i].Income;
						xSumItem.OutlayTotal = datas[i].Outlay;
						xSumItem.ProfitTotal = (datas[i].Income - datas[i].Outlay);

						nodeList.Add(xKey, xSumItem);
					}
				}
				else if (sumtType == "月")
				{
					// Monthly key, e.g. "2012-8", again unpadded.
					xKey = datas[i].CreateTime.Year + "-" + datas[i].CreateTime.Month;

					if (nodeList.ContainsKey(xKey))
					{
						SumItem node = nodeList[xKey] as SumItem;
						node.BillCount++;
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							node.OperatingIn += datas[i].Income;
							node.OperatingOut += datas[i].Outlay;
							node.OperatingBalance += (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							node.AdvPaymentIn += datas[i].Income;
							node.AdvPaymentOut += datas[i].Outlay;
							node.AdvPaymentBalance += (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							node.CustIn += datas[i].Income;
							node.CustOut += datas[i].Outlay;
							node.CustBalance += (datas[i].Income - datas[i].Outlay);
						}
						node.IncomeTotal += datas[i].Income;
						node.OutlayTotal += datas[i].Outlay;
						node.ProfitTotal += (datas[i].Income - datas[i].Outlay);

						nodeList[xKey] = node as SumItem;
					}
					else
					{
						SumItem xSumItem = new SumItem();
						xSumItem.DateName = xKey;
						xSumItem.BillCount = 1;
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							xSumItem.OperatingIn = datas[i].Income;
							xSumItem.OperatingOut = datas[i].Outlay;
							xSumItem.OperatingBalance = (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							xSumItem.AdvPaymentIn = datas[i].Income;
							xSumItem.AdvPaymentOut = datas[i].Outlay;
							xSumItem.AdvPaymentBalance = (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							xSumItem.CustIn = datas[i].Income;
							xSumItem.CustOut = datas[i].Outlay;
							xSumItem.CustBalance = (datas[i].Income - datas[i].Outlay);
						}
						xSumItem.IncomeTotal = datas[i].Income;
						xSumItem.OutlayTotal = datas[i].Outlay;
						xSumItem.ProfitTotal = (datas[i].Income - datas[i].Outlay);

						nodeList.Add(xKey, xSumItem);
					}
				}
				else
				{
					// Yearly key, e.g. "2012".
					xKey = datas[i].CreateTime.Year.ToString();

					if (nodeList.ContainsKey(xKey))
					{
						SumItem node = nodeList[xKey] as SumItem;
						node.BillCount++;
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							node.OperatingIn += datas[i].Income;
							node.OperatingOut += datas[i].Outlay;
							node.OperatingBalance += (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							node.AdvPaymentIn += datas[i].Income;
							node.AdvPaymentOut += datas[i].Outlay;
							node.AdvPaymentBalance += (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							node.CustIn += datas[i].Income;
							node.CustOut += datas[i].Outlay;
							node.CustBalance += (datas[i].Income - datas[i].Outlay);
						}
						node.IncomeTotal += datas[i].Income;
						node.OutlayTotal += datas[i].Outlay;
						node.ProfitTotal += (datas[i].Income - datas[i].Outlay);

						nodeList[xKey] = node as SumItem;
					}
					else
					{
						SumItem xSumItem = new SumItem();
						xSumItem.DateName = xKey;
						xSumItem.BillCount = 1;
						if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.Operating)
						{
							xSumItem.OperatingIn = datas[i].Income;
							xSumItem.OperatingOut = datas[i].Outlay;
							xSumItem.OperatingBalance = (datas[i].Income - datas[i].Outlay);
						}
						else if (datas[i].FinanceTypeValue == FinanceBalanceInfo.FinanceTypeEnum.AdvPayment)
						{
							xSumItem.AdvPaymentIn = datas[i].Income;
							xSumItem.AdvPaymentOut = datas[i].Outlay;
							xSumItem.AdvPaymentBalance = (datas[i].Income - datas[i].Outlay);
						}
						else
						{
							xSumItem.CustIn = datas[i].Income;
							xSumItem.CustOut = datas[i].Outlay;
							xSumItem.CustBalance = (datas[i].Income - datas[i].Outlay);
						}
						xSumItem.IncomeTotal = datas[i].Income;
						xSumItem.OutlayTotal = datas[i].Outlay;
						xSumItem.ProfitTotal = (datas[i].Income - datas[i].Outlay);

						nodeList.Add(xKey, xSumItem);
					}
				}
			}

			// Clearing first keeps repeated searches from appending to the previous result.
			this.dgvBalanceList.Rows.Clear();

			foreach (DateTime period in timeRange)
            {
                // Rebuilds the key in the same format the aggregation loop used for the current
                // grouping.
                string periodKey = sumtType == "日" ? period.Year + "-" + period.Month + "-" + period.Day
                    : (sumtType == "月" ? period.Year + "-" + period.Month : period.Year.ToString());
                // A period with no records yields no row, so daily output can jump over dates;
                // BillCount is the number of records in the period.
                if (!nodeList.ContainsKey(periodKey))
                {
                    continue;
                }
                SumItem row = nodeList[periodKey] as SumItem;

                operatingInSum += row.OperatingIn;
                operatingOutSum += row.OperatingOut;
                operatingBalanceSum += row.OperatingBalance;
                advPaymentInSum += row.AdvPaymentIn;
                advPaymentOutSum += row.AdvPaymentOut;
                advPaymentBalanceSum += row.AdvPaymentBalance;
                custInSum += row.CustIn;
                custOutSum += row.CustOut;
                custBalanceSum += row.CustBalance;
                incomeTotalSum += row.IncomeTotal;
                outLayTotalSum += row.OutlayTotal;
                profitTotalSum += row.ProfitTotal;
                billCountSum += row.BillCount;

                this.dgvBalanceList.Rows.Add(
                    row.DateName,
                    row.BillCount,
                    row.OperatingIn,
                    row.OperatingOut,
                    row.OperatingBalance,
                    row.AdvPaymentIn,
                    row.AdvPaymentOut,
                    row.AdvPaymentBalance,
                    row.CustIn,
                    row.CustOut,
                    row.CustBalance,
                    row.IncomeTotal,
                    row.OutlayTotal,
                    row.ProfitTotal);
			}

			// The totals row is an ordinary grid row whose first cell is "合计"; it is added even
			// when no period rows were, and then shows zeros.
			this.dgvBalanceList.Rows.Add("合计", billCountSum, operatingInSum, operatingOutSum, operatingBalanceSum,
											advPaymentInSum, advPaymentOutSum, advPaymentBalanceSum,
											custInSum, custOutSum, custBalanceSum,
											incomeTotalSum, outLayTotalSum, profitTotalSum);
		}

		/// <summary>
		/// Aggregates for one period: DateName is the period key string, BillCount the record
		/// count, and each Balance field is the matching income minus outlay.
		/// </summary>
		private class SumItem
		{
			private string _DateName;
			private int _BillCount;
			private decimal _OperatingIn;
			private decimal _OperatingOut;
			private decimal _OperatingBalance;
			private decimal _AdvPaymentIn;
			private decimal _AdvPaymentOut;
			private decimal _AdvPaymentBalance;
			private decimal _CustIn;
			private decimal _CustOut;
			private decimal _CustBalance;
			private decimal _IncomeTotal;
			private decimal _OutlayTotal;
			private decimal _ProfitTotal;
			public string DateName
			{
				get { return this._DateName; }
				set { this._DateName = value; }
			}
			public int BillCount
			{
				get { return this._BillCount; }
				set { this._BillCount = value; }
			}
			public decimal OperatingIn
			{
				get { return this._OperatingIn; }
				set { this._OperatingIn = value; }
			}
			public decimal OperatingOut
			{
				get { return this._OperatingOut; }
				set { this._OperatingOut = value; }
			}
			public decimal OperatingBalance
			{
				get { return this._OperatingBalance; }
				set { this._OperatingBalance = value; }
			}
			public decimal AdvPaymentIn
			{
				get { return this._AdvPaymentIn; }
				set { this._AdvPaymentIn = value; }
			}
			public decimal AdvPaymentOut
			{
				get { return this._AdvPaymentOut; }
				set { this._AdvPaymentOut = value; }
			}
			public decimal AdvPaymentBalance
			{
				get { return this._AdvPaymentBalance; }
				set { this._AdvPaymentBalance = value; }
			}
			public decimal CustIn
			{
				get { return this._CustIn; }
				set { this._CustIn = value; }
			}
			public decimal CustOut
			{
				get { return this._CustOut; }
				set { this._CustOut = value; }
			}
			public decimal CustBalance
			{
				get { return this._CustBalance; }
				set { this._CustBalance = value; }
			}
			public decimal IncomeTotal
			{
				get { return this._IncomeTotal; }
				set { this._IncomeTotal = value; }
			}
			public decimal OutlayTotal
			{
				get { return this._OutlayTotal; }
				set { this._OutlayTotal = value; }
			}
			public decimal ProfitTotal
			{
				get { return this._ProfitTotal; }
				set { this._ProfitTotal = value; }
			}
		}

		/// <summary>
		/// Cancelling the dialog does nothing; otherwise the grid as it stands, totals row
		/// included, is written under the title "现金收支汇总表", and the message depends on the boolean
		/// the helper returns.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
			{
				string xFile = this.sfdFile.FileName;
				if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvBalanceList, "现金收支汇总表", xFile))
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
