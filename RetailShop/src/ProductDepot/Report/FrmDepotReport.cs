/*
 * Builds the depot report screen. Each tab (in, ot, us, ts) lists transfer bills from
 * ProductTransferBill.GetList, adds one header row per bill, then the bill's item rows from
 * ProductTransferItem.GetList, then a closing totals row. The ls, ck and cg tabs get their date
 * pickers and combo boxes set up here as well. FrmDepotReport_Load fills every filter combo first,
 * and the search handlers rely on that when they cast SelectedItem to the entity types. An
 * IsWorking flag turns away a new search while a grid is being filled. The export handlers write a
 * grid to the file picked in sfdFile, with a title that holds the tab's date range.
 */
namespace RetailShop.ProductDepot.Report
{
    using ControlLibs;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.DataGridViewEx;
    using ControlLibs.DateTimePickerEx;
    using DataProcess;
    using Entity;
    using PublicEntity;
    using RetailShop;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmDepotReport : BaseForm
    {
        /// <summary>
        /// Every tab's date range starts 30 days before now and ends now. The ts and ls report-type
        /// boxes start on "调入单" and "报损单". btntsSearch_Click and btntsExport_Click check that ts
        /// text to choose which depot field to filter on and which title to use.
        /// </summary>
        public FrmDepotReport()
        {
            this.InitializeComponent();
            this.dtpinStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtpinEndTime.Value = DateTime.Now;
            this.dtpotStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtpotEndTime.Value = DateTime.Now;
            this.dtpusStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtpusEndTime.Value = DateTime.Now;
            this.dtptsStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtptsEndTime.Value = DateTime.Now;
            this.cbotsReportType.Text = "调入单";
            this.dtplsStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtplsEndTime.Value = DateTime.Now;
            this.cbolsReportType.Text = "报损单";
            this.dtpckStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtpckEndTime.Value = DateTime.Now;
            this.dtpcgStartTime.Value = DateTime.Now.AddDays(-30.0);
            this.dtpcgEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// Only the in and ot tabs have provider filters. The same placeholder object, with an
        /// empty GID and the label "所有供应商", goes in both of the last two FillComboBox arguments, so
        /// it is the entry a search reads until the user picks a real provider.
        /// </summary>
        private void BindProvider()
        {
            DataProcess.ProductProvider provider = new DataProcess.ProductProvider();
            Entity.ProductProviderInfo[] list = provider.GetList();
            Entity.ProductProviderInfo info = new Entity.ProductProviderInfo();
            info.GID = "";
            info.ProviderName = "所有供应商";
            DataProcess.BaseProcess.FillComboBox(this.cboinProvider, "ProviderName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbootProvider, "ProviderName", "GID", list, info, info);
        }

        /// <summary>
        /// Fills the shop combo on every tab. The list holds the branch accounts other than the
        /// current one, and info2 stands for the current account under the label "本店". info is
        /// never assigned, so each (info == null) test picks info2 as the last argument.
        /// </summary>
        private void BindShop()
        {
            PublicEntity.SoftAccountInfo[] gBL_Subbranch = BaseForm.GBL_Subbranch;
            PublicEntity.SoftAccountInfo info = null;
            PublicEntity.SoftAccountInfo info2 = new PublicEntity.SoftAccountInfo();
            info2.ID = DataProcess.BaseProcess.SoftAccountID;
            info2.ShopName = "本店";
            ArrayList list = new ArrayList();
            // BaseForm.GBL_Subbranch may be null. In that case the list stays empty and each combo
            // gets only the info2 entry.
            if (gBL_Subbranch != null)
            {
                for (int i = 0; i < gBL_Subbranch.Length; i++)
                {
                    // Skips the current account's own ID so it is not listed twice, once among the
                    // branches and once as the "本店" entry.
                    if (gBL_Subbranch[i].ID != DataProcess.BaseProcess.SoftAccountID)
                    {
                        list.Add(gBL_Subbranch[i]);
                    }
                }
            }
            // ArrayList.ToArray with a type gives back a typed array, which is cast here so
            // FillComboBox receives SoftAccountInfo[].
            PublicEntity.SoftAccountInfo[] shopinfos = (PublicEntity.SoftAccountInfo[]) list.ToArray(typeof(PublicEntity.SoftAccountInfo));
            DataProcess.BaseProcess.FillComboBox(this.cboinShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbootShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbousShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbotsShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbolsShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbockShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            DataProcess.BaseProcess.FillComboBox(this.cbocgShop, "ShopName", "ID", shopinfos, info2, (info == null) ? info2 : info);
            // For an account whose IsFlagShip is 0, every shop combo is disabled. The user then
            // cannot change the shop, and searches use whatever entry FillComboBox left selected.
            if (BaseForm.GBL_SoftAccount.IsFlagShip == 0)
            {
                this.cboinShop.Enabled = false;
                this.cbootShop.Enabled = false;
                this.cbousShop.Enabled = false;
                this.cbotsShop.Enabled = false;
                this.cbolsShop.Enabled = false;
                this.cbockShop.Enabled = false;
                this.cbocgShop.Enabled = false;
            }
        }

        /// <summary>
        /// Staff come from the current SoftAccountID only. The us tab gets its own placeholder
        /// labelled "所有领用人". Every other staff filter uses "所有经办人". No staff combo is filled for
        /// the cg tab.
        /// </summary>
        private void BindStaff()
        {
            DataProcess.Staff staff = new DataProcess.Staff();
            // The empty first argument is passed to staff.GetList unchanged. No other filter is
            // applied here.
            Entity.StaffInfo[] list = staff.GetList("", DataProcess.BaseProcess.SoftAccountID);
            Entity.StaffInfo info = new Entity.StaffInfo();
            info.GID = "";
            info.StaffName = "所有经办人";
            Entity.StaffInfo info2 = new Entity.StaffInfo();
            info2.GID = "";
            info2.StaffName = "所有领用人";
            // If the user keeps the placeholder, its empty GID is the staff ID that the search
            // handler passes to bill.GetList.
            DataProcess.BaseProcess.FillComboBox(this.cboinStaff, "StaffName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbootStaff, "StaffName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbousStaff, "StaffName", "GID", list, info2, info2);
            DataProcess.BaseProcess.FillComboBox(this.cbotsStaff, "StaffName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbolsStaff, "StaffName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbockStaff, "StaffName", "GID", list, info, info);
        }

        /// <summary>
        /// One depot list fills the depot combo on all seven tabs. Each combo gets the "所有仓库"
        /// placeholder with an empty GID.
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot depot = new DataProcess.ProductDepot();
            Entity.ProductDepotInfo[] list = depot.GetList();
            Entity.ProductDepotInfo info = new Entity.ProductDepotInfo();
            info.GID = "";
            info.DepotName = "所有仓库";
            DataProcess.BaseProcess.FillComboBox(this.cboinDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbootDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbousDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbotsDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbolsDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbockDepot, "DepotName", "GID", list, info, info);
            DataProcess.BaseProcess.FillComboBox(this.cbocgDepot, "DepotName", "GID", list, info, info);
        }

        /// <summary>
        /// Writes dgvinReport, exactly as it is now, to the chosen file. The title joins the label
        /// with the start and end pickers' short dates, so it shows the pickers' current range even
        /// if the grid was filled with another range. The success message appears only when
        /// CreateExcelFileFromDataGrideView returns true.
        /// </summary>
        private void btninExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(this.dgvinReport, "入库明细报表-从" + this.dtpinStartTime.Value.ToShortDateString() + "至" + this.dtpinEndTime.Value.ToShortDateString(), fileName))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// Fills dgvinReport. A bill header row comes first, then that bill's item rows, and one
        /// totals row closes the grid. If IsWorking is set, the handler only shows a wait message
        /// and returns.
        /// </summary>
        private void btninSearch_Click(object sender, EventArgs e)
        {
            if (this.IsWorking)
            {
                DataProcess.BaseProcess.Msg("正在生成，请稍等。。。");
            }
            else
            {
                DateTime createBeginTime = this.dtpinStartTime.Value;
                DateTime createEndTime = this.dtpinEndTime.Value;
                // These casts assume the Bind methods already filled the combos, so the handler
                // depends on FrmDepotReport_Load having run. When a placeholder is selected, its
                // empty GID is passed on as the filter value.
                string providerID = ((Entity.ProductProviderInfo) this.cboinProvider.SelectedItem).GID;
                string staffID = ((Entity.StaffInfo) this.cboinStaff.SelectedItem).GID;
                string inDepotID = ((Entity.ProductDepotInfo) this.cboinDepot.SelectedItem).GID;
                string providerName = ((Entity.ProductProviderInfo) this.cboinProvider.SelectedItem).ProviderName;
                string staffName = ((Entity.StaffInfo) this.cboinStaff.SelectedItem).StaffName;
                string depotName = ((Entity.ProductDepotInfo) this.cboinDepot.SelectedItem).DepotName;
                // ShopID stays 0 when no shop is selected. Otherwise it is the selected account's
                // ID, which is DataProcess.BaseProcess.SoftAccountID for the "本店" entry.
                long ShopID = 0L;
                if (this.cboinShop.SelectedItem != null)
                {
                    ShopID = ((PublicEntity.SoftAccountInfo)this.cboinShop.SelectedItem).ID;
                }
                DataProcess.ProductTransferBill bill = new DataProcess.ProductTransferBill();
                // In this tab the integer argument is 0 and inDepotID fills the in-depot slot. The
                // out-depot slot is left as an empty string.
                Entity.ProductTransferBillInfo[] list = bill.GetList(createBeginTime, createEndTime, 0, providerID, staffID, inDepotID, "", ShopID);
                // When nothing is found, the handler returns before Rows.Clear, so the grid keeps
                // the rows from the previous search.
                if (list.Length <= 0)
                {
                    DataProcess.BaseProcess.Msg("没有检索到任何内容");
                }
                else
                {
                    this.dgvinReport.Rows.Clear();
                    // IsWorking is set after the grid is cleared and reset after the totals row is
                    // added, so it is true for the whole row-building loop.
                    this.IsWorking = true;
                    DataProcess.ProductTransferItem item = new DataProcess.ProductTransferItem();
                    decimal totalTransferAmt = 0M;
                    decimal totalTransferPrice = 0M;
                    for (int i = 0; i < list.Length; i++)
                    {
                        // Header row with 14 cells: date, bill code, depot name, six empty item
                        // columns, provider, staff, check operator, the checked and signed-in
                        // names joined with "/", and the bill's TotalFee.
                        this.dgvinReport.Rows.Add(new object[] { list[i].InputTime.ToShortDateString(), list[i].BillCode, list[i].InDepotName, "", "", "", "", "", "", list[i].ProviderName, list[i].StaffName, list[i].CheckOperatorName, list[i].IsCheckedName + "/" + list[i].IsSignInName, list[i].TotalFee });
                        // Items are fetched one bill at a time by BillCode, so a range with N
                        // bills makes N extra item queries.
                        Entity.ProductTransferItemInfo[] billitems = item.GetList(list[i].BillCode);
                        for (int j = 0; j < billitems.Length; j++)
                        {
                            // Item row that matches the header layout. The first three cells are
                            // blank, then name, TransferAmt, unit, unit price, spec and color,
                            // four blanks, and the item's TotalPrice in the last column.
                            this.dgvinReport.Rows.Add(new object[] { "", "", "", billitems[j].ProductName, billitems[j].TransferAmt, billitems[j].UnitName, billitems[j].UnitPrice, billitems[j].ProductSpec, billitems[j].ProductColor, "", "", "", "", billitems[j].TotalPrice });
                            // The totals add up item values, not the bills' TotalFee. For example,
                            // items with amounts 3 and 2 and prices 30 and 20 give 5 in the amount
                            // column and 50 in the last column.
                            totalTransferAmt += billitems[j].TransferAmt;
                            totalTransferPrice += billitems[j].TotalPrice;
                        }
                    }
                    // The totals row puts "合计" in the first cell and the two sums under the amount
                    // and total-price columns, which are the 5th and 14th cells.
                    this.dgvinReport.Rows.Add(new object[] { "合计", "", "", "", totalTransferAmt, "", "", "", "", "", "", "", "", totalTransferPrice });
                    this.IsWorking = false;
                }
            }
        }

        /// <summary>
        /// Same export flow as btninExport_Click, but it writes dgvotReport with the ot tab's label
        /// and date range.
        /// </summary>
        private void btnotExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(this.dgvotReport, "退货明细报表-从" + this.dtpotStartTime.Value.ToShortDateString() + "至" + this.dtpotEndTime.Value.ToShortDateString(), fileName))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// Same build as btninSearch_Click, but it reads the ot combos. The differences are the
        /// query arguments and the depot name shown in each header row.
        /// </summary>
        private void btnotSearch_Click(object sender, EventArgs e)
        {
            if (this.IsWorking)
            {
                DataProcess.BaseProcess.Msg("正在生成，请稍等。。。");
            }
            else
            {
                DateTime createBeginTime = this.dtpotStartTime.Value;
                DateTime createEndTime = this.dtpotEndTime.Value;
                string providerID = ((Entity.ProductProviderInfo) this.cbootProvider.SelectedItem).GID;
                string staffID = ((Entity.StaffInfo) this.cbootStaff.SelectedItem).GID;
                string outDepotID = ((Entity.ProductDepotInfo) this.cbootDepot.SelectedItem).GID;
                string providerName = ((Entity.ProductProviderInfo) this.cbootProvider.SelectedItem).ProviderName;
                string staffName = ((Entity.StaffInfo) this.cbootStaff.SelectedItem).StaffName;
                string depotName = ((Entity.ProductDepotInfo) this.cbootDepot.SelectedItem).DepotName;
                long ShopID = 0L;
                if (this.cbootShop.SelectedItem != null)
                {
                    ShopID = ((PublicEntity.SoftAccountInfo)this.cbootShop.SelectedItem).ID;
                }
                DataProcess.ProductTransferBill bill = new DataProcess.ProductTransferBill();
                // The integer argument is 1, and the chosen depot goes in the out-depot slot with
                // the in-depot slot empty.
                Entity.ProductTransferBillInfo[] list = bill.GetList(createBeginTime, createEndTime, 1, providerID, staffID, "", outDepotID, ShopID);
                if (list.Length <= 0)
                {
                    DataProcess.BaseProcess.Msg("没有检索到任何内容");
                }
                else
                {
                    this.dgvotReport.Rows.Clear();
                    this.IsWorking = true;
                    DataProcess.ProductTransferItem item = new DataProcess.ProductTransferItem();
                    decimal totalTransferAmt = 0M;
                    decimal totalTransferPrice = 0M;
                    for (int i = 0; i < list.Length; i++)
                    {
                        // This header shows OutDepotName, to match the out-depot filter above.
                        this.dgvotReport.Rows.Add(new object[] { list[i].InputTime.ToShortDateString(), list[i].BillCode, list[i].OutDepotName, "", "", "", "", "", "", list[i].ProviderName, list[i].StaffName, list[i].CheckOperatorName, list[i].IsCheckedName + "/" + list[i].IsSignInName, list[i].TotalFee });
                        Entity.ProductTransferItemInfo[] billitems = item.GetList(list[i].BillCode);
                        for (int j = 0; j < billitems.Length; j++)
                        {
                            this.dgvotReport.Rows.Add(new object[] { "", "", "", billitems[j].ProductName, billitems[j].TransferAmt, billitems[j].UnitName, billitems[j].UnitPrice, billitems[j].ProductSpec, billitems[j].ProductColor, "", "", "", "", billitems[j].TotalPrice });
                            totalTransferAmt += billitems[j].TransferAmt;
                            totalTransferPrice += billitems[j].TotalPrice;
                        }
                    }
                    this.dgvotReport.Rows.Add(new object[] { "合计", "", "", "", totalTransferAmt, "", "", "", "", "", "", "", "", totalTransferPrice });
                    this.IsWorking = false;
                }
            }
        }

        /// <summary>
        /// The title depends on the report-type text. "调入单" gives "产品调入单明细", and any other text
        /// gives "产品调出单明细".
        /// </summary>
        private void btntsExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                string str2 = "";
                string item = this.cbotsReportType.Text;
                if (item == "调入单")
                {
                    str2 = "产品调入单明细";
                }
                else
                {
                    str2 = "产品调出单明细";
                }
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(this.dgvtsReport, str2 + "-从" + this.dtptsStartTime.Value.ToShortDateString() + "至" + this.dtptsEndTime.Value.ToShortDateString(), fileName))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// The ts tab has no provider filter, so the provider slot is an empty string. The report
        /// type decides which depot slot gets depotID.
        /// </summary>
        private void btntsSearch_Click(object sender, EventArgs e)
        {
            if (this.IsWorking)
            {
                DataProcess.BaseProcess.Msg("正在生成，请稍等。。。");
            }
            else
            {
                DateTime createBeginTime = this.dtptsStartTime.Value;
                DateTime createEndTime = this.dtptsEndTime.Value;
                string staffID = ((Entity.StaffInfo) this.cbotsStaff.SelectedItem).GID;
                string depotID = ((Entity.ProductDepotInfo) this.cbotsDepot.SelectedItem).GID;
                string staffName = ((Entity.StaffInfo) this.cbotsStaff.SelectedItem).StaffName;
                string depotName = ((Entity.ProductDepotInfo) this.cbotsDepot.SelectedItem).DepotName;
                long ShopID = 0L;
                if (this.cbotsShop.SelectedItem != null)
                {
                    ShopID = ((PublicEntity.SoftAccountInfo)this.cbotsShop.SelectedItem).ID;
                }
                DataProcess.ProductTransferBill bill = new DataProcess.ProductTransferBill();
                Entity.ProductTransferBillInfo[] list = null;
                string str5 = this.cbotsReportType.Text;
                if (str5 == "调入单")
                {
                    // With "调入单", depotID fills the in-depot slot. Otherwise, as on the next
                    // branch, it fills the out-depot slot. Both branches pass 3.
                    list = bill.GetList(createBeginTime, createEndTime, 3, "", staffID, depotID, "", ShopID);
                }
                else
                {
                    list = bill.GetList(createBeginTime, createEndTime, 3, "", staffID, "", depotID, ShopID);
                }
                // If nothing is found, the grid keeps its previous rows, just as on the other
                // tabs.
                if (list.Length <= 0)
                {
                    DataProcess.BaseProcess.Msg("没有检索到任何内容");
                }
                else
                {
                    this.dgvtsReport.Rows.Clear();
                    this.IsWorking = true;
                    DataProcess.ProductTransferItem item = new DataProcess.ProductTransferItem();
                    decimal totalTransferAmt = 0M;
                    decimal totalTransferPrice = 0M;
                    for (int i = 0; i < list.Length; i++)
                    {
                        // str5 was read once before the query, so every header row shows the depot
                        // name (in or out) that matches the filter that was used.
                        if (str5 == "调入单")
                        {
                            this.dgvtsReport.Rows.Add(new object[] { list[i].InputTime.ToShortDateString(), list[i].BillCode, list[i].InDepotName, "", "", "", "", "", "", list[i].ProviderName, list[i].StaffName, list[i].CheckOperatorName, list[i].IsCheckedName + "/" + list[i].IsSignInName, list[i].TotalFee });
                        }
                        else
                        {
                            this.dgvtsReport.Rows.Add(new object[] { list[i].InputTime.ToShortDateString(), list[i].BillCode, list[i].OutDepotName, "", "", "", "", "", "", list[i].ProviderName, list[i].StaffName, list[i].CheckOperatorName, list[i].IsCheckedName + "/" + list[i].IsSignInName, list[i].TotalFee });
                        }
                        // Item rows and totals work the same way as on the in tab, one item query
                        // for each bill.
                        Entity.ProductTransferItemInfo[] billitems = item.GetList(list[i].BillCode);
                        for (int j = 0; j < billitems.Length; j++)
                        {
                            this.dgvtsReport.Rows.Add(new object[] { "", "", "", billitems[j].ProductName, billitems[j].TransferAmt, billitems[j].UnitName, billitems[j].UnitPrice, billitems[j].ProductSpec, billitems[j].ProductColor, "", "", "", "", billitems[j].TotalPrice });
                            totalTransferAmt += billitems[j].TransferAmt;
                            totalTransferPrice += billitems[j].TotalPrice;
                        }
                    }
                    this.dgvtsReport.Rows.Add(new object[] { "合计", "", "", "", totalTransferAmt, "", "", "", "", "", "", "", "", totalTransferPrice });
                    this.IsWorking = false;
                }
            }
        }

