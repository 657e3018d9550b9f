/*
 * Handles the item and staff side of the billing form: removing a bill line or one of its staff
 * assignments, spotting duplicates, checking a discount suit's validity and balance, totalling
 * fees and working out commission scales. Project staff are held in CM_bjsi, matched to bill lines
 * by ProjectID and ItemTag (plus ProcessID for a single slot), while product sellers are held in
 * CM_bpsi, matched by ProductID and StaffID. Whenever one of these arrays changes, it is rebuilt
 * through an ArrayList into a new typed array and dgvBillItem_SelectionChanged is called directly
 * with null arguments. SumInfo reads only the pItemType and pTotalFee cells of dgvBillItem, so it
 * has to be rerun after those rows change. The two commission methods pick a rate from the staff
 * member's grade, whether the form has a member, and the consume type, and pass the rule's
 * IsReduceCost back through a ref parameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using System.Collections;
using ControlLibs;
using ControlLibs.DataGridViewEx;
using FuncUtility;
using Entity;
using DataProcess;

namespace RetailShop.Business
{
    public partial class FrmBilling : BaseForm
    {
        //启动删除操作
        private void DeleteSelectedGridRow()
        {
            // Which grid has focus decides what a delete removes: a focused dgvBillItem removes a
            // whole bill line, while a focused dgvBillStaffs removes or clears one staff
            // assignment under the current bill line.
            if (dgvBillItem.Focused)
            {
                if (dgvBillItem.CurrentRow != null)
                {
                    // All five cells are read with ToString on their Value, so the current row
                    // must hold non-null values in each; an empty pID skips the stored delete
                    // below.
                    string vPID = dgvBillItem.CurrentRow.Cells["pID"].Value.ToString();
                    string vItemID = dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();
                    string vItemType = dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();
                    string vItemTag = dgvBillItem.CurrentRow.Cells["pItemTag"].Value.ToString();
                    string vItemName = dgvBillItem.CurrentRow.Cells["pItemName"].Value.ToString();

                    if (BaseProcess.Confirm("确认删除“" + vItemName + "”吗？"))
                    {
                        // A stored bill item is deleted only when the row carries an ID; a row
                        // without one is handled in memory only.
                        if (vPID != null && vPID != "")
                        {
                            BillItem billItem = new BillItem();
                            billItem.Delete(vPID);
                        }

                        //删除相应的服务人员和销售人员
                        if (vItemType == "项目")
                        {
                            if (CM_bjsi != null)
                            {
                                // Entries of CM_bjsi that belong to this project line (same
                                // ProjectID and same ItemTag) are dropped, and every other entry
                                // is copied into VList, which becomes the new array. Matching on
                                // ItemTag as well leaves the servers of another line of the same
                                // project, with a different tag, untouched.
                                ArrayList VList = new ArrayList();
                                for (int VRow = 0; VRow < CM_bjsi.Length; VRow++)
                                {
                                    if (CM_bjsi[VRow].ProjectID == vItemID &&
                                        CM_bjsi[VRow].ItemTag == vItemTag)
                                    {
                                        // Only assignments that already have a GID need a stored
                                        // delete; ones without a GID vanish simply by not being
                                        // copied.
                                        if (CM_bjsi[VRow].GID != "")
                                        {
                                            BillProjectServer billProjectServer = new BillProjectServer();
                                            billProjectServer.Delete(CM_bjsi[VRow].GID);
                                        }
                                    }
                                    else
                                    {
                                        VList.Add(CM_bjsi[VRow]);
                                    }
                                }
                                // ToArray(Type) returns an Array, so the cast restores the typed
                                // array the rest of the form works with.
                                CM_bjsi = (BillProjectServerInfo[])VList.ToArray(typeof(BillProjectServerInfo));
                            }
                        }
                        else
                        {
                            // Product sellers are matched on ProductID alone, so every CM_bpsi
                            // entry for this product is removed whatever its tag, and none of them
                            // is deleted from storage here.
                            if (CM_bpsi != null)
                            {
                                ArrayList VList = new ArrayList();
                                for (int VRow = 0; VRow < CM_bpsi.Length; VRow++)
                                {
                                    if (CM_bpsi[VRow].ProductID != vItemID)
                                    {
                                        VList.Add(CM_bpsi[VRow]);
                                    }
                                }
                                CM_bpsi = (BillProductSellInfo[])VList.ToArray(typeof(BillProductSellInfo));
                            }
                        }

                        BaseProcess.Msg("删除条目成功");
                    }
                }
            }

            // This branch also needs the current bill line, because its item type decides whether
            // the staff row is a project server slot or a product seller.
            if (dgvBillStaffs.Focused && dgvBillItem.CurrentRow != null && dgvBillStaffs.CurrentRow != null)
            {
                string vItemType = dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();
                if (vItemType == "项目")
                {
                    // A staff row without an sID cell or value ends the method at once, so SumInfo
                    // and the selection refresh at the end are skipped in that case.
                    if (dgvBillStaffs.CurrentRow.Cells["sID"] == null || dgvBillStaffs.CurrentRow.Cells["sID"].Value == null)
                    {
                        return;
                    }

                    string vSID = dgvBillStaffs.CurrentRow.Cells["sID"].Value.ToString();
                    string vSItemID = dgvBillStaffs.CurrentRow.Cells["sItemID"].Value.ToString();
                    string vSProcessID = dgvBillStaffs.CurrentRow.Cells["sProcessID"].Value.ToString();
                    string vSItemTag = dgvBillStaffs.CurrentRow.Cells["sItemTag"].Value.ToString();

                    //全部清空
                    if (CM_bjsi != null)
                    {
                        // For projects the slot itself is kept: entries with the same ProjectID,
                        // ItemTag and ProcessID stay in the array with their staff, running and
                        // deduction fields blanked, so that process step can be assigned again.
                        // Since every entry is copied, the array length does not change.
                        ArrayList VList = new ArrayList();
                        for (int VRow = 0; VRow < CM_bjsi.Length; VRow++)
                        {
                            if (CM_bjsi[VRow].ProjectID == vSItemID &&
                                CM_bjsi[VRow].ItemTag == vSItemTag &&
                                CM_bjsi[VRow].ProcessID == vSProcessID)
                            {
                                CM_bjsi[VRow].DeductScale = 0;
                                CM_bjsi[VRow].RunningCode = "";
                                CM_bjsi[VRow].RunningID = "";
                                CM_bjsi[VRow].RunningTypeName = "";
                                CM_bjsi[VRow].StaffID = "";
                                CM_bjsi[VRow].StaffName = "";
                            }
                            VList.Add(CM_bjsi[VRow]);
                        }
                        CM_bjsi = (BillProjectServerInfo[])VList.ToArray(typeof(BillProjectServerInfo));
                    }

                    BaseProcess.Msg("服务员工清空成功");
                }
                else
                {
                    // For products the staff row is a seller record, so the entry with this
                    // ProductID and this StaffID is removed outright; an entry survives if either
                    // field differs.
                    if (dgvBillStaffs.CurrentRow.Cells["sID"].Value != null)
                    {
                        string vSID = dgvBillStaffs.CurrentRow.Cells["sID"].Value.ToString();
                        string vSItemID = dgvBillStaffs.CurrentRow.Cells["sItemID"].Value.ToString();
                        string vSStaffID = dgvBillStaffs.CurrentRow.Cells["sStaffID"].Value.ToString();

                        if (CM_bpsi != null)
                        {
                            ArrayList VList = new ArrayList();
                            for (int VRow = 0; VRow < CM_bpsi.Length; VRow++)
                            {
                                if (CM_bpsi[VRow].ProductID != vSItemID ||
                                    CM_bpsi[VRow].StaffID != vSStaffID)
                                {
                                    VList.Add(CM_bpsi[VRow]);
                                }
                            }
                            CM_bpsi = (BillProductSellInfo[])VList.ToArray(typeof(BillProductSellInfo));
                        }

                        BaseProcess.Msg("删除销售人员成功");
                    }
                }
            }

            // These two calls run whichever grid had focus, even when nothing was deleted or the
            // confirmation was declined, recomputing the fee labels and rerunning the item
            // selection handler against the updated arrays.
            SumInfo();
            dgvBillItem_SelectionChanged(null, null);
        }

        //判断某销售人员是否已经存在相应的业绩信息了
        private bool IsExistProductSaleMan(string StaffID, string ProductID)
        {
            // An empty staff or product ID never counts as a match, so callers get false rather
            // than a search for blank cells.
            if (StaffID == "" || ProductID == "")
            {
                return false;
            }

            bool vExist = false;

            if (dgvBillStaffs.Rows != null)
            {
                if (dgvBillStaffs.Rows.Count > 0)
                {
                    // Only rows currently in dgvBillStaffs are checked, not CM_bpsi; rows with a
                    // null sItemID or sStaffID are skipped, and the loop keeps going after a hit,
                    // so the result is true if any row matches.
                    for (int VRow = 0; VRow < dgvBillStaffs.Rows.Count; VRow++)
                    {
                        if (dgvBillStaffs.Rows[VRow].Cells["sItemID"].Value != null &&
                            dgvBillStaffs.Rows[VRow].Cells["sStaffID"].Value != null &&
                            dgvBillStaffs.Rows[VRow].Cells["sItemID"].Value.ToString() == ProductID &&
                            dgvBillStaffs.Rows[VRow].Cells["sStaffID"].Value.ToString() == StaffID)
                        {
                            vExist = true;
                        }
                    }
                }
            }

            return vExist;
        }

        //判断某产品是否已经存在于列表中了
        private bool IsProductExist(string ProductID)
        {
            bool vExist = false;

            if (dgvBillItem.Rows != null)
            {
                if (dgvBillItem.Rows.Count > 0)
                {
                    // Only rows typed "产品" are compared, so a project with the same ID does not
                    // count; every row's pItemType and pItemID values are read with ToString and
                    // must be non-null.
                    for (int VRow = 0; VRow < dgvBillItem.Rows.Count; VRow++)
                    {
                        if (dgvBillItem.Rows[VRow].Cells["pItemType"].Value.ToString() == "产品" &&
                            dgvBillItem.Rows[VRow].Cells["pItemID"].Value.ToString() == ProductID)
                        {
                            vExist = true;
                        }
                    }
                }
            }

            return vExist;
        }

        //改变项目和顾问时突出
        private void dgvBillItem_Enter(object sender, EventArgs e)
        {
            // Gainsboro marks the grid holding focus and Gray the one that lost it, the same
            // Focused state DeleteSelectedGridRow uses to decide what to delete.
            dgvBillItem.BackgroundColor = Color.Gainsboro;
        }
        private void dgvBillItem_Leave(object sender, EventArgs e)
        {
            dgvBillItem.BackgroundColor = Color.Gray;
        }
        private void dgvBillStaffs_Enter(object sender, EventArgs e)
        {
            dgvBillStaffs.BackgroundColor = Color.Gainsboro;
        }
        private void dgvBillStaffs_Leave(object sender, EventArgs e)
        {
            dgvBillStaffs.BackgroundColor = Color.Gray;
        }

        //判断计次套餐是否足以支付该项目
        private bool IsCountSuitEnough(string ItemID, string SuitRefererID)
        {
            // Forwards to the three-argument overload with the suit referer ID first, the item ID
            // second and 0 as the third value, so the argument order there is the reverse of this
            // method's parameters.
            return IsCountSuitEnough(SuitRefererID, ItemID, 0);
        }
        //判断折扣套餐是否足以支付
        private bool IsDiscountSuitEnough(string SuitRefererID, decimal PreInputFee)
        {
            MemberDiscountSuit memberDiscountSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suitInfo = memberDiscountSuit.GetItem(SuitRefererID);
            // A member suit with a null or empty BillCode is treated as not found.
            if (suitInfo.BillCode == null || suitInfo.BillCode == "")
            {
                BaseProcess.Msg("套餐已经不存在");
                return false;
            }
            // A suit whose ExpiredTime equals the current moment already counts as expired.
            if (suitInfo.ExpiredTime <= DateTime.Now)
            {
                BaseProcess.Msg("当前套餐已经过期");
                return false;
            }
            //再判断该会员是否在适用的时间范围内
            DiscountSuit discountSuit = new DiscountSuit();
            // The suit definition is looked up by the member suit's SuitID; if it is not found,
            // the month check is skipped and only the balance check applies.
            DiscountSuitInfo discountSuitInfo = discountSuit.GetItem(suitInfo.SuitID);
            if (discountSuitInfo.GID != null && discountSuitInfo.GID != "")
            {
                string vCurrMonth = DateTime.Now.Month.ToString();
                // TimeLimit is either "all" or a list of month numbers wrapped in colons; the
                // colons around the current month make the match exact, so in November ":11:" is
                // needed and ":1:" alone does not match. Example: ":3:4:5:" allows months 3 to 5.
                if (discountSuitInfo.TimeLimit != "all" &&
                    discountSuitInfo.TimeLimit.IndexOf(":" + vCurrMonth + ":") == -1)
                {
                    BaseProcess.Msg("套餐【" + discountSuitInfo.SuitName + "】设置为当月不可使用");
                    return false;
                }
            }

            //是否透支
            if (dgvBillItem.Rows.Count > 0)
            {
                decimal vTotalFee = 0;
                for (int VRow = 0; VRow < dgvBillItem.Rows.Count; VRow++)
                {
                    string vConsumeType = dgvBillItem.Rows[VRow].Cells["pConsumeType"].Value.ToString();
                    decimal vPTotalFee = Utils.GetDecimal(dgvBillItem.Rows[VRow].Cells["pTotalFee"].Value.ToString());
                    string vPSuitRefererID = dgvBillItem.Rows[VRow].Cells["pSuitRefererID"].Value.ToString();
                    if (vConsumeType == "折扣套餐" && vPSuitRefererID == SuitRefererID)
                    {
                        vTotalFee = vTotalFee + vPTotalFee;
                    }
                }

                //加上预录入费用
                if (vTotalFee + PreInputFee > suitInfo.BalanceFee)
                {
                    // The message rounds the required amount to four places but shows the balance
                    // as stored.
                    BaseProcess.Msg("当前折扣套餐余额【" + suitInfo.BalanceFee + "】\n\n不足支付【" + Utils.RoundDecimal(vTotalFee + PreInputFee,4).ToString() + "】\n\n在结账前需要额外充值！");
                    return false;
                }
                else
                {
                    return true;
                }
            }

            // With no bill rows yet, only the amount about to be entered is compared with the
            // balance.
            if (PreInputFee > suitInfo.BalanceFee)
            {
                BaseProcess.Msg("当前折扣套餐余额【" + suitInfo.BalanceFee + "】\n\n不足支付【" + Utils.RoundDecimal(PreInputFee,4).ToString() + "】\n\n在结账前需要额外充值！");
                return false;
            }
            return true;
        }

        //初步统计实际消费和业绩
        private void SumInfo()
        {
            decimal vProductFee = 0;
            decimal vProjectFee = 0;

            if (dgvBillItem.Rows != null)
            {
                if (dgvBillItem.Rows.Count > 0)
                {
                    // Rows typed "项目" add to the project total and every other type, not only
                    // "产品", adds to the product total. Example: a project row of 120.5 and product
                    // rows of 30 and 19.5 give 120.5 and 49.5.
                    for (int VRow = 0; VRow < dgvBillItem.Rows.Count; VRow++)
                    {
                        if (dgvBillItem.Rows[VRow].Cells["pItemType"].Value.ToString() == "项目")
                        {
                            decimal vTempFee = Utils.GetDecimal(dgvBillItem.Rows[VRow].Cells["pTotalFee"].Value.ToString());
                            vProjectFee = vProjectFee + vTempFee;
                        }
                        else
                        {
                            decimal vTempFee = Utils.GetDecimal(dgvBillItem.Rows[VRow].Cells["pTotalFee"].Value.ToString());
                            vProductFee = vProductFee + vTempFee;
                        }
                    }
                }
            }

            // Both totals are rounded to two places and formatted as currency with the form's
            // GBL_NFI number format; an empty grid shows zero in that format.
            lblProjectFee.Text = Utils.RoundDecimal(vProjectFee, 2).ToString("C", GBL_NFI);
            lblProductFee.Text = Utils.RoundDecimal(vProductFee, 2).ToString("C", GBL_NFI);
        }

        //修改业绩
        private void UpdatePerfor(string ItemType, string ItemID, string ItemTag, decimal TotalFee)
        {
            // TotalFee is written as PerforAmt to every matching entry rather than divided among
            // them: two servers on a project line of 200 each get 200. With a null array nothing
            // changes and no refresh runs.
            if (ItemType == "项目")
            {
                if (CM_bjsi != null)
                {
                    ArrayList VList = new ArrayList();
                    for (int VRow = 0; VRow < CM_bjsi.Length; VRow++)
                    {
                        // Project entries must match both ProjectID and ItemTag, so other lines of
                        // the same project keep their amounts.
                        if (CM_bjsi[VRow].ProjectID == ItemID && CM_bjsi[VRow].ItemTag == ItemTag)
                        {
                            CM_bjsi[VRow].PerforAmt = TotalFee;
                        }
                        VList.Add(CM_bjsi[VRow]);
                    }
                    CM_bjsi = (BillProjectServerInfo[])VList.ToArray(typeof(BillProjectServerInfo));
                    dgvBillItem_SelectionChanged(null, null);
                }
            }
            else
            {
                if (CM_bpsi != null)
                {
                    ArrayList VList = new ArrayList();
                    for (int VRow = 0; VRow < CM_bpsi.Length; VRow++)
                    {
                        // Product entries match on ProductID alone, so every seller of that
                        // product gets the new amount.
                        if (CM_bpsi[VRow].ProductID == ItemID)
                        {
                            CM_bpsi[VRow].PerforAmt = TotalFee;
                        }
                        VList.Add(CM_bpsi[VRow]);
                    }
                    CM_bpsi = (BillProductSellInfo[])VList.ToArray(typeof(BillProductSellInfo));
                    dgvBillItem_SelectionChanged(null, null);
                } 
            }
        }

        //计算某个项目的提成比例，是否实扣
        private decimal CalculateProjectDeductScale(string ProjectID, string StaffID, string ProcessID, 
            string ConsumeType, string TurnType, string Gender, string SuitRefererID, ref int IsNetCost
            )
        {
            decimal deductScale;

            //获取员工资料
            Staff staff = new Staff();
            // A staff record with no StaffName counts as unknown and yields 0, leaving IsNetCost
            // as the caller passed it.
            StaffInfo staffInfo = staff.GetItem(StaffID);

            if (staffInfo.StaffName == null || staffInfo.StaffName == "")
            {
                return 0;
            }

            deductScale = 0;

            //根据轮单搜索价格
            ProjectDeduct deduct = new ProjectDeduct();
            // Rules are keyed by the staff member's GradeID together with the project and process,
            // so staff of one grade share a rule.
            ProjectDeductInfo deductInfo = deduct.GetItem(staffInfo.GradeID, ProjectID,ProcessID);

            // Without a rule the scale is 0 and IsNetCost is again untouched; it is set only at
            // the end of this branch.
            if (deductInfo.GID != null && deductInfo.GID != "")
            {
                // A non-empty MemberID on the form selects the member rates; otherwise the
                // non-member rates apply whatever the consume type. Within each pair, TurnType
                // "轮单" takes the Loop rate and any other value the UnLoop rate.
                if (MemberID != null && MemberID != "")
                {
                    //普通消费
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

                    //计次消费
                    if (ConsumeType == "普通计次" || ConsumeType == "循环计次")
                    {
                        // Count consumption looks for a suit-specific rate and falls back to the
                        // member rates when there is no suit referer, the member suit is not
                        // found, or no usable entry exists.
                        if (SuitRefererID != null && SuitRefererID != "")
                        {
                            MemberCountSuit suit = new MemberCountSuit();
                            MemberCountSuitInfo suitInfo = suit.GetItem(SuitRefererID);
                            if (suitInfo.GID != null && suitInfo.GID != "")
                            {
                                // CountSuitDeduct is a '|'-separated list of SuitID:loop:unloop
                                // entries. Matching SuitID plus a colon keeps suit 12 from
                                // matching an entry for 123; an entry must split into exactly
                                // three parts, and a later match overrides an earlier one.
                                // Example: "A1:0.1:0.08|B2:0.12:0.1" with suit B2 and TurnType
                                // "轮单" gives 0.12.
                                string[] entries = deductInfo.CountSuitDeduct.Split('|');
                                decimal suitScale = -1;
                                for (int n = 0; n < entries.Length; n++)
                                {
                                    if (entries[n].StartsWith(suitInfo.SuitID + ":"))
                                    {
                                        string[] parts = entries[n].Split(':');
                                        if (parts.Length == 3)
                                        {
                                            if (TurnType == "轮单")
                                            {
                                                suitScale = Utils.GetDecimal(parts[1]);
                                            }
                                            else
                                            {
                                                suitScale = Utils.GetDecimal(parts[2]);
                                            }
                                        }
                                    }
                                }
                                // -1 marks that no entry was found, so a parsed scale of 0 is
                                // still used, while a negative result falls back to the member
                                // rate.
                                if (suitScale >= 0)
                                {
                                    deductScale = suitScale;
                                }
                                else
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
                            }
                            else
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
                        }
                        else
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
                    }

                    //折扣消费
                    if (ConsumeType == "折扣套餐")
                    {
                        // Discount suits follow the same pattern, using DiscountSuitDeduct and the
                        // member's discount suit record.
                        if (SuitRefererID != null && SuitRefererID != "")
                        {
                            MemberDiscountSuit suit = new MemberDiscountSuit();
                            MemberDiscountSuitInfo suitInfo = suit.GetItem(SuitRefererID);
                            if (suitInfo.GID != null && suitInfo.GID != "")
                            {
                                string[] entries = deductInfo.DiscountSuitDeduct.Split('|');
                                decimal suitScale = -1;
                                for (int n = 0; n < entries.Length; n++)
                                {
                                    if (entries[n].StartsWith(suitInfo.SuitID + ":"))
                                    {
                                        string[] parts = entries[n].Split(':');
                                        if (parts.Length == 3)
                                        {
                                            if (TurnType == "轮单")
                                            {
                                                suitScale = Utils.GetDecimal(parts[1]);
                                            }
                                            else
                                            {
                                                suitScale = Utils.GetDecimal(parts[2]);
                                            }
                                        }
                                    }
                                }
                                if (suitScale >= 0)
                                {
                                    deductScale = suitScale;
                                }
                                else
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
                            }
                            else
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
                        }
                        else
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
                    }
                }
                else
                {
                    if (TurnType == "轮单")
                    {
                        deductScale = deductInfo.UnMemberLoop;
                    }
                    else
                    {
                        deductScale = deductInfo.UnMemberUnLoop;
                    }
                }

                // A member with a consume type other than the four handled ones reaches here with
                // a scale of 0, yet IsNetCost is still copied from the rule.
                IsNetCost = deductInfo.IsReduceCost;
                return deductScale;
            }
            else
            {
                return 0;
            }
        }

        //计算某个产品的提成比例
        private decimal CalculateProductDeductScale(string ProductID, string StaffID, string ConsumeType, string Gender, 
            string SuitRefererID, ref int IsNetCost)
        {
            decimal deductScale;
            Staff staff = new Staff();
            StaffInfo staffInfo = staff.GetItem(StaffID);
            if (staffInfo.StaffName == null || staffInfo.StaffName == "")
            {
                return 0;
            }

            deductScale = 0;

            ProductDeduct deduct = new ProductDeduct();
            // Product rules are keyed by grade and product only, with no process or turn type, so
            // a single DeductScale is the default rate.
            ProductDeductInfo deductInfo = deduct.GetItem(staffInfo.GradeID, ProductID);

            if (deductInfo.GID != null && deductInfo.GID != "")
            {
                // Members on ordinary consumption get DeductScale, members on a discount suit may
                // get a suit-specific rate, and members with any other consume type, such as count
                // consumption, get 0. Non-members always get DeductScale.
                if (MemberID != null && MemberID != "")
                {
                    //普通消费
                    if (ConsumeType == "普通消费")
                    {
                        deductScale = deductInfo.DeductScale;
                    }

                    //折扣消费
                    if (ConsumeType == "折扣套餐")
                    {
                        if (SuitRefererID != null && SuitRefererID != "")
                        {
                            MemberDiscountSuit suit = new MemberDiscountSuit();
                            MemberDiscountSuitInfo suitInfo = suit.GetItem(SuitRefererID);
                            if (suitInfo.GID != null && suitInfo.GID != "")
                            {
                                // Entries here have two parts, SuitID:scale, unlike the three-part
                                // project entries; for example "B2:0.05" gives 0.05 for suit B2,
                                // and a missing or malformed entry falls back to DeductScale.
                                string[] entries = deductInfo.DiscountSuitDeduct.Split('|');
                                decimal suitScale = -1;
                                for (int n = 0; n < entries.Length; n++)
                                {
                                    if (entries[n].StartsWith(suitInfo.SuitID + ":"))
                                    {
                                        string[] parts = entries[n].Split(':');
                                        if (parts.Length == 2)
                                        {
                                            suitScale = Utils.GetDecimal(parts[1]);
                                        }
                                    }
                                }
                                if (suitScale >= 0)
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

                // As with projects, IsNetCost is set only when the staff member and a rule are
                // both found.
                IsNetCost = deductInfo.IsReduceCost;
                return deductScale;
            }

            return 0;
        }
    }
}
