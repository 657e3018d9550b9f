/*
 * Lets a user filter stock-change bills by date range, type, in and out depot, provider and bill
 * code, then audit, execute, delete, print or export them. On load, BindCBO fills the depot and
 * provider combos. The search handler turns the chosen type text into a numeric code, queries
 * ProductTransferBill.GetList and fills dgvBillList. Each change of selection there loads that
 * bill's lines into dgvItemList and relabels the audit and execute buttons. Audit, execute, delete
 * and print each re-read the bill by its GID from the grid, so their checks use stored state
 * rather than grid text. A bill goes from unchecked to checked to executed; execution writes
 * per-line balance changes and marks the bill signed inside one transaction, after which it can no
 * longer be unchecked or deleted.
 */
namespace RetailShop.ProductDepot
{
    using ControlLibs;
    using ControlLibs.ButtonEx;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.DataGridViewEx;
    using ControlLibs.DateTimePickerEx;
    using ControlLibs.LabelEx;
    using ControlLibs.PanelEx;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Query form over product transfer bills; BaseForm supplies the operator id and name that are
    /// recorded when a bill is audited or executed.
    /// </summary>
    public class FrmProductBillQuery : BaseForm
    {
        private ButtonEx btnCheckBill;
        private ButtonEx btnDeleteBill;
        /// <summary>
        /// Its caption is rewritten from the selected row's type in dgvBillList_SelectionChanged
        /// while the bill is still unexecuted.
        /// </summary>
        private ButtonEx btnExecuteBill;
        private ButtonEx btnExportExcel;
        private ButtonEx btnPrint;
        private ButtonEx btnStartSearc;
        /// <summary>
        /// Holds the fixed type names; btnStartSearc_Click maps the selected text to a numeric type
        /// code, and any text not in its switch becomes -1.
        /// </summary>
        private ComboBoxEx cboBillType;
        /// <summary>
        /// Filled by BindCBO with ProductDepotInfo items, so the search can cast SelectedItem and
        /// read its GID; the out-depot combo is filled the same way.
        /// </summary>
        private ComboBoxEx cboInStore;
        private ComboBoxEx cboOutStore;
        /// <summary>
        /// Holds ProductProviderInfo items, led by an "all providers" entry whose GID is empty.
        /// </summary>
        private ComboBoxEx cboProvider;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Master grid of bills keyed by the hidden GID column; every action handler reads its
        /// selected key through FindKeyValueFormGridSingle.
        /// </summary>
        private DataGridViewEx dgvBillList;
        /// <summary>
        /// Detail grid showing the lines of the bill selected in dgvBillList, refilled on each
        /// selection change.
        /// </summary>
        private DataGridViewEx dgvItemList;
        private DateTimePickerEx dtpEndTime;
        private DateTimePickerEx dtpStartTime;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private LabelEx labelEx7;
        private LabelEx labelEx8;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        /// <summary>
        /// Save dialog for the Excel export, set up for .xls files in InitializeComponent.
        /// </summary>
        private SaveFileDialog sfdFile;
        private TextBox txtBillCode;

        /// <summary>
        /// Builds the controls, then overrides the designer's date values and the type filter so a
        /// fresh form searches all types over the last seven days.
        /// </summary>
        public FrmProductBillQuery()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, which assigns fixed design-time values to both
            // pickers; with a current time of day D, the range becomes D minus 7 days up to D.
            this.dtpStartTime.Value = DateTime.Now.AddDays(-7.0);
            this.dtpEndTime.Value = DateTime.Now;
            // Selects the first combo entry, which the search switch does not match, so the
            // default search sends -1 as the bill type.
            this.cboBillType.Text = "所有类型";
        }

        /// <summary>
        /// Loads every depot and provider into the filter combos, each list topped by an "all"
        /// sentinel whose GID is empty.
        /// </summary>
        private void BindCBO()
        {
            DataProcess.ProductDepot depot = new DataProcess.ProductDepot();
            ProductDepotInfo[] list = depot.GetList();
            // One sentinel object with an empty GID serves both depot combos; it is passed as both
            // of FillComboBox's extra arguments, and its empty GID is what the search passes to
            // GetList when it is chosen.
            ProductDepotInfo data = new ProductDepotInfo();
            data.GID = "";
            data.DepotName = "所有仓库";
            BaseProcess.FillComboBox(this.cboInStore, "DepotName", "GID", list, data, data);
            BaseProcess.FillComboBox(this.cboOutStore, "DepotName", "GID", list, data, data);
            ProductProvider provider = new ProductProvider();
            ProductProviderInfo[] infoArray2 = provider.GetList();
            ProductProviderInfo info2 = new ProductProviderInfo();
            info2.GID = "";
            info2.ProviderName = "所有供应商";
            BaseProcess.FillComboBox(this.cboProvider, "ProviderName", "GID", infoArray2, info2, info2);
        }

