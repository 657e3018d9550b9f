/*
 * Builds a transfer-bill report from a date range, an in/out type, a depot and a staff member: the
 * search loads matching bills, writes one header row per bill followed by one row per line item,
 * and ends with a totals row. Load fills the depot and staff combo boxes, each led by an "all"
 * entry with an empty GID, and the search casts their selected items to entity types, so that
 * binding must happen first. CurrentReportType, taken from the type combo box, picks which depot
 * argument the filter uses, which depot name each header row shows, and the export title. Export
 * saves whatever the grid currently holds to an Excel file.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
namespace RetailShop.ProductDepot.Report
{
    public partial class FrmProductAllocReport : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set once the grid is cleared and reset after the totals row; while it is true, a search
        /// click only shows a wait message.
        /// </summary>
        private bool IsWorking;

        public FrmProductAllocReport()
        {
            InitializeComponent();

            // The default range covers the 30 days up to now.
            dtpStartTime.Value = DateTime.Now.AddDays(-30);
            dtpEndTime.Value = DateTime.Now;
            // CurrentReportType starts with the same value, so a search run before any type change
            // still has a valid type.
            this.cboReportType.Text = "调入单";
        }

        private void FrmProductAllocReport_Load(object sender, EventArgs e)
        {
          
            // Both combo boxes must be filled before a search, since the search handler casts
            // their SelectedItem without a null check.
            this.BindStore();
            this.BindStaff();
        }

        private void BindStore()
        {
            DataProcess.ProductDepot pd = new DataProcess.ProductDepot();
            Entity.ProductDepotInfo[] Depots = pd.GetList();

            // An entry with an empty GID, labelled as all depots, is passed to FillComboBox along
            // with the depot list.
            Entity.ProductDepotInfo NoChoice = new Entity.ProductDepotInfo();
            NoChoice.GID = "";
            NoChoice.DepotName = "所有仓库";
            BaseProcess.FillComboBox(this.cboDepot, "DepotName", "GID", Depots, NoChoice, NoChoice);
        }

        private void BindStaff()
        {
            DataProcess.Staff pd = new Staff();
            // Staff are loaded for the current BaseProcess.SoftAccountID, with an empty first
            // argument.
            Entity.StaffInfo[] Staffs = pd.GetList("", BaseProcess.SoftAccountID);

            Entity.StaffInfo NoChoice = new Entity.StaffInfo();
            NoChoice.GID = "";
            NoChoice.StaffName = "所有经办人";
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", Staffs, NoChoice, NoChoice);
        }

        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the chosen type so that search and export both read the last selection.
            this.CurrentReportType = this.cboReportType.Text;
        }
        private string CurrentReportType = "调入单";

        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }

            DateTime startTime = this.dtpStartTime.Value;
            DateTime endTime = this.dtpEndTime.Value;
            // Choosing an "all" entry gives an empty GID here.
            string staffGUID = ((Entity.StaffInfo)this.cboStaff.SelectedItem).GID;
            string depotGUID = ((Entity.ProductDepotInfo)this.cboDepot.SelectedItem).GID;
            string staffName = ((Entity.StaffInfo)this.cboStaff.SelectedItem).StaffName;
            string depotName = ((Entity.ProductDepotInfo)this.cboDepot.SelectedItem).DepotName ; 
            #region 主单据部份

            DataProcess.ProductTransferBill pb = new ProductTransferBill();
            Entity.ProductTransferBillInfo[] bills = null;

            // For inbound bills the depot GID goes in the sixth argument and for outbound bills in
            // the seventh, with the other left empty; the third argument is fixed at 3.
            if (this.CurrentReportType == "调入单")
            {
                bills = pb.GetList(startTime, endTime, 3, "", staffGUID, depotGUID, "");
            }
            else
            {
                bills = pb.GetList(startTime, endTime, 3, "", staffGUID, "", depotGUID);
            }

            // Returning here before the grid is cleared leaves the previous report on screen.
            if (bills.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }

            this.dgvReport.Rows.Clear();

            this.IsWorking = true;

            #endregion

            //开始显示逻辑

            DataProcess.ProductTransferItem bt = new ProductTransferItem();
            decimal TotalAmt = 0;//本次总数量
            decimal TotalFee = 0;//本次总金额

            // Header rows fill the bill columns and the bill total with the product columns blank;
            // item rows fill only the product columns and the line total, in the grid's column
            // order.
            for (int i = 0; i < bills.Length; i++)
            {
                //主体部份
                if (this.CurrentReportType == "调入单")
                {
                    this.dgvReport.Rows.Add(new object[] {
                    bills[i].InputTime.ToShortDateString(),//日期
                    bills[i].BillCode,//单号
                   bills[i].InDepotName,//仓库

                     ""  ,//产品名称
                     "",//数量                    
                     "",//单位
                     "",//单价
                     "",//规格
                     "",//颜色
                    
                    bills[i].ProviderName ,//供应商
                    bills[i].StaffName,//经办人
                    bills[i].CheckOperatorName,//审核人
                    bills[i].IsCheckedName +"/"+bills[i].IsSignInName,//装态
                    bills[i].TotalFee //总金额

                    });
                }
                else
                {
                    this.dgvReport.Rows.Add(new object[] {
                    bills[i].InputTime.ToShortDateString(),//日期
                    bills[i].BillCode,//单号
                   bills[i].OutDepotName,//仓库

                     ""  ,//产品名称
                     "",//数量                    
                     "",//单位
                     "",//单价
                     "",//规格
                     "",//颜色
                    
                    bills[i].ProviderName ,//供应商
                    bills[i].StaffName,//经办人
                    bills[i].CheckOperatorName,//审核人
                    bills[i].IsCheckedName +"/"+bills[i].IsSignInName,//装态
                    bills[i].TotalFee //总金额

                    });
                }
                //分录部份
                Entity.ProductTransferItemInfo[] Items = bt.GetList(bills[i].BillCode);
                // Items are fetched once per bill by its BillCode.
                for (int k = 0; k < Items.Length; k++)
                {
                    this.dgvReport.Rows.Add(new object[] {

                     "",  "", "",
                     Items[k].ProductName,//产品名称
                     Items[k].TransferAmt,//数量                    
                     Items[k].UnitName,//单位
                     Items[k].UnitPrice ,//单价
                     Items[k].ProductSpec,//规格
                    Items[k].ProductColor,//颜色
                    "","","","",
                     Items[k].TotalPrice //总金额

                    });
                    // Totals add up item values rather than the bill header's TotalFee; for
                    // example, items of 5 and 3 with TotalPrice 50 and 12 give TotalAmt 8 and
                    // TotalFee 62.
                    TotalAmt += Items[k].TransferAmt;
                    TotalFee += Items[k].TotalPrice;
                }
            }


            //填补一个合计
            #region 合计

            this.dgvReport.Rows.Add(new object[] {
                    "合计",//日期
                    "",//单号
                   "",//仓库

                     "" ,//产品名称
                     TotalAmt,//数量                    
                     "",//单位
                     "",//单价
                     "",//规格
                     "",//颜色
                    
                   "",//供应商
                    "",//经办人
                    "",//审核人
                    "",//装态
                   TotalFee // 总金额

            });
            #endregion 

            this.IsWorking = false ;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string path = this.sfdFile.FileName;
                string title = "";
                if (this.CurrentReportType == "调入单")
                {
                    title = "产品调入单明细";
                }
                else
                {
                    title = "产品调出单明细";
                }
                
                // The title includes the current picker dates, for example the inbound title
                // followed by the start and end dates; the success message appears only when the
                // call returns true.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvReport, title + "-从" + dtpStartTime.Value.ToShortDateString() + "至" + dtpEndTime.Value.ToShortDateString(), path))
                {
                    BaseProcess.Msg("导出成功");
                }

            }
        }

    }
}
