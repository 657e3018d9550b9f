/*
 * Builds a month-by-month stock and cost report for the depot picked in the combo box. Loading the
 * form fills that box and sets a default month range. The statistics button turns the range into a
 * list of months and fetches every balance-change row up to the range's end in one call. For each
 * month it then sums in, use and sale movements by bill type and derives the closing stock from
 * each product-depot pair's latest row. The export button writes whatever the grid holds to an
 * Excel file.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Entity;
using ControlLibs;
using DataProcess;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductStat : BaseForm
    {
        public FrmProductStat()
        {
            InitializeComponent();
        }

        private void FrmProductStat_Load(object sender, EventArgs e)
        {
            BindInfo();
        }

        /// <summary>
        /// Fills the depot box from the depot list plus one extra entry built here, then sets the
        /// default range.
        /// </summary>
        private void BindInfo() 
        {
            DataProcess.ProductDepot bll = new DataProcess.ProductDepot();
            ProductDepotInfo[] depots = bll.GetList();
            ProductDepotInfo tmpAll = new ProductDepotInfo();
            tmpAll.GID = "";
            tmpAll.DepotName = "所有仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", depots, tmpAll, tmpAll);

            DateTime time = DateTime.Now;
            nudStartYear.Value = Convert.ToDecimal(time.Year);
            // The default range runs from month 1 of the current year to the current month, so the
            // first report covers the year so far.
            nudStartMonth.Value = 1;
            nudEndYear.Value = Convert.ToDecimal(time.Year);
            nudEndMonth.Value = Convert.ToDecimal(time.Month);
        }

        private void btnStat_Click(object sender, EventArgs e)
        {
            dgvList.Rows.Clear();

            // The start is the first day of the start month and the end is the last second of the
            // end month's last day. For example, end month 2 of a leap year gives day 29 through
            // DaysInMonth.
            DateTime startDate = Convert.ToDateTime(nudStartYear.Value + "-" + nudStartMonth.Value + "-1 0:01:01.001");
            DateTime endDate = Convert.ToDateTime(nudEndYear.Value + "-" + nudEndMonth.Value + "-" + DateTime.DaysInMonth((int)nudEndYear.Value, (int)nudEndMonth.Value) + " 23:59:59.999");
            ProductDepotInfo selDepot = (ProductDepotInfo)cboDepot.SelectedItem;

            ArrayList monthList = new ArrayList();

            // Steps one month at a time from the start while it is still before the end, producing
            // strings like "Y-3" with no zero padding. Start month 11 and end month 2 of the next
            // year give four entries. If the start is after the end, the list stays empty and the
            // grid stays cleared.
            while (endDate > startDate)
            {
                string str = startDate.Year.ToString() + "-" + startDate.Month.ToString();
                if(!monthList.Contains(str))
                {
                    monthList.Add(startDate.Year.ToString() + "-" + startDate.Month.ToString());
                }
                startDate = startDate.AddMonths(1);
            }

            string[] monthArr = (string[])monthList.ToArray(typeof(string));
            ProductBalanceChange bbc = new ProductBalanceChange();
            // All rows up to the end of the range are fetched in one call, so a balance from
            // before the range carries into its months. Each month then filters these rows in
            // memory. Every month scans every row.
            DataTable dt = bbc.Stat(DateTime.MinValue, endDate, selDepot.GID);

            for (int i = 0; i < monthArr.Length; i++)
            {
                // Parses the "Y-M" string back into the first day of that month.
                DateTime curMonth = Convert.ToDateTime(monthArr[i]);
                DateTime beginTime = Convert.ToDateTime(curMonth.Year + "-" + curMonth.Month + "-1 0:01:01.001");
                DateTime endTime = Convert.ToDateTime(curMonth.Year + "-" + curMonth.Month + "-" + DateTime.DaysInMonth(curMonth.Year, curMonth.Month) + " 23:59:59.999");

                // Totals restart for every month, and so does the balance table, so each month
                // gets its own closing snapshot.
                decimal totalBalance = 0;
                decimal totalValue = 0;
                decimal totalProductIn = 0;
                decimal totalProductInValue = 0;
                decimal totalUserOut = 0;
                decimal totalUserOutValue = 0;
                decimal totalSaleOut = 0;
                decimal totalSaleOutValue = 0;
                decimal totalSaleProfit = 0;
                Hashtable htOBalance = new Hashtable();

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    int billType = (int)dt.Rows[j]["BillType"];
                    DateTime time = (DateTime)dt.Rows[j]["InputTime"];

                    if (time.Year == curMonth.Year && time.Month == curMonth.Month)
                    {
                        // Only rows dated in the current month feed the movement totals. Other
                        // bill types, and rows from other months, affect only the closing balance.
                        switch (billType)
                        {
                            case 0:
                                totalProductIn = totalProductIn + (decimal)dt.Rows[j]["Increase"] - (decimal)dt.Rows[j]["Decrease"];
                                totalProductInValue = totalProductInValue + ((decimal)dt.Rows[j]["Increase"] - (decimal)dt.Rows[j]["Decrease"]) * (decimal)dt.Rows[j]["AvgCostPrice"];
                                break;
                            case 1:
                                // Negating (Decrease - Increase) gives the same net increase as
                                // case 0, so these rows also land in the in totals.
                                totalProductIn = totalProductIn - ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]);
                                totalProductInValue = totalProductInValue - ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]) * (decimal)dt.Rows[j]["AvgCostPrice"];
                                break;
                            case 2:
                                totalUserOut = totalUserOut + (decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"];
                                totalUserOutValue = totalUserOutValue + ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]) * (decimal)dt.Rows[j]["AvgCostPrice"];
                                break;
                            // Quantity is the net decrease. Value uses SalePrice and profit is
                            // quantity × (SalePrice − AvgCostPrice). For example, Decrease 3,
                            // Increase 0, SalePrice 10 and AvgCostPrice 6 give amount 3, value 30
                            // and profit 12.
                            case 7:
                                totalSaleOut = totalSaleOut + ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]);
                                totalSaleOutValue = totalSaleOutValue + ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]) * (decimal)dt.Rows[j]["SalePrice"];
                                totalSaleProfit = totalSaleProfit + (((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]) * (decimal)dt.Rows[j]["SalePrice"] - ((decimal)dt.Rows[j]["Decrease"] - (decimal)dt.Rows[j]["Increase"]) * (decimal)dt.Rows[j]["AvgCostPrice"]);
                                break;
                        }
                    }

                    // Joining product and depot into one key lets each pair add its balance once,
                    // even when the fetched rows span several depots.
                    string strKey = dt.Rows[j]["ProductID"] + "-" + dt.Rows[j]["DepotID"];
                    if (htOBalance.ContainsKey(strKey))
                    {
                        // A pair is added at its first row up to month end, then replaced by any
                        // later row before month end. So each entry holds the pair's last balance
                        // as of month end, including pairs with no row this month.
                        if (time > ((BalanceInfo)htOBalance[strKey]).InputTime && time < endTime)
                        {
                            BalanceInfo info = new BalanceInfo();
                            info.Balance = (decimal)dt.Rows[j]["CurrentBalance"];
                            info.InputTime = time;
                            info.AvgCostPrice = (decimal)dt.Rows[j]["AvgCostPrice"];
                            htOBalance[strKey] = info;
                        }
                    }
                    else if(time < endTime)
                    {
                        BalanceInfo info = new BalanceInfo();
                        info.Balance = (decimal)dt.Rows[j]["CurrentBalance"];
                        info.InputTime = time;
                        info.AvgCostPrice = (decimal)dt.Rows[j]["AvgCostPrice"];
                        htOBalance.Add(strKey, info);
                    }
                }


                // Closing stock is the sum of the pairs' latest balances, each valued at that
                // row's average cost. Pairs of 5 at 4 and 2 at 10 give 7 units worth 40.
                foreach (DictionaryEntry entry in htOBalance)
                {
                    BalanceInfo info = (BalanceInfo)entry.Value;
                    totalBalance = totalBalance + info.Balance;
                    totalValue = totalValue + info.Balance * info.AvgCostPrice;
                }

                // The values follow the grid's column order. The depot cell shows the selected
                // entry's name, not the depot of each row.
                dgvList.Rows.Add(new object[]{curMonth.Year.ToString() + "年" + curMonth.Month.ToString() + "月"
                , selDepot.DepotName, totalBalance, totalValue
                , totalProductIn, totalProductInValue
                , totalUserOut, totalUserOutValue
                , totalSaleOut, totalSaleOutValue, totalSaleProfit});
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the dialog returns OK. The success message shows only when
            // the Excel helper reports true.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvList, "库存成本统计表", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// Holds one product-depot pair's latest row: the balance, the average cost used to value
        /// it, and the time that later rows are compared against.
        /// </summary>
        private class BalanceInfo
        {
            private decimal _Balance = 0;

            public decimal Balance
            {
                get { return _Balance; }
                set { _Balance = value; }
            }
            private decimal _AvgCostPrice = 0;

            public decimal AvgCostPrice
            {
                get { return _AvgCostPrice; }
                set { _AvgCostPrice = value; }
            }
            private DateTime _InputTime;

            public DateTime InputTime
            {
                get { return _InputTime; }
                set { _InputTime = value; }
            }
        }
    }
}
