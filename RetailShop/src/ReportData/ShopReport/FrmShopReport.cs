/*
 * Drives a shop report window with three tabs: a bill ledger, a product sales detail list and a
 * product sales summary by day, month or year, each filtered by its own time range and shop
 * selector. The shop selectors are filled from the branch list when the form loads, and that list
 * is read again by every search through the selected item's ID. The ledger and detail tabs fetch
 * records through BillMain and BillItem, convert them to a DataSet and hand it to the grid with a
 * column style list. The summary tab builds its rows itself, pre-creating zero-fee entries per
 * period, type and product and then adding each sale's fee into them. Each export button writes
 * its own grid to an Excel file chosen through the one shared save dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using FuncUtility;
using DataProcess;
using ControlLibs;
using PublicEntity;
using System.Collections;

namespace RetailShop.ReportData.ShopReport
{
    public partial class FrmShopReport : BaseForm
    {
        public FrmShopReport()
        {
            InitializeComponent();
            // Default ranges: the ledger and detail tabs start one day back, the summary tab seven
            // days back, and each ends now. The designer's fixed picker values are always replaced
            // here.
            this.dtpswStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpswEndTime.Value = DateTime.Now;
            this.dtpsdStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpsdEndTime.Value = DateTime.Now;
            // Setting Text on a DropDownList combo selects the matching item. These strings must
            // equal the designer's item texts, because the search and summary handlers compare
            // Text against the same literals.
            this.cbosdSearchType.Text = "所有消费";
            this.dtppsStartTime.Value = DateTime.Now.AddDays(-7);
            this.dtppsEndTime.Value = DateTime.Now;
            this.cbopsSumType.Text = "日";
        }

        private void FrmShopReport_Load(object sender, EventArgs e)
        {
            // The shop lists are filled at Load rather than in the constructor, so GBL_Subbranch
            // is read once the form is being shown.
            this.BindShop();
        }

        /// <summary>
        /// 绑定机构下菜单
        /// </summary>
        private void BindShop()
        {
            // SoftAccountInfo is a reference type, since siMe can hold null, so the rename below
            // changes the element held in this array.
            PublicEntity.SoftAccountInfo[] tmpsis = GBL_Subbranch;
            // siAll is a synthetic entry with ID 0. The search handlers also fall back to shopID 0
            // when nothing is selected, so both cases send the same ID.
            SoftAccountInfo siAll = new SoftAccountInfo();
            siAll.ID = 0;
            siAll.ShopName = "所有店";
            SoftAccountInfo siMe = null;
            ArrayList alsi = new ArrayList();
            if (tmpsis != null)
            {
                for (int i = 0; i < tmpsis.Length; i++)
                {
                    // The branch whose ID equals the logged-in account gets the display name 本店
                    // and becomes the preferred selection. Every branch, matched or not, is still
                    // added to the list.
                    if (tmpsis[i].ID == BaseProcess.SoftAccountID)
                    {
                        tmpsis[i].ShopName = "本店";
                        siMe = tmpsis[i];
                        alsi.Add(tmpsis[i]);
                    }
                    else
                    {
                        alsi.Add(tmpsis[i]);
                    }
                }
            }

            // With a null or empty branch list, or no branch matching the current account, the 所有店
            // entry becomes the preferred selection.
            if (siMe == null)
            {
                siMe = siAll;
            }
            SoftAccountInfo[] si = (SoftAccountInfo[])alsi.ToArray(typeof(SoftAccountInfo));
            // All three tabs share the same array and the same two extra entries, so their shop
            // lists stay identical.
            this.cboswShop.FillComboBox("ShopName", "ID", si, siAll, siMe);
            this.cbosdShop.FillComboBox("ShopName", "ID", si, siAll, siMe);
            this.cbopsShop.FillComboBox("ShopName", "ID", si, siAll, siMe);

            // When the account's IsFlagShip is 0, the three shop selectors are locked on whatever
            // FillComboBox selected.
            if (GBL_SoftAccount.IsFlagShip == 0)
            {
                this.cboswShop.Enabled = false;
                this.cbosdShop.Enabled = false;
                this.cbopsShop.Enabled = false;
            }
        }

        //查询营业流水账
        private void btnswSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpswStartTime.Value;
            DateTime endTime = this.dtpswEndTime.Value;
            // The bill code passes through Utils.SafeString before it is sent with the range and
            // shop to BillMain.GetList.
            string billCode = Utils.SafeString(this.txtswBillCode.Text);
            long shopID = 0;
            if (this.cboswShop.SelectedItem != null)
            {
                shopID = (this.cboswShop.SelectedItem as SoftAccountInfo).ID;
            }

            BillMain billProc = new BillMain();
            BillMainInfo[] bills = billProc.GetList(startTime, endTime, billCode, shopID);
            DataSet ds = BaseProcess.GetDataSet(bills);
            // Each entry reads as field name, header text and width, separated by colons. The
            // field names must match the properties of BillMainInfo that reach the DataSet, and
            // the ones also listed in the grid's SummaryColumns feed its 合计 row.
            string[] style = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "InputTime:开单时间:120", "MemberName:会员名称:70"
                                 , "OrigPrice:原价总计:60", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:55", "CreditCardPay:信用卡:70"
                                 , "MemberCardPay:会员卡:55", "CouponPay:代金卷:100", "FreePay:免单:100", "OverdraftPay:欠款:100", "CountSuitPay:计次卡:100"
                                 ,  "DiscountSuitPay:折扣卡:100", "StatusName:状态:100", "CustNum:客数:100", "ConsumeScore:积分:100", "OperatorName:操作员:100" };
            // GID is passed as the first argument and OperatorName as the last; the meaning of
            // both arguments belongs to FillDataGridView.
            dgvswBillList.FillDataGridView("GID", style, ds, "OperatorName");
        }

        //导出营业流水账
        private void btnswExport_Click(object sender, EventArgs e)
        {
            // Nothing happens if the dialog is cancelled. A failed export is reported only through
            // the false return value, with a generic message.
            if (sfdFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (dgvswBillList.CreateExcelFileFromDataGrideView("店营业流水账明细", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        //查询产品销售明细
        private void btnsdSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpsdStartTime.Value;
            DateTime endTime = this.dtpsdEndTime.Value;
            // The search type is the combo's display text, one of the four designer items, and it
            // is passed to BillItem.Search unchanged.
            string searchType = this.cbosdSearchType.Text;
            string searchKey = Utils.SafeString(this.txtsdSearchKey.Text);
            long shopID = 0;
            if (this.cbosdShop.SelectedItem != null)
            {
                shopID = (this.cbosdShop.SelectedItem as SoftAccountInfo).ID;
            }

            BillItem itemProc = new BillItem();
            // The literal 1 is passed through exactly as the summary handler passes it.
            BillItemInfo[] items = itemProc.Search(startTime, endTime, searchType, searchKey, 1, shopID);
            DataSet ds = BaseProcess.GetDataSet(items);
            // Same field:header:width layout as the ledger. UsageAmt and TotalFee are the columns
            // the grid totals in its 合计 row.
            string[] style = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "CreateTime:开单时间:120", "MemberName:会员名称:70"
                                 , "ConsumeTypeName:消费类型:60", "ItemName:产品名称:60", "OrignFee:原价:60", "DeductFee:折后价:55"
                                 , "UsageAmt:数量:70", "TotalFee:合计:55", "Discount:折扣率:100" };
            dgvsdList.FillDataGridView("GID", style, ds, "ConsumeTypeName,ItemName");
        }

         //导出产品销售明细
        private void btnsdExport_Click(object sender, EventArgs e)
        {
            // Shares sfdFile with the other exports, so the dialog opens on whatever file name was
            // chosen last.
            if (sfdFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (dgvsdList.CreateExcelFileFromDataGrideView("产品销售明细", filePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        //查询产品销售分类汇总表
        private void btnProductSum_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtppsStartTime.Value;
            DateTime endTime = this.dtppsEndTime.Value;
            // Equal start and end times are rejected as well. No check like this exists on the
            // other two tabs.
            if (endTime <= startTime)
            {
                BaseProcess.Msg("请选择正确的时间区间");
                return;
            }
            string sumType = this.cbopsSumType.Text;
            long shopID = 0;
            if (this.cbopsShop.SelectedItem != null)
            {
                shopID = (this.cbopsShop.SelectedItem as SoftAccountInfo).ID;
            }

            BillItem info = new BillItem();
            ProductType pt = new ProductType();
            Product pd = new Product();
            // The sale items are loaded with an empty search type and key before the sum type is
            // checked, so the query runs even when a span check below rejects the range.
            BillItemInfo[] items = info.Search(startTime, endTime, "", "", 1, shopID);
            // htsum maps a composite key to its running total. Hashtable does not keep insertion
            // order, so htkeys records each key once, in creation order, and that order becomes
            // the grid's row order: a period row, then each type row followed by its product rows.
            Hashtable htsum = new Hashtable();
            ArrayList htkeys = new ArrayList();

            if (sumType == "月")
            {
                // GetMonthsBetweenDates counts every calendar month the range touches, so the
                // 24-month limit applies to touched months and ignores days.
                int SumNum = GetMonthsBetweenDates(startTime, endTime);
                if (SumNum > 24)
                {
                    BaseProcess.Msg("按月汇总，时间区间不允许超过24个月");
                    return;
                }

                ProductTypeInfo[] pis = pt.GetList();
                ProductInfo[] pds = pd.GetList("");

                for (int m = 0; m < SumNum; m++)
                {
                    // AddMonths keeps the month correct even from a late start day: 31 January
                    // plus one month is the last day of February, and its key is still year_2.
                    DateTime now = startTime.AddMonths(m);
                    SumProductInfo sp = new SumProductInfo();
                    // Key layout is period@_type_product_ with the unused parts left empty. For
                    // August 2012, type T1 and product P5 this gives 2012_8@___ for the month,
                    // 2012_8@_T1__ for the type and 2012_8@_T1_P5_ for the product, all distinct.
                    sp.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "@___";
                    sp.SumTime = now.Year.ToString() + "年" + now.Month.ToString() + "月";
                    sp.SumProductTypeID = "";
                    sp.SumProductType = "";
                    sp.SumProductID = "";
                    sp.SumProduct = "";
                    sp.SumFee = new decimal(0);
                    // The ContainsKey guards stop Hashtable.Add from throwing on a repeated key,
                    // such as a duplicate type or product GID; the first entry wins and keeps its
                    // row position.
                    if (!htsum.ContainsKey(sp.HasKey))
                    {
                        htsum.Add(sp.HasKey, sp);
                        htkeys.Add(sp.HasKey);
                    }

                    for (int i = 0; i < pis.Length; i++)
                    {
                        SumProductInfo sp2 = new SumProductInfo();
                        sp2.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "@_" + pis[i].GID + "__";
                        sp2.SumTime = "";
                        sp2.SumProductTypeID = pis[i].GID;
                        sp2.SumProductType = pis[i].TypeName;
                        sp2.SumProduct = "";
                        sp2.SumProductID = "";
                        sp2.SumFee = new decimal(0);
                        if (!htsum.ContainsKey(sp2.HasKey))
                        {
                            htsum.Add(sp2.HasKey, sp2);
                            htkeys.Add(sp2.HasKey);
                        }

                        // Only products whose TypeID equals a listed type GID get a row. A product
                        // whose type is missing from pis gets no product row, and its sales reach
                        // neither the type row nor the product row.
                        for (int j = 0; j < pds.Length; j++)
                        {
                            if (pds[j].TypeID == pis[i].GID)
                            {
                                SumProductInfo sp3 = new SumProductInfo();
                                sp3.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "@_" + pis[i].GID + "_" + pds[j].GID + "_";
                                sp3.SumTime = "";
                                sp3.SumProductTypeID = pis[i].GID;
                                // Product rows leave the time and type columns blank, so the grid
                                // reads as an indented tree under the period and type rows.
                                sp3.SumProductType = "";
                                sp3.SumProductID = pds[j].GID;
                                sp3.SumProduct = pds[j].ProductName;
                                sp3.SumFee = new decimal(0);
                                if (!htsum.ContainsKey(sp3.HasKey))
                                {
                                    htsum.Add(sp3.HasKey, sp3);
                                    htkeys.Add(sp3.HasKey);
                                }
                            }
                        }
                    }
                }

                for (int n = 0; n < items.Length; n++)
                {
                    DateTime dt = items[n].CreateTime;
                    // Items whose ItemID is not in the product list get an empty type ID and are
                    // skipped entirely, even for the period total.
                    string PTID = GetProductTypeID(items[n].ItemID, pds);
                    if (PTID != "")
                    {
                        string hk1 = dt.Year.ToString() + "_" + dt.Month.ToString() + "@___";
                        string hk2 = dt.Year.ToString() + "_" + dt.Month.ToString() + "@_" + PTID + "__";
                        string hk3 = dt.Year.ToString() + "_" + dt.Month.ToString() + "@_" + PTID + "_" + items[n].ItemID + "_";

                        // One sale adds its TotalFee to all three levels. A sale of 30 for P5 in
                        // August 2012 raises 2012_8@___, 2012_8@_T1__ and 2012_8@_T1_P5_ by 30
                        // each, so the rows are nested subtotals, not figures to add together.
                        if (htsum.ContainsKey(hk1))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk1];
                            sp.SumFee += items[n].TotalFee;
                            // SumProductInfo is a class, so the fee change lands in the object
                            // already stored under this key.
                            htsum[hk1] = sp;
                        }
                        if (htsum.ContainsKey(hk2))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk2];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk2] = sp;
                        }
                        if (htsum.ContainsKey(hk3))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk3];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk3] = sp;
                        }
                    }
                }
                // The grid is cleared only after the totals are complete. A rejected range returns
                // earlier and leaves the previous summary on screen.
                this.dgvProductSum.Rows.Clear();
                for (int i = 0; i < htkeys.Count; i++)
                {
                    SumProductInfo sp = (SumProductInfo)htsum[htkeys[i].ToString()];
                    this.dgvProductSum.Rows.Add(new object[] { sp.SumTime, sp.SumProductType, sp.SumProduct, sp.SumFee });
                }
            }
            else if (sumType == "年")
            {
                // The year count is inclusive and ignores month and day: December 2010 to January
                // 2012 gives 3 and passes, while any range touching four calendar years is
                // rejected.
                int SumNum = endTime.Year - startTime.Year + 1;
                if (SumNum > 3)
                {
                    BaseProcess.Msg("按年汇总，时间区间不允许超过3年");
                    return;
                }

                ProductTypeInfo[] pis = pt.GetList();
                ProductInfo[] pds = pd.GetList("");

                for (int m = 0; m < SumNum; m++)
                {
                    // AddYears from 29 February lands on 28 February in a non-leap year. Only the
                    // year is used for the key, so the slot is unaffected.
                    DateTime now = startTime.AddYears(m);
                    SumProductInfo sp = new SumProductInfo();
                    // Yearly keys use only the year before @, for example 2012@___, 2012@_T1__ and
                    // 2012@_T1_P5_.
                    sp.HasKey = now.Year.ToString() + "@___";
                    sp.SumTime = now.Year.ToString() + "年";
                    sp.SumProductTypeID = "";
                    sp.SumProductType = "";
                    sp.SumProductID = "";
                    sp.SumProduct = "";
                    sp.SumFee = new decimal(0);
                    if (!htsum.ContainsKey(sp.HasKey))
                    {
                        htsum.Add(sp.HasKey, sp);
                        htkeys.Add(sp.HasKey);
                    }

                    for (int i = 0; i < pis.Length; i++)
                    {
                        SumProductInfo sp2 = new SumProductInfo();
                        sp2.HasKey = now.Year.ToString() + "@_" + pis[i].GID + "__";
                        sp2.SumTime = "";
                        sp2.SumProductTypeID = pis[i].GID;
                        sp2.SumProductType = pis[i].TypeName;
                        sp2.SumProduct = "";
                        sp2.SumProductID = "";
                        sp2.SumFee = new decimal(0);
                        if (!htsum.ContainsKey(sp2.HasKey))
                        {
                            htsum.Add(sp2.HasKey, sp2);
                            htkeys.Add(sp2.HasKey);
                        }

                        for (int j = 0; j < pds.Length; j++)
                        {
                            if (pds[j].TypeID == pis[i].GID)
                            {
                                SumProductInfo sp3 = new SumProductInfo();
                                sp3.HasKey = now.Year.ToString() + "@_" + pis[i].GID + "_" + pds[j].GID + "_";
                                sp3.SumTime = "";
                                sp3.SumProductTypeID = pis[i].GID;
                                sp3.SumProductType = "";
                                sp3.SumProductID = pds[j].GID;
                                sp3.SumProduct = pds[j].ProductName;
                                sp3.SumFee = new decimal(0);
                                if (!htsum.ContainsKey(sp3.HasKey))
                                {
                                    htsum.Add(sp3.HasKey, sp3);
                                    htkeys.Add(sp3.HasKey);
                                }
                            }
                        }
                    }
                }

                for (int n = 0; n < items.Length; n++)
                {
                    DateTime dt = items[n].CreateTime;
                    string PTID = GetProductTypeID(items[n].ItemID, pds);
                    if (PTID != "")
                    {
                        // Sales are matched by their CreateTime year. Any sale whose year has no
                        // slot finds no key and is dropped by the ContainsKey checks.
                        string hk1 = dt.Year.ToString() + "@___";
                        string hk2 = dt.Year.ToString() + "@_" + PTID + "__";
                        string hk3 = dt.Year.ToString() + "@_" + PTID + "_" + items[n].ItemID + "_";

                        if (htsum.ContainsKey(hk1))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk1];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk1] = sp;
                        }
                        if (htsum.ContainsKey(hk2))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk2];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk2] = sp;
                        }
                        if (htsum.ContainsKey(hk3))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk3];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk3] = sp;
                        }
                    }
                }
                this.dgvProductSum.Rows.Clear();
                for (int i = 0; i < htkeys.Count; i++)
                {
                    SumProductInfo sp = (SumProductInfo)htsum[htkeys[i].ToString()];
                    this.dgvProductSum.Rows.Add(new object[] { sp.SumTime, sp.SumProductType, sp.SumProduct, sp.SumFee });
                }
            }
            else
            {
                // Both ends are cut to the same time of day, so the span is a whole number of days
                // and the hours in the pickers do not matter. Like the yearly count, SumNum counts
                // the days inclusively: starting on the 1st and ending on the 3rd gives 3.
                TimeSpan ts = new DateTime(endTime.Year, endTime.Month, endTime.Day, 0, 0, 1) - new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 1);
                // TotalDays is already whole here, so Convert.ToInt32 does no rounding. The result
                // is at least 2, because equal or reversed ranges were rejected earlier; a range
                // from the 1st to the 31st of a month gives 31, the largest allowed.
                int SumNum = Convert.ToInt32(ts.TotalDays) + 1;
                if (SumNum > 31)
                {
                    BaseProcess.Msg("按日汇总，时间区间不允许超过31天");
                    return;
                }

                ProductTypeInfo[] pis = pt.GetList();
                ProductInfo[] pds = pd.GetList("");

                for (int m = 0; m < SumNum; m++)
                {
                    // Slots step from startTime itself, keeping its time of day. Only year, month
                    // and day go into the key, so the time does not affect matching.
                    DateTime now = startTime.AddDays(m);
                    SumProductInfo sp = new SumProductInfo();
                    // Daily keys put year, month and day before @, for example 2012_8_12@___.
                    // Because the parts are separated, 2012_1_11 and 2012_11_1 stay different.
                    sp.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "_" + now.Day.ToString() + "@___";
                    sp.SumTime = now.Year.ToString() + "年" + now.Month.ToString() + "月" + now.Day.ToString() + "日";
                    sp.SumProductTypeID = "";
                    sp.SumProductType = "";
                    sp.SumProductID = "";
                    sp.SumProduct = "";
                    sp.SumFee = new decimal(0);
                    if (!htsum.ContainsKey(sp.HasKey))
                    {
                        htsum.Add(sp.HasKey, sp);
                        htkeys.Add(sp.HasKey);
                    }

                    for (int i = 0; i < pis.Length; i++)
                    {
                        SumProductInfo sp2 = new SumProductInfo();
                        sp2.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "_" + now.Day.ToString() + "@_" + pis[i].GID + "__";
                        sp2.SumTime = "";
                        sp2.SumProductTypeID = pis[i].GID;
                        sp2.SumProductType = pis[i].TypeName;
                        sp2.SumProduct = "";
                        sp2.SumProductID = "";
                        sp2.SumFee = new decimal(0);
                        if (!htsum.ContainsKey(sp2.HasKey))
                        {
                            htsum.Add(sp2.HasKey, sp2);
                            htkeys.Add(sp2.HasKey);
                        }

                        for (int j = 0; j < pds.Length; j++)
                        {
                            if (pds[j].TypeID == pis[i].GID)
                            {
                                SumProductInfo sp3 = new SumProductInfo();
                                sp3.HasKey = now.Year.ToString() + "_" + now.Month.ToString() + "_" + now.Day.ToString() + "@_" + pis[i].GID + "_" + pds[j].GID + "_";
                                sp3.SumTime = "";
                                sp3.SumProductTypeID = pis[i].GID;
                                sp3.SumProductType = "";
                                sp3.SumProductID = pds[j].GID;
                                sp3.SumProduct = pds[j].ProductName;
                                sp3.SumFee = new decimal(0);
                                if (!htsum.ContainsKey(sp3.HasKey))
                                {
                                    htsum.Add(sp3.HasKey, sp3);
                                    htkeys.Add(sp3.HasKey);
                                }
                            }
                        }
                    }
                }

                for (int n = 0; n < items.Length; n++)
                {
                    DateTime dt = items[n].CreateTime;
                    string PTID = GetProductTypeID(items[n].ItemID, pds);
                    if (PTID != "")
                    {
                        // A sale's key is built from its CreateTime date alone. A sale after the
                        // end picker's time on the last day can only appear if Search returned it.
                        string hk1 = dt.Year.ToString() + "_" + dt.Month.ToString() + "_" + dt.Day.ToString() + "@___";
                        string hk2 = dt.Year.ToString() + "_" + dt.Month.ToString() + "_" + dt.Day.ToString() + "@_" + PTID + "__";
                        string hk3 = dt.Year.ToString() + "_" + dt.Month.ToString() + "_" + dt.Day.ToString() + "@_" + PTID + "_" + items[n].ItemID + "_";

                        if (htsum.ContainsKey(hk1))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk1];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk1] = sp;
                        }
                        if (htsum.ContainsKey(hk2))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk2];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk2] = sp;
                        }
                        if (htsum.ContainsKey(hk3))
                        {
                            SumProductInfo sp = (SumProductInfo)htsum[hk3];
                            sp.SumFee += items[n].TotalFee;
                            htsum[hk3] = sp;
                        }
                    }
                }
                // Rows are added in htkeys order, one per key, with SumFee shown as a decimal and
                // zero where no sale matched.
                this.dgvProductSum.Rows.Clear();
                for (int i = 0; i < htkeys.Count; i++)
                {
                    SumProductInfo sp = (SumProductInfo)htsum[htkeys[i].ToString()];
                    this.dgvProductSum.Rows.Add(new object[] { sp.SumTime, sp.SumProductType, sp.SumProduct, sp.SumFee });
                }
            }
        }

        //获取产品类别
        private string GetProductTypeID(string ProductID, ProductInfo[] pi)
        {
            // Linear search by product GID that stops at the first match. The empty string it
            // returns when nothing matches is what the summary loops use to skip a sale.
            string str = "";
            for (int j = 0; j < pi.Length; j++)
            {
                if (pi[j].GID == ProductID)
                {
                    str = pi[j].TypeID;
                    break;
                }
            }
            return str;
        }

        //月份计算
        private int GetMonthsBetweenDates(DateTime StartTime, DateTime EndTime)
        {
            // Month spans are computed from year and month alone. November 2011 to February 2012
            // gives a year offset of 1 and a month difference of -9, so -9 plus 12 is 3, and the
            // method returns 4.
            int yearOffset = EndTime.Year - StartTime.Year;
            int monthNum = EndTime.Month - StartTime.Month;
            monthNum += yearOffset * 12;

            // Like the daily and yearly counts, every month the range touches counts, whatever
            // the days: 15 January to 5 March gives 3.
            return monthNum + 1;
        }

        //导出销售汇总表
        private void btnExportProductSum_Click(object sender, EventArgs e)
        {
            // The same save and report pattern as the other two exports, here writing the summary
            // grid with its blank cells as shown on screen.
            if (sfdFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string filePath = sfdFile.FileName;
                if (dgvProductSum.CreateExcelFileFromDataGrideView("产品销售分类汇总表", filePath))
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
        /// Row record for the summary tab. One instance stands for a period, type or product row,
        /// identified by its composite key, and carries the running fee that the sale loop adds
        /// into.
        /// </summary>
        private class SumProductInfo
        {
            private string _HashKey;
            /// <summary>
            /// The property name differs from its backing field _HashKey; every key lookup in the
            /// summary code uses this property.
            /// </summary>
            public string HasKey
            {
                get { return _HashKey; }
                set { _HashKey = value; }
            }

            private string _SumTime;
            public string SumTime
            {
                get { return _SumTime; }
                set { _SumTime = value; }
            }

            private string _SumProductTypeID;
            public string SumProductTypeID
            {
                get { return _SumProductTypeID; }
                set { _SumProductTypeID = value; }
            }

            private string _SumProductType;
            public string SumProductType
            {
                get { return _SumProductType; }
                set { _SumProductType = value; }
            }

            private string _SumProductID;
            public string SumProductID
            {
                get { return _SumProductID; }
                set { _SumProductID = value; }
            }

            private string _SumProduct;
            public string SumProduct
            {
                get { return _SumProduct; }
                set { _SumProduct = value; }
            }

            private decimal _SumFee;
            /// <summary>
            /// Starts at zero for every row, because the builders set it explicitly, and grows only
            /// through the += updates in the sale loops.
            /// </summary>
            public decimal SumFee
            {
                get { return _SumFee; }
                set { _SumFee = value; }
            }
        }
    }
}
