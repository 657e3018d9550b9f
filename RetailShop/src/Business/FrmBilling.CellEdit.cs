/*
 * Handles end-of-edit events for the billing form's two grids. In the bill item grid, an edit to
 * usage, discount or deduct fee recalculates the row's other price cells and total, then calls
 * SumInfo and UpdatePerfor. In the staff grid, the AllowUserToAddRows flag picks a mode. In
 * project mode, edits are copied into CM_bjsi entries matched by item ID, item tag and process ID.
 * In product mode, edits are copied into CM_bpsi entries matched by product ID and staff ID, and a
 * new entry is appended when the row has none yet. Staff edits read consume type, suit reference
 * and item ID from dgvBillItem.CurrentRow, so the selected item row must be the one the staff rows
 * belong to.
 */
using ControlLibs.ComboBoxEx;
using ControlLibs.DataGridViewEx;
using DataProcess;
using Entity;
using FuncUtility;
using System;
using System.Collections;
using System.Windows.Forms;

namespace RetailShop.Business
{
  public partial class FrmBilling : ControlLibs.BaseForm
  {
    /// <summary>
    /// Dispatches on the edited column name; each branch writes back the cells it derives and
    /// rounds money values to four decimal places with Utils.RoundDecimal.
    /// </summary>
    private void dgvBillItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      DataGridView dataGridView = this.dgvBillItem;
      if (dataGridView.Columns[e.ColumnIndex].Name == "pUsage")
      {
        // Usage defaults to 1. A null cell, or the exact text "0", is reset to 1 in the grid; any
        // other text is parsed with Utils.GetDecimal.
        Decimal usage = 1M;
        if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
          dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
        else
          usage = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
        dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
        string suitRefererID = dataGridView.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
        string consumeType = dataGridView.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
        Decimal deductFee = 0M;
        // For the count-based consume types 普通计次 and 循环计次 with a suit reference, a false result
        // from IsCountSuitEnough forces usage back to 1, both in the variable and in the cell, so
        // the total below is priced at one use.
        if (consumeType == "普通计次" || consumeType == "循环计次")
        {
          if (suitRefererID != "" && !this.IsCountSuitEnough(dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), suitRefererID))
          {
            usage = 1M;
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
          }
        }
        // The total is the unit deduct fee times usage, for example 25 × 3 = 75. The rounded value
        // goes into the cell, while UpdatePerfor below receives the unrounded product.
        deductFee = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["pDeductFee"].Value.ToString());
        Decimal totalFee = deductFee * usage;
        dataGridView.Rows[e.RowIndex].Cells["pTotalFee"].Value = Utils.RoundDecimal(totalFee, 4);
        // For 折扣套餐 rows linked to a suit, IsDiscountSuitEnough is called with 0 after the new
        // total is written to the row.
        if (consumeType == "折扣套餐" && suitRefererID != "")
          this.IsDiscountSuitEnough(suitRefererID, 0M);
        // SumInfo runs after pTotalFee is written, so the form totals include this row's new
        // value. UpdatePerfor then receives the row's item type, ID, tag and new total.
        this.SumInfo();
        this.UpdatePerfor(dataGridView.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
      }
      // A discount edit changes the unit price. A null cell becomes 1, which leaves the unit price
      // equal to the original price.
      if (dataGridView.Columns[e.ColumnIndex].Name == "pDiscount")
      {
        Decimal discount = 1M;
        if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
          dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
        else
          discount = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
        dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
        string suitRefererID = dataGridView.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
        string consumeType = dataGridView.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
        Decimal usage = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["pUsage"].Value.ToString());
        Decimal origPrice = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["pOrignPrice"].Value.ToString());
        // Unit price and total are derived from the discount. For example, original price 200 at
        // discount 0.85 gives 170, and with usage 2 the total is 340.
        Decimal deductFee = Utils.RoundDecimal(origPrice * discount, 4);
        Decimal totalFee = Utils.RoundDecimal(deductFee * usage, 4);
        dataGridView.Rows[e.RowIndex].Cells["pDeductFee"].Value = deductFee;
        dataGridView.Rows[e.RowIndex].Cells["pTotalFee"].Value = totalFee;
        this.SumInfo();
        if (consumeType == "折扣套餐" && suitRefererID != "")
          this.IsDiscountSuitEnough(suitRefererID, 0M);
        this.UpdatePerfor(dataGridView.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
      }
      // A deduct fee edit works the other way round: the discount is derived from the new unit
      // price, and a null cell is reset to 0.
      if (dataGridView.Columns[e.ColumnIndex].Name == "pDeductFee")
      {
        Decimal deductFee = 0M;
        if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
          dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        else
          deductFee = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
        dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
        string suitRefererID = dataGridView.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
        string consumeType = dataGridView.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
        Decimal usage = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["pUsage"].Value.ToString());
        Decimal origPrice = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["pOrignPrice"].Value.ToString());
        Decimal discount = 0M;
        // The discount is calculated only when the original price is positive. For example, 150 /
        // 200 gives 0.75; with a zero original price the discount stays 0 instead of dividing by
        // zero.
        if (origPrice > 0M)
          discount = Utils.RoundDecimal(deductFee / origPrice, 4);
        Decimal totalFee = Utils.RoundDecimal(deductFee * usage, 4);
        dataGridView.Rows[e.RowIndex].Cells["pDiscount"].Value = discount;
        dataGridView.Rows[e.RowIndex].Cells["pTotalFee"].Value = totalFee;
        this.SumInfo();
        if (consumeType == "折扣套餐" && suitRefererID != "")
          this.IsDiscountSuitEnough(suitRefererID, 0M);
        this.UpdatePerfor(dataGridView.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dataGridView.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
      }
    }

    /// <summary>
    /// Returns at once when the edited cell is null, so every branch below can call ToString on the
    /// edited value.
    /// </summary>
    private void dgvBillStaffs_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      DataGridView dataGridView = this.dgvBillStaffs;
      if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
        return;
      // A grid that lets the user add rows is treated as the product sales list (产品); otherwise it
      // is the project service list (项目).
      string staffMode = "项目";
      if (dataGridView.AllowUserToAddRows)
        staffMode = "产品";
      if (staffMode == "项目")
      {
        // In project mode the row's sItemTag is the third key, together with item ID and process
        // ID, used to find the matching CM_bjsi entries.
        string itemTag = dataGridView.Rows[e.RowIndex].Cells["sItemTag"].Value.ToString();
        if (dataGridView.Columns[e.ColumnIndex].Name == "sStaffCode")
        {
          string staffCode = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
          DataProcess.Running running = new DataProcess.Running();
          // The staff code is looked up through Running.GetItemByStaffCode. A result with an empty
          // staff name or staff ID shows a message and clears the code cell, and nothing else on
          // the row changes.
          RunningInfo runningInfo = running.GetItemByStaffCode(staffCode);
          if (runningInfo.StaffName == null || runningInfo.StaffName == "" || runningInfo.StaffID == null || runningInfo.StaffID == "")
          {
            BaseProcess.Msg("没有检索到流水牌");
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
          }
          else
          {
            // The running-type combo items are rebuilt from this staff member's type list before
            // its value is set, so the TypeName assigned next is among the cell's items.
            string[] typeList = running.GetTypeList(runningInfo.StaffID);
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell) dataGridView.Rows[e.RowIndex].Cells["sRunningType"];
            cell.Items.Clear();
            for (int index = 0; index < typeList.Length; ++index)
              cell.Items.Add(typeList[index]);
            dataGridView.Rows[e.RowIndex].Cells["sStaffName"].Value = runningInfo.StaffName;
            dataGridView.Rows[e.RowIndex].Cells["sRunningType"].Value = runningInfo.TypeName;
            dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value = runningInfo.StaffID;
            string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
            string processID = dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
            string consumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
            string suitRefererID = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
            string turnType = dataGridView.CurrentRow.Cells["sTurnType"].Value.ToString();
            int isNet = Utils.GetInt(dataGridView.Rows[e.RowIndex].Cells["sIsNet"].Value.ToString());
            Decimal perforAmt = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
            // CalculateProjectDeductScale takes isNet by reference and may change it, so both the
            // scale and the updated isNet are written back to the row.
            Decimal deductScale = this.CalculateProjectDeductScale(itemID, runningInfo.StaffID, processID, consumeType, turnType, this.cboGender.Text, suitRefererID, ref isNet);
            dataGridView.Rows[e.RowIndex].Cells["sIsNet"].Value = isNet;
            dataGridView.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
            // Every CM_bjsi entry matching item ID, item tag and process ID takes the new staff,
            // running card, scale and amounts. TurnType is stored as 0 for 轮单 and 1 for any other
            // text.
            if (this.CM_bjsi != null)
            {
              ArrayList arrayList = new ArrayList();
              for (int index = 0; index < this.CM_bjsi.Length; ++index)
              {
                if (this.CM_bjsi[index].ProjectID == itemID && this.CM_bjsi[index].ItemTag == itemTag && this.CM_bjsi[index].ProcessID == processID)
                {
                  this.CM_bjsi[index].StaffID = runningInfo.StaffID;
                  this.CM_bjsi[index].RunningID = runningInfo.GID;
                  this.CM_bjsi[index].DeductScale = deductScale;
                  this.CM_bjsi[index].IsNet = isNet;
                  this.CM_bjsi[index].PerforAmt = perforAmt;
                  this.CM_bjsi[index].RunningCode = runningInfo.RunningCode;
                  this.CM_bjsi[index].RunningTypeName = runningInfo.TypeName;
                  this.CM_bjsi[index].StaffName = runningInfo.StaffName;
                  this.CM_bjsi[index].TurnType = turnType == "轮单" ? 0 : 1;
                }
                arrayList.Add(this.CM_bjsi[index]);
              }
              // The array is rebuilt from the same entries in the same order and assigned back to
              // the field.
              this.CM_bjsi = (BillProjectServerInfo[]) arrayList.ToArray(typeof (BillProjectServerInfo));
            }
          }
        }
        // Changing the running type only renames it on the matching CM_bjsi entries; the deduct
        // scale is not recalculated.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sRunningType")
        {
          string runningType = dataGridView.Rows[e.RowIndex].Cells["sRunningType"].Value.ToString();
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string processID = dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
          if (this.CM_bjsi != null)
          {
            ArrayList arrayList = new ArrayList();
            for (int index = 0; index < this.CM_bjsi.Length; ++index)
            {
              if (this.CM_bjsi[index].ProjectID == itemID && this.CM_bjsi[index].ItemTag == itemTag && this.CM_bjsi[index].ProcessID == processID)
                this.CM_bjsi[index].RunningTypeName = runningType;
              arrayList.Add(this.CM_bjsi[index]);
            }
            this.CM_bjsi = (BillProjectServerInfo[]) arrayList.ToArray(typeof (BillProjectServerInfo));
          }
        }
        // A turn-type change recalculates the deduct scale with the staff ID already on the row,
        // then updates the scale, isNet and TurnType of the matching entries.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sTurnType")
        {
          string staffId = dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string processID = dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
          string consumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
          string suitRefererID = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
          string turnType = dataGridView.CurrentRow.Cells["sTurnType"].Value.ToString();
          int isNet = Utils.GetInt(dataGridView.Rows[e.RowIndex].Cells["sIsNet"].Value.ToString());
          Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
          Decimal deductScale = this.CalculateProjectDeductScale(itemID, staffId, processID, consumeType, turnType, this.cboGender.Text, suitRefererID, ref isNet);
          dataGridView.Rows[e.RowIndex].Cells["sIsNet"].Value = isNet;
          dataGridView.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
          if (this.CM_bjsi != null)
          {
            ArrayList arrayList = new ArrayList();
            for (int index = 0; index < this.CM_bjsi.Length; ++index)
            {
              if (this.CM_bjsi[index].ProjectID == itemID && this.CM_bjsi[index].ItemTag == itemTag && this.CM_bjsi[index].ProcessID == processID)
              {
                this.CM_bjsi[index].DeductScale = deductScale;
                this.CM_bjsi[index].IsNet = isNet;
                this.CM_bjsi[index].TurnType = turnType == "轮单" ? 0 : 1;
              }
              arrayList.Add(this.CM_bjsi[index]);
            }
            this.CM_bjsi = (BillProjectServerInfo[]) arrayList.ToArray(typeof (BillProjectServerInfo));
          }
        }
        // A hand-edited performance amount is copied as is into the matching CM_bjsi entries.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sPerforAmt")
        {
          Decimal perforAmt = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string processID = dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
          if (this.CM_bjsi != null)
          {
            ArrayList arrayList = new ArrayList();
            for (int index = 0; index < this.CM_bjsi.Length; ++index)
            {
              if (this.CM_bjsi[index].ProjectID == itemID && this.CM_bjsi[index].ItemTag == itemTag && this.CM_bjsi[index].ProcessID == processID)
                this.CM_bjsi[index].PerforAmt = perforAmt;
              arrayList.Add(this.CM_bjsi[index]);
            }
            this.CM_bjsi = (BillProjectServerInfo[]) arrayList.ToArray(typeof (BillProjectServerInfo));
          }
        }
        // A hand-edited deduct scale is copied as is into the matching CM_bjsi entries, with no
        // recalculation.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sDeductScale")
        {
          Decimal deductScale = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sDeductScale"].Value.ToString());
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string processID = dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value.ToString();
          if (this.CM_bjsi != null)
          {
            ArrayList arrayList = new ArrayList();
            for (int index = 0; index < this.CM_bjsi.Length; ++index)
            {
              if (this.CM_bjsi[index].ProjectID == itemID && this.CM_bjsi[index].ItemTag == itemTag && this.CM_bjsi[index].ProcessID == processID)
                this.CM_bjsi[index].DeductScale = deductScale;
              arrayList.Add(this.CM_bjsi[index]);
            }
            this.CM_bjsi = (BillProjectServerInfo[]) arrayList.ToArray(typeof (BillProjectServerInfo));
          }
        }
      }
      else
      {
        // Product mode uses the same staff-code lookup, but every salesperson row is fixed to the
        // single process 销售.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sStaffCode")
        {
          string staffCode = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
          DataProcess.Running running = new DataProcess.Running();
          RunningInfo runningInfo = running.GetItemByStaffCode(staffCode);
          if (runningInfo.StaffName == null || runningInfo.StaffName == "" || runningInfo.StaffID == null || runningInfo.StaffID == "")
          {
            BaseProcess.Msg("没有检索到流水牌");
            dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
          }
          else
          {
            // The combo gets only 销售, the process name is also 销售, and the process ID is cleared,
            // because product rows carry no process.
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell) dataGridView.Rows[e.RowIndex].Cells["sRunningType"];
            cell.Items.Clear();
            cell.Items.Add("销售");
            dataGridView.Rows[e.RowIndex].Cells["sStaffName"].Value = runningInfo.StaffName;
            dataGridView.Rows[e.RowIndex].Cells["sRunningType"].Value = "销售";
            dataGridView.Rows[e.RowIndex].Cells["sProcessName"].Value = "销售";
            dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value = runningInfo.StaffID;
            dataGridView.Rows[e.RowIndex].Cells["sProcessID"].Value = "";
            string consumeType = this.dgvBillItem.CurrentRow.Cells["pConsumeType"].Value.ToString();
            string suitRefererID = this.dgvBillItem.CurrentRow.Cells["pSuitRefererID"].Value.ToString();
            string itemID = this.dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();
            // The performance amount for the salesperson is the item grid current row's total fee.
            Decimal totalFee = Utils.GetDecimal(this.dgvBillItem.CurrentRow.Cells["pTotalFee"].Value.ToString());
            int isNet = 0;
            // When IsExistProductSaleMan reports this staff member as already present, only a
            // message is shown. The name and ID written above stay on the row, and CM_bpsi is not
            // touched.
            if (this.IsExistProductSaleMan(runningInfo.StaffID, itemID))
            {
              BaseProcess.Msg("销售人员列表中已经存在此员工");
            }
            else
            {
              // CalculateProductDeductScale may also change isNet through its reference parameter;
              // isNet starts at 0 here, not from the row.
              Decimal deductScale = this.CalculateProductDeductScale(itemID, runningInfo.StaffID, consumeType, this.cboGender.Text, suitRefererID, ref isNet);
              dataGridView.Rows[e.RowIndex].Cells["sPerforAmt"].Value = totalFee;
              dataGridView.Rows[e.RowIndex].Cells["sDeductScale"].Value = deductScale;
              dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value = itemID;
              dataGridView.Rows[e.RowIndex].Cells["sIsNet"].Value = isNet;
              // sItemTag holds the staff ID this row last stored in CM_bpsi. It is read as
              // oldStaffID to find the entry this row owns; a null tag gives an empty string.
              string oldStaffID = "";
              if (dataGridView.Rows[e.RowIndex].Cells["sItemTag"].Value != null)
                oldStaffID = dataGridView.Rows[e.RowIndex].Cells["sItemTag"].Value.ToString();
              // The flag records whether CM_bpsi already has an entry for this product and the
              // row's previous staff ID. If it does, that entry is overwritten; if not, a new one
              // is appended.
              bool flag = false;
              if (this.CM_bpsi != null)
              {
                for (int index = 0; index < this.CM_bpsi.Length; ++index)
                {
                  if (this.CM_bpsi[index].ProductID == itemID && this.CM_bpsi[index].StaffID == oldStaffID)
                    flag = true;
                }
              }
              // Matching entries are switched to the new staff member, and their scale, isNet,
              // amount and staff code are refreshed.
              if (flag)
              {
                ArrayList arrayList = new ArrayList();
                if (this.CM_bpsi != null)
                {
                  for (int index = 0; index < this.CM_bpsi.Length; ++index)
                  {
                    if (this.CM_bpsi[index].ProductID == itemID && this.CM_bpsi[index].StaffID == oldStaffID)
                    {
                      this.CM_bpsi[index].StaffID = runningInfo.StaffID;
                      this.CM_bpsi[index].StaffName = runningInfo.StaffName;
                      this.CM_bpsi[index].DeductScale = deductScale;
                      this.CM_bpsi[index].IsNet = isNet;
                      this.CM_bpsi[index].PerforAmt = totalFee;
                      this.CM_bpsi[index].StaffCode = runningInfo.RunningCode;
                    }
                    arrayList.Add(this.CM_bpsi[index]);
                  }
                  this.CM_bpsi = (BillProductSellInfo[]) arrayList.ToArray(typeof (BillProductSellInfo));
                }
              }
              else
              {
                // A new row's entry is appended after all existing entries, with an empty GID. For
                // example, the first assignment of staff A has no tag, so oldStaffID is empty and
                // normally matches nothing, which leads to an append.
                ArrayList arrayList = new ArrayList();
                if (this.CM_bpsi != null)
                {
                  for (int index = 0; index < this.CM_bpsi.Length; ++index)
                    arrayList.Add(this.CM_bpsi[index]);
                }
                arrayList.Add(new BillProductSellInfo()
                {
                  GID = "",
                  DeductScale = deductScale,
                  IsNet = isNet,
                  PerforAmt = totalFee,
                  ProductID = itemID,
                  StaffCode = runningInfo.RunningCode,
                  StaffID = runningInfo.StaffID,
                  StaffName = runningInfo.StaffName
                });
                this.CM_bpsi = (BillProductSellInfo[]) arrayList.ToArray(typeof (BillProductSellInfo));
              }
              // The new staff ID is stored in sItemTag so the row's next code edit finds and
              // replaces this entry. For example, after A is assigned, switching the row to B
              // updates A's entry instead of adding a second one.
              dataGridView.Rows[e.RowIndex].Cells["sItemTag"].Value = runningInfo.StaffID;
            }
          }
        }
        // A performance amount edit is applied only once the row has both a staff ID and an item
        // ID. Entries are matched by product ID and staff ID.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sPerforAmt" && dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value != null && dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value != null)
        {
          Decimal perforAmt = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sPerforAmt"].Value.ToString());
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string staffID = dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
          ArrayList arrayList = new ArrayList();
          for (int index = 0; index < this.CM_bpsi.Length; ++index)
          {
            if (this.CM_bpsi[index].ProductID == itemID && this.CM_bpsi[index].StaffID == staffID)
              this.CM_bpsi[index].PerforAmt = perforAmt;
            arrayList.Add(this.CM_bpsi[index]);
          }
          this.CM_bpsi = (BillProductSellInfo[]) arrayList.ToArray(typeof (BillProductSellInfo));
        }
        // A deduct scale edit follows the same rule, and the typed value is copied into the
        // matching CM_bpsi entries without recalculation.
        if (dataGridView.Columns[e.ColumnIndex].Name == "sDeductScale" && dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value != null && dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value != null)
        {
          Decimal deductScale = Utils.GetDecimal(dataGridView.Rows[e.RowIndex].Cells["sDeductScale"].Value.ToString());
          string itemID = dataGridView.Rows[e.RowIndex].Cells["sItemID"].Value.ToString();
          string staffID = dataGridView.Rows[e.RowIndex].Cells["sStaffID"].Value.ToString();
          ArrayList arrayList = new ArrayList();
          for (int index = 0; index < this.CM_bpsi.Length; ++index)
          {
            if (this.CM_bpsi[index].ProductID == itemID && this.CM_bpsi[index].StaffID == staffID)
              this.CM_bpsi[index].DeductScale = deductScale;
            arrayList.Add(this.CM_bpsi[index]);
          }
          this.CM_bpsi = (BillProductSellInfo[]) arrayList.ToArray(typeof (BillProductSellInfo));
        }
      }
    }
  }
}
