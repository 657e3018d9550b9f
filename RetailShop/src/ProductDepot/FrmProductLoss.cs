/*
 * Lets a user build a stock loss or overage bill for one depot, list its products in a grid, then
 * print or save it. Load picks the default type, proposes a bill code and fills the depot and
 * staff lists. The add, modify and delete handlers edit grid rows and each calls SumFee to refresh
 * the two amount boxes. Both save and print read the grid rows and the form's fields through
 * BuildPrintString. Save writes the bill header and its items in one transaction and closes the
 * dialog with OK on success or Cancel on failure.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ControlLibs;
using FuncUtility;
using Entity;
using DataProcess;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductLoss : BaseForm
    {
        #region Constructors

        public FrmProductLoss()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        private void FrmProductLoss_Load(object sender, EventArgs e)
        {
            // Setting Text to the first of the two items the designer puts in cboType selects the
            // loss type. Save and print compare against this exact text, so any other value is
            // treated as an overage.
            cboType.Text = "产品报损";
            // Proposes a bill code from a prefix plus the current account ID. The user may edit
            // it, and btnSave_Click checks it for uniqueness before saving.
            txtBillCode.Text = Utils.CreateSNNumber("SY-" + GBL_SoftAccount.ID.ToString());

            BindStore();
            BindStaff();
        }

        private void BindStore()
        {
            DataProcess.ProductDepot depotProc = new DataProcess.ProductDepot();
            // Without a default depot the form sets DialogResult to Cancel, which closes a modal
            // form. The return then leaves cboStore unfilled.
            if (!depotProc.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                DialogResult = DialogResult.Cancel;
                return;
            }
            ProductDepotInfo[] items = depotProc.GetList();
            ProductDepotInfo defaultItem = new ProductDepotInfo();
            // The loop does not stop at the first match, so if several depots are flagged as
            // default, the last one in the list wins.
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    defaultItem = items[i];
                }
            }
            // A new ProductDepotInfo is kept when no item is flagged, so an empty DepotName means
            // no flagged depot was found, even after IsDefaultExisted passed.
            if (defaultItem.DepotName == null || defaultItem.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                DialogResult = DialogResult.Cancel;
                return;
            }
            BaseProcess.FillComboBox(cboStore, "DepotName", "GID", items, null, defaultItem);
        }

        private void BindStaff()
        {
            Staff staffProc = new Staff();
            StaffInfo[] items = staffProc.GetList("", BaseProcess.SoftAccountID);

            // This placeholder has an empty GID and is passed as the last two FillComboBox
            // arguments. btnSave_Click rejects an empty staff GID, so saving is blocked while this
            // item stays selected.
            StaffInfo defaultItem = new StaffInfo();
            defaultItem.GID = "";
            defaultItem.StaffName = "选择经办人";
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", items, defaultItem, defaultItem);
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // The grid columns are filled positionally in the order of the designer's
            // Columns.AddRange. The selector's TransferAmt goes into UnitAmt and its TotalPrice
            // into TotalFee, so a change to the column order must be matched here.
            FrmProductSelect frm = new FrmProductSelect(false, "", false);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] selectitems = frm.Result;
                if (selectitems != null)
                {
                    for (int i = 0; i < selectitems.Length; i++)
                    {
                        dgvItemList.Rows.Add(
                            selectitems[i].ProductID,
                            selectitems[i].ProductCode,
                            selectitems[i].DepotBalance,
                            selectitems[i].ProductName,
                            selectitems[i].UnitName,
                            selectitems[i].ProductColor,
                            selectitems[i].ProductSpec,
                            selectitems[i].UnitPrice,
                            selectitems[i].TransferAmt,
                            selectitems[i].TotalPrice
                            );
                    }
                    SumFee();
                }
            }
        }

        private void btnModifyProduct_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current, for example after the last row is deleted.
            if (this.dgvItemList.CurrentRow != null)
            {
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(
                    this.dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(),
                    this.dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(),
                    this.dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(),
                    this.dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(),
                    this.dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(),
                    this.dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(),
                    Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()),
                    Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()),
                    Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()),//在库库存
                    0, //预计采购量
                    this.dgvItemList.CurrentRow.Index,
                    false
                    );
                // Only quantity, unit price and total are written back; the other cells of the row
                // keep their values. The amount boxes are then recomputed from every row.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo resultItem = frm.Result;
                    this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value = resultItem.TransferAmt;
                    this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value = resultItem.UnitPrice;
                    this.dgvItemList.CurrentRow.Cells["TotalFee"].Value = resultItem.TotalPrice;
                    SumFee();
                }
            }
        }
     
        /// <summary>
        /// Totals the TotalFee cell of all rows and writes the same figure to both amount boxes,
        /// overwriting any manual edit to the paid amount. For example, rows with totals 12.5 and
        /// 7.5 give 20.0 in both boxes, and an empty grid gives 0.
        /// </summary>
        private void SumFee()
        {
            decimal sumfee = 0;
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                sumfee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            txtShouldGet.Text = sumfee.ToString();
            txtHasGet.Text = sumfee.ToString();
        }

        /// <summary>
        /// Reuses the modify handler, which reads only the grid and ignores its sender and event
        /// arguments.
        /// </summary>
        private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnModifyProduct_Click(null, null);
        }

        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            if (this.dgvItemList.CurrentRow != null)
            {
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    // Only the current row is removed because the grid has MultiSelect turned off.
                    dgvItemList.Rows.RemoveAt(this.dgvItemList.CurrentRow.Index);
                    SumFee();
                }
            }
        }

        /// <summary>
        /// Validation runs in a fixed order: depot, staff, bill code, then code uniqueness, then at
        /// least one row. Each failure focuses the offending control, shows a message and returns
        /// without writing anything.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductDepotInfo depot = (ProductDepotInfo)cboStore.SelectedItem;
            StaffInfo staff = (StaffInfo)cboStaff.SelectedItem;
            string billcode = Utils.SafeString(txtBillCode.Text);
            
            //检测有效性
            if (depot.GID == "")
            {
                cboStore.Focus();
                BaseProcess.Msg("请选择损溢仓库");
                return;
            }
            if (staff.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");
                return;
            }
            if (billcode == null || billcode == "")
            {
                txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");
                return;
            }

            ProductTransferBill pb = new ProductTransferBill();
            // The uniqueness check runs before the transaction starts. Within this handler, a code
            // taken between this check and pb.Add would surface only as a failed Add.
            if (pb.IsExistBillCode(billcode))
            {
                txtBillCode.Focus();
                BaseProcess.Msg("单号已经存在，请修改");
                return;
            }

            //构建ITEM
            ArrayList items = new ArrayList();
            // One item is built per grid row. All items share the bill code, type and input time
            // taken from the header controls at this moment.
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo item = new ProductTransferItemInfo();
                item.BillCode = billcode;
                if (cboType.Text == "产品报损")
                {
                    item.BillType = Report.TransferType.报损单;
                }
                else
                {
                    item.BillType = Report.TransferType.报溢单;
                }
                item.InputTime = dtpInputTime.Value;
                item.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                item.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                item.TotalPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                item.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                item.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                item.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                item.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                item.UnitPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());

                items.Add(item);
            }
            ProductTransferItemInfo[] infos = (ProductTransferItemInfo[])items.ToArray(typeof(ProductTransferItemInfo));
            // An empty grid yields a zero-length array here, so this check blocks a bill with no
            // items. It is placed after the build loop, which simply runs zero times.
            if (infos.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }

            //构建BILL
            ProductTransferBillInfo info = new ProductTransferBillInfo();
            info.GID = Utils.GID;
            info.BillCode = billcode;
            // The depot ID goes on the out side for a loss and on the in side for an overage. The
            // other side is left as an empty string.
            if (cboType.Text == "产品报损")
            {
                info.BillType = Report.TransferType.报损单;
            }
            else
            {
                info.BillType = Report.TransferType.报溢单;
            }
            // The header's HasPay, OffersAmt, OwnAmt and TotalFee are all stored as 0. The amount
            // boxes reach the record only as text inside RtfString.
            info.HasPay = 0;
            info.InputTime = dtpInputTime.Value;
            info.OffersAmt = 0;
            if (cboType.Text == "产品报损")
            {
                info.InDepotID = "";
                info.OutDepotID = depot.GID;
            }
            else
            {
                info.InDepotID = depot.GID;
                info.OutDepotID = "";
            }
            info.OwnAmt = 0;
            info.ProviderID = "";
            info.Remark = Utils.SafeString(txtRemark.Text);
            // The stored print text is built from the current form state, so it matches what
            // btnPrint_Click would show at save time.
            info.RtfString = BuildPrintString();
            info.StaffID = staff.GID;
            info.TotalFee = 0;

            // The header is added first and then the items, all inside one transaction. Any
            // failure rolls everything back, including the header.
            BaseProcess.StartTrans();
            if (pb.Add(info))
            {
                ProductTransferItem itemProc = new ProductTransferItem();
                bool itemsAdded = true;
                for (int i = 0; i < infos.Length; i++)
                {
                    // Each item gets its own fresh GID just before insertion. The loop stops at
                    // the first item that fails to save.
                    infos[i].GID = Utils.GID;
                    if (!itemProc.Add(infos[i]))
                    {
                        itemsAdded = false;
                        break;
                    }
                }
                if (!itemsAdded)
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("损溢制单保存失败，发生了系统错误，操作已经回滚！");
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                BaseProcess.CommitTrans();
                BaseProcess.Msg("损溢制单保存成功");
                // Setting DialogResult closes the modal form, so the caller can read OK as saved
                // and Cancel as not saved or rolled back.
                DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("损溢制单保存失败，发生了系统错误，操作已经回滚！");
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing only renders the current form state. It saves nothing and needs no
            // validation, but it does read the selected depot and staff items.
            CommForms.FrmRichDocumentPrint frm = new RetailShop.CommForms.FrmRichDocumentPrint(BuildPrintString());
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds an RTF document with a centred title, header lines, a seven-column table and a
        /// totals row. Every piece of text passes through Utils.GetRichTextBoxString before being
        /// embedded.
        /// </summary>
        private string BuildPrintString()
        {
            decimal sumTotalFee = 0;
            decimal sumTransferAmt = 0;

            StringBuilder buildrtfstring = new StringBuilder();
            buildrtfstring.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");
            buildrtfstring.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");

            // fs32 and fs20 are RTF font sizes in half-points, which makes the title larger than
            // the body text.
            buildrtfstring.Append("\\qc\\ul\\b\\f0\\fs32 " + Utils.GetRichTextBoxString(cboType.Text + "单") + "\\par");
            buildrtfstring.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("损溢仓库：" + ((ProductDepotInfo)cboStore.SelectedItem).DepotName + "        经办人：" + ((StaffInfo)cboStaff.SelectedItem).StaffName + "       开单时间：" + dtpInputTime.Value.ToLongDateString()) + "\\par");
            buildrtfstring.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("单据号码：" + txtBillCode.Text) + "\\par");

            // The row definition is written once, before the heading row. Its seven cellx values
            // are the right edges of the seven cells that each row below fills before its row
            // marker.
            buildrtfstring.Append("\\trowd\\trgaph108\\trleft-108\\cellx3100\\cellx4100\\cellx5100\\cellx6100\\cellx7100\\cellx7800\\cellx9100\\pard");

            buildrtfstring.Append(
                "\\intbl\\ulnone\\b0\\fs20 " +
                Utils.GetRichTextBoxString("产品名称") + "\\cell " +
                Utils.GetRichTextBoxString("单位") + "\\cell " +
                Utils.GetRichTextBoxString("颜色") + "\\cell " +
                Utils.GetRichTextBoxString("规格") + "\\cell " +
                Utils.GetRichTextBoxString("单价") + "\\cell " +
                Utils.GetRichTextBoxString("数量") + "\\cell " +
                Utils.GetRichTextBoxString("总价") + "\\cell\\row"
                );

            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                buildrtfstring.Append(
                "\\intbl\\ulnone\\b0\\fs20 " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString()) + "\\cell " +
                Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString()) + "\\cell\\row"
                );
                // Quantity and total are summed from the grid again rather than taken from the
                // text boxes. For example, rows of 2 at 5 (total 10) and 3 at 4 (total 12) give 5
                // and 12 in the totals row.
                sumTransferAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                sumTotalFee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }

            // The totals row fills the four middle cells with dashes so that its quantity and
            // total line up under their own columns. The total is formatted as currency using
            // GBL_NFI.
            buildrtfstring.Append(
               "\\intbl\\ulnone\\b0\\fs20 " +
               Utils.GetRichTextBoxString("本单合计") + "\\cell " +
               Utils.GetRichTextBoxString("------") + "\\cell " +
               Utils.GetRichTextBoxString("------") + "\\cell " +
               Utils.GetRichTextBoxString("------") + "\\cell " +
               Utils.GetRichTextBoxString("------") + "\\cell " +
               Utils.GetRichTextBoxString(sumTransferAmt.ToString()) + "\\cell " +
               Utils.GetRichTextBoxString(sumTotalFee.ToString("C", GBL_NFI)) + "\\cell\\row"
               );

            // This line copies the two amount boxes exactly as they currently read. If the paid
            // box was edited after the last SumFee call, it can differ from the table total.
            buildrtfstring.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("应收金额：" + txtShouldGet.Text + "      实收金额：" + txtHasGet.Text) + "\\par");

            // Closes the group opened by the rtf1 header, so the document is only complete once
            // this brace is appended.
            buildrtfstring.Append("}");

            return buildrtfstring.ToString();
        }

        #endregion

    }
}
