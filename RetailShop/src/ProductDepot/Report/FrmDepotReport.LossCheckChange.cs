/*
 * Builds three report grids (loss or overflow bills, stock-check bills, and stock balance changes)
 * from the filter controls on their tabs, and exports any of those grids to Excel. The
 * loss/overflow and stock-check searches fetch bills through ProductTransferBill.GetList, then
 * fetch each bill's items through ProductTransferItem.GetList by BillCode. Each bill gets a header
 * row, followed by its item rows, and the grid ends with one totals row. The stock-change search
 * lists ProductBalanceChange records directly. All three searches share the IsWorking flag, and
 * each export writes whatever its grid currently holds, so a search should run first.
 */
using System;
using System.Windows.Forms;
using Entity;
using DataProcess;
using PublicEntity;

namespace RetailShop.ProductDepot.Report
{
    /// <summary>
    /// 库存报表调用窗体
    /// </summary>
    public partial class FrmDepotReport : ControlLibs.BaseForm
    {
        #region 窗体事件

        #region 生成报损/报溢明细报表
        /// <summary>
        /// 生成报损/报溢明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlsSearch_Click(object sender, EventArgs e)
        {
            // IsWorking is shared by all three search handlers, so a search still marked as
            // running on any tab blocks the others. This handler sets the flag only after the
            // query returns bills.
            if (IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }

            DateTime input_time_start = dtplsStartTime.Value;
            DateTime input_time_end = dtplsEndTime.Value;
            // Staff and depot are read from the combo selections. The shop is optional: soft_id
            // stays 0 when no shop is selected.
            string staff_gid = ((StaffInfo)cbolsStaff.SelectedItem).GID;
            string depot_gid = ((ProductDepotInfo)cbolsDepot.SelectedItem).GID;
            long soft_id = 0;
            if (cbolsShop.SelectedItem != null)
            {
                soft_id = ((SoftAccountInfo)cbolsShop.SelectedItem).ID;
            }

            ProductTransferBill bill_bll = new ProductTransferBill();
            ProductTransferBillInfo[] bill_array = null;
            string report_type = cbolsReportType.Text;

            // The report type is chosen by the combo's display text. Each type puts depot_gid in a
            // different argument slot. This matches the header rows, which show OutDepotName for
            // loss bills and InDepotName for overflow bills.
            if (report_type == "报损单")
            {
                bill_array = bill_bll.GetList(input_time_start, input_time_end, TransferType.报损单, "", staff_gid, "", depot_gid, soft_id);
            }
            else
            {
                bill_array = bill_bll.GetList(input_time_start, input_time_end, TransferType.报溢单, "", staff_gid, depot_gid, "", soft_id);
            }
            // An empty result returns before the grid is cleared, so the previous report stays on
            // screen and can still be exported.
            if (bill_array.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            dgvlsReport.Rows.Clear();
            IsWorking = true;

            ProductTransferItem item_bll = new ProductTransferItem();
            // These totals add up the item rows only. The bills' TotalFee values in the header
            // rows are not included.
            decimal trans_total = 0;
            decimal total_price_total = 0;

            //遍历所有订单
            for (int i = 0; i < bill_array.Length; i++)
            {
                // Each header row has 14 cells. Cells 3 to 8 are left blank because the item rows
                // below fill those columns.
                if (report_type == "报损单")
                {
                    dgvlsReport.Rows.Add(bill_array[i].InputTime.ToShortDateString()
                    , bill_array[i].BillCode
                    , bill_array[i].OutDepotName
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , bill_array[i].ProviderName
                    , bill_array[i].StaffName
                    , bill_array[i].CheckOperatorName
                    , bill_array[i].IsCheckedName + "/" + bill_array[i].IsSignInName
                    , bill_array[i].TotalFee);
                }
                else
                {
                    dgvlsReport.Rows.Add(bill_array[i].InputTime.ToShortDateString()
                    , bill_array[i].BillCode
                    , bill_array[i].InDepotName
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , bill_array[i].ProviderName
                    , bill_array[i].StaffName
                    , bill_array[i].CheckOperatorName
                    , bill_array[i].IsCheckedName + "/" + bill_array[i].IsSignInName
                    , bill_array[i].TotalFee);
                }

                // Items are queried once per bill by BillCode, so 10 bills cost 10 item queries on
                // top of the bill query.
                ProductTransferItemInfo[] item_array = item_bll.GetList(bill_array[i].BillCode);

                for (int j = 0; j < item_array.Length; j++)
                {
                    // Item rows leave the bill columns blank and put TotalPrice in the last
                    // column, under the header's TotalFee.
                    dgvlsReport.Rows.Add("", "", "", item_array[j].ProductName, item_array[j].TransferAmt, item_array[j].UnitName, item_array[j].UnitPrice, item_array[j].ProductSpec, item_array[j].ProductColor, "", "", "", "", item_array[j].TotalPrice);

                    // Example: items with TransferAmt 3 and 5 and TotalPrice 30 and 50, across any
                    // bills, give a totals row of 8 and 80.
                    trans_total += item_array[j].TransferAmt;
                    total_price_total += item_array[j].TotalPrice;
                }
            }

            // The quantity total sits in the fifth cell, under TransferAmt, and the price total
            // sits in the last cell.
            dgvlsReport.Rows.Add("合计"
                    , ""
                    , ""
                    , ""
                    , trans_total
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , total_price_total);
            IsWorking = false;
        }
        #endregion

        #region 导出报损/报溢明细报表
        /// <summary>
        /// 导出报损/报溢明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlsExport_Click(object sender, EventArgs e)
        {
            // The export runs only when the save dialog returns OK. Cancelling does nothing.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string file = sfdFile.FileName;
                string title = "";
                // The sheet title follows the combo's current text, the same test the search uses.
                if (cbolsReportType.Text == "报损单")
                {
                    title = "产品报损单明细";
                }
                else
                {
                    title = "产品报溢单明细";
                }
                // The title is built from the current date pickers. For example, a loss report
                // from 1/1 to 1/31 gets "产品报损单明细-从1/1至1/31". The success message appears only when
                // the helper returns true.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvlsReport, title + "-从" + dtplsStartTime.Value.ToShortDateString() + "至" + dtplsEndTime.Value.ToShortDateString(), file))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }
        #endregion

        #region 生成库存明细报表
        /// <summary>
        /// 生成库存明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnckSearch_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }

            DateTime input_time_start = dtpckStartTime.Value;
            DateTime input_time_end = dtpckEndTime.Value;
            // The staff and depot combos are cast without a null check, so both must have a
            // selection.
            string staff_gid = ((StaffInfo)cbockStaff.SelectedItem).GID;
            string depot_gid = ((ProductDepotInfo)cbockDepot.SelectedItem).GID;
            string staff_name = ((StaffInfo)cbockStaff.SelectedItem).StaffName;
            string depot_name = ((ProductDepotInfo)cbockDepot.SelectedItem).DepotName;
            long soft_id = 0;
            if (cbockShop.SelectedItem != null)
            {
                soft_id = ((SoftAccountInfo)cbockShop.SelectedItem).ID;
            }

            ProductTransferBill bill_bll = new ProductTransferBill();
            ProductTransferBillInfo[] bill_array = null;

            // depot_gid is passed in both depot argument slots, unlike the loss/overflow search,
            // which fills only one.
            bill_array = bill_bll.GetList(input_time_start, input_time_end, TransferType.盘点单, "", staff_gid, depot_gid,depot_gid,soft_id);
            // As with the loss/overflow search, an empty result leaves the old grid contents
            // untouched.
            if (bill_array.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            dgvckReport.Rows.Clear();
            IsWorking = true;

            ProductTransferItem item_bll = new ProductTransferItem();
            decimal trans_total = 0;
            decimal check_total = 0;
            decimal diff_total = 0;
            decimal total_price_total = 0;

            //遍历所有订单
            for (int i = 0; i < bill_array.Length; i++)
            {
                // Each header row has 16 cells. The eight blanks cover the item columns, which
                // include the two extra check columns.
                dgvckReport.Rows.Add(bill_array[i].InputTime.ToShortDateString()
                , bill_array[i].BillCode
                , bill_array[i].InDepotName
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , ""
                , bill_array[i].ProviderName
                , bill_array[i].StaffName
                , bill_array[i].CheckOperatorName
                , bill_array[i].IsCheckedName+"/"+bill_array[i].IsSignInName
                , bill_array[i].TotalFee);

                ProductTransferItemInfo[] item_array = item_bll.GetList(bill_array[i].BillCode);


                for (int j = 0; j < item_array.Length; j++)
                {
                    // Compared with the loss/overflow layout, each item row adds CheckAmt and
                    // CheckDiff right after TransferAmt.
                    dgvckReport.Rows.Add("", "", "", item_array[j].ProductName, item_array[j].TransferAmt, item_array[j].CheckAmt, item_array[j].CheckDiff, item_array[j].UnitName, item_array[j].UnitPrice, item_array[j].ProductSpec, item_array[j].ProductColor, "", "", "", "", item_array[j].TotalPrice);

                    trans_total+=item_array[j].TransferAmt;
                    check_total += item_array[j].CheckAmt;
                    // CheckDiff values are summed as stored. For example, diffs of -2 and 5 give a
                    // total of 3.
                    diff_total += item_array[j].CheckDiff;
                    total_price_total += item_array[j].TotalPrice;

                }
            }

            // The three quantity totals line up under TransferAmt, CheckAmt and CheckDiff. The
            // price total goes in the last of the 16 cells.
            dgvckReport.Rows.Add("合计"
                    , ""
                    , ""
                    , ""
                    , trans_total
                    , check_total
                    ,diff_total
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , total_price_total);
            IsWorking = false;
        }
        #endregion

        #region 导出盘点明细报表
        /// <summary>
        /// 导出盘点明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnckExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string file = sfdFile.FileName;
                // The export uses the current stock-check pickers for the date range in the sheet
                // title.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvckReport, "产品盘点明细报表-从" + dtpckStartTime.Value.ToShortDateString() + "至" + dtpckEndTime.Value.ToShortDateString(), file))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }
        #endregion

        #region 导出库存变更明细报表
        /// <summary>
        /// 导出库存变更明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncgExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string file = sfdFile.FileName;
               // This export follows the same pattern as the other exports, titled with the
               // stock-change tab's date range.
               if( BaseProcess.CreateExcelFileFromDataGrideView(this.dgvcgReport,"库存变更明细报表-从" + dtpcgStartTime.Value.ToShortDateString() + "至" + dtpcgEndTime.Value.ToShortDateString(),file))
               {
                   BaseProcess.Msg("导出成功");
               }
            }
        }
        #endregion

