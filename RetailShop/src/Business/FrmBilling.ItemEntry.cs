/*
 * Code-entry handlers for the billing form: they turn a project or product code into bill lines in
 * dgvBillItem, and show and filter the staff rows in dgvBillStaffs. Leaving a code combo looks up
 * the item by its pinyin code and stores it in the add button's Tag. The add-button handler reads
 * that Tag and runs a confirm dialog, which can charge the item through a count package or a
 * discount package. It then builds a BillItemInfo and passes it to ProjectAdd or ProductAdd.
 * Project lines also get service entries in the shared CM_bjsi array. Product staff rows come from
 * CM_bpsi. The KeyPress filters limit what can be typed into the numeric cells of both grids.
 */
namespace RetailShop.Business
{
    using ControlLibs;
    using ControlLibs.ButtonEx;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.DataGridViewEx;
    using ControlLibs.MultiColumnCombo;
    using ControlLibs.NumberTextBoxEx;
    using ControlLibs.TextBoxEx;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmBilling : BaseForm
    {
        /// <summary>
        /// Looks up the typed code with GetItemByPinYin and loads the matching project into the
        /// project entry fields.
        /// </summary>
        private void cboProjectCode_Leave(object sender, EventArgs e)
        {
            string projectCode = Utils.SafeString(this.cboProjectCode.Text);
            Project project = new Project();
            ProjectInfo item = project.GetItemByPinYin(projectCode);
            // A result with a null or empty ProjectName counts as not found, so the code is
            // checked through that name rather than through a null result.
            if ((item.ProjectName != null) && (item.ProjectName != ""))
            {
                // btnProjectAdd_Click reads this Tag. It is the only link between the lookup here
                // and the add step.
                this.btnProjectAdd.Tag = item;
                this.txtProjectName.Text = item.ProjectName;
                this.txtProjectPrice.Text = item.SalePrice.ToString();
                this.txtProjectUsage.Text = "1";
            }
            else
            {
                // Clearing the text blocks the add step, because the add handler refocuses the
                // combo when the text is empty. This holds even if a Tag from an earlier lookup is
                // still set.
                this.cboProjectCode.Text = "";
            }
        }

        /// <summary>
        /// Enter in the product code combo acts as a shortcut for adding the product.
        /// </summary>
        private void cboProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            if (keyData == Keys.Return)
            {
                // Moving focus off the combo raises its Leave handler first. That handler looks up
                // the typed code and sets btnProductAdd.Tag before btnProductAdd_Click reads it.
                this.btnProjectAdd.Focus();
                // The click handler is called directly with null arguments. Its own Enabled check
                // is what stops a disabled button from adding through this path.
                this.btnProductAdd_Click(null, null);
            }
        }

        /// <summary>
        /// Same lookup as cboProjectCode_Leave, but for products. The found ProductInfo is kept in
        /// btnProductAdd.Tag for btnProductAdd_Click.
        /// </summary>
        private void cboProductCode_Leave(object sender, EventArgs e)
        {
            string productCode = Utils.SafeString(this.cboProductCode.Text);
            Product product = new Product();
            ProductInfo productInfo = product.GetItemByPinYin(productCode);
            // A null or empty ProductName means no product matched the code.
            if ((productInfo.ProductName != null) && (productInfo.ProductName != ""))
            {
                this.btnProductAdd.Tag = productInfo;
                this.txtProductName.Text = productInfo.ProductName;
                this.txtProductPrice.Text = productInfo.SalePrice.ToString();
                this.txtProductUsage.Text = "1";
            }
            else
            {
                // An unmatched code is wiped so the add handler sends focus back here instead of
                // adding.
                this.cboProductCode.Text = "";
            }
        }

