/*
 * Saves the quick-billing grid and header fields as a bill, with its lines and per-staff
 * performance rows, inside one database transaction, and keeps the grid's price columns consistent
 * while the user edits them. btnSave_Click builds BillItemInfo rows from dgvBillItem and a
 * BillMainInfo header. It then either adds a new bill (GBL_GID empty) or updates the existing one,
 * writing lines through BillItem and matching entries of CM_bjsi and CM_bpsi through
 * BillProjectServer and BillProductSell. btnCheckOut_Click runs that save with CheckOutDirect set,
 * then opens FrmBillCheckOut on CurrentBillID, which the save fills in. The cell-edit handler
 * recomputes discount, per-unit fee and line total from whichever of the three changed, then calls
 * SumInfo and UpdatePerfor, while a KeyPress filter attached in EditingControlShowing limits
 * typing to digits, one decimal point and backspace.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using Entity;
using DataProcess;

namespace RetailShop.Business
{
    public partial class FrmBillingQuick : BaseForm
    {
        /// <summary>
        /// Validates the bill code, totals the grid rows, then writes header, lines and performance
        /// rows between StartTrans and CommitTrans. Each failure path rolls back, shows a message
        /// and sets DialogResult to Cancel, which btnCheckOut_Click checks. On success it commits
        /// and sets DialogResult to OK, except when an existing bill is saved with CheckOutDirect
        /// set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty result stops the save before any database work.
            string code = Utils.SafeString(txtBillCode.Text.Trim());
            // Running totals filled by the row loop: projectFee and productFee split TotalFee by
            // item type, origPrice sums OrignFee, and shouldPay only counts rows billed as
            // ordinary consumption (see the switch).
            decimal productFee = 0;
            decimal projectFee = 0;
            decimal origPrice = 0;
            decimal shouldPay = 0;

            // Returns without touching DialogResult, so a checkout started with an empty code is
            // stopped by its own re-read of txtBillCode rather than by a Cancel result.
            if (code == "")
            {
                BaseProcess.Msg("业务单号必须填写");
                txtBillCode.Focus();
                return;
            }
            ArrayList array = new ArrayList();
            // Each grid row becomes one BillItemInfo; every listed cell is read through
            // Value.ToString(), so each of these cells is expected to hold a value.
            if (dgvBillItem.Rows != null && dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    BillItemInfo item = new BillItemInfo();
                    // pID carries the row's stored line GID; an empty string marks a line not yet
                    // written, which the save loops below use to choose Add over Update.
                    item.GID = dgvBillItem.Rows[i].Cells["pID"].Value.ToString();
                    string itemType = dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                    // Only the exact label 项目 maps to ItemType 0; every other label is stored as 1
                    // and later handled as a product line.
                    item.ItemType = itemType == "项目" ? 0 : 1;
                    item.ItemID = dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                    item.ItemName = dgvBillItem.Rows[i].Cells["pItemName"].Value.ToString();
                    item.Discount = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pDiscount"].Value.ToString());
                    item.TotalFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pTotalFee"].Value.ToString());
                    item.DeductFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pDeductFee"].Value.ToString());
                    // pOrignPrice is the per-unit price and is added to origPrice as read, not
                    // multiplied by pUsage.
                    item.OrignFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pOrignPrice"].Value.ToString());
                    item.UsageAmt = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());

                    string consumeType = dgvBillItem.Rows[i].Cells["pConsumeType"].Value.ToString();
                    // Maps the grid's text label to the ConsumeType enum value. Only 普通消费 and
                    // unrecognised labels add TotalFee to shouldPay; the three count- and
                    // suit-based types record the line without charging it. Example: a 普通消费 line
                    // of 100 and a 普通计次 line of 50 give shouldPay 100, while both still add to
                    // projectFee or productFee.
                    switch (consumeType)
                    {
                        case "普通消费":
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                            shouldPay = shouldPay + item.TotalFee;
                            break;
                        case "普通计次":
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通计次;
                            break;
                        case "循环计次":
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.循环计次;
                            break;
                        case "折扣套餐":
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                            break;
                        // Any label not listed falls back to ordinary consumption and is charged
                        // like 普通消费.
                        default:
                            shouldPay = shouldPay + item.TotalFee;
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                            break;
                    }
                    // ItemTag is stored on the line and is later used, together with ItemID, to
                    // pair project lines with their performance entries.
                    item.SuitRefererID = dgvBillItem.Rows[i].Cells["pSuitRefererID"].Value.ToString();
                    item.ItemTag = dgvBillItem.Rows[i].Cells["pItemTag"].Value.ToString();

                    // Splits TotalFee by item type regardless of consume type, so projectFee plus
                    // productFee can exceed shouldPay.
                    if (itemType == "项目")
                    {
                        projectFee = projectFee + item.TotalFee;
                    }
                    else
                    {
                        productFee = productFee + item.TotalFee;
                    }
                    origPrice = origPrice + item.OrignFee;
                    array.Add(item);
                }
            }

            // Copies the collected rows to a typed array; with no grid rows it is empty and the
            // header is still saved.
            BillItemInfo[] items = (BillItemInfo[])array.ToArray(typeof(BillItemInfo));

            //保存账单
            BillMainInfo billInfo = new BillMainInfo();
            // Casts the selected depot entry, so the depot combo needs a selection at this point.
            billInfo.DepotID = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            // bi supplies the brand GID here and again, with its BrandName, to brand.SetBillID
            // just before commit.
            billInfo.BrandID = bi.GID;
            billInfo.MemberID = MemberID;
            billInfo.MemberName = Utils.SafeString(lblMemberName.Text);
            billInfo.CustNum = Utils.GetInt(txtCustNum.Text);
            billInfo.OperatorID = BaseForm.GBL_OperatorID;
            billInfo.OperatorName = BaseForm.GBL_OperatorName;
            billInfo.BillCode = code;
            billInfo.OrigPrice = origPrice;
            billInfo.ProjectFee = projectFee;
            billInfo.ProductFee = productFee;
            billInfo.ShouldPay = shouldPay;
            billInfo.Gender = Utils.SafeString(cboGender.Text);
            billInfo.Remark = Utils.SafeString(txtRemark.Text);
            billInfo.InputTime = dtpInputTime.Value;
            // Data-access objects shared by both save branches: bill writes the header, bitem the
            // lines, btsell and btserver the product and project performance rows.
            BillMain bill = new BillMain();
            BillItem bitem = new BillItem();
            BillProductSell btsell = new BillProductSell();
            BillProjectServer btserver = new BillProjectServer();
            Brand brand = new Brand();
            // An empty GBL_GID means the form holds a new bill; otherwise it edits the bill with
            // that GID.
            if (GBL_GID == "")
            {
                // A fresh GID is copied to CurrentBillID before the transaction starts, so
                // btnCheckOut_Click can open the checkout on it after this method returns.
                billInfo.GID = Utils.GID;
                CurrentBillID = billInfo.GID;
                // Everything from the header insert to SetBillID runs between StartTrans and
                // CommitTrans; every failure path below calls RollBackTrans before returning.
                BaseProcess.StartTrans();
                
                if (bill.Add(billInfo))//保存账单
                {
                    try
                    {
                        // One instance serves every line for updating staff status from
                        // performance entries.
                        Running run = new Running();
                        for (int i = 0; i < items.Length; i++)
                        {
                            // Every line is tied to the new bill before its GID is tested.
                            items[i].BillID = billInfo.GID;

                            // Lines that already carry a GID are skipped in this branch; only
                            // unsaved lines are inserted.
                            if (items[i].GID == "")
                            {
                                items[i].GID = Utils.GID;
                                // When Add returns false, the whole save is rolled back.
                                if (bitem.Add(items[i]))//保存账单明细
                                {
                                    if (items[i].ItemType == 0)//项目
                                    {
                                        // A null CM_bjsi means there are no project performance
                                        // entries, and the line is saved without any.
                                        if (CM_bjsi != null)
                                        {
                                            Project project = new Project();
                                            // The project's CostPrice is needed for net-based
                                            // commission below; it is fetched once per line, not
                                            // once per entry.
                                            ProjectInfo projectInfo = project.GetItem(items[i].ItemID);
                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {
                                                // Runs for every entry with a StaffID on each
                                                // project line, whether or not the entry matches
                                                // that line, so a staff member is set to status 1
                                                // once per project line.
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")//更改员工状态
                                                {
                                                    run.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                // An entry belongs to this line only when both
                                                // ProjectID and ItemTag match, which keeps two lines
                                                // for the same project apart. The empty GID test
                                                // stops an entry already inserted for an earlier
                                                // matching line from being inserted again.
                                                if (CM_bjsi[j].ProjectID == items[i].ItemID && CM_bjsi[j].ItemTag == items[i].ItemTag && CM_bjsi[j].GID == "")//保存业绩
                                                {
                                                    CM_bjsi[j].GID = Utils.GID;
                                                    CM_bjsi[j].BillID = billInfo.GID;
                                                    // Commission rule used throughout this method: a
                                                    // DeductScale above 0.5 is taken as a fixed amount,
                                                    // otherwise it is a rate applied to PerforAmt minus
                                                    // cost when IsNet is 1, or to the full PerforAmt.
                                                    // Examples: scale 20 gives 20; scale 0.1 with
                                                    // PerforAmt 200 and CostPrice 80 gives 12 net or 20
                                                    // gross; exactly 0.5 still counts as a rate.
                                                    if (CM_bjsi[j].DeductScale > 0.5M)
                                                    {
                                                        CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                    }
                                                    else if (CM_bjsi[j].IsNet == 1)
                                                    {
                                                        CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - projectInfo.CostPrice) * CM_bjsi[j].DeductScale;
                                                        // Net commission is floored at zero when cost
                                                        // exceeds PerforAmt: PerforAmt 50, cost 80, rate 0.1
                                                        // gives -3, stored as 0.
                                                        if (CM_bjsi[j].DeductFee < 0)
                                                        {
                                                            CM_bjsi[j].DeductFee = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;
                                                    }
                                                    // The return value of btserver.Add is not checked;
                                                    // only an exception from it reaches the rollback in
                                                    // the catch.
                                                    btserver.Add(CM_bjsi[j]);
                                                }
                                            }
                                        }
                                    }
                                    else//产品
                                    {
                                        // Product lines use CM_bpsi and the product's SaleCost in
                                        // place of CostPrice; staff status is not changed for
                                        // products.
                                        if (CM_bpsi != null)
                                        {
                                            Product product = new Product();
                                            ProductInfo productInfo = product.GetItem(items[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                // Product entries match on ProductID alone, with no
                                                // ItemTag check, so every unsaved entry for a
                                                // product is attached to the first unsaved line
                                                // carrying that product.
                                                if (CM_bpsi[j].ProductID == items[i].ItemID && CM_bpsi[j].GID == "")
                                                {
                                                    CM_bpsi[j].GID = Utils.GID;
                                                    CM_bpsi[j].BillID = billInfo.GID;
                                                    if (CM_bpsi[j].DeductScale > 0.5M)
                                                    {
                                                        CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                    }
                                                    else if (CM_bpsi[j].IsNet == 1)
                                                    {
                                                        // Same net rule as for projects, using SaleCost,
                                                        // with the result stored in DeductAmt.
                                                        CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - productInfo.SaleCost) * CM_bpsi[j].DeductScale;
                                                        if (CM_bpsi[j].DeductAmt < 0)
                                                        {
                                                            CM_bpsi[j].DeductAmt = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;
                                                    }
                                                    btsell.Add(CM_bpsi[j]);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    throw new InvalidOperationException();
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Catches any exception from the line loop, including ones thrown by the
                        // data-access calls, and also undoes the header insert.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                else
                {
                    // Reached when the header insert itself fails, before any line has been
                    // written.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Runs only after all lines and performance rows are written and before
                // CommitTrans; every failure path returns before reaching it.
                brand.SetBillID(bi.GID, billInfo.GID, bi.BrandName);
                BaseProcess.CommitTrans();

                BaseProcess.Msg("保存成功");
                // For a new bill DialogResult becomes OK even when CheckOutDirect is set;
                // btnCheckOut_Click only tests for Cancel, so the checkout still proceeds.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Editing keeps the existing GID, and CurrentBillID is set the same way as for a
                // new bill.
                billInfo.GID = GBL_GID;
                CurrentBillID = billInfo.GID;
                BaseProcess.StartTrans();
                // Update writes the header fields, including the totals just recomputed from the
                // grid; a false result rolls back before any line is touched.
                if (bill.Update(billInfo))
                {
                    try
                    {
                        Running run = new Running();
                        for (int i = 0; i < items.Length; i++)
                        {
                            items[i].BillID = billInfo.GID;

                            // Lines added to an existing bill go through Add, and their matching
                            // performance entries may be new or already stored.
                            if (items[i].GID == "")
                            {
                                items[i].GID = Utils.GID;
                                if (bitem.Add(items[i]))//保存账单明细
                                {
                                    if (items[i].ItemType == 0)//项目
                                    {
                                        if (CM_bjsi != null)
                                        {
                                            Project project = new Project();
                                            ProjectInfo projectInfo = project.GetItem(items[i].ItemID);
                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")//更改员工状态
                                                {
                                                    run.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                // Unlike the new-bill branch, matched entries that
                                                // already have a GID are not skipped: new ones are
                                                // inserted and stored ones are recomputed and
                                                // updated, so edited PerforAmt or DeductScale values
                                                // are written back.
                                                if (CM_bjsi[j].ProjectID == items[i].ItemID && CM_bjsi[j].ItemTag == items[i].ItemTag)//保存业绩
                                                {
                                                    if (CM_bjsi[j].GID == "")//新添加的业绩
                                                    {
                                                        CM_bjsi[j].GID = Utils.GID;
                                                        CM_bjsi[j].BillID = billInfo.GID;
                                                        if (CM_bjsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        }
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - projectInfo.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                            {
                                                                CM_bjsi[j].DeductFee = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;
                                                        }
                                                        btserver.Add(CM_bjsi[j]);
                                                    }
                                                    else
                                                    {
                                                        // A stored entry is reattached to this bill and its
                                                        // commission recomputed from current values before
                                                        // btserver.Update.
                                                        CM_bjsi[j].BillID = billInfo.GID;
                                                        if (CM_bjsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        }
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - projectInfo.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                            {
                                                                CM_bjsi[j].DeductFee = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;
                                                        }
                                                        btserver.Update(CM_bjsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else//产品
                                    {
                                        if (CM_bpsi != null)
                                        {
                                            Product product = new Product();
                                            ProductInfo productInfo = product.GetItem(items[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                // Matched on ProductID only, as in the new-bill
                                                // branch.
                                                if (CM_bpsi[j].ProductID == items[i].ItemID)
                                                {
                                                    // An empty GID inserts a new product performance
                                                    // row; any other GID recomputes and updates the
                                                    // stored row.
                                                    if (CM_bpsi[j].GID == "")
                                                    {
                                                        CM_bpsi[j].GID = Utils.GID;
                                                        CM_bpsi[j].BillID = billInfo.GID;
                                                        if (CM_bpsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        }
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - productInfo.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                            {
                                                                CM_bpsi[j].DeductAmt = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;
                                                        }
                                                        btsell.Add(CM_bpsi[j]);
                                                    }
                                                    else
                                                    {
                                                        CM_bpsi[j].BillID = billInfo.GID;
                                                        if (CM_bpsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        }
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - productInfo.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                            {
                                                                CM_bpsi[j].DeductAmt = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;
                                                        }
                                                        btsell.Update(CM_bpsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    throw new InvalidOperationException();
                                }
                            }
                            else//原有账单明细
                            {
                                // Lines that already have a GID are updated in place, and their
                                // performance entries are processed only when Update returns true.
                                if (bitem.Update(items[i]))
                                {
                                    if (items[i].ItemType == 0)//项目
                                    {
                                        if (CM_bjsi != null)
                                        {
                                            Project project = new Project();
                                            // Cost is looked up again, so net commission for an
                                            // existing line follows the project's current
                                            // CostPrice.
                                            ProjectInfo projectInfo = project.GetItem(items[i].ItemID);

                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")//更改员工状态
                                                {
                                                    run.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                // Same ItemTag pairing as for new lines; both new
                                                // and stored entries of this line are written.
                                                if (CM_bjsi[j].ProjectID == items[i].ItemID && CM_bjsi[j].ItemTag == items[i].ItemTag)//保存业绩
                                                {
                                                    if (CM_bjsi[j].GID == "")
                                                    {
                                                        CM_bjsi[j].GID = Utils.GID;
                                                        CM_bjsi[j].BillID = billInfo.GID;
                                                        if (CM_bjsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        }
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - projectInfo.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                            {
                                                                CM_bjsi[j].DeductFee = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;
                                                        }
                                                        btserver.Add(CM_bjsi[j]);
                                                    }
                                                    else
                                                    {
                                                        // Stored entry: recomputed with the same rule and
                                                        // updated rather than inserted.
                                                        CM_bjsi[j].BillID = billInfo.GID;
                                                        if (CM_bjsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        }
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - projectInfo.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                            {
                                                                CM_bjsi[j].DeductFee = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;
                                                        }
                                                        btserver.Update(CM_bjsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else//产品
                                    {
                                        if (CM_bpsi != null)
                                        {
                                            Product product = new Product();
                                            ProductInfo productInfo = product.GetItem(items[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                // Product entries for an existing line, again
                                                // matched on ProductID alone.
                                                if (CM_bpsi[j].ProductID == items[i].ItemID)
                                                {
                                                    if (CM_bpsi[j].GID == "")
                                                    {
                                                        CM_bpsi[j].GID = Utils.GID;
                                                        CM_bpsi[j].BillID = billInfo.GID;
                                                        if (CM_bpsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        }
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - productInfo.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                            {
                                                                CM_bpsi[j].DeductAmt = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;
                                                        }
                                                        btsell.Add(CM_bpsi[j]);
                                                    }
                                                    else 
                                                    {
                                                        // Stored product entry: recomputed with the same
                                                        // rule and updated.
                                                        CM_bpsi[j].BillID = billInfo.GID;
                                                        if (CM_bpsi[j].DeductScale > 0.5M)
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        }
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - productInfo.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                            {
                                                                CM_bpsi[j].DeductAmt = 0;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;
                                                        }
                                                        btsell.Update(CM_bpsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any exception while writing the edited lines also undoes the header
                        // update.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                else
                {
                    // The header update failed; nothing else has been written in this transaction.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Also runs for edits, after all writes and before commit.
                brand.SetBillID(bi.GID, billInfo.GID, bi.BrandName);
                BaseProcess.CommitTrans();

                BaseProcess.Msg("保存成功");
                // With CheckOutDirect set, DialogResult is left as btnCheckOut_Click set it
                // (None); that handler sets OK itself after the checkout dialog closes.
                if (!CheckOutDirect)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Saves first, then opens the checkout dialog for the saved bill. DialogResult is reset to
        /// None so that a Cancel afterwards can only come from a failed save. The empty-code case
        /// is detected by re-reading txtBillCode, because that early return leaves DialogResult
        /// unchanged.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // Tells btnSave_Click not to set OK when it saves an existing bill.
            CheckOutDirect = true;
            this.DialogResult = DialogResult.None;
            this.btnSave_Click(null, null);
            if (Utils.SafeString(txtBillCode.Text.Trim()) == "" || this.DialogResult == DialogResult.Cancel)
            {
                // Cleared on failure, so a later plain save sets DialogResult normally.
                CheckOutDirect = false;
                return;
            }

            // CurrentBillID was set by the save just run, for both new and existing bills.
            FrmBillCheckOut bco = new FrmBillCheckOut(CurrentBillID);
            bco.ShowDialog(this);
            // Set after the checkout dialog closes, whatever that dialog returned.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps pDiscount, pDeductFee and pTotalFee in step after an edit: whichever of them was
        /// edited drives the others, then the totals and performance amounts are refreshed.
        /// pDeductFee is the per-unit fee, pTotalFee is that fee times pUsage, and pDiscount is
        /// pDeductFee divided by pOrignPrice.
        /// </summary>
        private void dgvBillItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The usage branch returns at its end; the other branches test different column names,
            // so at most one of them runs per edit.
            if (dgvBillItem.Columns[e.ColumnIndex].Name == "pUsage")
            {
                decimal usage = 1;
                // An empty or zero usage is reset to 1 in the cell and usage stays 1; any other
                // text goes through Utils.GetDecimal.
                if (dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                {
                    dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    usage = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }

                string itemID = dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
                string suitReferID = dgvBillItem.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
                string consumeType = dgvBillItem.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
                decimal deductFee = 0;
                decimal totalFee = 0;

                // For count-based lines linked to a suit, usage that IsCountSuitEnough does not
                // allow is refused by resetting it to 1.
                if (consumeType == "普通计次" || consumeType == "循环计次")
                {
                    if (suitReferID != "" && !IsCountSuitEnough(itemID, suitReferID))
                    {
                        usage = 1;
                        dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                    }
                }

                deductFee = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells["pDeductFee"].Value.ToString());
                // Example: pDeductFee 45 and usage 3 give 135; the cell gets the value rounded to
                // four places, while UpdatePerfor receives the unrounded product.
                totalFee = deductFee * usage;

                dgvBillItem.Rows[e.RowIndex].Cells["pTotalFee"].Value = Utils.RoundDecimal(totalFee, 4);

                if (consumeType == "折扣套餐" && suitReferID != "")
                {
                    IsDiscountSuitEnough(suitReferID, 0);//更新折扣套餐累计金额
                }

                SumInfo();

                // Passes item type, item ID and tag so the performance entries for this line can
                // follow its new total.
                UpdatePerfor(dgvBillItem.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
                return;
            }
            if (dgvBillItem.Columns[e.ColumnIndex].Name == "pDiscount")
            {
                // A cleared discount is reset to 1 in the cell, which makes the per-unit fee equal
                // pOrignPrice.
                decimal discount = 1;

                if (dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    discount = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }

                string itemID = dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
                string suitReferID = dgvBillItem.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
                string consumeType = dgvBillItem.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
                decimal usage = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells["pUsage"].Value.ToString());
                decimal origPrice = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells["pOrignPrice"].Value.ToString());
                // Example: pOrignPrice 120 and discount 0.85 give pDeductFee 102; with usage 2 the
                // total is 204.
                decimal deductFee = Utils.RoundDecimal(origPrice * discount, 4);
                decimal totalFee = Utils.RoundDecimal(deductFee * usage, 4);

                dgvBillItem.Rows[e.RowIndex].Cells["pDeductFee"].Value = deductFee;
                dgvBillItem.Rows[e.RowIndex].Cells["pTotalFee"].Value = totalFee;

                SumInfo();

                if (consumeType == "折扣套餐" && suitReferID != "")
                {
                    IsDiscountSuitEnough(suitReferID, 0);//更新折扣套餐累计金额
                }

                UpdatePerfor(dgvBillItem.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
            }
            // Editing the per-unit fee works the other way round and back-computes the discount.
            if (dgvBillItem.Columns[e.ColumnIndex].Name == "pDeductFee")
            {
                decimal deductFee = 0;

                if (dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    // A cleared fee is reset to 0, so the line total becomes 0.
                    dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    deductFee = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }

                string itemID = dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString();
                string suitReferID = dgvBillItem.Rows[e.RowIndex].Cells["pSuitRefererID"].Value.ToString();
                string consumeType = dgvBillItem.Rows[e.RowIndex].Cells["pConsumeType"].Value.ToString();
                decimal usage = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells["pUsage"].Value.ToString());
                decimal origPrice = Utils.GetDecimal(dgvBillItem.Rows[e.RowIndex].Cells["pOrignPrice"].Value.ToString());
                decimal discount = 0;
                // When pOrignPrice is zero or negative the discount is set to 0 rather than
                // dividing. Example: fee 90 over price 120 gives 0.75, and usage 3 gives a total
                // of 270.
                if (origPrice > 0)
                {
                    discount = Utils.RoundDecimal(deductFee / origPrice, 4);
                }
                decimal totalFee = Utils.RoundDecimal(deductFee * usage, 4);

                dgvBillItem.Rows[e.RowIndex].Cells["pDiscount"].Value = discount;
                dgvBillItem.Rows[e.RowIndex].Cells["pTotalFee"].Value = totalFee;

                SumInfo();

                if (consumeType == "折扣套餐" && suitReferID != "")
                {
                    IsDiscountSuitEnough(suitReferID, 0);//更新折扣套餐累计金额
                }

                UpdatePerfor(dgvBillItem.Rows[e.RowIndex].Cells["pItemType"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemID"].Value.ToString(), dgvBillItem.Rows[e.RowIndex].Cells["pItemTag"].Value.ToString(), totalFee);
            }
        }

        /// <summary>
        /// Selects the editor's whole text so typing replaces the value, and attaches the character
        /// filter CellsItem_KeyPress to the text editing control.
        /// </summary>
        private void dgvBillItem_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            CellEditItem = e.Control as DataGridViewTextBoxEditingControl;
            CellEditItem.SelectAll();
            CellEditItem.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);
        }

        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only character codes 48 to 57 (digits 0 to 9), 46 (the decimal point) and 8
            // (backspace); any other key is marked handled and never reaches the cell.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57) || Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
            {
                DataGridViewTextBoxEditingControl tb = sender as DataGridViewTextBoxEditingControl;

                //小数点
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    // A point cannot be the first character.
                    if (tb.Text.Length <= 0)
                    {
                        e.Handled = true;//小数点不能在第一位
                        return;
                    }
                    else
                    {
                        float f; float f1;
                        bool r = false; bool r1 = false;
                        // If the current text parses but the text with a point appended does not,
                        // the text already holds a point and the new one is dropped. Example: 12.5
                        // with a point appended fails to parse, so the key is blocked.
                        r = float.TryParse(tb.Text, out f);
                        r1 = float.TryParse(tb.Text + e.KeyChar.ToString(), out f1);
                        if (r1 == false)
                        {
                            if (r == true)
                            {
                                e.Handled = true; //已经有小数点了
                                return;
                            }
                            else
                                e.Handled = false;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
                // Column-specific limits: usage on 项目 lines must be whole, so the point is
                // rejected there.
                if (dgvBillItem.CurrentCell.OwningColumn.Name == "pUsage")
                {
                    if (dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString() == "项目")
                    {
                        if (Convert.ToInt32(e.KeyChar) == 46)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }
                else if (dgvBillItem.CurrentCell.OwningColumn.Name == "pDiscount")
                {
                    // Reads the cell's committed Value, not the text being typed; while that
                    // stored discount is above 1, the allowed keys are dropped as well.
                    decimal discount = Utils.GetDecimal(dgvBillItem.CurrentCell.Value.ToString());
                    if (discount > 1)
                    {
                        e.Handled = true;
                    }
                    else
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Greys the grid background when it gains focus.
        /// </summary>
        private void dgvBillItem_Enter(object sender, EventArgs e)
        {
            dgvBillItem.BackgroundColor = System.Drawing.Color.Gainsboro;
        }
    }
}
