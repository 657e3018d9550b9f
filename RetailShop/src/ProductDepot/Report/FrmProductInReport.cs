/*
 * Shows a stock-in detail report in a grid. On load, three filter combo boxes are filled: depot,
 * provider and staff. Search reads the date range and the selected GIDs and fetches the matching
 * bills. For each bill it writes a header row, then that bill's item rows, and ends with one
 * totals row. Export writes the grid's current rows to an Excel file the user picks. Search casts
 * each combo's SelectedItem to a specific entity type, so the combos must be filled by the Bind
 * methods first.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ProductDepot.Report
{
    public partial class FrmProductInReport : BaseForm
    {
        public FrmProductInReport()
        {
            InitializeComponent();
            // The default range covers the 30 days up to the moment the form is built.
            dtpStartTime.Value = DateTime.Now.AddDays(-30);
            dtpEndTime.Value = DateTime.Now;
        }
        private void FrmProductInReport_Load(object sender, EventArgs e)
        {
            BindStore();
            BindProvider();
            BindStaff();
        }
        private void BindStore()
        {
            DataProcess.ProductDepot depotProc = new DataProcess.ProductDepot();
            ProductDepotInfo[] infos = depotProc.GetList();
            // An extra entry with an empty GID and an "all" caption is passed to FillComboBox
            // alongside the fetched list, in both trailing arguments.
            ProductDepotInfo tmp = new ProductDepotInfo();
            tmp.GID = "";
            tmp.DepotName = "所有仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", infos, tmp, tmp);
        }
        private void BindProvider()
        {
            ProductProvider prov = new ProductProvider();
            ProductProviderInfo[] infos = prov.GetList();
            ProductProviderInfo tmp = new ProductProviderInfo();
            tmp.GID = "";
            tmp.ProviderName = "所有供应商";
            BaseProcess.FillComboBox(cboProvider, "ProviderName", "GID", infos, tmp, tmp);
        }
        private void BindStaff()
        {
            Staff staffProc = new Staff();
            // Staff are listed for the current soft account, with an empty string as the first
            // argument.
            StaffInfo[] infos = staffProc.GetList("", BaseProcess.SoftAccountID);
            StaffInfo tmp = new StaffInfo();
            tmp.GID = "";
            tmp.StaffName = "所有经办人";
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", infos, tmp, tmp);
        }
        /// <summary>
        /// Set only around the grid-filling loop; a search while it is true shows a wait message
        /// and returns.
        /// </summary>
        private bool IsWorking = false;
        private void btnSearch_Click(object sender, EventArgs e)
        {            
            if (IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }
           
            DateTime start = dtpStartTime.Value;
            
           
            DateTime end = dtpEndTime.Value;
            // Each cast needs the combo's item to be of that entity type; a combo with no
            // selection gives a null SelectedItem, and reading GID from it throws.
            string providerGid = ((ProductProviderInfo)cboProvider.SelectedItem).GID;
            string staffGid = ((StaffInfo)cboStaff.SelectedItem).GID;
            string depotGid = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            ProductTransferBill billProc = new ProductTransferBill();
            ProductTransferBillInfo[] infos = billProc.GetList(start, end, 0, providerGid, staffGid, depotGid, "");             
            // This check comes before Rows.Clear, so an empty result leaves the previous report on
            // screen.
            if (infos.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            dgvReport.Rows.Clear();
            IsWorking = true;
            ProductTransferItem itemProc = new ProductTransferItem();
            decimal transferAmt = 0;
            decimal totalFee = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // Bill row: only the bill-level columns are filled, and the six product columns
                // stay blank. The status cell joins the check name and the sign-in name with "/".
                dgvReport.Rows.Add(infos[i].InputTime.ToShortDateString(),
                infos[i].BillCode,
                infos[i].InDepotName,
                "",
                "",
                "",
                "",
                "",
                "",                 
                infos[i].ProviderName,
                infos[i].StaffName,
                infos[i].CheckOperatorName,
                infos[i].IsCheckedName + "/" + infos[i].IsSignInName,
                infos[i].TotalFee);
                // One item query per bill, keyed by its BillCode.
                ProductTransferItemInfo[] items = itemProc.GetList(infos[i].BillCode);
                for (int j1 = 0; j1 < items.Length; j1++)
                {
                    dgvReport.Rows.Add("",
                    "",
                    "",
                    items[j1].ProductName,
                    items[j1].TransferAmt,
                    items[j1].UnitName,
                    items[j1].UnitPrice,
                    items[j1].ProductSpec,
                    items[j1].ProductColor,
                    "",
                    "",
                    "",
                    "",
                    items[j1].TotalPrice);
                    // Totals add up the item rows, not the bill TotalFee. For example, items of 2
                    // and 3 units priced 20 and 15 in total give 5 and 35.
                    transferAmt += items[j1].TransferAmt;
                    totalFee += items[j1].TotalPrice;
                }

            }
            // Totals row: quantity sits under the quantity column and fee under the total column,
            // with the other cells blank.
            dgvReport.Rows.Add("合计",
                                 "",
                                    "",
                                    "",
                                    transferAmt,
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    totalFee);
            IsWorking = false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                // The sheet title carries the picked date range. A message is shown only when the
                // export call returns true.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvReport, "入库明细报表-从" + dtpStartTime.Value.ToShortDateString() + "至" + dtpEndTime.Value.ToShortDateString(), fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }
    }
}
