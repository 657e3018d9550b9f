/*
 * Drafts a product-split bill: the user picks a source product that has stock in the outgoing
 * depot, sets how many to split, lists the products it becomes, and saves a bill header plus one
 * item per grid row inside a transaction. GetProductInfo stores the looked-up ProductBalanceInfo
 * in txtProdcutCode.Tag, and that Tag is the shared marker of a valid source selection.
 * txtSplitAmt_TextChanged and btnSave_Click read it, and GetProductInfo and
 * cboOutStore_SelectedIndexChanged clear it. Grid rows feed SumFee, BuildPrintString and the saved
 * items alike. Saving only records the bill; the success message says stock changes happen after
 * the bill is audited elsewhere.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs;
using RetailShop.CommForms;
using Entity;
using DataProcess;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 商品拆分窗口
    /// </summary>
    public partial class FrmProductSplit : BaseForm
    {
        /// <summary>
        /// 商品拆分窗口
        /// </summary>
        public FrmProductSplit()
        {
            InitializeComponent();
        }

        private void FrmProductSplit_Load(object sender, EventArgs e)
        {
            // The bill code comes from Utils.CreateSNNumber with a "CF-" prefix plus the account
            // ID. The box stays editable, and save checks the final code for uniqueness.
            txtBillCode.Text = Utils.CreateSNNumber("CF-" + GBL_SoftAccount.ID.ToString());
            // BindStore runs first; if no default depot is found it sets DialogResult to Cancel
            // and returns, so the depot combos are left unfilled.
            BindStore();
            BindStaff();
        }

        #region 绑定仓库与经办人数据
        private void BindStore()
        {
            DataProcess.ProductDepot da = new DataProcess.ProductDepot();
            // The empty string is passed as the argument; when this returns false the form is
            // cancelled before any depot list is read.
            if (!da.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ProductDepotInfo[] deps = da.GetList();
            ProductDepotInfo defInfo = new ProductDepotInfo();
            // Keeps the last depot flagged Yes, so with several flagged the later one wins. If
            // none is flagged, defInfo stays the freshly constructed instance and meets the name
            // check below.
            for (int i = 0; i < deps.Length; i++)
            {
                if (deps[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    defInfo = deps[i];
                }
            }

            if (defInfo.DepotName == null ||
                defInfo.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Both combos receive the same depot array and the same default, so the outgoing and
            // receiving depots start on the same entry.
            BaseProcess.FillComboBox(cboOutStore, "DepotName", "GID", deps, null, defInfo);
            BaseProcess.FillComboBox(cboInStore, "DepotName", "GID", deps, null, defInfo);

        }
        private void BindStaff()
        {
            Staff da = new Staff();
            // Staff are fetched with an empty first argument and the current soft account ID.
            StaffInfo[] staffs = da.GetList("", BaseProcess.SoftAccountID);
            StaffInfo topInfo = new StaffInfo();
            topInfo.GID = "";
            topInfo.StaffName = "选择经办人";
            // topInfo, whose GID is empty, fills both trailing argument slots. btnSave_Click
            // rejects any staff whose GID is empty, so this placeholder must be changed before
            // saving.
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", staffs, topInfo, topInfo);
        }
        #endregion

        /// <summary>
        /// Adds the TotalFee cell of every row and writes the same sum into both amount boxes,
        /// replacing anything typed there. For example, rows of 12.5 and 7.5 give 20.0 in each box,
        /// and an empty grid gives 0.
        /// </summary>
        private void SumFee()
        {
            decimal fee = 0;
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                fee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            txtShouldGet.Text = fee.ToString();
            txtHasGet.Text = fee.ToString();
        }


        #region 选择商品
        private void btnSelectProduct_Click(object sender, EventArgs e)
        {
            // The picker is limited to the GID of the current outgoing depot, so a depot must
            // already be selected for this cast to succeed.
            FrmSelectHasBalanceProduct frm = new FrmSelectHasBalanceProduct(true, ((ProductDepotInfo)cboOutStore.SelectedItem).GID);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                string strCode = frm.ResultCode;
                if (strCode != null && strCode != "")
                {
                    // Tag is cleared first so a failed lookup leaves no stale selection. Setting
                    // txtSplitAmt while Tag is null makes its TextChanged handler do nothing, and
                    // GetProductInfo then caps the amount against the balance.
                    txtProdcutCode.Tag = null;
                    txtSplitAmt.Text = frm.SelectedAmt.ToString();
                    txtProdcutCode.Text = strCode;
                    GetProductInfo(strCode);
                }
            }
        }
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            //添加产品
            FrmProductSelect frm = new FrmProductSelect(false, "", false);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] infos = frm.Result;
                if (infos != null)
                {
                    for (int i = 0; i < infos.Length; i++)
                    {
                        // Values must follow the grid's column order ProductID through TotalFee.
                        // TransferAmt lands in the UnitAmt column and TotalPrice in the TotalFee
                        // column.
                        dgvItemList.Rows.Add(infos[i].ProductID,
                            infos[i].ProductCode,
                            infos[i].DepotBalance,
                            infos[i].ProductName,
                            infos[i].UnitName,
                            infos[i].ProductColor,
                            infos[i].ProductSpec,
                            infos[i].UnitPrice,
                            infos[i].TransferAmt,
                            infos[i].TotalPrice);
                    }

                    //汇总费用
                    SumFee();
                }
            }
        }
        private void btnModifyProduct_Click(object sender, EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The confirm dialog gets the row's values plus a literal 0, the row index and
                // false. Only quantity, price and total are written back afterwards.
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(
                    dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(),
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()),
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()),
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()),
                    0,
                    dgvItemList.CurrentRow.Index, false);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo info = frm.Result;

                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = info.TransferAmt;
                    dgvItemList.CurrentRow.Cells["UnitPrice"].Value = info.UnitPrice;
                    dgvItemList.CurrentRow.Cells["TotalFee"].Value = info.TotalPrice;

                    //汇总费用
                    SumFee();
                }
            }
        }
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    // The row is removed before SumFee runs, so the totals reflect the remaining
                    // rows.
                    dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                    //汇总费用
                    SumFee();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The document is built from the form's state at the moment of the click.
            FrmRichDocumentPrint frm = new FrmRichDocumentPrint(this.BuildPrintString());
            frm.ShowDialog();
        }


        #endregion






        /// <summary>
        /// Reuses the modify handler; it ignores its sender and event arguments, so passing null is
        /// enough.
        /// </summary>
        private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        { 
            //修改选择的
            btnModifyProduct_Click(null, null);
        }
        /// <summary>
        /// Builds an RTF document as a string. Every user-visible text goes through
        /// Utils.GetRichTextBoxString, while RTF control words are appended verbatim. btnSave_Click
        /// also stores this output with the bill.
        /// </summary>
        private string BuildPrintString()
        {
            StringBuilder sbString = new StringBuilder();

            sbString.Append(@"{\rtf1\ansi\ansicpg936\deff0\deflang1033\deflangfe2052");
            sbString.Append(@"{\fonttbl{\f0\fnil\fprq2\fcharset134 \'cb\'ce\'cc\'e5;}}");

            sbString.Append(@"\qc\ul\b\f0\fs32 " + Utils.GetRichTextBoxString("商品拆分单")
                + @"\par");
            // The receiving depot, staff and date are read from the controls as they are now.
            // Before a staff is chosen, the placeholder entry's name is printed.
            sbString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("入货仓库："
                + ((ProductDepotInfo)cboInStore.SelectedItem).DepotName
                + @"        经办人：" + ((StaffInfo)cboStaff.SelectedItem).StaffName
                + @"       开单时间：" + dtpInputTime.Value.ToLongDateString())
                + @"\par");
            sbString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("出货仓库："
        + ((ProductDepotInfo)cboOutStore.SelectedItem).DepotName
        + @"      单据号码：" + txtBillCode.Text) + @"\par");

            sbString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("被拆商品：" 
                + lblProductName.Text
        + @"      拆分数量：" + txtSplitAmt.Text) + @"\par");


            //构造一张表格
            sbString.Append(@"\trowd\trgaph108\trleft-108\cellx3100\cellx4100\cellx5100\cellx6100\cellx7100\cellx7800\cellx9100\pard");



            sbString.Append(@"\intbl\ulnone\b0\fs20 "
                + Utils.GetRichTextBoxString("产品名称")
                + @"\cell " + Utils.GetRichTextBoxString("单位")
                + @"\cell " + Utils.GetRichTextBoxString("颜色")
                + @"\cell " + Utils.GetRichTextBoxString("规格")
                + @"\cell " + Utils.GetRichTextBoxString("单价")
                + @"\cell " + Utils.GetRichTextBoxString("数量")
                + @"\cell " + Utils.GetRichTextBoxString("总价")
                + @"\cell\row");

            // msum adds the quantities and mTotal adds the totals. For example, rows with quantity
            // 2 and total 10 and quantity 3 and total 15 give 5 and 25, and 25 is printed as
            // currency using GBL_NFI.
            decimal msum = 0;
            decimal mTotal = 0;
            for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
            {
                sbString.Append(@"\intbl\ulnone\b0\fs20 "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString())
                    + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString())
                    + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString())
                    + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString())
                    + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString())
                    + @"\cell " +Utils.GetRichTextBoxString( dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString())
                    + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString())
                    + @"\cell\row");

                msum += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                mTotal += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            sbString.Append(@"\intbl\ulnone\b0\fs20 "
                + Utils.GetRichTextBoxString("本单合计")
                + @"\cell " + Utils.GetRichTextBoxString("------")
                + @"\cell " + Utils.GetRichTextBoxString("------")
                + @"\cell " + Utils.GetRichTextBoxString("------")
                + @"\cell " + Utils.GetRichTextBoxString("------")
                + @"\cell " + Utils.GetRichTextBoxString(msum.ToString())
                + @"\cell " + Utils.GetRichTextBoxString((mTotal.ToString("C", GBL_NFI)))
                + @"\cell\row");
            // The amounts printed here come from the two text boxes rather than from mTotal, so
            // any values typed into those boxes appear as entered.
            sbString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("应收金额："
        + this.txtShouldGet.Text + @"      实收金额：" + txtHasGet.Text) + @"\par");

            // Closes the RTF group opened by the first append.
            sbString.Append(@"}");
            return sbString.ToString();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order: source product, outgoing depot, receiving depot, staff,
            // bill code present, bill code unused, at least one item, and a positive split
            // quantity. Each failure shows a message and returns before anything is written.
            ProductDepotInfo outInfo = (ProductDepotInfo)cboOutStore.SelectedItem;
            ProductDepotInfo inInfo = (ProductDepotInfo)cboInStore.SelectedItem;
            StaffInfo sInfo = (StaffInfo)cboStaff.SelectedItem;
            string strBillCode = Utils.SafeString(this.txtBillCode.Text);

            if (txtProdcutCode.Tag == null)
            {
                txtProdcutCode.Focus();
                BaseProcess.Msg("请选择被拆分商品");
                return;
            }
            if (outInfo.GID == "")
            {
                cboOutStore.Focus();
                BaseProcess.Msg("请选择出货仓库");
                return;
            }
            if (inInfo.GID == "")
            {
                cboOutStore.Focus();
                BaseProcess.Msg("请选择入货仓库");
                return;
            }
            if (sInfo.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");
                return;
            }

            if (strBillCode == null || strBillCode == "")
            {
                this.txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");
                return;
            }
            //判断是否已经存在
            ProductTransferBill bll = new ProductTransferBill();
            // The same bll instance is reused later to insert the header.
            if (bll.IsExistBillCode(strBillCode))
            {
                this.txtBillCode.Focus();
                BaseProcess.Msg("单号已经存在，请修改");
                return;
            }

            //构造一个入库单
            ArrayList newItems = new ArrayList();

            // Each grid row becomes one item carrying the shared bill code, the split bill type
            // and the chosen time. ProductID is copied without Utils.SafeString, unlike
            // ProductName.
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo Item = new ProductTransferItemInfo();
                Item.BillCode = strBillCode;
                Item.BillType = (int)BillType.产品拆分;
                Item.InputTime = dtpInputTime.Value;
                Item.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                Item.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                Item.TotalPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                Item.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                Item.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                Item.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                Item.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                Item.UnitPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());
                newItems.Add(Item);
            }



            ProductTransferItemInfo[] items = (ProductTransferItemInfo[])newItems.ToArray(typeof(ProductTransferItemInfo));
            // An empty grid yields a zero-length array, and that is rejected here.
            if (items.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }

            //入货单
            ProductTransferBillInfo info = new ProductTransferBillInfo();
            // The payment, offer, owed and total fields are fixed at 0, and ProviderID is empty.
            // ItemID records the source product taken from the Tag.
            info.GID = Utils.GID;
            info.BillCode = strBillCode;
            info.BillType = (int)BillType.产品拆分;
            info.HasPay = 0;
            info.InputTime = dtpInputTime.Value;
            info.InDepotID = inInfo.GID;
            info.OffersAmt = 0;
            info.OutDepotID = outInfo.GID;
            info.OwnAmt = 0;
            info.ProviderID = "";
            info.Remark = "对商品【" + ((ProductBalanceInfo)txtProdcutCode.Tag).ProductName + "】拆分";
            // The printable RTF is saved with the header, so it reflects the form exactly as it
            // was at save time.
            info.RtfString = this.BuildPrintString();
            info.StaffID = sInfo.GID;
            info.TotalFee = 0;
            info.ItemID = ((ProductBalanceInfo)txtProdcutCode.Tag).ProductID;

            // The split quantity is validated only after the header has been filled, but still
            // before the transaction starts.
            info.EffectAmt = Utils.GetDecimal(txtSplitAmt.Text);
            if (info.EffectAmt <= 0)
            {
                txtSplitAmt.Focus();
                BaseProcess.Msg("请填写被拆分商品数量");
                return;
            }

            //开启事物
            BaseProcess.StartTrans();

            // The header is inserted first, and items follow only if that succeeds. Each item gets
            // a new GID, and the first failed insert stops the loop.
            if (bll.Add(info))
            {
                ProductTransferItem itemBll = new ProductTransferItem();
                bool bItemsOk = true;
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].GID = Utils.GID;

                    if (!itemBll.Add(items[i]))
                    {
                        bItemsOk = false;
                        break;
                    }
                }
                if (!bItemsOk)
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("拆分制单失败，发生了系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Commit happens only when the header and every item were inserted; any failure
                // path rolls back and cancels the dialog.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("拆分制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");
                // Setting OK closes the dialog, so the caller can tell that a bill was created.
                DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("拆分制单失败，发生了系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void txtProdcutCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs with whatever text the box holds when each KeyDown fires.
            string strProductCode = txtProdcutCode.Text;
            GetProductInfo(strProductCode); 
        }
        private void GetProductInfo(string ProductCode)
        {
            Product bll = new Product();
            // A product whose name is null or empty counts as not found. In that case only the Tag
            // is cleared, and the labels keep their earlier values.
            ProductInfo info = bll.GetItemByProductCode(ProductCode);
            if (info.ProductName == null || info.ProductName == "")
            {
                txtProdcutCode.Tag = null;
                return;
            }
            //获取当前库存
            ProductBalance pBll = new ProductBalance();
            // The balance is looked up for this product in the currently selected outgoing depot
            // only.
            ProductBalanceInfo bInfo = pBll.GetItem(info.GID,
                ((ProductDepotInfo)cboOutStore.SelectedItem).GID);
            if (bInfo.Balance > 0)
            {
                lblCurrentBalance.Text = bInfo.Balance.ToString();

                lblProductName.Text = info.ProductName;

                lblCostPrice.Text = Utils.RoundDecimal(bInfo.AvgCostPrice, 2).ToString();

                // Caps the split quantity at the balance; a balance of 5 with 8 typed gives 5. The
                // Tag is still unset at this point, so the TextChanged handler triggered here does
                // nothing.
                if (Utils.GetDecimal(txtSplitAmt.Text) > bInfo.Balance)
                {
                    txtSplitAmt.Text = bInfo.Balance.ToString();
                }

                // Uses the unrounded average cost. For example, 5 × 3.456 gives 17.28 here, while
                // txtSplitAmt_TextChanged multiplies by the label's rounded 3.46 and would show
                // 17.30.
                lblSplitFee.Text = Utils.RoundDecimal((Utils.GetDecimal(txtSplitAmt.Text) * bInfo.AvgCostPrice), 2).ToString();

                // The Tag is assigned last, after every label is filled, marking the selection as
                // valid for saving and for later quantity edits.
                txtProdcutCode.Tag = bInfo;


            }
            else
            {
                // A balance of zero or less resets the panel to the same defaults the designer
                // sets.
                BaseProcess.Msg("商品【" + info.ProductName
                    + "】当前在【" + ((ProductDepotInfo)cboOutStore.SelectedItem).DepotName
                    + "】中的库存数为零");
                txtProdcutCode.Tag = null;

                lblCurrentBalance.Text = "0";
                lblProductName.Text = "未选";
                lblCostPrice.Text = "0.00";
                lblSplitFee.Text = "0.00";
                txtSplitAmt.Text = "1";
            }
        }

        private void txtSplitAmt_TextChanged(object sender, EventArgs e)
        {
            // Recalculation happens only while a source product is selected.
            if (txtProdcutCode.Tag != null)
            {
                decimal splitAmt = Utils.GetDecimal(txtSplitAmt.Text);
                decimal currCount = Utils.GetDecimal(lblCurrentBalance.Text);
                /*
                 *  拆分的个数必须小于或等于库存数，否则无法执行
                 *  
                 */
                if (splitAmt > currCount)
                {
                    // Assigning Text inside this handler raises it again, and the second pass
                    // finds the value already in range. With a balance of 5, typing 9 becomes 5
                    // and typing 0 becomes 1.
                    txtSplitAmt.Text = currCount.ToString();
                    splitAmt = currCount;
                }

                if (splitAmt <= 0)
                {
                    txtSplitAmt.Text = "1";
                    splitAmt = 1;
                }

                // The cost is re-read from the label, which holds the price already rounded to two
                // places.
                decimal cost = Utils.GetDecimal(lblCostPrice.Text);
                lblSplitFee.Text = Utils.RoundDecimal(splitAmt * cost, 2).ToString();
            }
        }

        private void cboOutStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Balances are kept per depot, so changing the outgoing depot drops the source
            // selection, restores the panel defaults and empties the split-into grid.
            txtProdcutCode.Tag = null;
            lblCurrentBalance.Text = "0";
            lblProductName.Text = "未选";
            lblCostPrice.Text = "0.00";
            lblSplitFee.Text = "0.00";
            txtSplitAmt.Text = "1";
            dgvItemList.Rows.Clear();
        }
    }
}