        #region 生成库存变更明细报表
        /// <summary>
        /// 生成库存变更明细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncgSearch_Click(object sender, EventArgs e)
        {
            if (IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }

            // Unlike the other two searches, this one sets the flag and clears the grid before
            // querying. An empty result therefore leaves only a totals row reading "合计：0条".
            IsWorking = true;
            dgvcgReport.Rows.Clear();

            DateTime start_time = dtpcgStartTime.Value;
            DateTime end_time = dtpcgEndTime.Value;
            // The depot combo must have a selection. The shop again falls back to soft_id 0 when
            // none is selected.
            string depot_gid = ((ProductDepotInfo)cbocgDepot.SelectedItem).GID;
            long soft_id = 0;
            if (cbocgShop.SelectedItem != null)
            {
                soft_id = ((SoftAccountInfo)cbocgShop.SelectedItem).ID;
            }
            ProductBalanceChange bll = new ProductBalanceChange();
            // There is one flat list here with no per-bill item lookup, so each record becomes
            // exactly one grid row.
            ProductBalanceChangeInfo[] array = bll.GetList(start_time, end_time, depot_gid,soft_id);
            
            decimal increase_total = 0;
            decimal decrease_total = 0;
            //遍历所有变更流水
            for (int i = 0; i < array.Length; i++)
            {
                // InputTime is passed as the DateTime itself rather than a short date string, so
                // the grid's own formatting decides how it appears.
                dgvcgReport.Rows.Add(array[i].InputTime
                    , array[i].BillCode
                    , array[i].DepotName
                    , array[i].ProductName
                    , array[i].BillTypeName
                    , array[i].CurrentBalance
                    , array[i].Increase
                    , array[i].Decrease
                    , array[i].AvgCostPrice
                    , array[i].SalePrice);

                // Increase and Decrease are totalled separately rather than netted. Rows with +4
                // and −1 give totals of 4 and 1.
                increase_total += array[i].Increase;
                decrease_total += array[i].Decrease;
            }

            // The totals label includes the record count, so 12 records read "合计：12条". The sums
            // sit under the Increase and Decrease columns.
            dgvcgReport.Rows.Add("合计："+array.Length.ToString()+"条"
                , ""
                , ""
                , ""
                , ""
                , ""
                , increase_total
                , decrease_total
                , ""
                , "");
            IsWorking = false;
        }
        #endregion
        #endregion
    }
}
