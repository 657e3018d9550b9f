/*
 * Lists loss or overflow transfer bills within a date range, filtered by depot and handling staff,
 * and exports the grid to an Excel file. On load the depot and staff combo boxes are filled, each
 * with an extra entry whose GID is empty. The report type combo writes CurrentReportType, which
 * both search and export read. A search writes one row per bill, the bill's item rows beneath it,
 * and a final total row. Export saves whatever the grid holds, titled from the report type and the
 * picker dates.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
namespace RetailShop.ProductDepot.Report
{
    public partial class FrmProductLossReport : ControlLibs.BaseForm
    {
        public FrmProductLossReport()
        {
            InitializeComponent();
            // The default range runs from 30 days before now up to now; both values keep the
            // current time of day.
            this.dtpStartTime.Value = DateTime.Now.AddDays(-30);
            this.dtpEndTime.Value = DateTime.Now;
            // CurrentReportType already starts as 报损单, so the combo text and the field agree
            // before the user changes anything.
            this.cboReportType.Text = "报损单";
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProductLossReport_Load(object sender, EventArgs e)
        {
            // Both combos must be filled before a search, because btnSearch_Click casts their
            // SelectedItem to the entity types.
            BindStore();
            BindStaff();

        }

        /// <summary>
        /// 绑定所有仓库
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot pro = new DataProcess.ProductDepot();
            Entity.ProductDepotInfo[] depots = pro.GetList();
            // The extra entry has an empty GID, so choosing it sends an empty depot GID to the
            // bill query.
            Entity.ProductDepotInfo all = new ProductDepotInfo();
            all.GID = "";
            all.DepotName = "所有仓库";
            DataProcess.BaseProcess.FillComboBox(this.cboDepot, "DepotName", "GID", depots, all, all);

        }
        /// <summary>
        /// 绑定所有的操作员
        /// </summary>
        private void BindStaff()
        {
            DataProcess.Staff staff = new DataProcess.Staff();
            Entity.StaffInfo[] staffs = staff.GetList("", BaseProcess.SoftAccountID);
            Entity.StaffInfo allStaff = new StaffInfo();
            // As with depots, the added entry carries an empty GID and is passed to the staff
            // filter as such.
            allStaff.GID = "";
            allStaff.StaffName = "所有经办人";
            DataProcess.BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", staffs, allStaff, allStaff);
        }
        /// <summary>
        /// 转移单类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Search and export only check for 报损单; any other text is handled as an overflow bill.
            this.CurrentReportType = this.cboReportType.Text;
        }
        /// <summary>
        /// 检索单据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // IsWorking is raised only while the grid is being filled, so a second click during
            // that loop shows a message and does nothing.
            if (this.IsWorking)
            {
                DataProcess.BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }
            //日期
            DateTime StartTime = this.dtpStartTime.Value;
            DateTime EndTime = this.dtpEndTime.Value;

            //经办人
            string StaffGID = ((Entity.StaffInfo)this.cboStaff.SelectedItem).GID;
            //转出仓库 
            string OutDepotGID = ((Entity.ProductDepotInfo)this.cboDepot.SelectedItem).GID;
           
            string StaffName = ((Entity.StaffInfo)this.cboStaff.SelectedItem).StaffName;
            string OutDepotName = ((Entity.ProductDepotInfo)this.cboDepot.SelectedItem).DepotName;
            

            DataProcess.ProductTransferBill bill = new DataProcess.ProductTransferBill();
            Entity.ProductTransferBillInfo[] bills = null;
            // For loss bills the depot GID is passed as the last argument, and for overflow bills
            // one position earlier; the rows below show OutDepotName or InDepotName to match.
            if (this.CurrentReportType == "报损单")
            {
                //4为报损单
                bills = bill.GetList(StartTime, EndTime, TransferType.报损单, "", StaffGID, "", OutDepotGID);
            }
            else
            {
                //5为报溢单
                bills = bill.GetList(StartTime, EndTime, TransferType.报溢单, "", StaffGID,  OutDepotGID,"");
            }
            // When nothing matches, the method returns before clearing, so the grid keeps the
            // previous results.
            if (bills.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("没有检索到任何内容");
                return;
            }

            this.dgvReport.Rows.Clear();
            this.IsWorking = true;
            DataProcess.ProductTransferItem item = new DataProcess.ProductTransferItem();
            decimal TotalAmt = 0;
            decimal TotalPrice = 0;
            // Only item rows add to the totals, not the bill rows' TotalFee. Example: one bill
            // with items of amount 3 at total price 30 and amount 2 at total price 10 gives a
            // total row of 5 and 40.
            for (int i = 0; i < bills.Length; i++)
            {
                if (this.CurrentReportType == "报损单")
                {
                    // The 14 values follow the grid's column order: date, bill code, depot, six
                    // blank product columns, provider, staff, checker, status, total fee.
                    this.dgvReport.Rows.Add(new object[]{bills[i].InputTime.ToShortDateString (),
                                        bills[i].BillCode,
                                        bills[i].OutDepotName,
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        bills[i].ProviderName,
                                        bills[i].StaffName,
                                        bills[i].CheckOperatorName,
                                        bills[i].IsCheckedName + "/" + bills[i].IsSignInName,
                                        bills[i].TotalFee
            
                    
                    
                    });
                }
                else
                {
                    this.dgvReport.Rows.Add(new object[]{bills[i].InputTime.ToShortDateString (),
                                        bills[i].BillCode,
                                        bills[i].InDepotName ,
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        bills[i].ProviderName  ,
                                        bills[i].StaffName,
                                        bills[i].CheckOperatorName,
                                        bills[i].IsCheckedName +"/"+ bills[i].IsSignInName,
                                        bills[i].TotalFee
            
                    
                    
                    });
                }
                
                // Items are fetched by BillCode with one query per bill, placed directly under
                // their bill's row.
                Entity.ProductTransferItemInfo[] items = item.GetList(bills[i].BillCode);
                for (int j = 0; j < items.Length; j++)
                {
                    // Item rows leave the bill columns blank and fill the product columns, ending
                    // with the item's total price.
                    this.dgvReport.Rows.Add(new object[]{"",
                                        "",
                                        "", 
                                        items[j].ProductName , 
                                        items[j].TransferAmt , 
                                        items[j].UnitName,
                                        items[j].UnitPrice,
                                        items[j].ProductSpec,
                                        items[j].ProductColor,
                                        "",
                                        "",
                                        "",
                                        "",
                                        items[j].TotalPrice 
                    
                    
                    });
                    TotalAmt = TotalAmt + items[j].TransferAmt;
                    TotalPrice = TotalPrice + items[j].TotalPrice;
                    
                    
                }
            }
            // The total row puts the summed amount under the quantity column and the summed price
            // under the total fee column.
            this.dgvReport.Rows.Add(new object[]{"合计",
                                        "",
                                        "", 
                                        "", 
                                        TotalAmt , 
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        TotalPrice
                                        
                    
                    
                    });

            this.IsWorking = false;
            
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user confirms a file name in the save dialog.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string FilePath = sfdFile.FileName;
                string title = "";
                if (this.CurrentReportType == "报损单")
                {
                    title = "产品报损单明细";
                }
                else
                {
                    title = "产品报溢单明细";
                }
                // The title uses the pickers' current dates, e.g. 产品报损单明细-从 followed by the start
                // date, 至 and the end date. These can differ from the search's dates if the
                // pickers changed after searching. A success message appears only when the export
                // call returns true.
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(this.dgvReport, title + "-从" + this.dtpStartTime.Value.ToShortDateString() +
                        "至" + this.dtpEndTime.Value.ToShortDateString(), FilePath))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
            }
        }
        #region 变量
        private string CurrentReportType = "报损单";
        /// <summary>
        /// Set true before the row loop and reset after the total row is added.
        /// </summary>
        private bool IsWorking = false;
        

        #endregion

    }
}
