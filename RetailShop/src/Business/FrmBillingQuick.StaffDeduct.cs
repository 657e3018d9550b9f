/*
 * Keeps the quick-billing form's staff grid and two in-memory arrays in step: CM_bjsi holds
 * BillProjectServerInfo entries and CM_bpsi holds BillProductSellInfo entries. When a staff cell
 * finishes editing, dgvBillStaffs_CellEndEdit reads the cell, looks up the staff by running code
 * and asks CalculateProjectDeductScale or CalculateProductDeductScale for a deduct scale and
 * net-cost flag. It writes the results to the grid cells and to the matching array entries.
 * Project entries are matched by project ID, item tag and process ID; product entries by product
 * ID and staff ID. After each change the array is copied through an ArrayList and reassigned.
 */
namespace RetailShop.Business
{
    using ControlLibs;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmBillingQuick : BaseForm
    {
        /// <summary>
        /// Handler for the item grid losing focus; it only changes the background color.
        /// </summary>
        private void dgvBillItem_Leave(object sender, EventArgs e)
        {
            // Gray marks the item grid as inactive while focus is elsewhere; this handler does
            // nothing else.
            this.dgvBillItem.BackgroundColor = Color.Gray;
        }

        /// <summary>
        /// Writes TotalFee into the PerforAmt of matching entries in one of the two arrays, then
        /// re-runs the item grid's selection handler. When the chosen array is null nothing is
        /// written and the handler is not called.
        /// </summary>
        private void UpdatePerfor(string ItemType, string ItemID, string ItemTag, decimal TotalFee)
        {
            // "项目" selects the project array; any other ItemType string, such as "产品", falls
            // through to the product array.
            if (ItemType == "项目")
            {
                // A null project array means no project entries have been built yet, so there is
                // nothing to update.
                if (this.CM_bjsi != null)
                {
                    // The list receives every element in its original order, so the rebuilt array
                    // has the same length and order as before, with matched entries carrying the
                    // new amount.
                    ArrayList list = new ArrayList();
                    for (int i = 0; i < this.CM_bjsi.Length; i++)
                    {
                        // The match needs both project ID and item tag, so the same project on
                        // another tagged line is left alone. ProcessID is not compared, so every
                        // process step of that line gets the same amount.
                        if ((this.CM_bjsi[i].ProjectID == ItemID) && (this.CM_bjsi[i].ItemTag == ItemTag))
                        {
                            // Every matched process entry is overwritten with the same total;
                            // there is no split between entries.
                            this.CM_bjsi[i].PerforAmt = TotalFee;
                        }
                        list.Add(this.CM_bjsi[i]);
                    }
                    this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                    // Called with null sender and arguments, and only after the array has been
                    // rebuilt, so the handler sees the new amounts.
                    this.dgvBillItem_SelectionChanged(null, null);
                }
            }
            else if (this.CM_bpsi != null)
            {
                // Same copy-and-reassign pattern as the project branch, applied to the
                // product-sale array.
                ArrayList list = new ArrayList();
                for (int j = 0; j < this.CM_bpsi.Length; j++)
                {
                    // Products match on product ID alone, so every salesperson entry for that
                    // product gets the full fee. For example, staff S1 and S2 both selling product
                    // P with TotalFee 200 each end up with PerforAmt 200.
                    if (this.CM_bpsi[j].ProductID == ItemID)
                    {
                        this.CM_bpsi[j].PerforAmt = TotalFee;
                    }
                    list.Add(this.CM_bpsi[j]);
                }
                this.CM_bpsi = (BillProductSellInfo[])list.ToArray(typeof(BillProductSellInfo));
                // Refreshes through the same item-grid handler as the project branch, and only
                // when the product array existed.
                this.dgvBillItem_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Dispatches on the edited column name and updates both the staff grid row and the
        /// matching array entry. A null cell value ends the handler with no changes. An empty
        /// string is not null and goes through the normal path.
        /// </summary>
        private void dgvBillStaffs_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvBillStaffs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                // The grid's add-rows setting decides the mode. Product rows can be added by the
                // user; project rows cannot.
                string itemType = "项目";
                if (this.dgvBillStaffs.AllowUserToAddRows)
                {
                    itemType = "产品";
                }
                if (itemType == "项目")
                {
                    // Read once before the column checks because every project branch below uses
                    // it as part of the match key. A project row is assumed to have a non-null
                    // sItemTag.
                    string itemTag = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemTag"].Value.ToString();
                    // Entering a running code fills staff name, type, ID and deduct scale for the
                    // row, then copies them into the matching project entry.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sStaffCode")
                    {
                        string runningCode = this.dgvBillStaffs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        DataProcess.Running running = new DataProcess.Running();
                        // The code typed into the cell is resolved to a running record; an empty
                        // name or staff ID counts as not found.
                        RunningInfo itemByStaffCode = running.GetItemByStaffCode(runningCode);
                        if (((itemByStaffCode.StaffName == null) || (itemByStaffCode.StaffName == "")) || ((itemByStaffCode.StaffID == null) || (itemByStaffCode.StaffID == "")))
                        {
                            // Not found: the message is shown and the cell is blanked, and no
                            // array entry is touched.
                            BaseProcess.Msg("没有检索到流水牌");
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }
                        else
                        {
                            // The combo box items are replaced with this staff's type list before
                            // the type value is set. A combo box cell value that is not among its
                            // items makes the grid raise a data error when it displays.
                            string[] typeList = running.GetTypeList(itemByStaffCode.StaffID);
                            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this.dgvBillStaffs.Rows[e.RowIndex].Cells["sRunningType"];
                            cell.Items.Clear();
                            for (int i = 0; i < typeList.Length; i++)
                            {
                                cell.Items.Add(typeList[i]);
                            }
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffName"].Value = itemByStaffCode.StaffName;
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sRunningType"].Value = itemByStaffCode.TypeName;
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value = itemByStaffCode.StaffID;
                            string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                            string processID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
                            // Consume type and suit reference come from the current row of the
                            // item grid. The staff rows being edited are treated as belonging to
                            // that item.
                            string sConsumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
                            string refId = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
                            string turnType = this.dgvBillStaffs.CurrentRow.Cells["sTurnType"].Value.ToString();
                            // The net-cost flag already in the row is the starting value. The
                            // calculator overwrites it only when it finds a deduct config, so it
                            // survives unchanged when the result is zero for lack of one.
                            int isNetCost = FuncUtility.Utils.GetInt(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sIsNet"].Value.ToString());
                            decimal performance = FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
                            // The staff ID comes from the new lookup, not the sStaffID cell,
                            // because that cell is only written a few lines above in this same
                            // step.
                            decimal deductScale = this.CalculateProjectDeductScale(itemID, itemByStaffCode.StaffID, processID, sConsumeType, turnType, this.cboGender.Text, refId, ref isNetCost);
                            // The possibly updated flag and the scale are written back to the grid
                            // so the row shows what will be stored.
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sIsNet"].Value = isNetCost;
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
                            if (this.CM_bjsi != null)
                            {
                                ArrayList list = new ArrayList();
                                for (int j = 0; j < this.CM_bjsi.Length; j++)
                                {
                                    // Project ID, item tag and process ID together identify a
                                    // single service step, so only that step receives the staff
                                    // and rates.
                                    if (((this.CM_bjsi[j].ProjectID == itemID) && (this.CM_bjsi[j].ItemTag == itemTag)) && (this.CM_bjsi[j].ProcessID == processID))
                                    {
                                        this.CM_bjsi[j].StaffID = itemByStaffCode.StaffID;
                                        this.CM_bjsi[j].RunningID = itemByStaffCode.GID;
                                        this.CM_bjsi[j].DeductScale = deductScale;
                                        this.CM_bjsi[j].IsNet = isNetCost;
                                        // The performance amount is taken from the row as it
                                        // stands; changing staff does not recalculate it.
                                        this.CM_bjsi[j].PerforAmt = performance;
                                        this.CM_bjsi[j].RunningCode = itemByStaffCode.RunningCode;
                                        this.CM_bjsi[j].RunningTypeName = itemByStaffCode.TypeName;
                                        this.CM_bjsi[j].StaffName = itemByStaffCode.StaffName;
                                        // Turn type is stored as 0 for "轮单" and 1 for any other
                                        // text, including an empty cell.
                                        this.CM_bjsi[j].TurnType = (turnType == "轮单") ? 0 : 1;
                                    }
                                    list.Add(this.CM_bjsi[j]);
                                }
                                this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                            }
                        }
                    }
                    // Changing the running type only renames the stored type; the deduct scale is
                    // not recalculated.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sRunningType")
                    {
                        string typeName = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sRunningType"].Value.ToString();
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string processID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
                        if (this.CM_bjsi != null)
                        {
                            ArrayList list = new ArrayList();
                            for (int k = 0; k < this.CM_bjsi.Length; k++)
                            {
                                if (((this.CM_bjsi[k].ProjectID == itemID) && (this.CM_bjsi[k].ItemTag == itemTag)) && (this.CM_bjsi[k].ProcessID == processID))
                                {
                                    this.CM_bjsi[k].RunningTypeName = typeName;
                                }
                                list.Add(this.CM_bjsi[k]);
                            }
                            this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                        }
                    }
                    // Changing the turn type recalculates the scale, because the calculator picks
                    // loop or non-loop rates from it. The staff ID comes from the sStaffID cell
                    // filled when the code was entered.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sTurnType")
                    {
                        string staffID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string processID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
                        string consumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
                        string suitRefererID = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
                        string turnType = this.dgvBillStaffs.CurrentRow.Cells["sTurnType"].Value.ToString();
                        int netCost = FuncUtility.Utils.GetInt(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sIsNet"].Value.ToString());
                        FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
                        // The net-cost flag is again seeded from the row and overwritten only when
                        // a deduct config exists.
                        decimal deductScale = this.CalculateProjectDeductScale(itemID, staffID, processID, consumeType, turnType, this.cboGender.Text, suitRefererID, ref netCost);
                        this.dgvBillStaffs.Rows[e.RowIndex].Cells["sIsNet"].Value = netCost;
                        this.dgvBillStaffs.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
                        if (this.CM_bjsi != null)
                        {
                            ArrayList list = new ArrayList();
                            for (int m = 0; m < this.CM_bjsi.Length; m++)
                            {
                                if (((this.CM_bjsi[m].ProjectID == itemID) && (this.CM_bjsi[m].ItemTag == itemTag)) && (this.CM_bjsi[m].ProcessID == processID))
                                {
                                    this.CM_bjsi[m].DeductScale = deductScale;
                                    this.CM_bjsi[m].IsNet = netCost;
                                    // Only the scale, flag and turn type change; staff and running
                                    // data on the entry stay as they were.
                                    this.CM_bjsi[m].TurnType = (turnType == "轮单") ? 0 : 1;
                                }
                                list.Add(this.CM_bjsi[m]);
                            }
                            this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                        }
                    }
                    // A hand-edited performance amount is copied to the matching step entry as is.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sPerforAmt")
                    {
                        // The text is converted with the utility parser before being stored on the
                        // entry.
                        decimal perforAmt = FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string processID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
                        if (this.CM_bjsi != null)
                        {
                            ArrayList list = new ArrayList();
                            for (int n = 0; n < this.CM_bjsi.Length; n++)
                            {
                                if (((this.CM_bjsi[n].ProjectID == itemID) && (this.CM_bjsi[n].ItemTag == itemTag)) && (this.CM_bjsi[n].ProcessID == processID))
                                {
                                    this.CM_bjsi[n].PerforAmt = perforAmt;
                                }
                                list.Add(this.CM_bjsi[n]);
                            }
                            this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                        }
                    }
                    // A hand-entered scale replaces the calculated one for this step. Any later
                    // staff-code or turn-type edit on the row recalculates it and overwrites it.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sDeductScale")
                    {
                        decimal deductScale = FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sDeductScale"].Value.ToString());
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string processID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
                        if (this.CM_bjsi != null)
                        {
                            ArrayList list = new ArrayList();
                            for (int index = 0; index < this.CM_bjsi.Length; index++)
                            {
                                if (((this.CM_bjsi[index].ProjectID == itemID) && (this.CM_bjsi[index].ItemTag == itemTag)) && (this.CM_bjsi[index].ProcessID == processID))
                                {
                                    this.CM_bjsi[index].DeductScale = deductScale;
                                }
                                list.Add(this.CM_bjsi[index]);
                            }
                            this.CM_bjsi = (BillProjectServerInfo[])list.ToArray(typeof(BillProjectServerInfo));
                        }
                    }
                }
                else
                {
                    // Product mode: entering a running code assigns a salesperson to the item
                    // currently selected in the item grid. The entry is then added to, or replaced
                    // in, the product-sale array.
                    if (this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sStaffCode")
                    {
                        string code = this.dgvBillStaffs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        DataProcess.Running running = new DataProcess.Running();
                        RunningInfo runningInfo = running.GetItemByStaffCode(code);
                        // Same not-found rule as in project mode: an empty name or staff ID shows
                        // the message and blanks the cell.
                        if (((runningInfo.StaffName == null) || (runningInfo.StaffName == "")) || ((runningInfo.StaffID == null) || (runningInfo.StaffID == "")))
                        {
                            BaseProcess.Msg("没有检索到流水牌");
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        }
                        else
                        {
                            // Product sales have a single fixed type, so the combo box is reset to
                            // hold only "销售" before that value is set.
                            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)this.dgvBillStaffs.Rows[e.RowIndex].Cells["sRunningType"];
                            cell.Items.Clear();
                            cell.Items.Add("销售");
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffName"].Value = runningInfo.StaffName;
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sRunningType"].Value = "销售";
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessName"].Value = "销售";
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value = runningInfo.StaffID;
                            // Product rows have no process, so the process ID is blanked.
                            this.dgvBillStaffs.Rows[e.RowIndex].Cells["sProcessID"].Value = "";
                            string consumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
                            string suitRefererID = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
                            // The product ID and total fee come from the selected item row, and
                            // the fee becomes this salesperson's performance amount.
                            string productID = this.dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();
                            decimal totalFee = FuncUtility.Utils.GetDecimal(this.dgvBillItem.CurrentRow.Cells["pTotalFee"].Value.ToString());
                            decimal deductScale = new decimal(0);
                            int isReduceCost = 0;
                            // The grid is checked for a row that already pairs this staff ID with
                            // this product. sStaffID was written just above, so a row already
                            // holding the same staff and product matches itself. Re-entering the
                            // same code on such a row therefore shows the duplicate message. A
                            // fresh row still has a null sItemID and does not match itself.
                            if (this.IsExistProductSaleMan(runningInfo.StaffID, productID))
                            {
                                BaseProcess.Msg("销售人员列表中已经存在此员工");
                            }
                            else
                            {
                                // The scale starts at zero and is only calculated once the
                                // duplicate check passes.
                                deductScale = this.CalculateProductDeductScale(productID, runningInfo.StaffID, consumeType, this.cboGender.Text, suitRefererID, ref isReduceCost);
                                this.dgvBillStaffs.Rows[e.RowIndex].Cells["sPerforAmt"].Value = totalFee;
                                this.dgvBillStaffs.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
                                this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value = productID;
                                this.dgvBillStaffs.Rows[e.RowIndex].Cells["sIsNet"].Value = isReduceCost;
                                // sItemTag on a product row holds the staff ID last stored for it,
                                // set at the end of this branch. It tells the code which existing
                                // sale entry this row stands for. A fresh row gives an empty
                                // string here.
                                string previousStaffID = "";
                                if (this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemTag"].Value != null)
                                {
                                    previousStaffID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemTag"].Value.ToString();
                                }
                                // The scan looks for an existing entry under the previous staff.
                                // For example, a row tagged S1 for product P finds entry (P, S1),
                                // and entering S2's code rewrites that entry instead of adding a
                                // second one.
                                bool exists = false;
                                if (this.CM_bpsi != null)
                                {
                                    for (int i = 0; i < this.CM_bpsi.Length; i++)
                                    {
                                        if ((this.CM_bpsi[i].ProductID == productID) && (this.CM_bpsi[i].StaffID == previousStaffID))
                                        {
                                            exists = true;
                                        }
                                    }
                                }
                                // When an entry is found it is updated in place, so the sale keeps
                                // one entry per row while the salesperson changes.
                                if (exists)
                                {
                                    ArrayList list = new ArrayList();
                                    if (this.CM_bpsi != null)
                                    {
                                        for (int j = 0; j < this.CM_bpsi.Length; j++)
                                        {
                                            if ((this.CM_bpsi[j].ProductID == productID) && (this.CM_bpsi[j].StaffID == previousStaffID))
                                            {
                                                this.CM_bpsi[j].StaffID = runningInfo.StaffID;
                                                this.CM_bpsi[j].StaffName = runningInfo.StaffName;
                                                this.CM_bpsi[j].DeductScale = deductScale;
                                                this.CM_bpsi[j].IsNet = isReduceCost;
                                                this.CM_bpsi[j].PerforAmt = totalFee;
                                                this.CM_bpsi[j].StaffCode = runningInfo.RunningCode;
                                            }
                                            list.Add(this.CM_bpsi[j]);
                                        }
                                        this.CM_bpsi = (BillProductSellInfo[])list.ToArray(typeof(BillProductSellInfo));
                                    }
                                }
                                else
                                {
                                    // No earlier entry: every existing element is copied over and
                                    // a new one is appended. This also creates the array when it
                                    // was null.
                                    ArrayList list = new ArrayList();
                                    if (this.CM_bpsi != null)
                                    {
                                        for (int k = 0; k < this.CM_bpsi.Length; k++)
                                        {
                                            list.Add(this.CM_bpsi[k]);
                                        }
                                    }
                                    // An empty GID marks the entry as not yet having an
                                    // identifier.
                                    BillProductSellInfo sellInfo = new BillProductSellInfo {
                                        GID = "",
                                        DeductScale = deductScale,
                                        IsNet = isReduceCost,
                                        PerforAmt = totalFee,
                                        ProductID = productID,
                                        StaffCode = runningInfo.RunningCode,
                                        StaffID = runningInfo.StaffID,
                                        StaffName = runningInfo.StaffName
                                    };
                                    list.Add(sellInfo);
                                    this.CM_bpsi = (BillProductSellInfo[])list.ToArray(typeof(BillProductSellInfo));
                                }
                                // The tag now records the staff just stored, so the next code
                                // change on this row replaces this entry.
                                this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemTag"].Value = runningInfo.StaffID;
                            }
                        }
                    }
                    // The amount is only stored once the row has both staff and product IDs.
                    // Entries match on product and staff, so other salespeople of the same product
                    // keep their amounts. The array is not null-checked here; when this handler
                    // fills sItemID it always leaves the array non-null.
                    if (((this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sPerforAmt") && (this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value != null)) && (this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value != null))
                    {
                        decimal perforAmt = FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string staffID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
                        ArrayList list = new ArrayList();
                        // Every element is copied so order and length are kept, and only the entry
                        // for this staff and product gets the new amount.
                        for (int m = 0; m < this.CM_bpsi.Length; m++)
                        {
                            if ((this.CM_bpsi[m].ProductID == itemID) && (this.CM_bpsi[m].StaffID == staffID))
                            {
                                this.CM_bpsi[m].PerforAmt = perforAmt;
                            }
                            list.Add(this.CM_bpsi[m]);
                        }
                        this.CM_bpsi = (BillProductSellInfo[])list.ToArray(typeof(BillProductSellInfo));
                    }
                    // Same rule for a hand-entered scale: it needs staff and product IDs on the
                    // row and changes only that staff's entry for the product.
                    if (((this.dgvBillStaffs.Columns[e.ColumnIndex].Name == "sDeductScale") && (this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value != null)) && (this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value != null))
                    {
                        decimal deductScale = FuncUtility.Utils.GetDecimal(this.dgvBillStaffs.Rows[e.RowIndex].Cells["sDeductScale"].Value.ToString());
                        string itemID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
                        string staffID = this.dgvBillStaffs.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
                        ArrayList list = new ArrayList();
                        for (int n = 0; n < this.CM_bpsi.Length; n++)
                        {
                            if ((this.CM_bpsi[n].ProductID == itemID) && (this.CM_bpsi[n].StaffID == staffID))
                            {
                                this.CM_bpsi[n].DeductScale = deductScale;
                            }
                            list.Add(this.CM_bpsi[n]);
                        }
                        this.CM_bpsi = (BillProductSellInfo[])list.ToArray(typeof(BillProductSellInfo));
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether any staff grid row pairs the given product and staff IDs. Empty IDs
        /// return false at once. Rows with a null item or staff cell, such as the grid's new-row
        /// placeholder, never match.
        /// </summary>
        private bool IsExistProductSaleMan(string StaffID, string ProductID)
        {
            if ((StaffID == "") || (ProductID == ""))
            {
                return false;
            }
            bool exists = false;
            if ((this.dgvBillStaffs.Rows != null) && (this.dgvBillStaffs.Rows.Count > 0))
            {
                // The scan covers every row without stopping at the first hit; the result is the
                // same either way.
                for (int i = 0; i < this.dgvBillStaffs.Rows.Count; i++)
                {
                    if (((this.dgvBillStaffs.Rows[i].Cells["sItemID"].Value != null) && (this.dgvBillStaffs.Rows[i].Cells["sStaffID"].Value != null)) && ((this.dgvBillStaffs.Rows[i].Cells["sItemID"].Value.ToString() == ProductID) && (this.dgvBillStaffs.Rows[i].Cells["sStaffID"].Value.ToString() == StaffID)))
                    {
                        exists = true;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Returns the product deduct scale for a staff member and sets IsNetCost from the config.
        /// Zero is returned, with IsNetCost untouched, when the staff record has no name or no
        /// config exists for the staff's grade and this product.
        /// </summary>
        private decimal CalculateProductDeductScale(string ProductID, string StaffID, string ConsumeType, string Gender, string SuitRefererID, ref int IsNetCost)
        {
            decimal deductScale = new decimal(0);
            DataProcess.Staff staff = new DataProcess.Staff();
            StaffInfo staffInfo = staff.GetItem(StaffID);
            if ((staffInfo.StaffName == null) || (staffInfo.StaffName == ""))
            {
                return new decimal(0);
            }
            ProductDeduct deduct = new ProductDeduct();
            // Rates are configured per staff grade, so staff of the same grade share a rate for a
            // product.
            ProductDeductInfo deductInfo = deduct.GetItem(staffInfo.GradeID, ProductID);
            if ((deductInfo.GID != null) && (deductInfo.GID != ""))
            {
                // Without a member the base scale applies whatever the consume type is. With a
                // member only "普通消费" and "折扣套餐" set a scale; any other consume type leaves it at
                // zero, though IsNetCost is still set.
                if ((this.MemberID != null) && (this.MemberID != ""))
                {
                    if (ConsumeType == "普通消费")
                    {
                        deductScale = deductInfo.DeductScale;
                    }
                    if (ConsumeType == "折扣套餐")
                    {
                        // The suit override is only tried with a suit reference whose record
                        // exists; each other path falls back to the base scale.
                        if ((SuitRefererID != null) && (SuitRefererID != ""))
                        {
                            MemberDiscountSuit suit = new MemberDiscountSuit();
                            MemberDiscountSuitInfo suitInfo = suit.GetItem(SuitRefererID);
                            if ((suitInfo.GID != null) && (suitInfo.GID != ""))
                            {
                                char[] separator = new char[] { '|' };
                                // DiscountSuitDeduct holds '|'-separated "SuitID:scale" pairs.
                                // With "S1:0.1|S2:0.05" and suit S2 the result is 0.05.
                                string[] entries = deductInfo.DiscountSuitDeduct.Split(separator);
                                // -1 marks "no override found". Any parsed value of zero or more,
                                // zero included, replaces the base scale.
                                decimal suitScale = new decimal(-1);
                                foreach (string entry in entries)
                                {
                                    // The colon is part of the prefix so suit S1 does not match an
                                    // entry for S10. When several entries match, the last one
                                    // wins. Entries that do not split into exactly two parts are
                                    // skipped.
                                    if (entry.StartsWith(suitInfo.SuitID + ":"))
                                    {
                                        char[] partSeparator = new char[] { ':' };
                                        string[] parts = entry.Split(partSeparator);
                                        if (parts.Length == 2)
                                        {
                                            suitScale = FuncUtility.Utils.GetDecimal(parts[1]);
                                        }
                                    }
                                }
                                if (suitScale >= 0M)
                                {
                                    deductScale = suitScale;
                                }
                                else
                                {
                                    deductScale = deductInfo.DeductScale;
                                }
                            }
                            else
                            {
                                deductScale = deductInfo.DeductScale;
                            }
                        }
                        else
                        {
                            deductScale = deductInfo.DeductScale;
                        }
                    }
                }
                else
                {
                    deductScale = deductInfo.DeductScale;
                }
                // The net-cost flag is taken from the config whenever one was found, even if the
                // scale stayed at zero.
                IsNetCost = deductInfo.IsReduceCost;
                return deductScale;
            }
            return new decimal(0);
        }

        /// <summary>
        /// Returns the project deduct scale for a staff member at one process step and sets
        /// IsNetCost from the config. It returns zero, leaving IsNetCost unchanged, when the staff
        /// or config is not found. Every branch picks between a "轮单" (loop) rate and a non-loop
        /// rate.
        /// </summary>
        private decimal CalculateProjectDeductScale(string ProjectID, string StaffID, string ProcessID, string ConsumeType, string TurnType, string Gender, string SuitRefererID, ref int IsNetCost)
        {
            decimal deductScale = new decimal(0);
            DataProcess.Staff staff = new DataProcess.Staff();
            StaffInfo staffInfo = staff.GetItem(StaffID);
            if ((staffInfo.StaffName == null) || (staffInfo.StaffName == ""))
            {
                return new decimal(0);
            }
            ProjectDeduct deduct = new ProjectDeduct();
            // The config is keyed by staff grade, project and process, so each step of a project
            // can carry its own rates.
            ProjectDeductInfo deductInfo = deduct.GetItem(staffInfo.GradeID, ProjectID, ProcessID);
            if ((deductInfo.GID != null) && (deductInfo.GID != ""))
            {
                // Non-members get the UnMember loop or non-loop rate. Members are routed by
                // consume type, and a consume type matching none of the three checks leaves the
                // scale at zero.
                if ((this.MemberID != null) && (this.MemberID != ""))
                {
                    if (ConsumeType == "普通消费")
                    {
                        if (TurnType == "轮单")
                        {
                            deductScale = deductInfo.MemberLoop;
                        }
                        else
                        {
                            deductScale = deductInfo.MemberUnLoop;
                        }
                    }
                    // Both count-suit consume types share this branch and look up overrides in
                    // CountSuitDeduct.
                    if ((ConsumeType == "普通计次") || (ConsumeType == "循环计次"))
                    {
                        if ((SuitRefererID != null) && (SuitRefererID != ""))
                        {
                            MemberCountSuit suit = new MemberCountSuit();
                            MemberCountSuitInfo suitInfo = suit.GetItem(SuitRefererID);
                            if ((suitInfo.GID != null) && (suitInfo.GID != ""))
                            {
                                char[] separator = new char[] { '|' };
                                // Entries are '|'-separated with three ':'-separated parts: suit
                                // ID, loop rate, non-loop rate. With "C7:0.2:0.15" and suit C7,
                                // "轮单" gives 0.2 and any other turn type gives 0.15.
                                string[] entries = deductInfo.CountSuitDeduct.Split(separator);
                                decimal suitScale = new decimal(-1);
                                foreach (string entry in entries)
                                {
                                    // The ":" suffix keeps one suit ID from matching a longer one
                                    // that starts with it. Entries that do not split into exactly
                                    // three parts are ignored, and the last match wins.
                                    if (!entry.StartsWith(suitInfo.SuitID + ":"))
                                    {
                                        continue;
                                    }
                                    char[] partSeparator = new char[] { ':' };
                                    string[] parts = entry.Split(partSeparator);
                                    if (parts.Length == 3)
                                    {
                                        if (TurnType == "轮单")
                                        {
                                            suitScale = FuncUtility.Utils.GetDecimal(parts[1]);
                                        }
                                        else
                                        {
                                            suitScale = FuncUtility.Utils.GetDecimal(parts[2]);
                                        }
                                    }
                                }
                                // A found value of zero or more wins; otherwise, as with a missing
                                // suit record or reference, the member loop or non-loop rate
                                // applies.
                                if (suitScale >= 0M)
                                {
                                    deductScale = suitScale;
                                }
                                else if (TurnType == "轮单")
                                {
                                    deductScale = deductInfo.MemberLoop;
                                }
                                else
                                {
                                    deductScale = deductInfo.MemberUnLoop;
                                }
                            }
                            else if (TurnType == "轮单")
                            {
                                deductScale = deductInfo.MemberLoop;
                            }
                            else
                            {
                                deductScale = deductInfo.MemberUnLoop;
                            }
                        }
                        else if (TurnType == "轮单")
                        {
                            deductScale = deductInfo.MemberLoop;
                        }
                        else
                        {
                            deductScale = deductInfo.MemberUnLoop;
                        }
                    }
                    // Discount suits follow the same three-part format and fallback rules, but
                    // read DiscountSuitDeduct and the discount suit record.
                    if (ConsumeType == "折扣套餐")
                    {
                        if ((SuitRefererID != null) && (SuitRefererID != ""))
                        {
                            MemberDiscountSuit discountSuit = new MemberDiscountSuit();
                            MemberDiscountSuitInfo discountSuitInfo = discountSuit.GetItem(SuitRefererID);
                            if ((discountSuitInfo.GID != null) && (discountSuitInfo.GID != ""))
                            {
                                char[] separator = new char[] { '|' };
                                string[] entries = deductInfo.DiscountSuitDeduct.Split(separator);
                                decimal suitScale = new decimal(-1);
                                foreach (string entry in entries)
                                {
                                    if (!entry.StartsWith(discountSuitInfo.SuitID + ":"))
                                    {
                                        continue;
                                    }
                                    char[] partSeparator = new char[] { ':' };
                                    string[] parts = entry.Split(partSeparator);
                                    if (parts.Length == 3)
                                    {
                                        if (TurnType == "轮单")
                                        {
                                            suitScale = FuncUtility.Utils.GetDecimal(parts[1]);
                                        }
                                        else
                                        {
                                            suitScale = FuncUtility.Utils.GetDecimal(parts[2]);
                                        }
                                    }
                                }
                                if (suitScale >= 0M)
                                {
                                    deductScale = suitScale;
                                }
                                else if (TurnType == "轮单")
                                {
                                    deductScale = deductInfo.MemberLoop;
                                }
                                else
                                {
                                    deductScale = deductInfo.MemberUnLoop;
                                }
                            }
                            else if (TurnType == "轮单")
                            {
                                deductScale = deductInfo.MemberLoop;
                            }
                            else
                            {
                                deductScale = deductInfo.MemberUnLoop;
                            }
                        }
                        else if (TurnType == "轮单")
                        {
                            deductScale = deductInfo.MemberLoop;
                        }
                        else
                        {
                            deductScale = deductInfo.MemberUnLoop;
                        }
                    }
                }
                else if (TurnType == "轮单")
                {
                    deductScale = deductInfo.UnMemberLoop;
                }
                else
                {
                    deductScale = deductInfo.UnMemberUnLoop;
                }
                // Set whenever a config was found, so callers that seed IsNetCost from the grid
                // see it replaced in that case only.
                IsNetCost = deductInfo.IsReduceCost;
                return deductScale;
            }
            return new decimal(0);
        }

        /// <summary>
        /// Sets up the text box the grid shows while a staff cell is edited. It selects the
        /// existing text, attaches the key-press handler and keeps a reference in CellEditStaff.
        /// Only text box editors are handled; combo box editors pass through untouched.
        /// </summary>
        private void dgvBillStaffs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                // The reference is kept in a field so other members of the form can reach the
                // active editor.
                this.CellEditStaff = (DataGridViewTextBoxEditingControl) e.Control;
                this.CellEditStaff.SelectAll();
                this.CellEditStaff.KeyPress += new KeyPressEventHandler(this.CellsStaff_KeyPress);
                // Only the staff code column gets suggestions from StaffAutoComplete, with matches
                // both listed and appended as the user types.
                if (this.dgvBillStaffs.CurrentCell.OwningColumn.Name == "sStaffCode")
                {
                    TextBox control = (TextBox) e.Control;
                    control.AutoCompleteCustomSource = this.StaffAutoComplete;
                    control.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    control.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                }
                else
                {
                    // The grid can reuse one text box editor for different columns, so the custom
                    // source is cleared here to keep staff suggestions out of the other columns.
                    TextBox textBox = (TextBox) e.Control;
                    textBox.AutoCompleteCustomSource = null;
                }
            }
        }
    }
}
