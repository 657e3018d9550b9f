/*
 * Builds a stock-count report form. On load it fills the depot and staff combo boxes, each with an
 * extra entry whose GID is empty to mean "all". Search fetches count-type transfer bills for the
 * date range and filters. For each bill it adds a bill row, then that bill's item rows, and ends
 * with one totals row. Export writes the grid's current rows to an Excel file chosen in a save
 * dialog.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ProductDepot.Report
{
    public partial class FrmProductCheckReport : BaseForm
    {
        public FrmProductCheckReport()
        {
            InitializeComponent();

            // The default search range is the 30 days up to the moment the form is constructed.
            this.dtpStartTime.Value = System.DateTime.Now.AddDays(-30);
            this.dtpEndTime.Value = System.DateTime.Now;
        }

        private bool IsWorking;//标记该窗体是否正忙

        private void FrmProductCheckReport_Load(object sender, EventArgs e)
        {
            this.BindStore();
            this.BindStaff();
        }

        /// <summary>
        /// 绑定仓库信息
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot objDepot = new DataProcess.ProductDepot();
            ProductDepotInfo[] objAryDepot = objDepot.GetList();
            // This placeholder's empty GID is the "all depots" choice; btnSearch_Click recognises
            // it by that empty GID.
            ProductDepotInfo objDepotInfo = new ProductDepotInfo();
            objDepotInfo.GID = "";
            objDepotInfo.DepotName = "所有仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID",
                objAryDepot, objDepotInfo, objDepotInfo);
        }

        private void BindStaff()
        {
            Staff objStaff = new Staff();
            StaffInfo[] objAryStaff = objStaff.GetList("", BaseProcess.SoftAccountID);
            StaffInfo objNullStaff = new StaffInfo();
            // Selecting this entry passes an empty staff GID to the bill query.
            objNullStaff.GID = "";
            objNullStaff.StaffName = "所有经办人";
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", objAryStaff, objNullStaff, objNullStaff);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // IsWorking is true only while the grid rows are being built; a click during that time
            // gets a message and does nothing.
            if (this.IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }
            DateTime dtStartTime = this.dtpStartTime.Value;
            DateTime dtEndTime = this.dtpEndTime.Value;
            string strStaffGID = ((StaffInfo)this.cboStaff.SelectedItem).GID;
            string strDepotGID = "";
            ProductDepotInfo objDepotInfo = ((ProductDepotInfo)this.cboDepot.SelectedItem);
            if (objDepotInfo.GID != "")
            {
                strDepotGID = objDepotInfo.GID;
            }
            ProductTransferBill objBill = new ProductTransferBill();
            // The same depot GID is passed for both depot arguments, and it stays "" when the
            // placeholder is selected.
            ProductTransferBillInfo[] objAryBill = objBill.GetList(dtStartTime, dtEndTime, TransferType.盘点单,
                "", strStaffGID, strDepotGID, strDepotGID);
            // This returns before the grid is cleared, so the previous results stay visible when
            // nothing matches.
            if (objAryBill.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            this.dgvReport.Rows.Clear();
            IsWorking = true;
            ProductTransferItem objItem = new ProductTransferItem();
            decimal totalInDepotAmt = 0;
            decimal totalOutDepotAmt = 0;
            decimal totalDiff = 0;
            decimal totalFee = 0;
            // Bill rows fill only the bill-level columns, and item rows fill only the product
            // columns, so each bill's items appear under their bill. The status cell joins the two
            // state names as "checked/signed".
            for (int i = 0; i < objAryBill.Length; i++)
            {
                this.dgvReport.Rows.Add(objAryBill[i].InputTime.ToShortDateString(),
                objAryBill[i].BillCode, objAryBill[i].InDepotName,
                "", "", "","","",
                "", "", "", objAryBill[i].ProviderName,
                objAryBill[i].StaffName, objAryBill[i].CheckOperatorName, 
                objAryBill[i].IsCheckedName + "/" + objAryBill[i].IsSignInName
                , objAryBill[i].TotalFee);
                ProductTransferItemInfo[] objAryItem = objItem.GetList(objAryBill[i].BillCode);
                for (int j = 0; j < objAryItem.Length; j++)
                {
                    this.dgvReport.Rows.Add("", "", "", objAryItem[j].ProductName, objAryItem[j].TransferAmt,
                        objAryItem[j].CheckAmt,objAryItem[j].CheckDiff,
                        objAryItem[j].UnitName, objAryItem[j].UnitPrice,
                        objAryItem[j].ProductSpec, objAryItem[j].ProductColor,
                        "", "", "", "",
                        objAryItem[j].TotalPrice);

                    // Totals add up item values only, not the bill-level TotalFee; for example,
                    // items priced 10 and 5 give a totalFee of 15.
                    totalInDepotAmt += objAryItem[j].TransferAmt;
                    totalOutDepotAmt += objAryItem[j].CheckAmt;
                    totalDiff += objAryItem[j].CheckDiff;
                    totalFee += objAryItem[j].TotalPrice;
                }
            }
            this.dgvReport.Rows.Add("合计", "", "", "", totalInDepotAmt, totalOutDepotAmt, totalDiff,
                "", "", "", "","","", "", "", totalFee);
            IsWorking = false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string strFileName = this.sfdFile.FileName;
            // The report title uses the pickers' current dates, which may have changed since the
            // last search.
            if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvReport,
                "产品盘点明细报表-从" + this.dtpStartTime.Value.ToShortDateString() + "至"
                + this.dtpEndTime.Value.ToShortDateString(),
                strFileName))
            {
                BaseProcess.Msg("导出成功");
            }
        }
    }
}