        /// <summary>
        /// Toggles the audit flag of the selected bill: an unchecked bill is checked with the
        /// current operator, a checked one is unchecked, and both need a confirmation first.
        /// </summary>
        private void btnCheckBill_Click(object sender, EventArgs e)
        {
            string keyValue = (string) BaseProcess.FindKeyValueFormGridSingle(this.dgvBillList);
            if (keyValue != "")
            {
                ProductTransferBill bill = new ProductTransferBill();
                // The bill is re-read so the check uses stored flags; a null or empty BillCode on
                // the returned item ends the handler silently.
                ProductTransferBillInfo item = bill.GetItem(keyValue);
                if ((item.BillCode == null) || (item.BillCode == ""))
                {
                    return;
                }
                // An executed bill (IsSignIn 1) has already changed stock, so neither auditing nor
                // unauditing is allowed on it.
                if (item.IsSignIn == 1)
                {
                    BaseProcess.Msg("不能对已经执行过库存变更的单据进行操作");
                    return;
                }
                if (item.IsChecked == 0)
                {
                    if (BaseProcess.Confirm("确认审核吗？"))
                    {
                        if (bill.SetChecked(keyValue, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName))
                        {
                            BaseProcess.Msg("审核成功");
                        }
                        else
                        {
                            BaseProcess.Msg("审核失败，发生系统错误！");
                        }
                        // The search reruns whether the update succeeded or failed, so the grid
                        // always shows the stored audit state.
                        this.btnStartSearc_Click(null, null);
                    }
                }
                else if (BaseProcess.Confirm("确认取消审核吗？"))
                {
                    // Unlike auditing, cancelling an audit records no operator.
                    if (bill.SetUnChecked(keyValue))
                    {
                        BaseProcess.Msg("取消审核成功");
                    }
                    else
                    {
                        BaseProcess.Msg("取消审核失败，发生系统错误！");
                    }
                    this.btnStartSearc_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Deletes the selected bill header and then its lines, after a confirmation, unless the
        /// bill has been executed, is a sales bill, or has a type code the switch does not list.
        /// </summary>
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            string keyValue = (string) BaseProcess.FindKeyValueFormGridSingle(this.dgvBillList);
            if (keyValue != "")
            {
                if (BaseProcess.Confirm("确认删除单据吗？此操作不可逆！"))
                {
                    ProductTransferBill bill = new ProductTransferBill();
                    ProductTransferBillInfo item = bill.GetItem(keyValue);
                    // A re-read item with an empty BillCode is reported as no longer existing.
                    if (item.BillCode != "")
                    {
                        ProductBalance balance = new ProductBalance();
                        ProductTransferItem itemProc = new ProductTransferItem();
                        // The lines are fetched by BillCode before the header is deleted; they are
                        // removed one by one only when bill.Delete returns true.
                        ProductTransferItemInfo[] list = itemProc.GetList(item.BillCode);
                        // Every deletable type runs the same steps: refuse when IsSignIn is 1,
                        // otherwise delete the header and then its lines.
                        switch (item.BillType)
                        {
                            case 0:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        itemProc.Delete(list[i].GID);
                                    }
                                }
                                break;

                            case 1:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int j = 0; j < list.Length; j++)
                                    {
                                        itemProc.Delete(list[j].GID);
                                    }
                                }
                                break;

                            case 2:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int k = 0; k < list.Length; k++)
                                    {
                                        itemProc.Delete(list[k].GID);
                                    }
                                }
                                break;

                            case 3:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int m = 0; m < list.Length; m++)
                                    {
                                        itemProc.Delete(list[m].GID);
                                    }
                                }
                                break;

                            case Report.TransferType.报损单:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int n = 0; n < list.Length; n++)
                                    {
                                        itemProc.Delete(list[n].GID);
                                    }
                                }
                                break;

                            case Report.TransferType.报溢单:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        itemProc.Delete(list[i].GID);
                                    }
                                }
                                break;

                            // This branch returns at its end instead of breaking, so after a
                            // stocktake bill is deleted no success message is shown and the grid
                            // is not refreshed.
                            case Report.TransferType.盘点单:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                }
                                else if (bill.Delete(item.GID))
                                {
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        itemProc.Delete(list[i].GID);
                                    }
                                }
                                return;

                            // Code 7 is the code the search assigns to sales bills; such bills are
                            // refused here and never deleted.
                            case 7:
                                BaseProcess.Msg("销售单无法删除！");
                                return;

                            case (int)BillType.产品拆分:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        itemProc.Delete(list[i].GID);
                                    }
                                }
                                break;

                            case (int)ENProductBillType.BindProduct:
                                if (item.IsSignIn == 1)
                                {
                                    BaseProcess.Msg("不能删除已经执行库存变更的单据");
                                    return;
                                }
                                if (bill.Delete(item.GID))
                                {
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        itemProc.Delete(list[i].GID);
                                    }
                                }
                                break;

                            default:
                                BaseProcess.Msg("类型错误，无法删除！");
                                return;
                        }
                        // Reached only by the break of a deletable branch; the branches that
                        // refuse a deletion return earlier and never get here.
                        BaseProcess.Msg("删除成功");
                        this.btnStartSearc_Click(null, null);
                    }
                    else
                    {
                        BaseProcess.Msg("单据已经不存在！");
                    }
                }
            }
        }

        /// <summary>
        /// Applies an audited, unexecuted bill to stock: for each line it computes the new signed
        /// balance change and average cost, calls ProductBalance.Update, and then marks the bill
        /// signed, all inside one transaction.
        /// </summary>
        private void btnExecuteBill_Click(object sender, EventArgs e)
        {
            string keyValue = (string) BaseProcess.FindKeyValueFormGridSingle(this.dgvBillList);
            if (keyValue != "")
            {
                if (BaseProcess.Confirm("确认执行吗？"))
                {
                    ProductTransferBill bill = new ProductTransferBill();
                    ProductTransferBillInfo item = bill.GetItem(keyValue);
                    bool b = false;
                    if ((item.BillCode != null) && (item.BillCode != ""))
                    {
                        // Execution requires IsChecked to be exactly 1, and a bill already
                        // executed (IsSignIn 1) is rejected, so each bill changes stock at most
                        // once through this form.
                        if (item.IsChecked != 1)
                        {
                            BaseProcess.Msg("单据未审核，不能允许执行库存变更");
                        }
                        else
                        {
                            if (item.IsSignIn == 1)
                            {
                                BaseProcess.Msg("已经执行过库存改变的单据不能进行再次执行");
                                return;
                            }
                            ProductBalance balance = new ProductBalance();
                            ProductTransferItem itemProc = new ProductTransferItem();
                            // The lines are read before the transaction opens; all balance writes
                            // and SetSigned run between StartTrans and either CommitTrans or
                            // RollBackTrans.
                            ProductTransferItemInfo[] list = itemProc.GetList(item.BillCode);
                            BaseProcess.StartTrans();
                            try
                            {
                            // In each branch, GetProductInTotalValue returns the product's current
                            // stock value in a depot and writes its quantity into balancenum; the
                            // branch adjusts both and divides to get the moving average, falling
                            // back to a price when the quantity is not above zero.
                            switch (item.BillType)
                            {
                                // Receipt into InDepotID: with 10 units in stock valued 100 and a
                                // line of 5 units totalling 60, the value becomes 160, the
                                // quantity 15 and AvgCostPrice 160 / 15 ≈ 10.67.
                                case 0:
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        decimal balancenum = 0;
                                        decimal productInTotalValue = itemProc.GetProductInTotalValue(list[i].ProductID, item.InDepotID, ref balancenum);
                                        productInTotalValue += list[i].TotalPrice;
                                        balancenum += list[i].TransferAmt;
                                        ProductBalanceInfo info4 = new ProductBalanceInfo();
                                        info4.ProductID = list[i].ProductID;
                                        info4.DepotID = item.InDepotID;
                                        // Balance carries only this line's signed change, not the
                                        // summed balancenum, which is used only to work out the
                                        // average.
                                        info4.Balance = list[i].TransferAmt;
                                        if (balancenum > 0M)
                                        {
                                            info4.AvgCostPrice = productInTotalValue / balancenum;
                                        }
                                        else
                                        {
                                            info4.AvgCostPrice = list[i].UnitPrice;
                                        }
                                        info4.LastCostPrice = list[i].UnitPrice;
                                        info4.SaleCount = 0M;
                                        balance.Update(info4, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Return out of OutDepotID: 20 units valued 200 minus a line of 5
                                // units totalling 50 gives 150 / 15 = 10; returning all 20 leaves
                                // a quantity of 0, and the else branch uses the line's UnitPrice
                                // instead of dividing by zero.
                                case 1:
                                    for (int j = 0; j < list.Length; j++)
                                    {
                                        decimal balancenum = 0M;
                                        decimal productInTotalValue = itemProc.GetProductInTotalValue(list[j].ProductID, item.OutDepotID, ref balancenum);
                                        productInTotalValue -= list[j].TotalPrice;
                                        balancenum -= list[j].TransferAmt;
                                        ProductBalanceInfo info5 = new ProductBalanceInfo();
                                        info5.ProductID = list[j].ProductID;
                                        info5.DepotID = item.OutDepotID;
                                        info5.Balance = 0M - list[j].TransferAmt;
                                        if (balancenum > 0M)
                                        {
                                            info5.AvgCostPrice = productInTotalValue / balancenum;
                                        }
                                        else
                                        {
                                            info5.AvgCostPrice = list[j].UnitPrice;
                                        }
                                        info5.LastCostPrice = list[j].UnitPrice;
                                        info5.SaleCount = 0M;
                                        balance.Update(info5, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Issue out of OutDepotID: the read quantity and value are not
                                // reduced by the line before dividing, so the average is taken
                                // from the stock held before this issue.
                                case 2:
                                    for (int k = 0; k < list.Length; k++)
                                    {
                                        decimal balancenum = 0M;
                                        decimal productInTotalValue = itemProc.GetProductInTotalValue(list[k].ProductID, item.OutDepotID, ref balancenum);
                                        ProductBalanceInfo info6 = new ProductBalanceInfo();
                                        info6.ProductID = list[k].ProductID;
                                        info6.DepotID = item.OutDepotID;
                                        info6.Balance = 0M - list[k].TransferAmt;
                                        if (balancenum > 0M)
                                        {
                                            info6.AvgCostPrice = productInTotalValue / balancenum;
                                        }
                                        else
                                        {
                                            info6.AvgCostPrice = list[k].UnitPrice;
                                        }
                                        info6.LastCostPrice = list[k].UnitPrice;
                                        info6.SaleCount = 0M;
                                        balance.Update(info6, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Transfer: first a negative change at OutDepotID, whose average
                                // falls back to 0 and which keeps that depot's existing
                                // LastCostPrice; then a positive change at InDepotID, averaged in
                                // the same way as a receipt.
                                case 3:
                                    for (int m = 0; m < list.Length; m++)
                                    {
                                        decimal outBalancenum = 0M;
                                        decimal outProductInTotalValue = itemProc.GetProductInTotalValue(list[m].ProductID, item.OutDepotID, ref outBalancenum);
                                        ProductBalanceInfo info7 = new ProductBalanceInfo();
                                        info7.ProductID = list[m].ProductID;
                                        info7.DepotID = item.OutDepotID;
                                        info7.Balance = 0M - list[m].TransferAmt;
                                        if (outBalancenum > 0M)
                                        {
                                            info7.AvgCostPrice = outProductInTotalValue / outBalancenum;
                                        }
                                        else
                                        {
                                            info7.AvgCostPrice = 0M;
                                        }
                                        // Reads the stored balance record for the out depot so
                                        // that a transfer does not overwrite its last cost with
                                        // this line's price.
                                        info7.LastCostPrice = balance.GetItem(list[m].ProductID, item.OutDepotID).LastCostPrice;
                                        info7.SaleCount = 0M;
                                        balance.Update(info7, item.BillCode, item.BillType, 0M);
                                        decimal inBalancenum = 0M;
                                        decimal inProductInTotalValue = itemProc.GetProductInTotalValue(list[m].ProductID, item.InDepotID, ref inBalancenum);
                                        inProductInTotalValue += list[m].TotalPrice;
                                        inBalancenum += list[m].TransferAmt;
                                        ProductBalanceInfo info8 = new ProductBalanceInfo();
                                        info8.ProductID = list[m].ProductID;
                                        info8.DepotID = item.InDepotID;
                                        info8.Balance = list[m].TransferAmt;
                                        if (inBalancenum > 0M)
                                        {
                                            info8.AvgCostPrice = inProductInTotalValue / inBalancenum;
                                        }
                                        else
                                        {
                                            info8.AvgCostPrice = list[m].UnitPrice;
                                        }
                                        info8.LastCostPrice = list[m].UnitPrice;
                                        info8.SaleCount = 0M;
                                        balance.Update(info8, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Loss write-off out of OutDepotID, worked out like a return: the
                                // line's quantity and value are subtracted before averaging.
                                case Report.TransferType.报损单:
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        decimal balancenum = 0M;
                                        decimal productInTotalValue = itemProc.GetProductInTotalValue(list[i].ProductID, item.OutDepotID, ref balancenum);
                                        ProductBalanceInfo info9 = new ProductBalanceInfo();
                                        info9.ProductID = list[i].ProductID;
                                        balancenum -= list[i].TransferAmt;
                                        productInTotalValue -= list[i].TotalPrice;
                                        info9.Balance = 0M - list[i].TransferAmt;
                                        info9.DepotID = item.OutDepotID;
                                        if (balancenum > 0M)
                                        {
                                            info9.AvgCostPrice = productInTotalValue / balancenum;
                                        }
                                        else
                                        {
                                            info9.AvgCostPrice = list[i].UnitPrice;
                                        }
                                        info9.LastCostPrice = list[i].UnitPrice;
                                        info9.SaleCount = 0M;
                                        balance.Update(info9, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Surplus into InDepotID, worked out like a receipt: the line's
                                // quantity and value are added before averaging.
                                case Report.TransferType.报溢单:
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        decimal balancenum = 0M;
                                        decimal productInTotalValue = itemProc.GetProductInTotalValue(list[i].ProductID, item.InDepotID, ref balancenum);
                                        ProductBalanceInfo info10 = new ProductBalanceInfo();
                                        info10.ProductID = list[i].ProductID;
                                        balancenum += list[i].TransferAmt;
                                        productInTotalValue += list[i].TotalPrice;
                                        info10.Balance = list[i].TransferAmt;
                                        info10.DepotID = item.InDepotID;
                                        if (balancenum > 0M)
                                        {
                                            info10.AvgCostPrice = productInTotalValue / balancenum;
                                        }
                                        else
                                        {
                                            info10.AvgCostPrice = list[i].UnitPrice;
                                        }
                                        info10.LastCostPrice = list[i].UnitPrice;
                                        info10.SaleCount = 0M;
                                        balance.Update(info10, item.BillCode, item.BillType, 0M);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // Stocktake lines go to balance.Check with both the counted amount
                                // and the transfer amount at InDepotID, instead of going through
                                // the averaging path.
                                case Report.TransferType.盘点单:
                                    for (int i = 0; i < list.Length; i++)
                                    {
                                        balance.Check(list[i].CheckAmt, list[i].TransferAmt, item.BillCode, list[i].ProductID, item.InDepotID);
                                    }
                                    b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                    break;

                                // The transaction is already open at this point, so it is rolled
                                // back before returning.
                                case 7:
                                    BaseProcess.RollBackTrans();
                                    BaseProcess.Msg("销售单无此操作");
                                    return;

                                // Split: the parent product item.ItemID is reduced by EffectAmt at
                                // OutDepotID, starting from its stored balance record so its cost
                                // fields are kept; each component line is then added to InDepotID
                                // like a receipt.
                                case (int)BillType.产品拆分:
                                    {
                                        ProductBalanceInfo info11 = balance.GetItem(item.ItemID, item.OutDepotID);
                                        info11.Balance = 0M - item.EffectAmt;
                                        info11.SaleCount = 0M;
                                        balance.Update(info11, item.BillCode, item.BillType, 0M);
                                        for (int i = 0; i < list.Length; i++)
                                        {
                                            decimal balancenum = 0M;
                                            decimal productInTotalValue = itemProc.GetProductInTotalValue(list[i].ProductID, item.InDepotID, ref balancenum);
                                            ProductBalanceInfo info12 = new ProductBalanceInfo();
                                            info12.ProductID = list[i].ProductID;
                                            balancenum += list[i].TransferAmt;
                                            productInTotalValue += list[i].TotalPrice;
                                            info12.Balance = list[i].TransferAmt;
                                            info12.DepotID = item.InDepotID;
                                            if (balancenum > 0M)
                                            {
                                                info12.AvgCostPrice = productInTotalValue / balancenum;
                                            }
                                            else
                                            {
                                                info12.AvgCostPrice = list[i].UnitPrice;
                                            }
                                            info12.LastCostPrice = list[i].UnitPrice;
                                            info12.SaleCount = 0M;
                                            balance.Update(info12, item.BillCode, item.BillType, 0M);
                                        }
                                        b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                        break;
                                    }
                                // Bundle, the reverse of a split: the bundled product item.ItemID
                                // gains EffectAmt at InDepotID, and each component line is removed
                                // from OutDepotID like a return.
                                case (int)ENProductBillType.BindProduct:
                                    {
                                        ProductBalanceInfo info = balance.GetItem(item.ItemID, item.InDepotID);
                                        info.ProductID = item.ItemID;
                                        info.DepotID = item.InDepotID;
                                        info.Balance = item.EffectAmt;
                                        info.SaleCount = 0M;
                                        balance.Update(info, item.BillCode, item.BillType, 0M);
                                        for (int i = 0; i < list.Length; i++)
                                        {
                                            decimal balancenum = 0M;
                                            decimal productInTotalValue = itemProc.GetProductInTotalValue(list[i].ProductID, item.OutDepotID, ref balancenum);
                                            ProductBalanceInfo info1 = new ProductBalanceInfo();
                                            info1.ProductID = list[i].ProductID;
                                            balancenum -= list[i].TransferAmt;
                                            productInTotalValue -= list[i].TotalPrice;
                                            info1.Balance = 0M - list[i].TransferAmt;
                                            info1.DepotID = item.OutDepotID;
                                            if (balancenum > 0M)
                                            {
                                                info1.AvgCostPrice = productInTotalValue / balancenum;
                                            }
                                            else
                                            {
                                                info1.AvgCostPrice = list[i].UnitPrice;
                                            }
                                            info1.LastCostPrice = list[i].UnitPrice;
                                            info1.SaleCount = 0M;
                                            balance.Update(info1, item.BillCode, item.BillType, 0M);
                                        }
                                        b = bill.SetSigned(item.GID, GBL_OperatorID, GBL_OperatorName);
                                        break;
                                    }
                                // Any type code not listed lands here; the open transaction is
                                // rolled back before the message is shown.
                                default:
                                    BaseProcess.RollBackTrans();
                                    BaseProcess.Msg("类型错误，无法删除！");
                                    return;
                            }
                            }
                            catch
                            {
                                // An exception from any balance write or from SetSigned undoes the
                                // whole transaction and is then rethrown to the caller.
                                BaseProcess.RollBackTrans();
                                throw;
                            }
                            // b holds the result of SetSigned, the last call in each branch, so
                            // the commit depends on it; when it is false every balance write of
                            // this run is rolled back as well.
                            if (b)
                            {
                                BaseProcess.CommitTrans();
                                BaseProcess.Msg("执行成功");
                                this.btnStartSearc_Click(null, null);
                            }
                            else
                            {
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("发生系统错误，执行失败，操作已经回滚！");
                                this.btnStartSearc_Click(null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current contents of dgvBillList, as filtered, to the chosen .xls file; a
        /// cancelled dialog or a failed export shows nothing.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvBillList, "仓库单", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }

        /// <summary>
        /// Opens the stored RTF text of the selected bill in a modal print form; a bill with empty
        /// RtfString is refused and an empty BillCode is reported as missing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string keyValue = (string) BaseProcess.FindKeyValueFormGridSingle(this.dgvBillList);
            if (keyValue != "")
            {
                ProductTransferBill bill = new ProductTransferBill();
                ProductTransferBillInfo item = bill.GetItem(keyValue);
                if (item.BillCode != "")
                {
                    if (item.RtfString == "")
                    {
                        BaseProcess.Msg("没有打印内容，无法打印");
                    }
                    else
                    {
                        RetailShop.CommForms.FrmRichDocumentPrint print = new RetailShop.CommForms.FrmRichDocumentPrint(item.RtfString);
                        print.ShowDialog();
                    }
                }
                else
                {
                    BaseProcess.Msg("单据已经不存在！");
                }
            }
        }

        /// <summary>
        /// Runs the bill query from the filter controls and rebinds dgvBillList; the check, delete
        /// and execute handlers also call it with null arguments to refresh the grid.
        /// </summary>
        private void btnStartSearc_Click(object sender, EventArgs e)
        {
            // -1 is sent when the combo shows the "all types" entry or any text that is not listed
            // below; the listed names map to codes 0 through 9 in combo order.
            int billType = -1;
            switch (this.cboBillType.Text)
            {
                case "入库单":
                    billType = 0;
                    break;

                case "退货单":
                    billType = 1;
                    break;

                case "领用单":
                    billType = 2;
                    break;

                case "调拔单":
                    billType = 3;
                    break;

                case "报损单":
                    billType = 4;
                    break;

                case "报溢单":
                    billType = 5;
                    break;

                case "盘点单":
                    billType = 6;
                    break;

                case "销售单":
                    billType = 7;
                    break;

                case "拆分单":
                    billType = 8;
                    break;

                case "捆绑单":
                    billType = 9;
                    break;
            }
            ProductTransferBill bill = new ProductTransferBill();
            // The casts rely on BindCBO having filled the three combos during Load, because an
            // empty selection would make GID be read from a null reference.
            ProductTransferBillInfo[] billInfoArray = bill.GetList(this.dtpStartTime.Value, this.dtpEndTime.Value, billType, ((ProductProviderInfo) this.cboProvider.SelectedItem).GID, FuncUtility.Utils.SafeString(this.txtBillCode.Text), ((ProductDepotInfo) this.cboInStore.SelectedItem).GID, ((ProductDepotInfo) this.cboOutStore.SelectedItem).GID);
            DataSet dataSet = BaseProcess.GetDataSet(billInfoArray);
            // Each spec joins a field name, a header text and a number with colons; GID is the key
            // column that the action handlers later read.
            BaseProcess.FillDataGridView(this.dgvBillList, "GID", new string[] { "GID:GID:100", "BillCode:单据号:100", "InputTime:开单时间:100", "BillTypeName:单据类型:60", "InDepotName:入货仓库:60", "OutDepotName:出货仓库:60", "ProviderName:供应商:60", "StaffName:经办人:60", "TotalFee:应付金额:60", "HasPay:实付金额:60", "OwnAmt:欠款金额:60", "OffersAmt:优惠金额:60", "IsCheckedName:审核状态:60", "CheckOperatorName:审核人:60", "IsSignInName:执行状态:60", "Remark:备注:100" }, dataSet);
        }

        /// <summary>
        /// Refills the detail grid for the newly selected bill and sets the button captions from
        /// that row's display columns; it does nothing when no row is current.
        /// </summary>
        private void dgvBillList_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvBillList.CurrentRow != null)
            {
                string billCode = FuncUtility.Utils.SafeString(this.dgvBillList.CurrentRow.Cells["BillCode"].Value.ToString());
                ProductTransferItemInfo[] productTransferItem = new ProductTransferItem().GetList(billCode);
                BaseProcess.FillDataGridView(this.dgvItemList, "GID", new string[] { "GID:GID:100", "ProductName:产品名称:120", "UnitName:单位:80", "ProductColor:颜色:80", "ProductSpec:规格:80", "TransferAmt:数量:80", "UnitPrice:单价:80", "TotalPrice:合计:80", "InputTime:时间:100" }, BaseProcess.GetDataSet(productTransferItem));
                // The captions follow the text of the IsCheckedName and IsSignInName cells rather
                // than the numeric flags, so they depend on exactly those display strings.
                if (this.dgvBillList.CurrentRow.Cells["IsCheckedName"].Value.ToString() == "未审核")
                {
                    this.btnCheckBill.Text = "审核单据";
                }
                else
                {
                    this.btnCheckBill.Text = "取消审核";
                }
                // The execute caption is changed only for an unexecuted bill whose type text
                // matches a case below; otherwise the previous caption stays.
                if (this.dgvBillList.CurrentRow.Cells["IsSignInName"].Value.ToString() == "未执行")
                {
                    string str2 = this.dgvBillList.CurrentRow.Cells["BillTypeName"].Value.ToString();
                    switch (str2)
                    {
                        case "入库单":
                            this.btnExecuteBill.Text = "执行入库";
                            break;

                        case "退货单":
                            this.btnExecuteBill.Text = "执行退货";
                            break;

                        case "领用单":
                            this.btnExecuteBill.Text = "执行领用";
                            break;

                        case "调拔单":
                            this.btnExecuteBill.Text = "执行调拔";
                            break;

                        case "报损单":
                            this.btnExecuteBill.Text = "执行报损";
                            break;

                        case "报溢单":
                            this.btnExecuteBill.Text = "执行报溢";
                            break;

                        case "销售单":
                            this.btnExecuteBill.Text = "执行销售";
                            break;

                        case "拆分单":
                            this.btnExecuteBill.Text = "执行拆分";
                            break;

                        case "捆绑":
                            this.btnExecuteBill.Text = "执行捆绑";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the combos on Load rather than in the constructor, so they are populated before
        /// the first search reads their SelectedItem.
        /// </summary>
        private void FrmProductBillQuery_Load(object sender, EventArgs e)
        {
            this.BindCBO();
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmProductBillQuery));
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.btnExecuteBill = new ButtonEx();
            this.btnExportExcel = new ButtonEx();
            this.btnCheckBill = new ButtonEx();
            this.btnStartSearc = new ButtonEx();
            this.cboProvider = new ComboBoxEx();
            this.labelEx7 = new LabelEx();
            this.cboOutStore = new ComboBoxEx();
            this.labelEx6 = new LabelEx();
            this.cboInStore = new ComboBoxEx();
            this.labelEx5 = new LabelEx();
            this.btnPrint = new ButtonEx();
            this.btnDeleteBill = new ButtonEx();
            this.txtBillCode = new TextBox();
            this.labelEx4 = new LabelEx();
            this.cboBillType = new ComboBoxEx();
            this.labelEx3 = new LabelEx();
            this.dtpEndTime = new DateTimePickerEx();
            this.labelEx2 = new LabelEx();
            this.dtpStartTime = new DateTimePickerEx();
            this.labelEx1 = new LabelEx();
            this.panelEx2 = new PanelEx();
            this.dgvItemList = new DataGridViewEx();
            this.panelEx3 = new PanelEx();
            this.labelEx8 = new LabelEx();
            this.panelEx4 = new PanelEx();
            this.dgvBillList = new DataGridViewEx();
            this.sfdFile = new SaveFileDialog();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((ISupportInitialize) this.dgvItemList).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize) this.dgvBillList).BeginInit();
            base.SuspendLayout();
            this.panelEx1.Controls.Add(this.btnExecuteBill);
            this.panelEx1.Controls.Add(this.btnExportExcel);
            this.panelEx1.Controls.Add(this.btnCheckBill);
            this.panelEx1.Controls.Add(this.btnStartSearc);
            this.panelEx1.Controls.Add(this.cboProvider);
            this.panelEx1.Controls.Add(this.labelEx7);
            this.panelEx1.Controls.Add(this.cboOutStore);
            this.panelEx1.Controls.Add(this.labelEx6);
            this.panelEx1.Controls.Add(this.cboInStore);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnDeleteBill);
            this.panelEx1.Controls.Add(this.txtBillCode);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cboBillType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x310, 0x37);
            this.panelEx1.TabIndex = 0;
            this.btnExecuteBill.Location = new Point(650, 0x1d);
            this.btnExecuteBill.Name = "btnExecuteBill";
            this.btnExecuteBill.Size = new Size(0x4b, 0x17);
            this.btnExecuteBill.TabIndex = 0x13;
            this.btnExecuteBill.Text = "单据入库&V";
            this.btnExecuteBill.UseVisualStyleBackColor = true;
            this.btnExecuteBill.Click += new EventHandler(this.btnExecuteBill_Click);
            this.btnExportExcel.Location = new Point(0x289, 3);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(0x4b, 0x17);
            this.btnExportExcel.TabIndex = 0x12;
            this.btnExportExcel.Text = "导出结果&E";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            this.btnCheckBill.Location = new Point(0x239, 0x1d);
            this.btnCheckBill.Name = "btnCheckBill";
            this.btnCheckBill.Size = new Size(0x4b, 0x17);
            this.btnCheckBill.TabIndex = 0x11;
            this.btnCheckBill.Text = "单据审核&C";
            this.btnCheckBill.UseVisualStyleBackColor = true;
            this.btnCheckBill.Click += new EventHandler(this.btnCheckBill_Click);
            this.btnStartSearc.Location = new Point(0x1e8, 0x1c);
            this.btnStartSearc.Name = "btnStartSearc";
            this.btnStartSearc.Size = new Size(0x4b, 0x17);
            this.btnStartSearc.TabIndex = 0x10;
            this.btnStartSearc.Text = "开始检索&S";
            this.btnStartSearc.UseVisualStyleBackColor = true;
            this.btnStartSearc.Click += new EventHandler(this.btnStartSearc_Click);
            this.cboProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Location = new Point(0x192, 30);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new Size(80, 20);
            this.cboProvider.TabIndex = 15;
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new Point(0x160, 0x22);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new Size(0x35, 12);
            this.labelEx7.TabIndex = 14;
            this.labelEx7.Text = "供应商：";
            this.cboOutStore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOutStore.FormattingEnabled = true;
            this.cboOutStore.Location = new Point(0xfb, 30);
            this.cboOutStore.Name = "cboOutStore";
            this.cboOutStore.Size = new Size(0x60, 20);
            this.cboOutStore.TabIndex = 13;
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new Point(0xb6, 0x22);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x41, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "出货仓库：";
            this.cboInStore.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInStore.FormattingEnabled = true;
            this.cboInStore.Location = new Point(0x4c, 30);
            this.cboInStore.Name = "cboInStore";
            this.cboInStore.Size = new Size(100, 20);
            this.cboInStore.TabIndex = 11;
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new Point(8, 0x23);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(0x41, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "入货仓库：";
            this.btnPrint.Location = new Point(0x238, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x17);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印单据&P";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnDeleteBill.Location = new Point(0x1e7, 3);
            this.btnDeleteBill.Name = "btnDeleteBill";
            this.btnDeleteBill.Size = new Size(0x4b, 0x17);
            this.btnDeleteBill.TabIndex = 8;
            this.btnDeleteBill.Text = "整单删除&D";
            this.btnDeleteBill.UseVisualStyleBackColor = true;
            this.btnDeleteBill.Click += new EventHandler(this.btnDeleteBill_Click);
            this.txtBillCode.Location = new Point(0x192, 4);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new Size(80, 0x15);
            this.txtBillCode.TabIndex = 7;
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new Point(350, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x35, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "单据号：";
            this.cboBillType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBillType.FormattingEnabled = true;
            this.cboBillType.Items.AddRange(new object[] { "所有类型", "入库单", "退货单", "领用单", "调拔单", "报损单", "报溢单", "盘点单", "销售单", "拆分单", "捆绑单" });
            this.cboBillType.Location = new Point(0x110, 4);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Size = new Size(0x4a, 20);
            this.cboBillType.TabIndex = 5;
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new Point(0xea, 8);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x29, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "类型：";
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(140, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(0x59, 0x15);
            this.dtpEndTime.TabIndex = 3;
            this.dtpEndTime.Value = new DateTime(0x7dc, 6, 0x1c, 10, 0x30, 0x33, 0x31c);
            this.dtpEndTime.ValueType = "end";
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new Point(0x79, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x11, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(0x1a, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(0x5b, 0x15);
            this.dtpStartTime.TabIndex = 1;
            this.dtpStartTime.Value = new DateTime(0x7dc, 6, 0x1c, 10, 0x30, 0x33, 0x323);
            this.dtpStartTime.ValueType = "start";
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(8, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x11, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            this.panelEx2.Controls.Add(this.dgvItemList);
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Location = new Point(0, 0x156);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x310, 0xb5);
            this.panelEx2.TabIndex = 1;
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToResizeRows = false;
            this.dgvItemList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvItemList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemList.DisplaySumRowHeader = false;
            this.dgvItemList.Dock = DockStyle.Fill;
            this.dgvItemList.Location = new Point(0, 0);
            this.dgvItemList.MergeColumnNames = (List<string>) manager.GetObject("dgvItemList.MergeColumnNames");
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            this.dgvItemList.ReadOnly = true;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowTemplate.Height = 0x17;
            this.dgvItemList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemList.Size = new Size(0x310, 0xb5);
            this.dgvItemList.SummaryColumns = new string[0];
            this.dgvItemList.SummaryRowBackColor = Color.White;
            this.dgvItemList.SummaryRowSpace = 0;
            this.dgvItemList.SummaryRowVisible = false;
            this.dgvItemList.SumRowHeaderText = "合计";
            this.dgvItemList.SumRowHeaderTextBold = true;
            this.dgvItemList.TabIndex = 2;
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 0x13c);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x310, 0x1a);
            this.panelEx3.TabIndex = 2;
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new Point(9, 7);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(0x35, 12);
            this.labelEx8.TabIndex = 0;
            this.labelEx8.Text = "单据详情";
            this.panelEx4.Controls.Add(this.dgvBillList);
            this.panelEx4.Dock = DockStyle.Fill;
            this.panelEx4.Location = new Point(0, 0x37);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0x310, 0x105);
            this.panelEx4.TabIndex = 3;
            this.dgvBillList.AllowUserToAddRows = false;
            this.dgvBillList.AllowUserToDeleteRows = false;
            this.dgvBillList.AllowUserToResizeRows = false;
            this.dgvBillList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvBillList.ColumnHeadersDefaultCellStyle = style2;
            this.dgvBillList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBillList.DisplaySumRowHeader = false;
            this.dgvBillList.Dock = DockStyle.Fill;
            this.dgvBillList.Location = new Point(0, 0);
            this.dgvBillList.MergeColumnNames = (List<string>) manager.GetObject("dgvBillList.MergeColumnNames");
            this.dgvBillList.MultiSelect = false;
            this.dgvBillList.Name = "dgvBillList";
            this.dgvBillList.ReadOnly = true;
            this.dgvBillList.RowHeadersVisible = false;
            this.dgvBillList.RowTemplate.Height = 0x17;
            this.dgvBillList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillList.Size = new Size(0x310, 0x105);
            this.dgvBillList.SummaryColumns = new string[0];
            this.dgvBillList.SummaryRowBackColor = Color.White;
            this.dgvBillList.SummaryRowSpace = 0;
            this.dgvBillList.SummaryRowVisible = false;
            this.dgvBillList.SumRowHeaderText = "合计";
            this.dgvBillList.SumRowHeaderTextBold = true;
            this.dgvBillList.TabIndex = 2;
            this.dgvBillList.SelectionChanged += new EventHandler(this.dgvBillList_SelectionChanged);
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x20b);
            base.Controls.Add(this.panelEx4);
            base.Controls.Add(this.panelEx3);
            base.Controls.Add(this.panelEx2);
            base.Controls.Add(this.panelEx1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmProductBillQuery";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "仓库变更单管理";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.FrmProductBillQuery_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((ISupportInitialize) this.dgvItemList).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize) this.dgvBillList).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets BaseForm
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
