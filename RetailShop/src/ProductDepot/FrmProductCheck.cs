/*
 * Builds a stock-count bill for one depot. On load, the form proposes a bill code and fills the
 * depot and staff lists. The user then adds products through a selection dialog, edits the counted
 * quantity per row, removes rows and can preview an RTF printout. The grid holds all line data,
 * and every handler reads its cells by column name, so those names act as keys. Saving checks the
 * header fields, rebuilds line objects from the grid and writes the header and lines in one
 * transaction, storing the same RTF text used for printing on the header.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using FuncUtility;
using DataProcess;
using RetailShop.CommForms;

namespace RetailShop.ProductDepot
{
	/// <summary>
	/// Modal dialog; callers read DialogResult, which the handlers set to OK only after a committed
	/// save and to Cancel on every failure path.
	/// </summary>
	public class FrmProductCheck : ControlLibs.BaseForm
	{
		private System.ComponentModel.IContainer components;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStore;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;
        /// <summary>
        /// These column Names are looked up as strings ("ProductID", "UnitAmt", "BalanceDiff" and
        /// so on) in the handlers and in BuildPrintString, so renaming a column breaks those
        /// lookups at run time.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn BalanceDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFee;

		public FrmProductCheck()
		{
			InitializeComponent();
		}

        private void FrmProductCheck_Load(object sender, System.EventArgs e)
        {
            // The proposed code is built from a "PD-" prefix plus the account ID; the user may
            // overwrite it, and uniqueness is only checked when saving.
            txtBillCode.Text = Utils.CreateSNNumber("PD-" + BaseForm.GBL_SoftAccount.ID.ToString());
            BindStore();
            BindStaff();
        }
        private void BindStore()
        {
            DataProcess.ProductDepot productDepot = new DataProcess.ProductDepot();
            // Setting DialogResult on a form shown with ShowDialog closes it, so both failure
            // branches here end the dialog as cancelled.
            if (productDepot.IsDefaultExisted("") == false)
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            else
            {
                ProductDepotInfo[] depots = productDepot.GetList();
                // If no depot carries the Yes flag, this blank instance survives the loop and is
                // caught by the name check below.
                ProductDepotInfo defaultDepot = new ProductDepotInfo();
                for (int k = 0; k < depots.Length; k++)
                {
                    // The loop does not stop at the first match, so when several depots are
                    // flagged as default the last one in the list wins.
                    if (depots[k].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                    {
                        defaultDepot = depots[k];
                    }
                }
                if (defaultDepot.DepotName == null || defaultDepot.DepotName == "")
                {
                    BaseProcess.Msg("没有找到默认仓库");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                BaseProcess.FillComboBox(cboStore, "DepotName", "GID", depots, null, defaultDepot);
            }
        }
        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] items = staff.GetList("", BaseProcess.SoftAccountID);

            StaffInfo emptyStaffInfo = new StaffInfo();
            // The placeholder's empty GID is what btnSave_Click tests for, so leaving "选择经办人"
            // selected blocks saving.
            emptyStaffInfo.GID = "";
            emptyStaffInfo.StaffName = "选择经办人";

            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", items, emptyStaffInfo, emptyStaffInfo);

        }

        private void btnAddProduct_Click(object sender, System.EventArgs e)
        {
            // The selection dialog is given the GID of the depot currently chosen in cboStore.
            FrmProductSelect frm = new FrmProductSelect(false, ((ProductDepotInfo)cboStore.SelectedItem).GID, true);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] selectedProductInfo = frm.Result;
                if (selectedProductInfo != null)
                {
                    for (int k = 0; k < selectedProductInfo.Length; k++)
                    {
                        // Products already in the grid are skipped silently; their existing row
                        // keeps its values rather than being refreshed.
                        if (IsExist(selectedProductInfo[k].ProductID) == false)
                        {
                            // Values must follow the column order set in InitializeComponent; the
                            // difference is book balance minus counted amount, e.g. balance 10 and
                            // count 8 give 2.
                            dgvItemList.Rows.Add(selectedProductInfo[k].ProductID,
                                selectedProductInfo[k].ProductCode,
                                selectedProductInfo[k].ProductName,
                                selectedProductInfo[k].UnitName,
                                selectedProductInfo[k].ProductColor,
                                selectedProductInfo[k].ProductSpec,
                                selectedProductInfo[k].DepotBalance,
                                selectedProductInfo[k].TransferAmt,
                                selectedProductInfo[k].DepotBalance - selectedProductInfo[k].TransferAmt,
                                selectedProductInfo[k].TotalPrice);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan comparing the hidden ProductID cell as text; it assumes every row has a
        /// non-null ProductID value.
        /// </summary>
        public bool IsExist(string ProductID)
        {
            for (int k = 0; k < dgvItemList.Rows.Count; k++)
            {
                if (dgvItemList.Rows[k].Cells["ProductID"].Value.ToString() == ProductID)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnModifyProduct_Click(object sender, System.EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The dialog receives the row's displayed fields, the counted amount (UnitAmt),
                // the book balance and the row index; on OK the three quantity cells are rewritten
                // and the difference is recomputed the same way as in btnAddProduct_Click.
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString()
                    , dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString()
                    , dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString()
                    , dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString()
                    , dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString()
                    , dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString()
                    , 0, Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString())
                    , Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString())
                    , 0, dgvItemList.CurrentRow.Index, true);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo info = frm.Result;
                    dgvItemList.CurrentRow.Cells["DepotBalance"].Value = info.DepotBalance;
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = info.TransferAmt;
                    dgvItemList.CurrentRow.Cells["BalanceDiff"].Value = info.DepotBalance - info.TransferAmt;
                }
            }
        }

        private void dgvItemList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reuses the button handler, which ignores its arguments and acts on CurrentRow only.
            btnModifyProduct_Click(null, null);
        }

        private void btnDeleteProduct_Click(object sender, System.EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                // MultiSelect is off in the designer, so only the single current row is removed.
                dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            FrmRichDocumentPrint printFrom = new FrmRichDocumentPrint(BuildPrintString());
            printFrom.ShowDialog();
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            ProductDepotInfo ProductDepotInfo = (ProductDepotInfo)cboStore.SelectedItem;
            StaffInfo sfi = (StaffInfo)cboStaff.SelectedItem;
            string BillCode = Utils.SafeString(txtBillCode.Text);


            // Checks run in a fixed order, depot, staff, bill code, then the database uniqueness
            // check, and each one focuses the offending control and stops before anything is
            // written.
            if (ProductDepotInfo.GID == "")
            {
                cboStore.Focus();
                BaseProcess.Msg("请选择盘点仓库");
                return;
            }
            if (sfi.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");
                return;
            }
            if (BillCode == null || BillCode == "")
            {
                txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");
                return;
            }

            ProductTransferBill billProcess = new ProductTransferBill();

            // The duplicate check happens before the transaction starts, so a rejected code leaves
            // nothing to roll back.
            if (billProcess.IsExistBillCode(BillCode))
            {
                txtBillCode.Focus();
                BaseProcess.Msg("单号已经存在，请修改");
                return;
            }

            ArrayList listItem = new ArrayList();
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo info = new ProductTransferItemInfo();

                info.BillCode = BillCode;
                info.BillType = Report.TransferType.盘点单;
                info.InputTime = dtpInputTime.Value;
                info.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                info.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                // On save the book balance (DepotBalance cell) is stored as TransferAmt and the
                // counted amount (UnitAmt cell) as CheckAmt; this pairing differs from
                // btnAddProduct_Click, where TransferAmt fed the UnitAmt column.
                info.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["DepotBalance"].Value.ToString());
                info.CheckAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                info.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                info.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                info.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                listItem.Add(info);
            }

            ProductTransferItemInfo[] items = (ProductTransferItemInfo[])listItem.ToArray(typeof(ProductTransferItemInfo));

            // An empty grid produces an empty array here, and the bill is refused before any
            // write.
            if (items.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }

            ProductTransferBillInfo bInfo = new ProductTransferBillInfo();
            bInfo.GID = Utils.GID;
            bInfo.BillCode = BillCode;
            bInfo.BillType = Report.TransferType.盘点单;
            bInfo.HasPay = 0;
            bInfo.InputTime = dtpInputTime.Value;
            // A count bill names the same depot as both its in and out depot; the monetary fields
            // are all fixed at zero.
            bInfo.InDepotID = ProductDepotInfo.GID;
            bInfo.OffersAmt = 0;
            bInfo.OutDepotID = ProductDepotInfo.GID;
            bInfo.StaffID = sfi.GID;
            bInfo.OwnAmt = 0;
            bInfo.ProviderID = "";
            bInfo.Remark = Utils.SafeString(txtRemark.Text);
            // The printout is rendered from the current form state at save time and kept with the
            // bill.
            bInfo.RtfString = this.BuildPrintString();
            bInfo.TotalFee = 0;

            // The header and all lines go through one transaction. It is rolled back when the
            // header insert or any line insert reports failure.
            BaseProcess.StartTrans();

            if (billProcess.Add(bInfo))
            {
                ProductTransferItem itemProcess = new ProductTransferItem();
                bool itemsAdded = true;
                foreach (ProductTransferItemInfo item in items)
                {
                    // Each line gets a fresh GID just before its insert.
                    item.GID = Utils.GID;
                    if (!itemProcess.Add(item))
                    {
                        itemsAdded = false;
                        // Stops at the first failed line; later lines are not attempted and the
                        // rollback below discards those already inserted.
                        break;
                    }
                }
                if (itemsAdded)
                {
                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("盘点制单完成");
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            // Reached when either the header insert or a line insert fails; the success path
            // returns before this point.
            BaseProcess.RollBackTrans();
            BaseProcess.Msg("盘点制单失败，发生了系统错误");
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // The designer also sets btnExit.DialogResult to Cancel, so clicking it closes the
            // dialog even without this line.
            this.DialogResult = DialogResult.Cancel;
        }
        private string BuildPrintString()
        {
            System.Text.StringBuilder sbRtfMessage = new System.Text.StringBuilder();
            // RTF header declaring code page 936; the font table that follows defines the single
            // font f0 that all later text uses.
            sbRtfMessage.Append(@"{\rtf1\ansi\ansicpg936\deff0\deflang1033\deflangfe2052");
            sbRtfMessage.Append(@"{\fonttbl{\f0\fnil\fprq2\fcharset134 \'cb\'ce\'cc\'e5;}}");
            sbRtfMessage.Append(@"\qc\ul\b\f0\fs32 " 
                + Utils.GetRichTextBoxString("产品盘点单")
                + @"\par");
            sbRtfMessage.Append(@"\ql\ulnone\b0\f0\fs20 "
                + Utils.GetRichTextBoxString("盘点仓库："
                + ((ProductDepotInfo)cboStore.SelectedItem).DepotName + "        开单时间："
                + dtpInputTime.Value.ToLongDateString())
                + @"\par");
            sbRtfMessage.Append(@"\ql\ulnone\b0\f0\fs20 "
                + Utils.GetRichTextBoxString("单据号码：" + txtBillCode.Text)
                + @"\par");
            // Table row definition whose \cellx values are right cell edges in twips, giving seven
            // columns (the first ending at 3100, then widths of 1000, 1000, 1000, 1000, 700 and
            // 1300); each row below must emit exactly seven \cell marks.
            sbRtfMessage.Append(@"\trowd\trgaph108\trleft-108\cellx3100\cellx4100\cellx5100\cellx6100\cellx7100\cellx7800\cellx9100\pard");
            sbRtfMessage.Append(@"\intbl\ulnone\b0\fs20 "
                + Utils.GetRichTextBoxString("产品名称") + @"\cell "
                + Utils.GetRichTextBoxString("单位") + @"\cell "
                + Utils.GetRichTextBoxString("颜色") + @"\cell "
                + Utils.GetRichTextBoxString("规格") + @"\cell "
                + Utils.GetRichTextBoxString("库存") + @"\cell "
                + Utils.GetRichTextBoxString("盘点") + @"\cell "
                + Utils.GetRichTextBoxString("差异") + @"\cell \row");

            // Running totals over the grid, parsed back from cell text with Utils.GetDecimal.
            decimal TotalCheckAmt = 0;
            decimal TotalDepotAmt = 0;

            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                sbRtfMessage.Append(@"\intbl\ulnone\b0\fs20 "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["DepotBalance"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["BalanceDiff"].Value.ToString()) + @"\cell \row");
                TotalCheckAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                TotalDepotAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["DepotBalance"].Value.ToString());
            }
            // Totals row, e.g. balances 10 and 5 with counts 8 and 5 print 15, 13 and a difference
            // of 2.
            sbRtfMessage.Append(@"\intbl\ulnone\b0\fs20 "
                + Utils.GetRichTextBoxString("本单合计") + @"\cell "
                + Utils.GetRichTextBoxString("------") + @"\cell "
                + Utils.GetRichTextBoxString("------") + @"\cell "
                + Utils.GetRichTextBoxString("------") + @"\cell "
                + Utils.GetRichTextBoxString(TotalDepotAmt.ToString()) + @"\cell "
                + Utils.GetRichTextBoxString(TotalCheckAmt.ToString()) + @"\cell "
                + Utils.GetRichTextBoxString((TotalDepotAmt - TotalCheckAmt).ToString()) + @"\cell \row");
            sbRtfMessage.Append(@"\ql\ulnone\b0\f0\fs20 "
                + Utils.GetRichTextBoxString("备注说明：" + txtRemark.Text)
                + @"\par");
            // Closes the group opened by the \rtf1 header; without it the document is unbalanced.
            sbRtfMessage.Append("}");
            return sbRtfMessage.ToString();
        }

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductCheck));
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.btnModifyProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProduct = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(312, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 45;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 288);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(460, 21);
            this.txtRemark.TabIndex = 43;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(14, 292);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 42;
            this.labelEx8.Text = "备注说明：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(86, 262);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(72, 20);
            this.cboStaff.TabIndex = 41;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(15, 265);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 40;
            this.labelEx7.Text = "经 办 人：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(246, 261);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(299, 21);
            this.txtBillCode.TabIndex = 39;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(175, 265);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 38;
            this.labelEx6.Text = "单据号码：";
            // 
            // btnModifyProduct
            // 
            this.btnModifyProduct.Location = new System.Drawing.Point(95, 31);
            this.btnModifyProduct.Name = "btnModifyProduct";
            this.btnModifyProduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyProduct.TabIndex = 30;
            this.btnModifyProduct.Text = "修改商品";
            this.btnModifyProduct.UseVisualStyleBackColor = true;
            this.btnModifyProduct.Click += new System.EventHandler(this.btnModifyProduct_Click);
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(14, 31);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddProduct.TabIndex = 29;
            this.btnAddProduct.Text = "添加商品";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // dtpInputTime
            // 
            this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputTime.Location = new System.Drawing.Point(394, 5);
            this.dtpInputTime.Name = "dtpInputTime";
            this.dtpInputTime.Size = new System.Drawing.Size(151, 21);
            this.dtpInputTime.TabIndex = 28;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(322, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 27;
            this.labelEx3.Text = "收货时间：";
            // 
            // cboStore
            // 
            this.cboStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStore.FormattingEnabled = true;
            this.cboStore.Location = new System.Drawing.Point(86, 6);
            this.cboStore.Name = "cboStore";
            this.cboStore.Size = new System.Drawing.Size(84, 20);
            this.cboStore.TabIndex = 26;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(15, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 25;
            this.labelEx2.Text = "盘点仓库：";
            // 
            // dgvItemList
            // 
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.ProductCode,
            this.vProductName,
            this.UnitName,
            this.vProductColor,
            this.vProductSpec,
            this.DepotBalance,
            this.UnitAmt,
            this.BalanceDiff,
            this.TotalFee});
            this.dgvItemList.Location = new System.Drawing.Point(14, 61);
            this.dgvItemList.MultiSelect = false;
            this.dgvItemList.Name = "dgvItemList";
            this.dgvItemList.ReadOnly = true;
            this.dgvItemList.RowHeadersVisible = false;
            this.dgvItemList.RowTemplate.Height = 23;
            this.dgvItemList.Size = new System.Drawing.Size(531, 194);
            this.dgvItemList.TabIndex = 33;
            this.dgvItemList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvItemList_MouseDoubleClick);
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 150;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 60;
            // 
            // vProductColor
            // 
            this.vProductColor.HeaderText = "颜色";
            this.vProductColor.Name = "vProductColor";
            this.vProductColor.ReadOnly = true;
            this.vProductColor.Width = 60;
            // 
            // vProductSpec
            // 
            this.vProductSpec.HeaderText = "规格";
            this.vProductSpec.Name = "vProductSpec";
            this.vProductSpec.ReadOnly = true;
            this.vProductSpec.Width = 60;
            // 
            // DepotBalance
            // 
            this.DepotBalance.HeaderText = "库存";
            this.DepotBalance.Name = "DepotBalance";
            this.DepotBalance.ReadOnly = true;
            this.DepotBalance.Width = 60;
            // 
            // UnitAmt
            // 
            this.UnitAmt.HeaderText = "盘点";
            this.UnitAmt.Name = "UnitAmt";
            this.UnitAmt.ReadOnly = true;
            this.UnitAmt.Width = 60;
            // 
            // BalanceDiff
            // 
            this.BalanceDiff.HeaderText = "差异";
            this.BalanceDiff.Name = "BalanceDiff";
            this.BalanceDiff.ReadOnly = true;
            this.BalanceDiff.Width = 60;
            // 
            // TotalFee
            // 
            this.TotalFee.HeaderText = "总价";
            this.TotalFee.Name = "TotalFee";
            this.TotalFee.ReadOnly = true;
            this.TotalFee.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(257, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 32;
            this.btnPrint.Text = "打印单据";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Location = new System.Drawing.Point(176, 31);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProduct.TabIndex = 31;
            this.btnDeleteProduct.Text = "删除商品";
            this.btnDeleteProduct.UseVisualStyleBackColor = true;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // FrmProductCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 347);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.btnModifyProduct);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.dtpInputTime);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.dgvItemList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDeleteProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品盘点";
            this.Load += new System.EventHandler(this.FrmProductCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
