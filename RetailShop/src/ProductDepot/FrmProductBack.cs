/*
 * Builds a product-return bill in a Windows form. Loading fills a new bill number and the
 * provider, outbound-depot and staff combo boxes. Products picked in a selection dialog become
 * rows of dgvItemList; each add, edit or delete reruns SumFee to refresh both amount boxes. Saving
 * checks the header fields, turns every grid row into an item record, and writes the
 * negated-amount header plus its items in one transaction with BuildPrintString's RTF attached.
 * The grid is the shared state: modify, save and print all read its cells by column name, so those
 * names must stay in step with the designer columns.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using ControlLibs;
using RetailShop.CommForms;
using FuncUtility;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductBack : BaseForm
    {
        public FrmProductBack()
        {
            InitializeComponent();
        }

        private void FrmProductBack_Load(object sender, EventArgs e)
        {
            // The bill number is generated from a fixed prefix plus the soft account ID;
            // btnSave_Click later rejects it if the same code already exists.
            txtBillCode.Text = Utils.CreateSNNumber("TK-" + GBL_SoftAccount.ID.ToString());

            // Each binder runs even when an earlier one has already set DialogResult to Cancel, so
            // more than one message can appear before a modally shown form closes.
            BindProvider();
            BindStore();
            BindStaff();
        }

        #region 绑定控件
        private void BindProvider()
        {
            ProductProvider provider = new ProductProvider();
            ProductProviderInfo[] infos = provider.GetList();

            // With no providers there is nothing valid to select, so the form cancels instead of
            // filling the combo box; infos[0] is only read after this check.
            if (infos.Length <= 0)
            {
                BaseProcess.Msg("请先创建供应商");
                this.DialogResult = DialogResult.Cancel;

                return;
            }
            BaseProcess.FillComboBox(cboProvider, "ProviderName", "GID", infos, null, infos[0]);
        }
        private void BindStore()
        {
            DataProcess.ProductDepot store = new DataProcess.ProductDepot();
            if (!store.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;

                return;
            }
            ProductDepotInfo[] infos = store.GetList();
            ProductDepotInfo info = new ProductDepotInfo();

            // There is no break, so if several depots are marked default, the last one wins; if
            // none is, info stays the empty object created above.
            for (int i = 0; i < infos.Length; i++)
            {
                if (infos[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    info = infos[i];
                }
            }
            // An empty DepotName means the loop found no default depot, even though
            // IsDefaultExisted passed; the form then cancels instead of preselecting.
            if (info.DepotName == null || info.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                this.DialogResult = DialogResult.Cancel;

                return;
            }

            BaseProcess.FillComboBox(cboOutStore, "DepotName", "GID", infos, null, info);
        }
        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] infos = staff.GetList("", BaseProcess.SoftAccountID);
            // This placeholder entry has an empty GID, which is exactly what the staff check in
            // btnSave_Click rejects, forcing the user to pick a real handler.
            StaffInfo info = new StaffInfo();
            info.GID = "";
            info.StaffName = "选择经办人";

            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", infos, info, info);
        }
        #endregion

        #region 页面关闭
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 添加商品
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            FrmProductSelect frm = new FrmProductSelect(false,"",false);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] list = frm.Result;
                if (list != null)
                {
                    // Rows.Add fills cells by position, so the argument order must match the
                    // designer column order: ProductID, ProductCode, DepotBalance, name, unit,
                    // colour, spec, unit price, quantity (TransferAmt), total (TotalPrice).
                    for (int i = 0; i < list.Length; i++)
                    {
                        dgvItemList.Rows.Add(list[i].ProductID, list[i].ProductCode,
                            list[i].DepotBalance,list[i].ProductName,list[i].UnitName,
                            list[i].ProductColor,list[i].ProductSpec,list[i].UnitPrice,
                            list[i].TransferAmt, list[i].TotalPrice);
                    }

                    SumFee();
                }
            }
        }
        /// <summary>
        /// Recomputes the bill total from the TotalFee column of every row and writes it to both
        /// the should-get and has-get boxes, overwriting any amount typed into has-get. Example:
        /// rows of 30 and 12.5 give 42.5 in both boxes; an empty grid gives 0.
        /// </summary>
        private void SumFee()
        {
            decimal sumFee = 0;
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                sumFee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            txtShouldGet.Text = sumFee.ToString();
            txtHasGet.Text = sumFee.ToString();
        }
        #endregion
        #region 修改商品
        private void btnModifyProduct_Click(object sender, EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The current row's cells are passed to the confirm dialog, with unit price,
                // quantity and depot balance parsed to decimals; the final three arguments are
                // fixed values plus the row index.
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(), 
                    dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(), 
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()), 
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()), 
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()),
                    0,dgvItemList.CurrentRow.Index,false);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo info = frm.Result;

                    // Only quantity, unit price and total are written back; the product identity
                    // columns of the row are left as they were.
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = info.TransferAmt;
                    dgvItemList.CurrentRow.Cells["UnitPrice"].Value = info.UnitPrice;
                    dgvItemList.CurrentRow.Cells["TotalFee"].Value = info.TotalPrice;

                    //重新计算总价
                    SumFee();
                }
            }
        }
        #endregion

        #region 双击进入修改
        private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The handler ignores its sender and event arguments, so passing null simply reuses
            // the edit path for the row under the current selection.
            btnModifyProduct_Click(null,null);
        }
        #endregion

        #region 删除商品
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (dgvItemList.CurrentRow != null && BaseProcess.Confirm("确认删除吗？"))
            {
                // The grid is read-only and disallows user deletion, so this button is the only
                // way a row leaves it; totals are then recomputed.
                dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                SumFee();
            }
        }
        #endregion

        #region 保存出货单
        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductProviderInfo provider = (ProductProviderInfo)cboProvider.SelectedItem;
            ProductDepotInfo store = (ProductDepotInfo)cboOutStore.SelectedItem;
            StaffInfo staff = (StaffInfo)cboStaff.SelectedItem;
            string billCode = Utils.SafeString(txtBillCode.Text);
            decimal hasGet = Utils.GetDecimal(txtHasGet.Text);

            // Checks run in order and the first failure focuses the offending control and stops;
            // nothing is written until all pass.
            if (provider.GID == "")
            {
                cboProvider.Focus();
                BaseProcess.Msg("请选择供应商");

                return;
            }
            if (store.GID == "")
            {
                cboOutStore.Focus();
                BaseProcess.Msg("请选择出货仓库");

                return;
            }
            if (staff.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");

                return;
            }
            if (billCode == null || billCode == "")
            {
                txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");

                return;
            }
            ProductTransferBill transfer = new ProductTransferBill();
            // The uniqueness check runs before the transaction starts, so a duplicate code never
            // reaches the insert calls.
            if (transfer.IsExistBillCode(billCode))
            {
                txtBillCode.Focus();
                BaseProcess.Msg("单号已经存在，请修改");

                return;
            }

            System.Collections.ArrayList array = new System.Collections.ArrayList();

            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                // Each item carries the bill's code, type and input time so it can be tied to the
                // header; GID is assigned later, only when inserting.
                ProductTransferItemInfo item = new ProductTransferItemInfo();
                item.BillCode = billCode;
                item.BillType = 1;
                item.InputTime = dtpInputTime.Value;
                item.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                item.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                item.TotalPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                item.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                item.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                item.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                item.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                item.UnitPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());
                array.Add(item);
            }
            ProductTransferItemInfo[] list = (ProductTransferItemInfo[])array.ToArray(typeof(ProductTransferItemInfo));
            // An empty grid is caught only after the loop, which then simply produced an empty
            // array.
            if (list.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");

                return;
            }

            ProductTransferBillInfo info = new ProductTransferBillInfo();
            info.GID = Utils.GID;
            info.BillCode = billCode;
            info.BillType = 1;
            // Both the received amount and the total are stored negated; for example has-get 42.5
            // and should-get 42.5 give HasPay -42.5 and TotalFee -42.5.
            info.HasPay = 0 - hasGet;
            info.InputTime = dtpInputTime.Value;
            info.InDepotID = "";
            info.OffersAmt = 0;
            info.OutDepotID = store.GID;
            info.OwnAmt = 0;
            info.ProviderID = provider.GID;
            info.Remark = Utils.SafeString(txtRemark.Text);
            // The rendered RTF is saved with the bill, so it reflects the combo selections and
            // grid as they are at save time.
            info.RtfString = BuildPrintString();
            info.StaffID = staff.GID;
            info.TotalFee = 0 - Utils.GetDecimal(txtShouldGet.Text);

            // The header and all items share one transaction: a failed header insert or the first
            // failed item insert rolls everything back and closes the form with Cancel; only a
            // full run commits and returns OK.
            BaseProcess.StartTrans();
            if (transfer.Add(info))
            {
                ProductTransferItem item = new ProductTransferItem();

                bool itemsAdded = true;
                for (int i = 0; i < list.Length; i++)
                {
                    list[i].GID = Utils.GID;
                    // The loop stops at the first failed item, so later items are never attempted
                    // once the rollback is certain.
                    if (!item.Add(list[i]))
                    {
                        itemsAdded = false;
                        break;
                    }
                }
                if (!itemsAdded)
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("退库制单失败，发生了系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                BaseProcess.CommitTrans();
                BaseProcess.Msg("退库制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("退库制单失败，发生了系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region 打印单据
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing works on the unsaved form state, so a bill can be printed before or without
            // saving.
            FrmRichDocumentPrint frm = new FrmRichDocumentPrint(BuildPrintString());
            frm.ShowDialog();
        }
        /// <summary>
        /// Returns an RTF document: a centred underlined title, two header lines built from the
        /// selected combo items and bill number, a seven-column table of grid rows, a totals row,
        /// and the amount line. Every text fragment goes through Utils.GetRichTextBoxString before
        /// being appended.
        /// </summary>
        private string BuildPrintString()
        {
            StringBuilder strDoc = new StringBuilder();
            strDoc.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");
            strDoc.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");

            strDoc.Append("\\qc\\ul\\b\\f0\\fs32 " + Utils.GetRichTextBoxString("产品退货单") + "\\par");
            strDoc.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("出货仓库：" + ((ProductDepotInfo)cboOutStore.SelectedItem).DepotName + "        经办人：" + ((StaffInfo)cboStaff.SelectedItem).StaffName + "       开单时间：" + dtpInputTime.Value.ToLongDateString()) + "\\par");
            strDoc.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("供货商名：" + ((ProductProviderInfo)cboProvider.SelectedItem).ProviderName + "      单据号码：" + txtBillCode.Text) + "\\par");

            // Each cellx value is a cell's right edge in twips, giving seven cells that match the
            // seven header labels and the seven values appended per row below.
            strDoc.Append("\\trowd\\trgaph108\\trleft-108\\cellx3100\\cellx4100\\cellx5100\\cellx6100\\cellx7100\\cellx7800\\cellx9100\\pard");
            strDoc.Append("\\intbl\\ulnone\\b0\\fs20 " + Utils.GetRichTextBoxString("产品名称")
                + "\\cell " + Utils.GetRichTextBoxString("单位")
                + "\\cell " + Utils.GetRichTextBoxString("颜色")
                + "\\cell " + Utils.GetRichTextBoxString("规格")
                + "\\cell " + Utils.GetRichTextBoxString("单价")
                + "\\cell " + Utils.GetRichTextBoxString("数量")
                + "\\cell " + Utils.GetRichTextBoxString("总价")
                + "\\cell\\row");
            // The totals row sums the grid directly instead of reading txtShouldGet; quantity is
            // printed plainly while the total is formatted as currency with BaseForm.GBL_NFI.
            decimal sumTotal = 0;
            decimal sumAmt = 0;
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                strDoc.Append("\\intbl\\ulnone\\b0\\fs20 " 
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString())
                    + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString())
                    + "\\cell\\row");
                sumAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                sumTotal += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            strDoc.Append("\\intbl\\ulnone\\b0\\fs20 " + Utils.GetRichTextBoxString("本单合计")
                + "\\cell " + Utils.GetRichTextBoxString("------")
                + "\\cell " + Utils.GetRichTextBoxString("------")
                + "\\cell " + Utils.GetRichTextBoxString("------")
                + "\\cell " + Utils.GetRichTextBoxString("------")
                + "\\cell " + Utils.GetRichTextBoxString(sumAmt.ToString())
                + "\\cell " + Utils.GetRichTextBoxString(sumTotal.ToString("C", BaseForm.GBL_NFI))
                + "\\cell\\row");

            // The closing line copies the two amount boxes as text, so it shows whatever they
            // hold, which after SumFee equals the table total.
            strDoc.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("应收金额：" + txtShouldGet.Text + "      实收金额：" + txtHasGet.Text) + "\\par");
            strDoc.Append("}");

            return strDoc.ToString();
        }
        #endregion
    }
}
