/*
 * Handles the item-entry side of the quick billing form. Typing a code and leaving the box looks
 * up a project or product and parks it in the add button's Tag. The add handlers then price one
 * bill line, clear the inputs and pass the line to ProjectAdd or ProductAdd. Pricing asks the
 * member's packages first and falls back to GetDeductProjectFee or GetDeductProductFee. Selecting
 * a bill row rebuilds the staff grid from the shared CM_bjsi or CM_bpsi arrays, and SumInfo totals
 * the bill grid into the two fee labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;
using ControlLibs.DataGridViewEx;
using System.Data.Common;

namespace RetailShop.Business
{
    /// <summary>
    /// 项目、产品录入(快速模式)
    /// </summary>
    public partial class FrmBillingQuick : BaseForm
    {
        /// <summary>
        /// Rebuilds the staff grid for the bill row just selected. Project rows list their staff
        /// from CM_bjsi, and product rows list theirs from CM_bpsi.
        /// </summary>
        private void dgvBillItem_SelectionChanged(object sender, EventArgs e)
        {
            // Selection can change while the grid is being built or emptied, when there is no
            // current row yet.
            if (dgvBillItem == null || dgvBillItem.CurrentRow == null)
            {
                return;
            }
            // A row with any of the three hidden key cells unset cannot be matched to staff
            // entries, so the staff grid is left as it is.
            if (dgvBillItem.CurrentRow.Cells["pItemID"].Value == null ||
                dgvBillItem.CurrentRow.Cells["pItemType"].Value == null ||
                dgvBillItem.CurrentRow.Cells["pItemTag"].Value == null)
            {
                return;
            }
            string ItemID = dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();
            string ItemType = dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();
            string ItemTag = dgvBillItem.CurrentRow.Cells["pItemTag"].Value.ToString();

            #region 项目

            // The type cell holds display text, so any value other than 项目 is handled as a product
            // row.
            if (ItemType == "项目")
            {
                // Project staff come only from CM_bjsi, so users cannot add blank rows here, but
                // they may change the turn type; the product branch reverses both settings.
                dgvBillStaffs.AllowUserToAddRows = false;
                dgvBillStaffs.Columns["sTurnType"].ReadOnly = false;

                //清空数据(项目)
                dgvBillStaffs.Rows.Clear();

                #region 处理数据(项目)

                // CM_bjsi may be null before any project staff have been recorded; the grid then
                // stays empty.
                if (CM_bjsi != null)
                {

                    Running r = new Running();

                    // j is the grid index of the next added row, and i the index in CM_bjsi. The
                    // grid was just cleared, so row j is the one Rows.Add has just created.
                    int j = 0;
                    for (int i = 0; i < CM_bjsi.Length; i++)
                    {
                        // Matching on ItemTag as well as ProjectID keeps staff separate when the
                        // same project appears on several bill lines. Each line gets its own tag
                        // from Utils.GID when it is created.
                        if (CM_bjsi[i].ProjectID == ItemID &&
                            CM_bjsi[i].ItemTag == ItemTag)
                        {
                            //添加数据(项目)
                            string TurnTypeName = "";
                            // TurnType 0 shows as 轮单, and any other value shows as 点单.
                            if (CM_bjsi[i].TurnType == 0)
                            {
                                TurnTypeName = "轮单";
                            }
                            else
                            {
                                TurnTypeName = "点单";
                            }

                            // The values are positional and must follow the staff grid's column
                            // order. The empty string fills the sRunningType combo cell, which is
                            // set up just below.
                            dgvBillStaffs.Rows.Add(
                               CM_bjsi[i].GID,
                               CM_bjsi[i].StaffID,
                               CM_bjsi[i].RunningCode,
                               CM_bjsi[i].StaffName,
                               CM_bjsi[i].ProcessName,
                               "",
                               TurnTypeName,
                               CM_bjsi[i].PerforAmt,
                               CM_bjsi[i].DeductScale,
                               CM_bjsi[i].ProcessID,
                               CM_bjsi[i].ProjectID,
                               CM_bjsi[i].ItemTag,
                               CM_bjsi[i].IsNet
                            );

                            //设置下拉列表数据
                            string[] List = r.GetTypeList(CM_bjsi[i].StaffID);
                            // Each staff member has their own list of running types, so the combo
                            // cell's items are rebuilt for every row rather than shared through
                            // the column.
                            DataGridViewComboBoxCell dgvcbc = (DataGridViewComboBoxCell)dgvBillStaffs.Rows[j].Cells["sRunningType"];
                            dgvcbc.Items.Clear();

                            bool exists = false;
                            // If the stored RunningTypeName is in the staff member's list it is
                            // selected, otherwise the first entry is. For example, with list [A,
                            // B] and stored C, the cell shows A.
                            if (List != null && List.Length > 0)
                            {
                                for (int k = 0; k < List.Length; k++)
                                {
                                    dgvcbc.Items.Add(List[k]);
                                    if (List[k] == CM_bjsi[i].RunningTypeName)
                                    {
                                        exists = true;
                                    }
                                }
                                if (exists)
                                {
                                    dgvcbc.Value = CM_bjsi[i].RunningTypeName;
                                }
                                else
                                {
                                    dgvcbc.Value = List[0];
                                }
                            }
                            else
                            {
                                // When the staff member has no running types, the cell is left
                                // blank.
                                dgvcbc.Value = "";
                            }
                            // j advances only for matched entries, so it stays in step with the
                            // grid's row count.
                            j++;
                        }
                    }
                }
                #endregion
            }

            #endregion

            #region 产品

            else
            {
                // Product staff may be added by hand, and turn type has no meaning for a sale, so
                // its column is locked.
                dgvBillStaffs.AllowUserToAddRows = true;
                dgvBillStaffs.Columns["sTurnType"].ReadOnly = true;

                //清空数据(产品)
                dgvBillStaffs.Rows.Clear();

                #region 处理数据(产品)

                // Products match on ProductID alone; unlike projects, no ItemTag is compared.
                if (CM_bpsi != null)
                {
                    int j = 0;
                    for (int i = 0; i < CM_bpsi.Length; i++)
                    {
                        if (CM_bpsi[i].ProductID == ItemID)
                        {
                            //添加数据(产品)
                            dgvBillStaffs.Rows.Add(
                                CM_bpsi[i].GID,
                                CM_bpsi[i].StaffID,
                                CM_bpsi[i].StaffCode,
                                CM_bpsi[i].StaffName,
                                "销售",
                                "",
                                "",
                                CM_bpsi[i].PerforAmt,
                                CM_bpsi[i].DeductScale,
                                "",
                                CM_bpsi[i].ProductID,
                                "",
                                CM_bpsi[i].IsNet
                            );

                            //设置下拉列表数据
                            DataGridViewComboBoxCell dgvcbc_product = (DataGridViewComboBoxCell)dgvBillStaffs.Rows[j].Cells["sRunningType"];
                            // Product staff always have the single running type 销售, which is also
                            // written into the fifth column when the row is added.
                            dgvcbc_product.Items.Clear();
                            dgvcbc_product.Items.Add("销售");
                            dgvcbc_product.Value = "销售";
                            // Keeps j equal to the index of the next grid row, in the same way as
                            // the project branch.
                            j++;
                        }
                    }
                }
                #endregion
            }

            #endregion

        }

        /// <summary>
        /// Recomputes both totals from the bill grid and writes them as currency strings. TotalFee
        /// sums the pTotalFee cells. OrignFee sums original unit price times usage per row; for
        /// example, rows 100×2 and 50×1 give 250.
        /// </summary>
        private void SumInfo()
        {
            decimal TotalFee = 0;
            decimal OrignFee = 0;

            // With no rows, both labels show zero.
            if (dgvBillItem.Rows != null && dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBillItem.Rows.Count; i++)
                {
                    TotalFee += Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pTotalFee"].Value.ToString());
                    // Usage is read through Utils.GetInt, while the line total is read as a
                    // decimal.
                    OrignFee += Utils.GetDecimal(dgvBillItem.Rows[i].Cells["pOrignPrice"].Value.ToString())
                        * Utils.GetInt(dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());
                }
            }

            // The currency format uses the shared BaseForm.GBL_NFI number format, so the symbol
            // and decimals follow that setting.
            lblTotalFee.Text = TotalFee.ToString("C", BaseForm.GBL_NFI);
            lblOrignFee.Text = OrignFee.ToString("C", BaseForm.GBL_NFI);
        }

        /// <summary>
        /// Adds the project held in btnAddProject.Tag as a bill line. A count card or discount
        /// package chosen in the confirm dialog takes priority; otherwise the line is a normal sale
        /// priced by GetDeductProjectFee.
        /// </summary>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            // The Tag is set by txtProjectCode_Leave only when the code resolves to a project, so
            // a null Tag means nothing valid was entered.
            if (btnAddProject.Tag == null || txtProjectCode.Text == "")
            {
                txtProjectCode.Focus();
                return;
            }

            ProjectInfo info = (ProjectInfo)btnAddProject.Tag;

            //检查是否有次卡时段卡
            FrmProjectSelectConfirm frmPSC = new FrmProjectSelectConfirm(MemberID, info.GID);
            // If the dialog is cancelled, or returns no package, control falls through to the
            // normal-sale path below.
            if (frmPSC.ShowDialog(this) == DialogResult.OK)
            {
                if (frmPSC.PropertyString != "")
                {
                    //消费优惠
                    if (frmPSC.CountGID != "" || frmPSC.DiscountGID != "")
                    {
                        // Count-card path. PropertyString is colon-separated; field 1 is the fee
                        // charged per use and field 3 is the consume type, so it must have at
                        // least four fields.
                        if (frmPSC.CountGID != "")
                        {
                            string[] gets = frmPSC.PropertyString.Split(':');
                            decimal UsageAmt = Utils.GetDecimal(gets[1]);
                            int ConsumeType = Utils.GetInt(gets[3]);

                            BillItemInfo pii = new BillItemInfo();
                            pii.GID = "";
                            pii.ConsumeType = ConsumeType;
                            pii.DeductFee = UsageAmt;
                            pii.ItemID = info.GID;
                            pii.ItemName = info.ProjectName;
                            // A fresh tag per line lets the staff grid tell apart two lines of the
                            // same project.
                            pii.ItemTag = Utils.GID;
                            pii.ItemType = 0;
                            pii.OrignFee = info.SalePrice;
                            pii.SuitRefererID = frmPSC.CountGID;
                            // Package lines always use quantity 1, whatever txtProjectAmt holds.
                            pii.UsageAmt = 1;
                            // Discount is stored as a ratio of the sale price. For example, fee
                            // 160 on price 200 gives 0.8; a zero price stores 1 to avoid dividing
                            // by zero.
                            if (pii.OrignFee > 0)
                            {
                                pii.Discount = Utils.RoundDecimal(pii.DeductFee / pii.OrignFee, 4);
                            }
                            else
                            {
                                pii.Discount = 1;
                            }
                            pii.TotalFee = Utils.RoundDecimal((pii.DeductFee * pii.UsageAmt), 4);

                            txtProjectCode.Text = "";
                            txtProjectAmt.Text = "1";
                            // Clearing the Tag makes a second click add nothing until a new code
                            // is resolved.
                            btnAddProject.Tag = null;

                            ProjectAdd(pii, info);
                        }
                        else if (frmPSC.DiscountGID != "")
                        {
                            // Discount-package path. PropertyString here is a single number, not a
                            // colon list.
                            decimal Discount = Utils.RoundDecimal(Utils.GetDecimal(frmPSC.PropertyString), 4);

                            BillItemInfo pii = new BillItemInfo();
                            pii.GID = "";
                            pii.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                            // Values above 1 are a fixed price, and values of 1 or less are a
                            // rate. With price 200, 0.8 gives 160 and 150 gives 150.
                            if (Discount > 1)
                            {
                                pii.DeductFee = Discount;
                            }
                            else
                            {
                                pii.DeductFee = info.SalePrice * Discount;
                            }

                            pii.ItemID = info.GID;
                            pii.ItemName = info.ProjectName;
                            pii.ItemTag = Utils.GID;
                            pii.ItemType = 0;
                            pii.OrignFee = info.SalePrice;
                            pii.SuitRefererID = frmPSC.DiscountGID;
                            pii.UsageAmt = 1;
                            if (pii.OrignFee > 0)
                            {
                                pii.Discount = Utils.RoundDecimal(pii.DeductFee / pii.OrignFee, 4);
                            }
                            else
                            {
                                pii.Discount = 1;
                            }
                            pii.TotalFee = Utils.RoundDecimal((pii.DeductFee * pii.UsageAmt), 4);

                            txtProjectCode.Text = "";
                            txtProjectAmt.Text = "1";
                            btnAddProject.Tag = null;

                            ProjectAdd(pii, info);
                        }
                        // Any package line ends the handler, so the normal-sale line is never
                        // added as well.
                        return;
                    }
                }
            }

            //获取数量
            int usageAmt = Utils.GetInt(txtProjectAmt.Text);
            // Quantity must be a whole number of at least 1; anything else keeps focus on the
            // quantity box.
            if (usageAmt < 1)
            {
                txtProjectAmt.Focus();
                BaseProcess.Msg("请填写数量");
                return;
            }

            BillItemInfo pi = new BillItemInfo();
            pi.GID = "";
            pi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
            // The unit fee is whatever GetDeductProjectFee returns, which may be chosen by the
            // user in a discount confirmation dialog.
            pi.DeductFee = GetDeductProjectFee(MemberID, info.GID, info.SalePrice);
            pi.ItemID = info.GID;
            pi.ItemName = info.ProjectName;
            pi.ItemTag = Utils.GID;
            pi.ItemType = 0;
            pi.OrignFee = info.SalePrice;
            pi.SuitRefererID = "";
            pi.UsageAmt = usageAmt;
            if (pi.OrignFee > 0)
            {
                pi.Discount = Utils.RoundDecimal(pi.DeductFee / pi.OrignFee, 4);
            }
            else
            {
                pi.Discount = 1;
            }
            // TotalFee is unit fee times quantity, rounded to 4 places. For example, 160 × 3 =
            // 480.
            pi.TotalFee = Utils.RoundDecimal((pi.DeductFee * pi.UsageAmt), 4);

            // The inputs are reset before ProjectAdd runs, so the quantity box is back to 1 for
            // the next entry.
            txtProjectCode.Text = "";
            txtProjectAmt.Text = "1";
            btnAddProject.Tag = null;

            ProjectAdd(pi, info);
        }

        /// <summary>
        /// 选择项目优惠或次卡
        /// </summary>
        private void btnSelectProjectSuit_Click(object sender, EventArgs e)
        {
            // Packages belong to a member, so nothing happens when no member is set on the bill.
            if (this.MemberID != "")
            {
                FrmSuitSelect frm = new FrmSuitSelect(MemberID);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    string ProjectID = frm.SelectedProjectID;
                    string ProductID = frm.SelectedProductID;
                    string SuitID = frm.SelectedGID;
                    decimal ActFeeOrDiscount = frm.SelectedActFeeOrDiscount;
                    int SuitType = frm.SelectedSuitType;

                    // Only suit types 1 to 3 are priced below; other values stop with a message.
                    if (SuitType < 1 || SuitType > 3)
                    {
                        BaseProcess.Msg("参数错误");
                        return;
                    }

                    // The selection may carry a project, a product or both; each non-empty ID adds
                    // its own line.
                    if (ProjectID != "")
                    {
                        Project project = new Project();
                        ProjectInfo info = project.GetItem(ProjectID);
                        // An empty name from GetItem is treated as "project not found".
                        if (info.ProjectName != null && info.ProjectName != "")
                        {
                            BillItemInfo pi = new BillItemInfo();
                            pi.GID = "";
                            pi.ConsumeType = SuitType;
                            // Types 1 and 2 pass the amount as the fee itself. Type 3 applies the
                            // same rule as elsewhere: above 1 is a fixed price, otherwise a rate
                            // of the sale price.
                            if (SuitType == 1 || SuitType == 2)
                            {
                                pi.DeductFee = ActFeeOrDiscount;
                            }
                            else
                            {
                                if (ActFeeOrDiscount > 1)
                                {
                                    pi.DeductFee = ActFeeOrDiscount;
                                }
                                else
                                {
                                    pi.DeductFee = info.SalePrice * ActFeeOrDiscount;
                                }
                            }

                            pi.ItemID = ProjectID;
                            pi.ItemName = info.ProjectName;
                            pi.ItemTag = Utils.GID;
                            pi.ItemType = 0;
                            pi.OrignFee = info.SalePrice;
                            pi.SuitRefererID = SuitID;
                            // The suit type is stored as ConsumeType, and SuitRefererID links the
                            // line to the package used.
                            pi.UsageAmt = 1;
                            if (pi.OrignFee > 0)
                            {
                                pi.Discount = Utils.RoundDecimal(pi.DeductFee / pi.OrignFee, 4);
                            }
                            else
                            {
                                pi.Discount = 1;
                            }
                            pi.TotalFee = Utils.RoundDecimal((pi.DeductFee * pi.UsageAmt), 4);

                            txtProjectCode.Text = "";
                            txtProjectAmt.Text = "1";
                            btnAddProject.Tag = null;

                            ProjectAdd(pi, info);
                        }
                        else
                        {
                            BaseProcess.Msg("没有找到相应的项目");
                        }
                    }

                    if (ProductID != "")
                    {
                        Product product = new Product();
                        ProductInfo info = product.GetItem(ProductID);
                        if (info.ProductName != null && info.ProductName != "")
                        {
                            BillItemInfo pi = new BillItemInfo();
                            pi.GID = "";
                            // Same pricing rules as the project branch, but the line is marked as
                            // a product and goes to ProductAdd.
                            pi.ConsumeType = SuitType;
                            if (SuitType == 1 || SuitType == 2)
                            {
                                pi.DeductFee = ActFeeOrDiscount;
                            }
                            else
                            {
                                if (ActFeeOrDiscount > 1)
                                {
                                    pi.DeductFee = ActFeeOrDiscount;
                                }
                                else
                                {
                                    pi.DeductFee = info.SalePrice * ActFeeOrDiscount;
                                }
                            }

                            pi.ItemID = info.GID;
                            pi.ItemName = info.ProductName;
                            pi.ItemTag = Utils.GID;
                            pi.ItemType = (int)ItemType.Product;
                            pi.OrignFee = info.SalePrice;
                            pi.SuitRefererID = SuitID;
                            pi.UsageAmt = 1;
                            if (pi.OrignFee > 0)
                            {
                                pi.Discount = Utils.RoundDecimal(pi.DeductFee / pi.OrignFee, 4);
                            }
                            else
                            {
                                pi.Discount = 1;
                            }
                            pi.TotalFee = Utils.RoundDecimal((pi.DeductFee * pi.UsageAmt), 4);

                            // Product inputs are reset here, while project inputs are reset in the
                            // project branch.
                            txtProductCode.Text = "";
                            txtProductAmt.Text = "1";
                            btnAddProduct.Tag = null;

                            ProductAdd(pi, info);
                        }
                        else
                        {
                            BaseProcess.Msg("没有找到相应的产品");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the product held in btnAddProduct.Tag as a bill line. A discount package chosen in
        /// the confirm dialog takes priority over the normal sale priced by GetDeductProductFee.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // The Tag is set by txtProductCode_Leave only when the code resolves to a product.
            if (btnAddProduct.Tag == null || txtProductCode.Text == "")
            {
                txtProductCode.Focus();
                return;
            }

            ProductInfo info = (ProductInfo)btnAddProduct.Tag;

            //检查是否有次卡时段卡
            FrmProductSelectConfirm frmPSC = new FrmProductSelectConfirm(MemberID, info.GID);
            if (frmPSC.ShowDialog(this) == DialogResult.OK)
            {
                // Only a discount package is handled for products; with no DiscountGID, or a
                // cancelled dialog, the normal path runs.
                if (frmPSC.DiscountGID != "")
                {
                    BillItemInfo pi = new BillItemInfo();
                    pi.GID = "";
                    pi.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐;
                    // Above 1 is a fixed price, otherwise a rate. With price 50, a value of 0.9
                    // gives 45.
                    if (frmPSC.Discount > 1)
                    {
                        pi.DeductFee = frmPSC.Discount;
                    }
                    else 
                    {
                        pi.DeductFee = info.SalePrice * frmPSC.Discount;
                    }
                    pi.ItemID = info.GID;
                    pi.ItemName = info.ProductName;
                    pi.ItemTag = Utils.GID;
                    pi.ItemType = (int)ItemType.Product;
                    pi.OrignFee = info.SalePrice;
                    pi.SuitRefererID = frmPSC.DiscountGID;
                    pi.UsageAmt = 1;
                    if (pi.OrignFee > 0)
                    {
                        pi.Discount = Utils.RoundDecimal(pi.DeductFee / pi.OrignFee, 4);
                    }
                    else
                    {
                        pi.Discount = 1;
                    }
                    pi.TotalFee = Utils.RoundDecimal((pi.DeductFee * pi.UsageAmt), 4);

                    txtProductCode.Text = "";
                    txtProductAmt.Text = "1";
                    btnAddProduct.Tag = null;

                    ProductAdd(pi, info);
                    // Returning here stops a normal-sale line from also being added.
                    return;
                }
            }

            //获取数量
            decimal usageAmt = Utils.GetDecimal(txtProductAmt.Text);
            // Product quantities are read as decimals, so fractional amounts are accepted; only
            // values below zero are rejected.
            if (usageAmt < 0)
            {
                txtProductAmt.Focus();
                BaseProcess.Msg("请填写数量");
                return;
            }

            BillItemInfo pi1 = new BillItemInfo();
            pi1.GID = "";
            pi1.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
            // The member-based price comes from GetDeductProductFee, used in the same way as
            // GetDeductProjectFee for projects.
            pi1.DeductFee = GetDeductProductFee(MemberID, info.GID, info.SalePrice);
            pi1.ItemID = info.GID;
            pi1.ItemName = info.ProductName;
            pi1.ItemTag = Utils.GID;
            pi1.ItemType = (int)ItemType.Product;
            pi1.OrignFee = info.SalePrice;
            pi1.SuitRefererID = "";
            // Unlike package lines, the normal sale keeps the entered quantity, for example 2.5
            // units.
            pi1.UsageAmt = usageAmt;
            if (pi1.OrignFee > 0)
            {
                pi1.Discount = Utils.RoundDecimal(pi1.DeductFee / pi1.OrignFee, 4);
            }
            else
            {
                pi1.Discount = 1;
            }
            pi1.TotalFee = Utils.RoundDecimal((pi1.DeductFee * pi1.UsageAmt), 4);

            txtProductCode.Text = "";
            txtProductAmt.Text = "1";
            btnAddProduct.Tag = null;

            ProductAdd(pi1, info);
        }

        private void btnSelectProductSuit_Click(object sender, EventArgs e)
        {
            // Both suit buttons open the same package picker, which can add project or product
            // lines.
            btnSelectProjectSuit_Click(null, null);
        }

        private void txtProjectCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                // Moving focus to the button raises txtProjectCode_Leave, which resolves the code
                // into btnAddProject.Tag before the click handler reads it.
                case Keys.Enter:
                    btnAddProject.Focus();
                    btnAddProject_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Resolves the typed code through the pinyin lookup. On a match the project is parked in
        /// the add button's Tag; otherwise the box is cleared.
        /// </summary>
        private void txtProjectCode_Leave(object sender, EventArgs e)
        {
            string pinyin = Utils.SafeString(txtProjectCode.Text);
            Project project = new Project();
            ProjectInfo info = project.GetItemByPinYin(pinyin);
            // An empty name from the lookup means no project was found.
            if (info.ProjectName != null && info.ProjectName != "")
            {
                btnAddProject.Tag = info;
            }
            else
            {
                // Clearing the text makes btnAddProject_Click refocus the box instead of adding.
                // Any Tag from an earlier match is left as it was.
                txtProjectCode.Text = "";
            }
        }

        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
            switch (key)
            {
                // As with projects, focusing the button first lets txtProductCode_Leave set the
                // Tag before the click handler runs.
                case Keys.Enter:
                    btnAddProduct.Focus();
                    btnAddProduct_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Resolves the typed code through the pinyin lookup in the same way as projects; on a miss
        /// the box is cleared.
        /// </summary>
        private void txtProductCode_Leave(object sender, EventArgs e)
        {
            string pinyin = Utils.SafeString(txtProductCode.Text);
            Product product = new Product();
            ProductInfo info = product.GetItemByPinYin(pinyin);
            if (info.ProductName != null && info.ProductName != "")
            {
                btnAddProduct.Tag = info;
            }
            else
            {
                txtProductCode.Text = "";
            }
        }

        /// <summary>
        /// 获取项目的优惠
        /// </summary>
        private decimal GetDeductProjectFee(string MemberID, string ProjectID, decimal OrignFee)
        {
            // Each candidate starts at the full price, so a discount that does not apply offers
            // the original fee to the confirmation dialog.
            decimal ployBirthDiscount = OrignFee;
            decimal projectDiscount = OrignFee;
            decimal ployDiscount = OrignFee;
            decimal memberDiscount = OrignFee;

            //是否是按项目折扣(会员等级折扣使用标记)
            bool isPloy = false;

            //原价为0时，无需进一步计算
            if (OrignFee == 0)
            {
                // A zero price needs no discount work and skips the dialog.
                return 0;
            }

            MemberInfo memberInfo = null;
            DataProcess.Member m = new DataProcess.Member();
            //会员过滤
            if (MemberID != "")
            {
                memberInfo = m.GetItem(MemberID);
                // An empty member name means the ID did not load. The method returns 0 after the
                // message, so the line would be priced at nothing.
                if (memberInfo.MemberName == null || memberInfo.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！");
                    return 0;
                }
            }

            #region 政策生日

            //查找生日方案
            if (MemberID != "")
            {
                // Birthday discount. It applies only to members, and only when an enabled birthday
                // policy exists.
                PloyBirth ploy = new PloyBirth();
                PloyBirthInfo ployInfo = ploy.GetEnabledItem();
                if (ployInfo.PloyName != null && ployInfo.PloyName != "")
                {
                    // The bill's entry time is used, not the clock, so back-dated bills are
                    // checked against their own date.
                    DateTime dtNow = dtpInputTime.Value;
                    if (ployInfo.IsBirthMonth == 1)
                    {
                        //按月


                        if (memberInfo.BirthType == "Lunar")
                        {
                            // For lunar birthdays, the entry date is converted so the member's
                            // month is compared with the lunar month.
                            ChineseDate cd = new ChineseDate(dtNow.Year, dtNow.Month, dtNow.Day, null);
                            if (memberInfo.BirthMonth == cd.ChineseMonth)
                            {
                                // The project qualifies if its ID appears in the policy's project
                                // list, or if the list is "all".
                                if (ployInfo.ProjectProperty.IndexOf(ProjectID) > -1 || ployInfo.ProjectProperty == "all")
                                {
                                    // Same rule as elsewhere: above 1 is a fixed price, otherwise
                                    // a rate. With price 200, 0.9 gives 180.
                                    if (ployInfo.ProjectDiscount > 1)
                                    {
                                        ployBirthDiscount = ployInfo.ProjectDiscount;
                                    }
                                    else 
                                    {
                                        ployBirthDiscount = OrignFee * ployInfo.ProjectDiscount;
                                    }
                                }
                            }
                        }
                        else if (memberInfo.BirthMonth == dtNow.Month)
                        {
                            if (ployInfo.ProjectProperty.IndexOf(ProjectID) > -1 || ployInfo.ProjectProperty == "all")
                            {
                                if (ployInfo.ProjectDiscount > 1)
                                {
                                    ployBirthDiscount = ployInfo.ProjectDiscount;
                                }
                                else
                                {
                                    ployBirthDiscount = OrignFee * ployInfo.ProjectDiscount;
                                }
                            }
                        }
                    }
                    else
                    {
                        //按日
                        int interval = ployInfo.Interval;
                        // Day mode builds two strings of colon-wrapped month-day tokens covering
                        // the entry date ± interval days, one in lunar dates and one in solar
                        // dates. For example, interval 1 on 5 March gives :3-4::3-5::3-6:.
                        string StringLunar = "";
                        string StringTemp0 = "";
                        for (int i = -interval; i <= interval; i++)
                        {
                            DateTime opeTime1 = dtNow.AddDays(i);
                            ChineseDate cd1 = new ChineseDate(opeTime1.Year, opeTime1.Month, opeTime1.Day, null);

                            // The colons on both sides stop a partial match, so :3-1: does not
                            // match inside :3-15:.
                            StringLunar += ":" + cd1.ChineseMonth + "-" + cd1.ChineseDay + ":";
                            StringTemp0 += ":" + opeTime1.Month + "-" + opeTime1.Day + ":";
                        }

                        if (memberInfo.BirthType == "Lunar")
                        {
                            ChineseDate cd = new ChineseDate(dtNow.Year, dtNow.Month, dtNow.Day, null);

                            // The member's stored month and day are looked up in the lunar window.
                            if (StringLunar.IndexOf(":" + memberInfo.BirthMonth + "-" + memberInfo.BirthDay + ":") > -1)
                            {
                                if (ployInfo.ProjectProperty.IndexOf(ProjectID) > -1 || ployInfo.ProjectProperty == "all")
                                {
                                    if (ployInfo.ProjectDiscount > 1)
                                    {
                                        ployBirthDiscount = ployInfo.ProjectDiscount;
                                    }
                                    else
                                    {
                                        ployBirthDiscount = OrignFee * ployInfo.ProjectDiscount;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For non-lunar birthdays, the same token is looked up in the solar
                            // window.
                            if (StringTemp0.IndexOf(":" + memberInfo.BirthMonth + "-" + memberInfo.BirthDay + ":") > -1)
                            {
                                if (ployInfo.ProjectProperty.IndexOf(ProjectID) > -1 || ployInfo.ProjectProperty == "all")
                                {
                                    if (ployInfo.ProjectDiscount > 1)
                                    {
                                        ployBirthDiscount = ployInfo.ProjectDiscount;
                                    }
                                    else
                                    {
                                        ployBirthDiscount = OrignFee * ployInfo.ProjectDiscount;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region 项目折扣

            // Grade pricing. A project-specific rate for the member's grade fills projectDiscount;
            // without one, the grade's general project rate fills memberDiscount.
            if (MemberID != "")
            {
                ProjectDiscount idc = new ProjectDiscount();
                ProjectDiscountInfo infoD = idc.GetItem(ProjectID, memberInfo.GradeID);
                if (infoD.GradeName != null && infoD.GradeName != "")
                {
                    // isPloy tells the confirmation dialog that a project-specific grade rate was
                    // found.
                    isPloy = true;
                    if (infoD.Scale > 1)
                    {
                        projectDiscount = infoD.Scale;
                    }
                    else
                    {
                        projectDiscount = OrignFee * infoD.Scale;
                    }         
                }
                else
                {
                    // Used only when no project-specific rate exists for this grade.
                    MemberGrade g = new MemberGrade();
                    MemberGradeInfo gi = g.GetItem(memberInfo.GradeID);
                    if (gi.GradeName != null && gi.GradeName != "")
                    {
                        if (gi.ProjectDiscount > 1)
                        {
                            memberDiscount = gi.ProjectDiscount;
                        }
                        else
                        {
                            memberDiscount = OrignFee * gi.ProjectDiscount;
                        }
                    }
                }
            }

            #endregion

            #region 时段折扣

            // Time-slot discount. It is checked for every customer, members or not.
            PloyDiscount pd = new PloyDiscount();
            PloyDiscountInfo pdInfo = pd.GetEnabledItem();
            if (pdInfo.PloyName != null && pdInfo.PloyName != "")
            {
                // Unlike the birthday check, this uses the current clock hour, not the bill's
                // entry time.
                string nowHour = DateTime.Now.Hour.ToString();
                // EffectHours holds colon-wrapped hours, so ":9:" matches hour 9 but not 19.
                if (pdInfo.EffectHours.IndexOf(":" + nowHour + ":") > -1)
                {
                    // The policy covers all projects when its list is "all"; otherwise the project
                    // ID followed by a colon must appear in it.
                    if (pdInfo.ProjectProperty == "all")
                    {
                        if (pdInfo.ProjectDiscount > 1)
                        {
                            ployDiscount = pdInfo.ProjectDiscount;
                        }
                        else
                        {
                            ployDiscount = OrignFee * pdInfo.ProjectDiscount;
                        }
                    }
                    else if (pdInfo.ProjectProperty.IndexOf(ProjectID + ":") > -1)
                    {
                        // Same fixed-price or rate rule as the other discounts.
                        if (pdInfo.ProjectDiscount > 1)
                        {
                            ployDiscount = pdInfo.ProjectDiscount;
                        }
                        else
                        {
                            ployDiscount = OrignFee * pdInfo.ProjectDiscount;
                        }
                    }
                }
            }

            #endregion

            // All four candidate prices go to the confirmation dialog, which decides the fee.
            FrmDiscountConfirm frmD = new FrmDiscountConfirm(OrignFee, ployBirthDiscount, projectDiscount, ployDiscount, memberDiscount, isPloy);
            if (frmD.ShowDialog(this) == DialogResult.OK)
            {
                return frmD.DeductFee;
            }
            else
            {
                // Cancelling the dialog charges the full price.
                return OrignFee;
            }
        }
    }
}
