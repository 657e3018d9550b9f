/*
 * Saves the billing form as one bill header plus its item lines, and books the staff service and
 * product sale records that belong to each line. btnSave_Click reads the item grid into
 * BillItemInfo records and totals the fees. Inside one transaction it then inserts a new header
 * when GBL_GID is empty, or updates the existing one. It writes each line, then writes the service
 * or sale records that match the line, each with a deduction amount. Any exception rolls back and
 * sets DialogResult to Cancel. btnCheckOut_Click runs the same save with CheckOutDirect set and
 * then opens the checkout dialog for CurrentBillID. GetDeductProjectFee gathers birthday, member,
 * grade and timed-plan prices for one project line and returns the price the user picks.
 */
using System;
using System.Windows.Forms;

using ControlLibs;
using DataProcess;

using FuncUtility;
using Entity;

namespace RetailShop.Business
{
    /// <summary>
    /// 客户计费界面
    /// </summary>
    public partial class FrmBilling : BaseForm
    {
        /// <summary>
        /// Reads the grid, builds the header and lines, then writes them in one transaction.
        /// Outcomes: DialogResult becomes Cancel after a rollback, OK after a commit (in edit mode
        /// only when CheckOutDirect is false), and is left unchanged when the bill code is empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty bill code stops the save before anything is read or written, and
            // DialogResult is left unchanged; btnCheckOut_Click checks the text box again for this
            // reason.
            string BillCode = Utils.SafeString(txtBillCode.Text.Trim());
            // Running totals for the header. ProjectFee adds TotalFee of 项目 rows and ProductFee
            // adds TotalFee of every other row. OrigPrice adds OrignFee of all rows. ShouldPay
            // adds TotalFee only for 普通消费 rows or rows with an unknown consume type. Example: a
            // 100 普通消费 project row plus a 50 普通计次 product row gives ProjectFee 100, ProductFee 50,
            // ShouldPay 100.
            decimal ProjectFee = 0;
            decimal ProductFee = 0;
            decimal OrigPrice = 0;
            decimal ShouldPay = 0;
            if (BillCode=="")
            {
                BaseProcess.Msg("业务单号必须填写");
                txtBillCode.Focus();
                return;
            }

            // Collected untyped and turned into a BillItemInfo array after the loop; an empty grid
            // leaves it empty, and a header with zero totals is still saved.
            System.Collections.ArrayList CM_Items = new System.Collections.ArrayList();
            if (dgvBillItem.Rows != null && dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    BillItemInfo CM_bi = new BillItemInfo();
                    // Every cell is read through Value.ToString(), so a null cell throws here,
                    // before any transaction is started and before anything is written. An empty
                    // pID marks a line that has not been saved yet, which decides between Add and
                    // Update later.
                    CM_bi.GID = dgvBillItem.Rows[i].Cells["pID"].Value.ToString();
                    string ItemType = dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                    // Any type text other than 项目 becomes 1, which later routes the line to the
                    // product sale records.
                    CM_bi.ItemType = ItemType == "项目" ? 0 : 1;
                    CM_bi.ItemID = dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                    CM_bi.ItemName = dgvBillItem.Rows[i].Cells["pItemName"].Value.ToString();
                    // All amount cells are parsed with Utils.GetDecimal from their string form.
                    CM_bi.Discount = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pDiscount"].Value.ToString());
                    CM_bi.TotalFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pTotalFee"].Value.ToString());
                    CM_bi.DeductFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pDeductFee"].Value.ToString());
                    CM_bi.OrignFee = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pOrignPrice"].Value.ToString());
                    CM_bi.UsageAmt = Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());
                    string ConsumeType = dgvBillItem.Rows[i].Cells["pConsumeType"].Value.ToString();
                    // Maps the consume-type text to its enum value. Only 普通消费 and unmatched text
                    // count toward ShouldPay, so the counted and package types are recorded but
                    // add nothing payable.
                    switch (ConsumeType)
                    {
                        case "普通消费":
                            CM_bi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                            ShouldPay = ShouldPay + CM_bi.TotalFee;
                            break;
                        case "普通计次":
                            CM_bi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通计次;
                            break;
                        case "循环计次":
                            CM_bi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.循环计次;
                            break;
                        case "折扣套餐":
                            CM_bi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                            break;
                        // An unrecognised consume type is stored as 普通消费 and charged like one.
                        default:
                            ShouldPay = ShouldPay + CM_bi.TotalFee;
                            CM_bi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                            break;
                    }
                    // ItemTag is kept because project service records are matched to a line by
                    // ItemTag as well as ProjectID.
                    CM_bi.SuitRefererID = dgvBillItem.Rows[i].Cells["pSuitRefererID"].Value.ToString();
                    CM_bi.ItemTag = dgvBillItem.Rows[i].Cells["pItemTag"].Value.ToString();

