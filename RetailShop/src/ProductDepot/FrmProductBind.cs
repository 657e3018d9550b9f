/*
 * A dialog for writing a "bind product" transfer bill. The user picks the product being made from
 * the out-depot and enters how many to make, then adds the component products from the in-depot to
 * the grid. Every grid change re-sums the grid into the amount fields. Save checks the inputs and
 * the bill code, then writes one bill header and one item per grid row inside a single
 * transaction. The chosen product is shared through txtProdcutCode.Tag, which holds its
 * ProductBalanceInfo or null, and lblCostPrice holds the cost that the amount handler reuses.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FuncUtility;
using DataProcess;
using Entity;
using RetailShop.CommForms;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductBind : ControlLibs.BaseForm
    {
        public FrmProductBind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seeds the bill code from the serial generator with a "KB-" prefix plus the account ID;
        /// the user can still edit it, and btnSave rejects codes that already exist.
        /// </summary>
        private void FrmProductBind_Load(object sender, EventArgs e)
        {
            this.txtBillCode.Text = Utils.CreateSNNumber("KB-" + ControlLibs.BaseForm.GBL_SoftAccount.ID.ToString());

            // Depots are bound before staff, but BindStaff still runs when BindStore cancels the
            // form early.
            BindStore();   //绑定仓库
            BindStaff();
        }

        /// <summary>
        /// Requires a default depot; when no default is present, or its name is empty, the form is
        /// set to close with Cancel.
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot p = new DataProcess.ProductDepot();
            if (!p.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            ProductDepotInfo[] list = p.GetList();
            // Starts as an empty object so that "no default flagged" shows up as a null or empty
            // DepotName below instead of a null reference.
            ProductDepotInfo DefaultInfo = new ProductDepotInfo();
            for (int i = 0; i < list.Length; i++)
            {
                // When several depots are flagged as default, the loop keeps the last one in the
                // list.
                if (list[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    DefaultInfo = list[i];
                }
            }

            if (DefaultInfo.DepotName == null || DefaultInfo.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Both combos get the same depot list and start on the default, so the out-depot and
            // in-depot are the same until the user changes one.
            BaseProcess.FillComboBox(this.cboOutStore, "DepotName", "GID", list, null, DefaultInfo);
            BaseProcess.FillComboBox(this.cboInStore, "DepotName", "GID", list, null, DefaultInfo);
        }

        /// <summary>
        /// Offers a placeholder entry with an empty GID, passed as both the extra item and the
        /// initial selection; btnSave's empty-GID check is what rejects it.
        /// </summary>
        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] infos = staff.GetList("", BaseProcess.SoftAccountID);
            StaffInfo defaultInfo = new StaffInfo();
            defaultInfo.GID = "";
            defaultInfo.StaffName = "选择经办人";
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", infos, defaultInfo, defaultInfo);
        }

        /// <summary>
        /// Re-sums the TotalFee column and writes the same total into both amount boxes,
        /// overwriting any manual edit of txtHasGet; for example, rows of 12.5 and 7.5 give 20.
        /// Every add, modify and delete calls it.
        /// </summary>
        private void SumFee()
        {
            decimal fee = 0;
            for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
            {
                fee += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            this.txtShouldGet.Text = fee.ToString();
            this.txtHasGet.Text = fee.ToString();
        }

        /// <summary>
        /// The picker is limited to stock in the selected out-depot.
        /// </summary>
        private void btnSelectProduct_Click(object sender, EventArgs e)
        {
            FrmSelectHasBalanceProduct frm = new FrmSelectHasBalanceProduct(false, ((ProductDepotInfo)(this.cboOutStore.SelectedItem)).GID);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                string code = frm.ResultCode;
                if (code != null && code != "")
                {
                    // The amount is set before the code, so the TextChanged handler sees the
                    // previous Tag; GetProductInfo then recomputes the bundle total with the new
                    // amount anyway.
                    this.txtSplitAmt.Text = frm.SelectedAmt.ToString();
                    this.txtProdcutCode.Text = code;
                    this.GetProductInfo(code);
                }
            }
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Component products are picked against the in-depot.
            FrmProductSelect frm = new FrmProductSelect(true,(((ProductDepotInfo)this.cboInStore.SelectedItem).GID),false);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] resultInfos = frm.Result;
                if (resultInfos != null)
                {
                    for (int i = 0; i < resultInfos.Length; i++)
                    {
                        // The value order must match the grid's column order, starting with the
                        // hidden ProductID, ProductCode and DepotBalance columns. Rows are
                        // appended without merging, so the same product can appear twice.
                        this.dgvItemList.Rows.Add(new object[] {
                    resultInfos[i].ProductID,
                    resultInfos[i].ProductCode,
                    resultInfos[i].DepotBalance,
                    resultInfos[i].ProductName,
                    resultInfos[i].UnitName,
                    resultInfos[i].ProductColor,
                    resultInfos[i].ProductSpec,
                    resultInfos[i].UnitPrice,
                    resultInfos[i].TransferAmt,
                    resultInfos[i].TotalPrice});
                    }
                    this.SumFee();
                }
            }
        }

        /// <summary>
        /// Opens the confirm dialog with the current row's values; on OK only the quantity, unit
        /// price and total are written back, and the form total is then re-summed.
        /// </summary>
        private void btnModifyProduct_Click(object sender, EventArgs e)
        {
            if (this.dgvItemList.CurrentRow != null)
            {
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(this.dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(),
                this.dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(),
                this.dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(),
                this.dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(),
                this.dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(),
                this.dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(),
                Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()),
                Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()),
                Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()),
                0,
                this.dgvItemList.CurrentRow.Index, false);

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo info = frm.Result;
                    this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value = info.TransferAmt;
                    this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value = info.UnitPrice;
                    this.dgvItemList.CurrentRow.Cells["TotalFee"].Value = info.TotalPrice;
                    this.SumFee();
                }
            }
        }

        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (this.dgvItemList.CurrentRow != null)
            {
                // Deletes only after confirmation; the total is re-summed so the amount boxes
                // match the remaining rows.
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    this.dgvItemList.Rows.RemoveAt(this.dgvItemList.CurrentRow.Index);
                    this.SumFee();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Shows the RTF built from the form as it stands now.
            FrmRichDocumentPrint frm = new FrmRichDocumentPrint(this.BuildPrintString());
            frm.ShowDialog();
        }

        private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the modify handler, which ignores its sender and args, so passing nulls is
            // enough.
            this.btnModifyProduct_Click(null, null);
        }

        /// <summary>
        /// Builds an RTF bill: a header on code page 936, a centered underlined bold title at size
        /// 32 half-points, then info lines, a seven-cell table with one row per grid row, a totals
        /// row and the amount line. Every piece of text goes through Utils.GetRichTextBoxString
        /// before it is appended. btnSave stores this string on the bill, so the saved copy
        /// reflects the form at save time.
        /// </summary>
        private string BuildPrintString()
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\ansicpg936\deff0\deflang1033\deflangfe2052");
            // Declares font f0 with charset 134; every later \f0 run uses it.
            sb.Append(@"{\fonttbl{\f0\fnil\fprq2\fcharset134 \'cb\'ce\'cc\'e5;}}");
            sb.Append(@"\qc\ul\b\f0\fs32 " + Utils.GetRichTextBoxString("商品捆绑单") + @"\par");
            sb.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("入货仓库：" + ((ProductDepotInfo)this.cboInStore.SelectedItem).DepotName + @"        经办人：" + ((StaffInfo)this.cboStaff.SelectedItem).StaffName + @"       开单时间：" + this.dtpInputTime.Value.ToLongDateString()) + @"\par");
            sb.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("出货仓库：" + ((ProductDepotInfo)this.cboOutStore.SelectedItem).DepotName + "      单据号码：" + this.txtBillCode.Text) + "\\par");

            sb.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("捆成商品：" + this.lblProductName.Text + "      捆成数量：" + this.txtSplitAmt.Text) + "\\par");
            // The cellx values are the right edges of the seven cells in twips; adding or removing
            // a column means changing the \cell counts in the header, item and totals rows to
            // match.
            sb.Append(@"\trowd\trgaph108\trleft-108\cellx3100\cellx4100\cellx5100\cellx6100\cellx7100\cellx7800\cellx9100\pard");
            sb.Append(@"\intbl\ulnone\b0\fs20 " + Utils.GetRichTextBoxString("产品名称") + @"\cell " + Utils.GetRichTextBoxString("单位") + @"\cell " +
                Utils.GetRichTextBoxString("颜色") + @"\cell " + Utils.GetRichTextBoxString("规格") + @"\cell " + Utils.GetRichTextBoxString("单价") +
                @"\cell " + Utils.GetRichTextBoxString("数量") + @"\cell " + Utils.GetRichTextBoxString("总价") + @"\cell\row");

            // totalAmt sums quantities and TotalFee sums row totals; for example, rows with
            // quantities 2 and 3 and totals 10 and 15 give 5 and 25.
            decimal totalAmt = 0;
            decimal TotalFee = 0;
            for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
            {
                sb.Append(@"\intbl\ulnone\b0\fs20 " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductName"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitName"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString()) + @"\cell " +
                    Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString()) +
                    @"\cell\row");
                totalAmt += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                TotalFee += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            // The four dash cells fill the unit, color, spec and price columns so the quantity and
            // total line up. The total is formatted as currency using GBL_NFI.
            sb.Append(@"\intbl\ulnone\b0\fs20 " + Utils.GetRichTextBoxString("本单合计") + @"\cell " + Utils.GetRichTextBoxString("------") + @"\cell " +
                Utils.GetRichTextBoxString("------") + @"\cell " + Utils.GetRichTextBoxString("------") + @"\cell " +
                Utils.GetRichTextBoxString("------") + @"\cell " + Utils.GetRichTextBoxString(totalAmt.ToString()) + @"\cell " +
                Utils.GetRichTextBoxString(TotalFee.ToString("C", ControlLibs.BaseForm.GBL_NFI)) + @"\cell\row");

            // These amounts are read from the text boxes as they are, not recomputed from the
            // grid.
            sb.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("应收金额：" + this.txtShouldGet.Text + "      实收金额：" + this.txtHasGet.Text) + @"\par");
            sb.Append("}");
            return sb.ToString();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs the checks in order: bundled product, depots, staff, bill code, bill code
        /// uniqueness, at least one item, and a positive bundle amount. Nothing is written until
        /// all of them pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //取值校验
            ProductDepotInfo outInfo = (ProductDepotInfo)this.cboOutStore.SelectedItem;
            ProductDepotInfo inInfo = (ProductDepotInfo)this.cboInStore.SelectedItem;
            StaffInfo staff = (StaffInfo)this.cboStaff.SelectedItem;
            // txtProdcutCode.Tag is non-null only after GetProductInfo has found a product, so it
            // serves as the marker that a bundled product is chosen.
            string billCode = Utils.SafeString(this.txtBillCode.Text);

            //验证
            if (this.txtProdcutCode.Tag == null)
            {
                txtProdcutCode.Focus();
                BaseProcess.Msg("请选择捆绑成的商品"); return;
            }
            if (outInfo.GID == "")
            {
                this.cboOutStore.Focus(); BaseProcess.Msg("请选择出货仓库"); return;
            }
            if (inInfo.GID == "")
            {
                this.cboOutStore.Focus(); BaseProcess.Msg("请选择入货仓库"); return;
            }
            if (staff.GID == "")
            {
                this.cboStaff.Focus(); BaseProcess.Msg("请选择经办人"); return;
            }
            if (billCode == null || billCode == "")
            {
                this.txtBillCode.Focus(); BaseProcess.Msg("请填写单据号"); return;
            }

            //判断单据号是否存在
            ProductTransferBill xb = new ProductTransferBill();
            // The uniqueness query runs before the transaction opens.
            if (xb.IsExistBillCode(billCode))
            {
                this.txtBillCode.Focus(); BaseProcess.Msg("单号已经存在，请修改"); return;
            }

            //循环构造ItemInfo
            System.Collections.ArrayList items = new System.Collections.ArrayList();
            // Every grid row becomes one item sharing the bill code, the BindProduct type and the
            // input time; item GIDs are assigned later, inside the transaction.
            for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo itemInfo = new ProductTransferItemInfo();
                itemInfo.BillCode = billCode;
                itemInfo.BillType = (int)ENProductBillType.BindProduct;
                itemInfo.InputTime = this.dtpInputTime.Value;
                itemInfo.ProductID = this.dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                itemInfo.ProductName = Utils.SafeString(this.dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                itemInfo.TotalPrice = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                itemInfo.TransferAmt = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                itemInfo.UnitName = this.dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                itemInfo.ProductColor = this.dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                itemInfo.ProductSpec = this.dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                itemInfo.UnitPrice = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());

                items.Add(itemInfo);
            }
            ProductTransferItemInfo[] InfoItems = (ProductTransferItemInfo[])items.ToArray(typeof(ProductTransferItemInfo));
            // An empty grid stops the save here, after the bill code query.
            if (InfoItems.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }


            //填充入库单
            ProductTransferBillInfo info = new ProductTransferBillInfo();
            info.GID = Utils.GID;
            info.BillCode = billCode;
            info.BillType = (int)ENProductBillType.BindProduct;
            // Payment fields are zero and the provider is empty. The remark names the bundled
            // product, and ItemID and EffectAmt carry the product's GID and how many are made.
            info.HasPay = 0;
            info.InputTime = this.dtpInputTime.Value;
            info.InDepotID = inInfo.GID;
            info.OffersAmt = 0;
            info.OutDepotID = outInfo.GID;
            info.OwnAmt = 0;
            info.ProviderID = "";
            info.Remark = "捆绑成【" + ((ProductBalanceInfo)txtProdcutCode.Tag).ProductName + "】";
            info.RtfString = this.BuildPrintString();
            info.StaffID = staff.GID;
            info.TotalFee = 0;
            info.EffectAmt =Utils.GetDecimal(this.txtSplitAmt.Text);
            info.ItemID = ((ProductBalanceInfo)txtProdcutCode.Tag).ProductID;

            // Checked after the header is filled but before the transaction starts, so a zero or
            // negative amount writes nothing.
            if (info.EffectAmt <= 0)
            {
                this.txtSplitAmt.Focus();
                BaseProcess.Msg("请填写捆成商品数量"); return;
            }

            // The header is added first and the items after it; if the header or any item fails,
            // the loop stops and the whole bill is rolled back.
            BaseProcess.StartTrans();

            if (xb.Add(info))
            {
                ProductTransferItem item = new ProductTransferItem();
                ProductBalance balance = new ProductBalance();

                bool allItemsAdded = true;
                for (int i = 0; i < InfoItems.Length; i++)
                {
                    InfoItems[i].GID = Utils.GID;
                    if (!item.Add(InfoItems[i]))
                    {
                        allItemsAdded = false;
                        break;
                    }
                }

                // On failure the form is also set to close with Cancel, so the user has to reopen
                // it to retry.
                if (!allItemsAdded)
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("捆绑制单失败，发生了系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // This method writes only bill records and makes no balance call; the message
                // directs the user to the audit step for the stock change.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("捆绑制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("捆绑制单失败，发生了系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// KeyDown fires before the pressed character reaches Text, so each lookup uses the text as
        /// it stood before that key; pressing Enter after typing therefore looks up the full code.
        /// </summary>
        private void txtProdcutCode_KeyDown(object sender, KeyEventArgs e)
        {
            string code = this.txtProdcutCode.Text;
            this.GetProductInfo(code);
        }

        /// <summary>
        /// Looks up the product by code; an empty name counts as not found and clears Tag, while
        /// the labels keep their earlier text.
        /// </summary>
        private void GetProductInfo(string ProductCode)
        {
            Product p = new Product();
            ProductInfo pinfo = p.GetItemByProductCode(ProductCode);
            if (pinfo.ProductName == null || pinfo.ProductName == "")
            {
                this.txtProdcutCode.Tag = null;
                return;
            }

            //当前库存
            ProductBalance balance = new ProductBalance();
            // Stock and average cost are read for the out-depot, and the product's ID and name are
            // then stamped onto the balance object so that btnSave can read them from Tag.
            ProductBalanceInfo balanceInfo = balance.GetItem(pinfo.GID, ((ProductDepotInfo)(this.cboOutStore.SelectedItem)).GID);
            balanceInfo.ProductID = pinfo.GID;
            balanceInfo.ProductName = pinfo.ProductName;

            this.lblCurrentBalance.Text = balanceInfo.Balance.ToString();
            this.lblProductName.Text = pinfo.ProductName;
            // The displayed cost is rounded to 2 places, but the bundle total uses the unrounded
            // cost; for example, amount 3 at cost 4.256 gives 12.768, shown as 12.77.
            this.lblCostPrice.Text = Utils.RoundDecimal(balanceInfo.AvgCostPrice,2).ToString();
            this.lblSplitFee.Text = Utils.RoundDecimal(Utils.GetDecimal(this.txtSplitAmt.Text) * balanceInfo.AvgCostPrice, 2).ToString();
            this.txtProdcutCode.Tag = balanceInfo;
        }

        private void txtSplitAmt_TextChanged(object sender, EventArgs e)
        {
            if (this.txtProdcutCode.Tag != null)
            {
                decimal Amt = Utils.GetDecimal(this.txtSplitAmt.Text);

                // The bundled product is made here, so its current stock does not bound the
                // amount; only a zero or negative amount is raised to 1.
                if (Amt <= 0)
                {
                    // Setting Text raises this handler once more; that pass sees 1 and only
                    // recomputes the fee.
                    this.txtSplitAmt.Text = "1";
                    Amt = 1;
                }

                // Here the cost comes from the already rounded label, so the same example gives 3
                // × 4.26 = 12.78.
                decimal costprice = Utils.GetDecimal(this.lblCostPrice.Text);
                this.lblSplitFee.Text = Utils.RoundDecimal((Amt * costprice),2).ToString();
            }
        }

    }
}