        /// <summary>
        /// Adds the looked-up project as a bill line. There are three pricing paths: a count
        /// package, a discount package, or ordinary consumption at the member price. Each path
        /// clears the entry fields and hands the line to ProjectAdd.
        /// </summary>
        private void btnProjectAdd_Click(object sender, EventArgs e)
        {
            // The Enabled check matters because this handler can be called directly, not only by a
            // real click.
            if (this.btnProjectAdd.Enabled)
            {
                // An empty Tag or empty code text means no valid lookup is pending, so the user is
                // sent back to the code combo.
                if ((this.btnProjectAdd.Tag == null) || (this.cboProjectCode.Text == ""))
                {
                    this.cboProjectCode.Focus();
                }
                else
                {
                    ProjectInfo tag = (ProjectInfo) this.btnProjectAdd.Tag;
                    // The dialog gets the member and the project GID. Its result picks the pricing
                    // path: CountGID for a count package, DiscountGID for a discount package, or
                    // neither for ordinary pricing.
                    FrmProjectSelectConfirm confirm = new FrmProjectSelectConfirm(this.MemberID, tag.GID);
                    // Cancelling the dialog, or getting back an empty PropertyString, skips both
                    // package paths and falls through to ordinary consumption below.
                    if ((confirm.ShowDialog(this) == DialogResult.OK) && (confirm.PropertyString != ""))
                    {
                        decimal suitDiscount;
                        // Count-package path. The bill line always has UsageAmt 1 here, and the
                        // quantity typed in txtProjectUsage is ignored.
                        if (confirm.CountGID != "")
                        {
                            // PropertyString is colon-separated and needs at least four fields.
                            // Field 1 is read as the deduct fee and field 3 as the consume type.
                            // For example, "x:30:y:2" gives DeductFee 30 and ConsumeType 2.
                            string[] strArray = confirm.PropertyString.Split(new char[] { ':' });
                            decimal deductFee = Utils.GetDecimal(strArray[1]);
                            int iCountType = Utils.GetInt(strArray[3]);
                            BillItemInfo item = new BillItemInfo();
                            item.GID = "";
                            item.ConsumeType = iCountType;
                            item.DeductFee = deductFee;
                            item.ItemID = tag.GID;
                            item.ItemName = tag.ProjectName;
                            item.ItemTag = Utils.GID;
                            item.ItemType = 0;
                            item.OrignFee = tag.SalePrice;
                            item.SuitRefererID = confirm.CountGID;
                            item.UsageAmt = 1M;
                            // Discount is the ratio of charged price to list price, rounded to 4
                            // places. A zero or negative list price gets Discount 1 so there is no
                            // division by zero. Example: SalePrice 200 and DeductFee 150 give
                            // 0.75.
                            if (item.OrignFee > 0M)
                            {
                                item.Discount = Utils.RoundDecimal(item.DeductFee / item.OrignFee, 4);
                            }
                            else
                            {
                                item.Discount = 1M;
                            }
                            // With UsageAmt fixed at 1, TotalFee equals the rounded DeductFee.
                            item.TotalFee = Utils.RoundDecimal(item.DeductFee * item.UsageAmt, 4);
                            // The entry fields and the Tag are reset before ProjectAdd runs. The
                            // same project therefore needs a fresh lookup before it can be added
                            // again.
                            this.cboProjectCode.Text = "";
                            this.txtProjectName.Text = "";
                            this.txtProjectPrice.Text = "0.00";
                            this.txtProjectUsage.Text = "1";
                            this.btnProjectAdd.Tag = null;
                            this.ProjectAdd(item, tag);
                            return;
                        }
                        // Discount-package path. Here the whole PropertyString is read as one
                        // decimal value instead of colon-separated fields.
                        if (confirm.DiscountGID != "")
                        {
                            // The parsed value is rounded to 4 places before it is used as a rate
                            // or a price.
                            suitDiscount = Utils.RoundDecimal(Utils.GetDecimal(confirm.PropertyString), 4);
                            BillItemInfo discountItem = new BillItemInfo();
                            discountItem.GID = "";
                            discountItem.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                            // A value above 1 is taken as a fixed price. A value of 1 or below is
                            // taken as a rate on the sale price. With SalePrice 200, 0.8 gives
                            // DeductFee 160 and Discount 0.8, and 150 gives DeductFee 150 and
                            // Discount 0.75. A value of exactly 1 charges full price.
                            if (suitDiscount > 1M)
                            {
                                discountItem.DeductFee = suitDiscount;
                            }
                            else
                            {
                                discountItem.DeductFee = tag.SalePrice * suitDiscount;
                            }
                            discountItem.ItemID = tag.GID;
                            discountItem.ItemName = tag.ProjectName;
                            discountItem.ItemTag = Utils.GID;
                            discountItem.ItemType = 0;
                            discountItem.OrignFee = tag.SalePrice;
                            discountItem.SuitRefererID = confirm.DiscountGID;
                            discountItem.UsageAmt = 1M;
                            if (discountItem.OrignFee > 0M)
                            {
                                discountItem.Discount = Utils.RoundDecimal(discountItem.DeductFee / discountItem.OrignFee, 4);
                            }
                            else
                            {
                                discountItem.Discount = 1M;
                            }
                            discountItem.TotalFee = Utils.RoundDecimal(discountItem.DeductFee * discountItem.UsageAmt, 4);
                            this.cboProjectCode.Text = "";
                            this.txtProjectName.Text = "";
                            this.txtProjectPrice.Text = "0.00";
                            this.txtProjectUsage.Text = "1";
                            this.btnProjectAdd.Tag = null;
                            this.ProjectAdd(discountItem, tag);
                            return;
                        }
                    }
                    // Ordinary path. It is reached when the dialog is cancelled or returns neither
                    // package GID. Project quantities are whole numbers.
                    int usage = Utils.GetInt(this.txtProjectUsage.Text);
                    // A quantity below 1 is rejected, including text that Utils.GetInt turns into
                    // 0. Focus moves back to the usage box and nothing is added.
                    if (usage < 1)
                    {
                        this.txtProjectUsage.Focus();
                        BaseProcess.Msg("请填写数量");
                    }
                    else
                    {
                        BillItemInfo item = new BillItemInfo();
                        item.GID = "";
                        item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                        // GetDeductProjectFee gives the unit price charged to this member for the
                        // project. Discount and TotalFee are then derived from it.
                        item.DeductFee = this.GetDeductProjectFee(this.MemberID, tag.GID, tag.SalePrice);
                        item.ItemID = tag.GID;
                        item.ItemName = tag.ProjectName;
                        item.ItemTag = Utils.GID;
                        item.ItemType = 0;
                        item.OrignFee = tag.SalePrice;
                        item.SuitRefererID = "";
                        item.UsageAmt = usage;
                        // Example: list price 200, deduct fee 180 and usage 2 give Discount 0.9
                        // and TotalFee 360.
                        if (item.OrignFee > 0M)
                        {
                            item.Discount = Utils.RoundDecimal(item.DeductFee / item.OrignFee, 4);
                        }
                        else
                        {
                            item.Discount = 1M;
                        }
                        item.TotalFee = Utils.RoundDecimal(item.DeductFee * item.UsageAmt, 4);
                        this.cboProjectCode.Text = "";
                        this.txtProjectName.Text = "";
                        this.txtProjectPrice.Text = "0.00";
                        this.txtProjectUsage.Text = "1";
                        this.btnProjectAdd.Tag = null;
                        this.ProjectAdd(item, tag);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a built project line in dgvBillItem after any package balance check passes. It
        /// then adds one service entry per process of the project's type to CM_bjsi, refreshes the
        /// staff grid and totals. If a check fails, nothing is added.
        /// </summary>
        private void ProjectAdd(BillItemInfo bii, ProjectInfo pi)
        {
            // This text goes into the pItemType cell. dgvBillItem_SelectionChanged and
            // CellsItem_KeyPress later compare it with "项目" to tell projects from products.
            string itemTypeName = (bii.ItemType == 0) ? "项目" : "产品";
            string consumeTypeName = "";
            // Unknown consume types show as "普通消费".
            switch (bii.ConsumeType)
            {
                case (int)ControlLibs.BaseInputType.ConsumeType.普通消费:
                    consumeTypeName = "普通消费";
                    break;

                case (int)ControlLibs.BaseInputType.ConsumeType.普通计次:
                    consumeTypeName = "普通计次";
                    break;

                case (int)ControlLibs.BaseInputType.ConsumeType.循环计次:
                    consumeTypeName = "循环计次";
                    break;

                case (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐:
                    consumeTypeName = "折扣套餐";
                    break;

                default:
                    consumeTypeName = "普通消费";
                    break;
            }
            // Only the two count types are checked against the count package, using the usage as
            // an integer. Other types pass this test without a call.
            if (((bii.ConsumeType != (int)ControlLibs.BaseInputType.ConsumeType.普通计次) && (bii.ConsumeType != (int)ControlLibs.BaseInputType.ConsumeType.循环计次)) || this.IsCountSuitEnough(bii.SuitRefererID, bii.ItemID, Convert.ToInt32(bii.UsageAmt)))
            {
                // Only 折扣套餐 lines are checked against the discount package balance, using the
                // line's TotalFee.
                if ((bii.ConsumeType != (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐) || this.IsDiscountSuitEnough(bii.SuitRefererID, bii.TotalFee))
                {
                    // The 13 values must stay in the dgvBillItem column order. The handlers below
                    // read pItemID, pItemType and pItemTag by name.
                    this.dgvBillItem.Rows.Add(new object[] { bii.GID, bii.ItemID, pi.ProjectCode, bii.ItemName, itemTypeName, consumeTypeName, bii.OrignFee, bii.UsageAmt, bii.Discount, bii.DeductFee, bii.TotalFee, bii.ItemTag, bii.SuitRefererID });
                    // CM_bjsi is rebuilt into a list. Every existing entry is copied so entries
                    // for other bill lines stay in place.
                    ArrayList list = new ArrayList();
                    bool flag = false;
                    if (this.CM_bjsi != null)
                    {
                        for (int i = 0; i < this.CM_bjsi.Length; i++)
                        {
                            // If an existing entry has this item's ID as its ProcessID and the
                            // same ItemTag, the flag is set and no new service entries are
                            // generated.
                            if ((this.CM_bjsi[i].ProcessID == bii.ItemID) && (this.CM_bjsi[i].ItemTag == bii.ItemTag))
                            {
                                flag = true;
                            }
                            list.Add((BillProjectServerInfo) this.CM_bjsi[i]);
                        }
                    }
                    if (!flag)
                    {
                        ProjectProcess process = new ProjectProcess();
                        // One service entry is created for each process returned for the project's
                        // TypeID. An empty result adds no entries.
                        ProjectProcessInfo[] list2 = process.GetList(pi.TypeID);
                        for (int j = 0; j < list2.Length; j++)
                        {
                            // New entries start with no staff, a DeductScale of 1, the line's
                            // TotalFee as both DeductFee and PerforAmt, status 服务中, turn type 工号绑定
                            // and the current time as start.
                            BillProjectServerInfo item = new BillProjectServerInfo();
                            item.DeductFee = bii.TotalFee;
                            item.DeductScale = 1M;
                            item.GID = "";
                            item.IsNet = (int)ControlLibs.BaseInputType.YesOrNo.No;
                            item.ItemTag = bii.ItemTag;
                            item.PerforAmt = bii.TotalFee;
                            item.ProcessID = list2[j].GID;
                            item.ProcessName = list2[j].ProcessName;
                            item.ProjectName = bii.ItemName;
                            item.ProjectID = bii.ItemID;
                            item.RunningCode = "";
                            item.RunningID = "";
                            item.RunningTypeName = "";
                            item.StaffID = "";
                            item.StaffName = "";
                            item.StartTime = DateTime.Now;
                            item.Status = (int)ControlLibs.BaseInputType.ProcessPressType.服务中;
                            item.TurnType = (int)ControlLibs.BaseInputType.RoyaltyTurnType.工号绑定;
                            list.Add(item);
                        }
                    }
                    // An empty list sets CM_bjsi to null instead of an empty array. Readers of
                    // CM_bjsi check for null before they loop.
                    if (list.Count > 0)
                    {
                        this.CM_bjsi = (BillProjectServerInfo[]) list.ToArray(typeof(BillProjectServerInfo));
                    }
                    else
                    {
                        this.CM_bjsi = null;
                    }
                    // Marks the new line's code cell as selected. The explicit SelectionChanged
                    // call then rebuilds the staff grid before focus moves there and the totals
                    // are recalculated.
                    this.dgvBillItem.Rows[this.dgvBillItem.Rows.Count - 1].Cells["pItemCode"].Selected = true;
                    this.dgvBillItem_SelectionChanged(null, null);
                    this.dgvBillStaffs.Focus();
                    this.SumInfo();
                }
            }
        }

        /// <summary>
        /// Product counterpart of btnProjectAdd_Click. It has only two paths: a discount package
        /// chosen in the dialog, or ordinary consumption at the member price.
        /// </summary>
        private void btnProductAdd_Click(object sender, EventArgs e)
        {
            if (this.btnProductAdd.Enabled)
            {
                // No pending lookup, or a cleared code, sends focus back to the product code
                // combo.
                if ((this.btnProductAdd.Tag == null) || (this.cboProductCode.Text == ""))
                {
                    this.cboProductCode.Focus();
                }
                else
                {
                    ProductInfo tag = (ProductInfo) this.btnProductAdd.Tag;
                    FrmProductSelectConfirm confirm = new FrmProductSelectConfirm(this.MemberID, tag.GID);
                    // Any result other than OK with a non-empty DiscountGID falls to the ordinary
                    // path, including OK with no package chosen.
                    if ((confirm.ShowDialog(this) == DialogResult.OK) && (confirm.DiscountGID != ""))
                    {
                        BillItemInfo item = new BillItemInfo();
                        item.GID = "";
                        item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                        // Same rule as for projects: a Discount above 1 is a fixed price,
                        // otherwise it is a rate. With SalePrice 50, 0.9 charges 45 and 40 charges
                        // 40.
                        if (confirm.Discount > 1M)
                        {
                            item.DeductFee = confirm.Discount;
                        }
                        else
                        {
                            item.DeductFee = tag.SalePrice * confirm.Discount;
                        }
                        item.ItemID = tag.GID;
                        item.ItemName = tag.ProductName;
                        item.ItemTag = Utils.GID;
                        item.ItemType = (int)ItemType.Product;
                        item.OrignFee = tag.SalePrice;
                        item.SuitRefererID = confirm.DiscountGID;
                        item.UsageAmt = 1M;
                        if (item.OrignFee > 0M)
                        {
                            item.Discount = Utils.RoundDecimal(item.DeductFee / item.OrignFee, 4);
                        }
                        else
                        {
                            item.Discount = 1M;
                        }
                        item.TotalFee = Utils.RoundDecimal(item.DeductFee * item.UsageAmt, 4);
                        this.cboProductCode.Text = "";
                        this.txtProductName.Text = "";
                        this.txtProductPrice.Text = "0.00";
                        this.txtProductUsage.Text = "1";
                        this.btnProductAdd.Tag = null;
                        this.ProductAdd(item, tag);
                    }
                    else
                    {
                        // Product quantities are decimals, so fractions are accepted. Only
                        // negative values are rejected, and 0 passes this check.
                        decimal usage = Utils.GetDecimal(this.txtProductUsage.Text);
                        if (usage < 0M)
                        {
                            this.txtProductUsage.Focus();
                            BaseProcess.Msg("请填写数量");
                        }
                        else
                        {
                            BillItemInfo item = new BillItemInfo();
                            item.GID = "";
                            item.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                            // GetDeductProductFee gives this member's unit price for the product.
                            // TotalFee is that price times the quantity, rounded to 4 places.
                            item.DeductFee = this.GetDeductProductFee(this.MemberID, tag.GID, tag.SalePrice);
                            item.ItemID = tag.GID;
                            item.ItemName = tag.ProductName;
                            item.ItemTag = Utils.GID;
                            item.ItemType = (int)ItemType.Product;
                            item.OrignFee = tag.SalePrice;
                            item.SuitRefererID = "";
                            item.UsageAmt = usage;
                            if (item.OrignFee > 0M)
                            {
                                item.Discount = Utils.RoundDecimal(item.DeductFee / item.OrignFee, 4);
                            }
                            else
                            {
                                item.Discount = 1M;
                            }
                            item.TotalFee = Utils.RoundDecimal(item.DeductFee * item.UsageAmt, 4);
                            this.cboProductCode.Text = "";
                            this.txtProductName.Text = "";
                            this.txtProductPrice.Text = "0.00";
                            this.txtProductUsage.Text = "1";
                            this.btnProductAdd.Tag = null;
                            this.ProductAdd(item, tag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a built product line to dgvBillItem after three checks: no duplicate product,
        /// enough discount package balance, and, when sales need stock, enough stock in the chosen
        /// depot. Unlike ProjectAdd, it creates no staff entries.
        /// </summary>
        private void ProductAdd(BillItemInfo bii, ProductInfo pi)
        {
            // A product can appear only once in the bill. The message points the user to changing
            // the quantity on the existing line instead.
            if (this.IsProductExist(bii.ItemID))
            {
                BaseProcess.Msg("简拼为" + pi.PinYin + "的产品在业务单列表中已经存在\r\n如需添加多个请修改数量");
            }
            else
            {
                string itemTypeName = (bii.ItemType == 0) ? "项目" : "产品";
                string consumeTypeName = "";
                switch (bii.ConsumeType)
                {
                    case (int)ControlLibs.BaseInputType.ConsumeType.普通消费:
                        consumeTypeName = "普通消费";
                        break;

                    case (int)ControlLibs.BaseInputType.ConsumeType.普通计次:
                        consumeTypeName = "普通计次";
                        break;

                    case (int)ControlLibs.BaseInputType.ConsumeType.循环计次:
                        consumeTypeName = "循环计次";
                        break;

                    case (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐:
                        consumeTypeName = "折扣套餐";
                        break;

                    default:
                        consumeTypeName = "普通消费";
                        break;
                }
                // As in ProjectAdd, only 折扣套餐 lines are checked against the package balance using
                // TotalFee.
                if ((bii.ConsumeType != (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐) || this.IsDiscountSuitEnough(bii.SuitRefererID, bii.TotalFee))
                {
                    // The stock check runs only when BaseProcess.IsSaleNeedBalance is set. It uses
                    // the depot selected in cboDepot.
                    if (BaseProcess.IsSaleNeedBalance)
                    {
                        ProductDepotInfo depot = (ProductDepotInfo) this.cboDepot.SelectedItem;
                        if (!this.IsProductEnough(depot.GID, pi.GID))
                        {
                            // On shortage the message names the product and the depot. The code
                            // combo is cleared and refocused, and the line is not added.
                            BaseProcess.Msg(string.Concat(new string[] { "商品【", pi.ProductName, "】在【", depot.DepotName, "】仓库中库存不足" }));
                            this.cboProductCode.Text = "";
                            this.cboProductCode.Focus();
                            return;
                        }
                    }
                    // Same 13-column layout as project rows. ProductCode goes into the code
                    // column.
                    this.dgvBillItem.Rows.Add(new object[] { bii.GID, bii.ItemID, pi.ProductCode, bii.ItemName, itemTypeName, consumeTypeName, bii.OrignFee, bii.UsageAmt, bii.Discount, bii.DeductFee, bii.TotalFee, bii.ItemTag, bii.SuitRefererID });
                    this.dgvBillItem.Rows[this.dgvBillItem.Rows.Count - 1].Cells["pItemCode"].Selected = true;
                    this.dgvBillItem_SelectionChanged(null, null);
                    this.dgvBillStaffs.Focus();
                    this.SumInfo();
                }
            }
        }

        /// <summary>
        /// Rebuilds dgvBillStaffs for the current bill line. Project lines list their CM_bjsi
        /// service entries, matched by ProjectID and ItemTag. Product lines list their CM_bpsi
        /// sales entries, matched by ProductID alone.
        /// </summary>
        private void dgvBillItem_SelectionChanged(object sender, EventArgs e)
        {
            if ((this.dgvBillItem != null) && (this.dgvBillItem.CurrentRow != null))
            {
                string itemID = "";
                string itemType = "";
                string itemTag = "";
                // If any of the ID, type or tag cells is empty, the staff grid is left as it was.
                if ((this.dgvBillItem.CurrentRow.Cells["pItemID"].Value != null) && (this.dgvBillItem.CurrentRow.Cells["pItemType"].Value != null) && (this.dgvBillItem.CurrentRow.Cells["pItemTag"].Value != null))
                {
                    itemID = this.dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();
                    itemType = this.dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();
                    itemTag = this.dgvBillItem.CurrentRow.Cells["pItemTag"].Value.ToString();
                    // The pItemType text written by ProjectAdd or ProductAdd decides which staff
                    // source is shown.
                    if (itemType == "项目")
                    {
                        // Staff rows for a project come only from its generated service entries.
                        // Users cannot add rows here, but they can edit the turn type.
                        this.dgvBillStaffs.AllowUserToAddRows = false;
                        this.dgvBillStaffs.Columns["sTurnType"].ReadOnly = false;
                        this.dgvBillStaffs.Rows.Clear();
                        if (this.CM_bjsi != null)
                        {
                            DataProcess.Running running = new DataProcess.Running();
                            int num = 0;
                            for (int i = 0; i < this.CM_bjsi.Length; i++)
                            {
                                // ItemTag separates two lines of the same project, so each line
                                // shows only its own service entries.
                                if ((this.CM_bjsi[i].ProjectID == itemID) && (this.CM_bjsi[i].ItemTag == itemTag))
                                {
                                    string turnTypeName = "";
                                    // A TurnType of 0 shows as "轮单". Any other value shows as
                                    // "点单".
                                    if (this.CM_bjsi[i].TurnType == 0)
                                    {
                                        turnTypeName = "轮单";
                                    }
                                    else
                                    {
                                        turnTypeName = "点单";
                                    }
                                    // num counts the rows added so far. Because the grid was
                                    // cleared first, it is the index of the row just added, which
                                    // the combo cell lookup below uses.
                                    this.dgvBillStaffs.Rows.Add(new object[] { this.CM_bjsi[i].GID, this.CM_bjsi[i].StaffID, this.CM_bjsi[i].RunningCode, this.CM_bjsi[i].StaffName, this.CM_bjsi[i].ProcessName, "", turnTypeName, this.CM_bjsi[i].PerforAmt, this.CM_bjsi[i].DeductScale, this.CM_bjsi[i].ProcessID, this.CM_bjsi[i].ProjectID, this.CM_bjsi[i].ItemTag, this.CM_bjsi[i].IsNet });
                                    // The running-type choices depend on the staff member and are
                                    // loaded again for each row.
                                    string[] typeList = running.GetTypeList(this.CM_bjsi[i].StaffID);
                                    DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell) this.dgvBillStaffs.Rows[num].Cells["sRunningType"];
                                    cell.Items.Clear();
                                    // The stored RunningTypeName is kept if it is one of the
                                    // choices. Otherwise the first choice is used. With no choices
                                    // the cell is set to empty.
                                    if ((typeList != null) && (typeList.Length > 0))
                                    {
                                        bool flag = false;
                                        for (int j = 0; j < typeList.Length; j++)
                                        {
                                            cell.Items.Add(typeList[j]);
                                            if (typeList[j] == this.CM_bjsi[i].RunningTypeName)
                                            {
                                                flag = true;
                                            }
                                        }
                                        if (flag)
                                        {
                                            cell.Value = this.CM_bjsi[i].RunningTypeName;
                                        }
                                        else
                                        {
                                            cell.Value = typeList[0];
                                        }
                                    }
                                    else
                                    {
                                        cell.Value = "";
                                    }
                                    num++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Product lines let users add staff rows. The turn type is read-only,
                        // since product rows always show an empty turn type.
                        this.dgvBillStaffs.AllowUserToAddRows = true;
                        this.dgvBillStaffs.Columns["sTurnType"].ReadOnly = true;
                        this.dgvBillStaffs.Rows.Clear();
                        if (this.CM_bpsi != null)
                        {
                            int index = 0;
                            for (int k = 0; k < this.CM_bpsi.Length; k++)
                            {
                                // Product entries are matched by ProductID only. This works
                                // because ProductAdd allows each product only once per bill.
                                if (this.CM_bpsi[k].ProductID == itemID)
                                {
                                    // Every product staff row has the fixed process "销售". Its
                                    // running-type combo offers only that one value.
                                    this.dgvBillStaffs.Rows.Add(new object[] { this.CM_bpsi[k].GID, this.CM_bpsi[k].StaffID, this.CM_bpsi[k].StaffCode, this.CM_bpsi[k].StaffName, "销售", "", "", this.CM_bpsi[k].PerforAmt, this.CM_bpsi[k].DeductScale, "", this.CM_bpsi[k].ProductID, "", this.CM_bpsi[k].IsNet });
                                    DataGridViewComboBoxCell cell2 = (DataGridViewComboBoxCell) this.dgvBillStaffs.Rows[index].Cells["sRunningType"];
                                    cell2.Items.Clear();
                                    cell2.Items.Add("销售");
                                    cell2.Value = "销售";
                                    index++;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up text editors in the staff grid. Each one is stored in CellEditStaff, selects its
        /// text and gets the numeric key filter. The staff code column also gets autocomplete.
        /// </summary>
        private void dgvBillStaffs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Combo-box editors, such as the running-type column, skip this setup.
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                this.CellEditStaff = (DataGridViewTextBoxEditingControl) e.Control;
                this.CellEditStaff.SelectAll();
                this.CellEditStaff.KeyPress += new KeyPressEventHandler(this.CellsStaff_KeyPress);
                // Staff codes are suggested from StaffAutoComplete. Other columns clear the custom
                // source, because the grid can reuse one editing control across columns.
                if (this.dgvBillStaffs.CurrentCell.OwningColumn.Name == "sStaffCode")
                {
                    TextBox control = (TextBox) e.Control;
                    control.AutoCompleteCustomSource = this.StaffAutoComplete;
                    control.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    control.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                }
                else
                {
                    TextBox box2 = (TextBox) e.Control;
                    box2.AutoCompleteCustomSource = null;
                }
            }
        }

        /// <summary>
        /// Limits sPerforAmt and sDeductScale to digits, backspace and a single decimal point.
        /// Other staff columns accept any key.
        /// </summary>
        private void CellsStaff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((this.dgvBillStaffs.CurrentCell.OwningColumn.Name == "sPerforAmt") || (this.dgvBillStaffs.CurrentCell.OwningColumn.Name == "sDeductScale"))
            {
                DataGridViewTextBoxEditingControl control = sender as DataGridViewTextBoxEditingControl;
                // The key code 0x2e is the '.' character.
                if (Convert.ToInt32(e.KeyChar) == 0x2e)
                {
                    // A point cannot be the first character.
                    if (control.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    float num;
                    bool flag = false;
                    bool flag2 = false;
                    flag = float.TryParse(control.Text, out num);
                    // The text is parsed with and without the point appended. If the current text
                    // parses but the longer text does not, the point would be a second one and is
                    // blocked. For example, "12" becomes "12." and is allowed, while "12.5" would
                    // become "12.5." and is blocked.
                    flag2 = float.TryParse(control.Text + e.KeyChar.ToString(), out num);
                    if (!flag2)
                    {
                        if (flag)
                        {
                            e.Handled = true;
                            return;
                        }
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                // Allows codes 0x30 to 0x39 (the digits '0' to '9'), the point and backspace (8).
                // Every other key is blocked.
                if (((Convert.ToInt32(e.KeyChar) > 0x2f) && (Convert.ToInt32(e.KeyChar) < 0x3a)) || ((Convert.ToInt32(e.KeyChar) == 0x2e) || (Convert.ToInt32(e.KeyChar) == 8)))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Every bill-grid editor is treated as a text box. It selects its content and gets the
        /// CellsItem_KeyPress filter.
        /// </summary>
        private void dgvBillItem_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.CellEditItem = (DataGridViewTextBoxEditingControl) e.Control;
            this.CellEditItem.SelectAll();
            this.CellEditItem.KeyPress += new KeyPressEventHandler(this.CellsItem_KeyPress);
        }

        /// <summary>
        /// Applies to all bill-grid cells. Only digits, the point and backspace are allowed, the
        /// point follows the same single-point rule, and two columns add their own limits.
        /// </summary>
        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit range, point and backspace test as in the staff filter, written as
            // the blocking case.
            if (((Convert.ToInt32(e.KeyChar) <= 0x2f) || (Convert.ToInt32(e.KeyChar) >= 0x3a)) && ((Convert.ToInt32(e.KeyChar) != 0x2e) && (Convert.ToInt32(e.KeyChar) != 8)))
            {
                e.Handled = true;
            }
            else
            {
                // Blocks a leading point, and a second point found by parsing with and without it,
                // as in CellsStaff_KeyPress.
                if (Convert.ToInt32(e.KeyChar) == 0x2e)
                {
                    DataGridViewTextBoxEditingControl control = sender as DataGridViewTextBoxEditingControl;
                    if (control.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    float num;
                    bool flag = false;
                    bool flag2 = false;
                    flag = float.TryParse(control.Text, out num);
                    flag2 = float.TryParse(control.Text + e.KeyChar.ToString(), out num);
                    if (!flag2)
                    {
                        if (flag)
                        {
                            e.Handled = true;
                            return;
                        }
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                // Column rules run after the character checks and can change Handled again.
                if (this.dgvBillItem.CurrentCell.OwningColumn.Name == "pUsage")
                {
                    // Project quantities are whole numbers, so a point is blocked in pUsage on
                    // project rows. Product rows may enter fractions.
                    if ((this.dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString() == "项目") && (Convert.ToInt32(e.KeyChar) == 0x2e))
                    {
                        e.Handled = true;
                    }
                }
                else if (this.dgvBillItem.CurrentCell.OwningColumn.Name == "pDiscount")
                {
                    // The cell's committed value is checked, not the text being typed. If that
                    // value is above 1, every key in the discount cell is blocked, including
                    // digits and backspace.
                    if (Utils.GetDecimal(this.dgvBillItem.CurrentCell.Value.ToString()) > 1M)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }
    }
}