                    // Uses the same text test as the ItemType assignment, so the fee split always
                    // agrees with the stored type.
                    if (ItemType == "项目")
                    {
                        ProjectFee += CM_bi.TotalFee;
                    }
                    else
                    {
                        ProductFee += CM_bi.TotalFee;
                    }
                    OrigPrice += CM_bi.OrignFee;
                    CM_Items.Add(CM_bi);
                }
            }

            // Typed array walked by index in both save branches below.
            BillItemInfo[] bis = (BillItemInfo[])CM_Items.ToArray(typeof(BillItemInfo));
            BillMainInfo bmi = new BillMainInfo();
			// Needs a depot to be selected in cboDepot; its GID becomes the header's DepotID.
			bmi.DepotID = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            bmi.BrandID = bi.GID;
            bmi.MemberID = MemberID;
            bmi.MemberName = Utils.SafeString(lblMemberName.Text);
            // CustNum comes from the text box through Utils.GetInt.
            bmi.CustNum = Utils.GetInt(txtCustNum.Text);
            bmi.OperatorID = GBL_OperatorID;
            bmi.OperatorName = GBL_OperatorName;
            bmi.BillCode = BillCode;
            bmi.OrigPrice = OrigPrice;
            bmi.ProjectFee = ProjectFee;
            bmi.ProductFee = ProductFee;
            bmi.ShouldPay = ShouldPay;
            bmi.Gender = Utils.SafeString(cboGender.Text);
            bmi.Remark = Utils.SafeString(txtRemark.Text);
            // The same picker value is the reference date for the birthday check in
            // GetDeductProjectFee.
            bmi.InputTime = dtpInputTime.Value;

            // Data-access objects are created once and reused for every line and record in both
            // branches.
            BillMain BM = new BillMain();
            BillItem BI = new BillItem();
            BillProductSell BPS = new BillProductSell();
            BillProjectServer BJS = new BillProjectServer();
            Brand B = new Brand();
            // An empty GBL_GID means the form holds a bill that has never been saved, so the
            // header is inserted rather than updated.
            if (GBL_GID == "")
            {
                // The new header id is generated before insertion so that every line and record
                // written below can point to it. CurrentBillID also keeps it for
                // btnCheckOut_Click.
                bmi.GID = Utils.GID;
                CurrentBillID = bmi.GID;
                // From here each path ends in exactly one CommitTrans or RollBackTrans.
                BaseProcess.StartTrans();
                // A false result from the header insert skips all line writes and goes to the
                // rollback in the else branch.
                if (BM.Add(bmi))
                {
                    try
                    {
                        // Used only to call SetStatus(StaffID, 1) for staff named on service
                        // records.
                        Running R = new Running();
                        for (int i = 0; i < bis.Length; i++)
                        {
                            bis[i].BillID = bmi.GID;
                            // In a new bill only lines without a GID are written. A grid row that
                            // already carries a GID is passed over, together with its service and
                            // sale records.
                            if (bis[i].GID == "")
                            {
                                bis[i].GID = Utils.GID;
                                // A false result from a line insert is turned into an exception so
                                // that the catch below rolls back the whole bill.
                                if (BI.Add(bis[i]))
                                {
                                    if (bis[i].ItemType == 0)
                                    {//项目
                                        // CM_bjsi holds the staff service records entered for
                                        // project lines; null means none were entered and only the
                                        // line is saved.
                                        if (CM_bjsi != null)
                                        {
                                            Project P = new Project();                                           
                                            // Fetched once per line; its CostPrice is the cost
                                            // used in the net deduction below.
                                            ProjectInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {                                               
                                                // Runs for every record that has a StaffID, whether
                                                // or not it matches the current line. It therefore
                                                // repeats once per project line.
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")
                                                {
                                                    R.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                // A record belongs to this line when ProjectID and
                                                // ItemTag both match. The empty-GID test, together
                                                // with the GID assigned just below, means a record
                                                // is inserted only once even when several lines
                                                // match it.
                                                if(CM_bjsi[j].ProjectID == bis[i].ItemID && CM_bjsi[j].ItemTag == bis[i].ItemTag && CM_bjsi[j].GID == "")
                                                {                                                    
                                                    CM_bjsi[j].GID = Utils.GID;
                                                    CM_bjsi[j].BillID = bmi.GID;
                                                    // Deduction rule: a DeductScale above 0.5 is taken
                                                    // as a fixed amount. Otherwise, with IsNet 1 the fee
                                                    // is (PerforAmt − CostPrice) × DeductScale, never
                                                    // below 0; with IsNet not 1 it is PerforAmt ×
                                                    // DeductScale. Example: PerforAmt 200, cost 80,
                                                    // scale 0.1 gives 12 net or 20 gross. A scale of 30
                                                    // gives 30. PerforAmt 50 with cost 80 nets −3, which
                                                    // is raised to 0.
                                                    if (CM_bjsi[j].DeductScale > 0.5m)
                                                        CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                    else if (CM_bjsi[j].IsNet == 1)
                                                    {
                                                        CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - pi.CostPrice) * CM_bjsi[j].DeductScale;
                                                        if (CM_bjsi[j].DeductFee < 0)
                                                            CM_bjsi[j].DeductFee = 0;
                                                    }
                                                    else
                                                        CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;

                                                    // Only an exception from this call reaches the
                                                    // rollback; its return value does not change the
                                                    // flow.
                                                    BJS.Add(CM_bjsi[j]);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {//商品
                                        // CM_bpsi holds the product sale records. They are matched
                                        // by ProductID alone, so when the same product is on two
                                        // unsaved lines, the first line claims every unsaved
                                        // record for that product.
                                        if (CM_bpsi != null)
                                        {
                                            Product P = new Product();
                                            // The product's SaleCost is the cost used in the net
                                            // deduction, in place of the project CostPrice.
                                            ProductInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                if (CM_bpsi[j].ProductID == bis[i].ItemID && CM_bpsi[j].GID == "")
                                                {
                                                    CM_bpsi[j].GID = Utils.GID;
                                                    CM_bpsi[j].BillID = bmi.GID;

                                                    // Same rule as for service records, written to
                                                    // DeductAmt. Example: PerforAmt 100, SaleCost 60,
                                                    // scale 0.2, IsNet 1 gives 8.
                                                    if (CM_bpsi[j].DeductScale > 0.5m)
                                                        CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                    else if (CM_bpsi[j].IsNet == 1)
                                                    {
                                                        CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - pi.SaleCost) * CM_bpsi[j].DeductScale;
                                                        if (CM_bpsi[j].DeductAmt < 0)
                                                            CM_bpsi[j].DeductAmt = 0;
                                                    }
                                                    else
                                                        CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;

                                                    BPS.Add(CM_bpsi[j]);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    throw new InvalidOperationException();
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from the line loop lands here. The rollback undoes the
                        // header and the lines, the form reports failure and returns before
                        // SetBillID and the commit.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // Runs inside the open transaction, so it is committed or lost together with
                    // the bill.
                    B.SetBillID(bi.GID, bmi.GID,bi.BrandName);
                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("保存成功");
                    // In a new bill OK is set even during direct checkout. btnCheckOut_Click only
                    // tests for Cancel, so the checkout still opens.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Header insert failed: nothing else was written, and the transaction is
                    // closed here.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Edit mode keeps the existing id; CurrentBillID is refreshed with it so checkout
                // opens this bill.
                bmi.GID = GBL_GID;
                CurrentBillID = bmi.GID;
                BaseProcess.StartTrans();
                // A false result from the header update goes to the rollback branch and no line is
                // touched.
                if (BM.Update(bmi))
                {
                    try
                    {
                        Running R = new Running();
                        for (int i = 0; i < bis.Length; i++)
                        {
                            bis[i].BillID = bmi.GID;
                            // A line added to an existing bill is inserted first. Its records are
                            // then inserted or updated according to whether they already have a
                            // GID.
                            if (bis[i].GID == "")
                            {                                
                                bis[i].GID = Utils.GID;
                                if (BI.Add(bis[i]))
                                {
                                    if (bis[i].ItemType == 0)
                                    {//项目
                                        if (CM_bjsi != null)
                                        {
                                            Project P = new Project();
                                            ProjectInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")
                                                {
                                                    R.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                // Unlike the new-bill path, this match does not
                                                // require an empty GID. Records saved earlier are
                                                // recomputed and updated instead of being skipped.
                                                if (CM_bjsi[j].ProjectID == bis[i].ItemID && CM_bjsi[j].ItemTag == bis[i].ItemTag)
                                                {
                                                    if (CM_bjsi[j].GID == "")
                                                    {
                                                        CM_bjsi[j].GID = Utils.GID;
                                                        CM_bjsi[j].BillID = bmi.GID;
                                                        // Same deduction rule as in the new-bill path,
                                                        // computed with the project's CostPrice.
                                                        if (CM_bjsi[j].DeductScale > 0.5m)
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - pi.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                                CM_bjsi[j].DeductFee = 0;
                                                        }
                                                        else
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;

                                                        BJS.Add(CM_bjsi[j]);
                                                    }
                                                    else
                                                    {
                                                        // An existing record keeps its GID. Only BillID and
                                                        // DeductFee are refreshed before the update.
                                                        CM_bjsi[j].BillID = bmi.GID;
                                                        // The deduction is recomputed from the current
                                                        // PerforAmt and DeductScale, so edits to either
                                                        // change the stored fee.
                                                        if (CM_bjsi[j].DeductScale > 0.5m)
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - pi.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                                CM_bjsi[j].DeductFee = 0;
                                                        }
                                                        else
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;

                                                        BJS.Update(CM_bjsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {//商品
                                        if (CM_bpsi != null)
                                        {
                                            Product P = new Product();
                                            ProductInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                // Matched by ProductID alone; each matching record
                                                // is inserted or updated by its GID.
                                                if (CM_bpsi[j].ProductID == bis[i].ItemID)
                                                {
                                                    if (CM_bpsi[j].GID == "")
                                                    {
                                                        CM_bpsi[j].GID = Utils.GID;
                                                        CM_bpsi[j].BillID = bmi.GID;
                                                        // Same deduction rule with SaleCost, for a record
                                                        // that has no id yet.
                                                        if (CM_bpsi[j].DeductScale > 0.5m)
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - pi.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                                CM_bpsi[j].DeductAmt = 0;
                                                        }
                                                        else
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;

                                                        BPS.Add(CM_bpsi[j]);
                                                    }
                                                    else
                                                    {
                                                        CM_bpsi[j].BillID = bmi.GID;
                                                        // Existing sale record: same rule, then updated in
                                                        // place.
                                                        if (CM_bpsi[j].DeductScale > 0.5m)
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - pi.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                                CM_bpsi[j].DeductAmt = 0;
                                                        }
                                                        else
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;

                                                        BPS.Update(CM_bpsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    throw new InvalidOperationException();
                            }
                            else
                            {
                                // An existing line is updated. If Update returns false, nothing
                                // more happens for this line and the loop continues without a
                                // rollback, unlike a failed Add.
                                if (BI.Update(bis[i]))
                                {
                                    if (bis[i].ItemType == 0)
                                    {//项目
                                        // For an updated project line, every matching service
                                        // record is either inserted (empty GID) or updated;
                                        // matching is again by ProjectID and ItemTag.
                                        if (CM_bjsi != null)
                                        {
                                            Project P = new Project();
                                            ProjectInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bjsi.Length; j++)
                                            {
                                                if (CM_bjsi[j].StaffID != null && CM_bjsi[j].StaffID != "")
                                                {
                                                    R.SetStatus(CM_bjsi[j].StaffID, 1);
                                                }
                                                if (CM_bjsi[j].ProjectID == bis[i].ItemID && CM_bjsi[j].ItemTag == bis[i].ItemTag)
                                                {
                                                    if (CM_bjsi[j].GID == "")
                                                    {
                                                        CM_bjsi[j].GID = Utils.GID;
                                                        CM_bjsi[j].BillID = bmi.GID;
                                                        // Same deduction rule, for a record that is new to
                                                        // this bill.
                                                        if (CM_bjsi[j].DeductScale > 0.5m)
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - pi.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                                CM_bjsi[j].DeductFee = 0;
                                                        }
                                                        else
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;

                                                        BJS.Add(CM_bjsi[j]);
                                                    }
                                                    else
                                                    {
                                                        CM_bjsi[j].BillID = bmi.GID;
                                                        // Same deduction rule for a record already stored;
                                                        // the result replaces the stored DeductFee.
                                                        if (CM_bjsi[j].DeductScale > 0.5m)
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].DeductScale;
                                                        else if (CM_bjsi[j].IsNet == 1)
                                                        {
                                                            CM_bjsi[j].DeductFee = (CM_bjsi[j].PerforAmt - pi.CostPrice) * CM_bjsi[j].DeductScale;
                                                            if (CM_bjsi[j].DeductFee < 0)
                                                                CM_bjsi[j].DeductFee = 0;
                                                        }
                                                        else
                                                            CM_bjsi[j].DeductFee = CM_bjsi[j].PerforAmt * CM_bjsi[j].DeductScale;

                                                        BJS.Update(CM_bjsi[j]);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {//商品
                                        // For an updated product line, sale records matching on
                                        // ProductID are inserted or updated by their GID.
                                        if (CM_bpsi != null)
                                        {
                                            Product P = new Product();
                                            ProductInfo pi = P.GetItem(bis[i].ItemID);
                                            for (int j = 0; j < CM_bpsi.Length; j++)
                                            {
                                                if (CM_bpsi[j].ProductID == bis[i].ItemID)
                                                {
                                                    if (CM_bpsi[j].GID == "")
                                                    {
                                                        CM_bpsi[j].GID = Utils.GID;
                                                        CM_bpsi[j].BillID = bmi.GID;
                                                        // Same deduction rule with SaleCost for a new sale
                                                        // record.
                                                        if (CM_bpsi[j].DeductScale > 0.5m)
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - pi.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                                CM_bpsi[j].DeductAmt = 0;
                                                        }
                                                        else
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;

                                                        BPS.Add(CM_bpsi[j]);
                                                    }
                                                    else
                                                    {
                                                        CM_bpsi[j].BillID = bmi.GID;
                                                        // Same deduction rule with SaleCost for a stored
                                                        // sale record.
                                                        if (CM_bpsi[j].DeductScale > 0.5m)
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].DeductScale;
                                                        else if (CM_bpsi[j].IsNet == 1)
                                                        {
                                                            CM_bpsi[j].DeductAmt = (CM_bpsi[j].PerforAmt - pi.SaleCost) * CM_bpsi[j].DeductScale;
                                                            if (CM_bpsi[j].DeductAmt < 0)
                                                                CM_bpsi[j].DeductAmt = 0;
                                                        }
                                                        else
                                                            CM_bpsi[j].DeductAmt = CM_bpsi[j].PerforAmt * CM_bpsi[j].DeductScale;

                                                        BPS.Update(CM_bpsi[j]);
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
                        // Same failure handling as in the new-bill branch: roll back, report,
                        // Cancel, and return before the commit.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    B.SetBillID(bi.GID, bmi.GID, bi.BrandName);
                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("保存成功");

                    // During direct checkout DialogResult stays None, so the form does not close
                    // before btnCheckOut_Click opens the checkout dialog.
                    if (!CheckOutDirect)
                        DialogResult = DialogResult.OK;
                }
                else
                {
                    // Header update failed: roll back and report without touching any line.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Saves the bill and then opens the checkout dialog for it, provided the save neither
        /// failed nor was stopped by an empty bill code.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            // Read by btnSave_Click's edit branch to hold back DialogResult OK. It is cleared here
            // only on the failure path and stays true after a successful checkout.
            CheckOutDirect = true;
            // Cleared first so that the Cancel test below reflects only this save, not an earlier
            // one.
            DialogResult = DialogResult.None;
            // The save handler does not use its arguments, so null is passed for both.
            btnSave_Click(null, null);
            // The save sets Cancel on a rollback but leaves DialogResult unchanged for an empty
            // bill code. That is why the code is tested again here.
            if (DialogResult == DialogResult.Cancel || Utils.SafeString(txtBillCode.Text.Trim()) == "")
            {
                CheckOutDirect = false;
                return;
            }
            // CurrentBillID was set by the save just above, for both new and edited bills.
            FrmBillCheckOut fbco = new FrmBillCheckOut(CurrentBillID);
            fbco.ShowDialog(this);
            // Set after the checkout dialog closes, whatever that dialog returned.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Works out the candidate fees for one project line: birthday (birthFee), member special
        /// (projectDiscountFee), time-of-day plan (ployDiscountFee) and grade (gradeFee). The user
        /// picks one in FrmDiscountConfirm. Each candidate starts at OrignFee, so a promotion that
        /// does not apply offers no reduction. Cancelling the dialog returns OrignFee.
        /// </summary>
        private decimal GetDeductProjectFee(string MemberID, string ProjectID, decimal OrignFee)
        {
            // Each candidate defaults to the original fee, so a promotion that does not apply is
            // shown as no reduction.
            decimal birthFee = OrignFee, projectDiscountFee = OrignFee, ployDiscountFee = OrignFee, gradeFee = OrignFee;

            bool IsAct = false;
            // A zero fee returns 0 at once, with no lookups and no dialog.
            if (OrignFee == 0)
                return 0;

            MemberInfo mi = null;
            DataProcess.Member M = new DataProcess.Member();
            // Without a member id, only the timed plan can change a candidate.
            if (MemberID != "")
            {
                mi = M.GetItem(MemberID);
                // A member record with an empty name is treated as not found. The user is told and
                // 0 is returned rather than OrignFee.
                if (mi.MemberName == null || mi.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！");
                    return 0;
                }
            }
			
            if (MemberID != "")
            {//生日
                PloyBirth PB = new PloyBirth();
                // An empty PloyName means no birthday plan is enabled.
                PloyBirthInfo PBI = PB.GetEnabledItem();
                if (PBI.PloyName != null && PBI.PloyName != "")
                {
                    // The reference date is the bill's input time from the picker; the timed plan
                    // below uses the system clock instead.
                    DateTime dtNow = dtpInputTime.Value;
                    // With IsBirthMonth 1, the whole birth month qualifies. A Lunar member is
                    // compared by lunar month, anyone else by Gregorian month.
                    if (PBI.IsBirthMonth == 1)
                    {
                        if (mi.BirthType == "Lunar")
                        {
                            ChineseDate NowDate = new ChineseDate(dtNow.Year,dtNow.Month,dtNow.Day);
                            //农历生日
                            if (mi.BirthMonth == NowDate.ChineseMonth)
                            {
                                // The project qualifies when its id occurs anywhere in
                                // ProjectProperty, or when ProjectProperty is "all".
                                if (PBI.ProjectProperty.IndexOf(ProjectID) > -1 || PBI.ProjectProperty == "all")
                                {
                                    // A discount above 1 is a fixed price and 1 or below is a
                                    // multiplier. Example: OrignFee 200 with 0.8 gives 160, with
                                    // 150 gives 150, and with exactly 1 gives 200.
                                    if (PBI.ProjectDiscount > 1)
                                        birthFee = PBI.ProjectDiscount;
                                    else
                                        birthFee = OrignFee * PBI.ProjectDiscount;
                                }
                            }
                        }
                        else
                        {
                            //公历生日
                            if (mi.BirthMonth == dtNow.Month)
                            {
                                if (PBI.ProjectProperty.IndexOf(ProjectID) > -1 || PBI.ProjectProperty == "all")
                                {
                                    if (PBI.ProjectDiscount > 1)
                                        birthFee = PBI.ProjectDiscount;
                                    else
                                        birthFee = OrignFee * PBI.ProjectDiscount;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the birthday must fall within Interval days either side of the
                        // input date. For example, 3 checks 7 days and 0 checks only that day.
                        int inInterval = PBI.Interval;

                        DateTime dtCheckTime;
                        string ChMonthDay = "";
                        string GMonthDay = "";
                        // A negative Interval runs no iterations, so both token strings stay empty
                        // and no birthday matches.
                        for (int i = -inInterval; i <= inInterval; i++)
                        {
                            dtCheckTime = dtNow.AddDays(i);
                            ChineseDate Ch = new ChineseDate(dtCheckTime.Year, dtCheckTime.Month, dtCheckTime.Day);
                            // Each day adds a ":month-day:" token, for example ":3-5::3-6:". The
                            // surrounding colons keep a search for ":1-1:" from matching inside
                            // ":11-1:".
                            ChMonthDay = ChMonthDay + ":" + Ch.ChineseMonth + "-" + Ch.ChineseDay + ":";
                            GMonthDay = GMonthDay + ":" + dtCheckTime.Month + "-" + dtCheckTime.Day + ":";
                        }

                        // Non-Lunar birth types are checked against the Gregorian tokens.
                        if (mi.BirthType == "Lunar")
                        {
                            //农历生日
                            // A lunar birthday is looked up among the lunar tokens only, and a
                            // Gregorian one among the Gregorian tokens only.
                            if (ChMonthDay.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                            {
                                // Same project test and price rule as in the birth-month case.
                                if (PBI.ProjectProperty.IndexOf(ProjectID) > -1 || PBI.ProjectProperty == "all")
                                {
                                    if (PBI.ProjectDiscount > 1)
                                        birthFee = PBI.ProjectDiscount;
                                    else
                                        birthFee = OrignFee * PBI.ProjectDiscount;
                                }
                            }                            
                        }
                        else
                        {
                            //公历生日
                            if (GMonthDay.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                            {
                                // Same project test and price rule for a Gregorian birthday.
                                if (PBI.ProjectProperty.IndexOf(ProjectID) > -1 || PBI.ProjectProperty == "all")
                                {
                                    if (PBI.ProjectDiscount > 1)
                                        birthFee = PBI.ProjectDiscount;
                                    else
                                        birthFee = OrignFee * PBI.ProjectDiscount;
                                }
                            }
                        }                      
                    }
                }
            }

            if (MemberID != "")
            {
                //会员特殊折扣
                ProjectDiscount PD = new ProjectDiscount();
                // A per-project discount for the member's grade takes precedence over the general
                // grade discount. When it exists, gradeFee stays at OrignFee and IsAct is passed to
                // the dialog.
                ProjectDiscountInfo pdi = PD.GetItem(ProjectID, mi.GradeID);
                if (pdi.GradeName != null && pdi.GradeName != "")
                {
                    IsAct = true;
                    // Same price rule. Example: Scale 0.9 on 200 gives 180, and Scale 120 gives
                    // 120.
                    if (pdi.Scale > 1)
                        projectDiscountFee = pdi.Scale;
                    else
                        projectDiscountFee = OrignFee * pdi.Scale;
                }
                else
                {
                    //会员等级折扣
                    MemberGrade MG = new MemberGrade();
                    // Fallback used only when no per-project price exists for this grade.
                    MemberGradeInfo mgi = MG.GetItem(mi.GradeID);
                    if (mgi.GradeName != null && mgi.GradeName != "")
                    {
                        // Same price rule, using the grade's ProjectDiscount.
                        if (mgi.ProjectDiscount > 1)
                            gradeFee = mgi.ProjectDiscount;
                        else
                            gradeFee = OrignFee * mgi.ProjectDiscount;
                    }
                }
            }

            //流行方案折扣
            PloyDiscount ployDiscount = new PloyDiscount();
            // An empty PloyName means no timed plan is enabled, and ployDiscountFee stays at
            // OrignFee.
            PloyDiscountInfo pai = ployDiscount.GetEnabledItem();
            if (pai.PloyName != null && pai.PloyName != "")
            {//流行方案纳入优惠经营范围
                // Hour of the system clock without padding, for example "9" or "14". It is matched
                // against EffectHours as a ":9:" style token.
                string curTime = DateTime.Now.Hour.ToString();
                if ((pai.EffectHours.IndexOf(":" + curTime + ":") > -1))
                {
                    //流行方案纳入时间段               
                    if (pai.ProjectProperty == "all")
                    {
                        // With "all", every project gets the plan price. Otherwise ProjectProperty
                        // must contain the id followed by ":".
                        if (pai.ProjectDiscount > 1)
                            ployDiscountFee = pai.ProjectDiscount;
                        else
                            ployDiscountFee = OrignFee * pai.ProjectDiscount;
                    }
                    else if (pai.ProjectProperty.IndexOf(ProjectID + ":") > -1)
                    {
                        // Same price rule as the other promotions.
                        if (pai.ProjectDiscount > 1)
                            ployDiscountFee = pai.ProjectDiscount;
                        else
                            ployDiscountFee = OrignFee * pai.ProjectDiscount;
                    }
                }
            }

            // The dialog shows the original fee and the four candidates. IsAct is true only when a
            // per-project member price was found.
            FrmDiscountConfirm fdc = new FrmDiscountConfirm(OrignFee,birthFee,projectDiscountFee,ployDiscountFee,gradeFee,IsAct);
            // Only OK returns the user's chosen fee; closing or cancelling returns OrignFee.
            if (fdc.ShowDialog(this) == DialogResult.OK)
            {
                return fdc.DeductFee;
            }
            else
            {
                return OrignFee;
            }
        }
    }
}