        /// <summary>
        /// Exports dgvusReport with the us label and the us date range. The file is written only
        /// after the save dialog returns OK.
        /// </summary>
        private void btnusExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                if (DataProcess.BaseProcess.CreateExcelFileFromDataGrideView(this.dgvusReport, "产品领用明细报表-从" + this.dtpusStartTime.Value.ToShortDateString() + "至" + this.dtpusEndTime.Value.ToShortDateString(), fileName))
                {
                    DataProcess.BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// The us tab filters by staff and depot only. The staff placeholder here is the "所有领用人"
        /// entry from BindStaff.
        /// </summary>
        private void btnusSearch_Click(object sender, EventArgs e)
        {
            if (this.IsWorking)
            {
                DataProcess.BaseProcess.Msg("正在生成，请稍等。。。");
            }
            else
            {
                DateTime createBeginTime = this.dtpusStartTime.Value;
                DateTime createEndTime = this.dtpusEndTime.Value;
                string staffID = ((Entity.StaffInfo) this.cbousStaff.SelectedItem).GID;
                string outDepotID = ((Entity.ProductDepotInfo) this.cbousDepot.SelectedItem).GID;
                string staffName = ((Entity.StaffInfo) this.cbousStaff.SelectedItem).StaffName;
                string depotName = ((Entity.ProductDepotInfo) this.cbousDepot.SelectedItem).DepotName;
                long ShopID = 0L;
                if (this.cbousShop.SelectedItem != null)
                {
                    ShopID = ((PublicEntity.SoftAccountInfo)this.cbousShop.SelectedItem).ID;
                }
                DataProcess.ProductTransferBill bill = new DataProcess.ProductTransferBill();
                // The integer argument is 2. The provider and in-depot slots are empty, and the
                // depot goes in the out-depot slot.
                Entity.ProductTransferBillInfo[] list = bill.GetList(createBeginTime, createEndTime, 2, "", staffID, "", outDepotID, ShopID);
                if (list.Length <= 0)
                {
                    DataProcess.BaseProcess.Msg("没有检索到任何内容");
                }
                else
                {
                    this.dgvusReport.Rows.Clear();
                    this.IsWorking = true;
                    DataProcess.ProductTransferItem item = new DataProcess.ProductTransferItem();
                    decimal totalTransferAmt = 0M;
                    decimal totalTransferPrice = 0M;
                    for (int i = 0; i < list.Length; i++)
                    {
                        // The header shows OutDepotName, which matches the out-depot filter. The
                        // layout is the same 14 cells as on the other tabs.
                        this.dgvusReport.Rows.Add(new object[] { list[i].InputTime.ToShortDateString(), list[i].BillCode, list[i].OutDepotName, "", "", "", "", "", "", list[i].ProviderName, list[i].StaffName, list[i].CheckOperatorName, list[i].IsCheckedName + "/" + list[i].IsSignInName, list[i].TotalFee });
                        Entity.ProductTransferItemInfo[] billitems = item.GetList(list[i].BillCode);
                        for (int j = 0; j < billitems.Length; j++)
                        {
                            this.dgvusReport.Rows.Add(new object[] { "", "", "", billitems[j].ProductName, billitems[j].TransferAmt, billitems[j].UnitName, billitems[j].UnitPrice, billitems[j].ProductSpec, billitems[j].ProductColor, "", "", "", "", billitems[j].TotalPrice });
                            totalTransferAmt += billitems[j].TransferAmt;
                            totalTransferPrice += billitems[j].TotalPrice;
                        }
                    }
                    // Closing totals row. The sums cover every item row added in the loop above.
                    this.dgvusReport.Rows.Add(new object[] { "合计", "", "", "", totalTransferAmt, "", "", "", "", "", "", "", "", totalTransferPrice });
                    this.IsWorking = false;
                }
            }
        }

        /// <summary>
        /// Runs the four Bind methods before any search can start. The search handlers cast each
        /// combo's SelectedItem, so the combos must be filled first.
        /// </summary>
        private void FrmDepotReport_Load(object sender, EventArgs e)
        {
            this.BindStore();
            this.BindProvider();
            this.BindStaff();
            this.BindShop();
        }
    }
}
