/*
 * Runs a point-of-sale screen that builds a product sale bill in a grid, prices each line from
 * member, birthday and timed promotions, and stores the bill, its items and staff commission rows
 * inside one transaction. FrmBillingProductSale_Load is the single entry point that resets the
 * screen from the bi.BillID, MemberID and GBL_GID fields. The new, open, pending-bill and checkout
 * handlers change those fields and then call it again. A scan or a search goes to ScanProductNo,
 * which prices a line through GetDeductProductFee and hands it to ProductAdd. Each edit path ends
 * in dgvItemList_CellEndEdit or SumInfo so the grid and the total labels stay in step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using RetailShop.CommForms;
using System.Collections;
using RetailShop.Member;
using FuncUtility;
using DataProcess;

namespace RetailShop.Business
{
    /// <summary>
    /// 商品销售开单
    /// </summary>
    public partial class FrmBillingProductSale : ControlLibs.BaseForm
    {
        #region 定义内部变量
        /// <summary>
        /// 操作类型：新建开单
        /// </summary>
        int EditMode = 0; // 0:new 1:edit 2:read
        /// <summary>
        /// 品牌数据
        /// </summary>
        Entity.BrandInfo bi;
        /// <summary>
        /// 当时的会员ID
        /// </summary>
        string MemberID = "";
        /// <summary>
        /// 当前单据的业务单ID
        /// </summary>
        string CurrentBillID = "";
        /// <summary>
        /// DataGridView编辑控件
        /// </summary>
        DataGridViewTextBoxEditingControl CellEditItem;
        /// <summary>
        /// 是否直接结算
        /// </summary>
        bool CheckOutDirect;
        #endregion

        #region 启动/关闭
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_bi"></param>
        public FrmBillingProductSale(Entity.BrandInfo _bi, string _MemberID)
        {
            InitializeComponent();

            // bi is kept and changed later: its BillID picks between a new and an existing bill on
            // every reload, and its GID becomes the saved bill's BrandID.
            bi = _bi;
            // An empty string means no member; each member check in this form compares with ""
            // rather than null.
            MemberID = _MemberID;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBillingProductSale_Load(object sender, EventArgs e)
        {
            // Load runs again from the new, open, pending-bill and checkout handlers with null
            // arguments, so every step here has to be safe to repeat.
            txtScan.Focus();
            // BindDepot signals a missing depot by setting DialogResult to Cancel; the steps below
            // still run.
            BindDepot();
            // A fresh code is generated on every load; for an existing bill the stored BillCode
            // replaces it further down.
            txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("KD-" + ControlLibs.BaseForm.GBL_SoftAccount.ID.ToString());
            // The bill date also drives the birthday checks in GetDeductProductFee, so lines
            // scanned later are priced against this date.
            dtpBillDate.Value = DateTime.Now;
            //对会员进行检查
            if (MemberID != "")
            {
                DataProcess.Member dm = new DataProcess.Member();
                Entity.MemberInfo mi = dm.GetItem(MemberID);
                // A member whose record no longer resolves, shown by an empty MemberName, closes
                // the form.
                if (mi.MemberName == null || mi.MemberName == "")
                {
                    BaseProcess.Msg("会员已经不存在");
                    this.Close();
                    return;
                }
                lblMemberName.Text = mi.MemberName;
            }
            // An empty BillID means a new bill, and the staff list is bound with no stored
            // salesperson. The grid is not cleared on this path; btnNewBill_Click clears it after
            // calling this method.
            if (bi.BillID == "")
            {
                if (MemberID == "")
                {
                    lblMemberName.Text = "非会员";
                }
                EditMode = 0;
                BindSaleStaff("");
            }
            else
            {
                //修改单据
                GBL_GID = bi.BillID;
                DataProcess.BillMain dbm = new DataProcess.BillMain();
                DataProcess.BillItem dbt = new DataProcess.BillItem();
                DataProcess.Product dp = new DataProcess.Product();
                // The stored bill must still exist, shown by a non-empty BillCode, or the form
                // closes.
                Entity.BillMainInfo bmi = dbm.GetItem(bi.BillID);
                if (bmi.BillCode == null || bmi.BillCode == "")
                {
                    BaseProcess.Msg("业务单已经不存在");
                    this.Close();
                    return;
                }
                // Status 0 keeps the bill editable (EditMode 1). Any other status opens it
                // read-only (EditMode 2).
                if (bmi.Status == 0)
                {
                    EditMode = 1;
                }
                else
                {
                    EditMode = 2;
                }
                txtBillCode.Text = bmi.BillCode;
                dtpBillDate.Value = bmi.InputTime;
                // Lines with ItemType 0 are only counted. Product lines whose product still
                // resolves go through ProductAdd, which also refreshes the totals. Lines whose
                // product lookup returns no name are left out of the grid.
                Entity.BillItemInfo[] biis = dbt.GetList(bi.BillID);
                int MixedCount = 0;
                dgvItemList.Rows.Clear();
                for (int i = 0; i < biis.Length; i++)
                {
                    if (biis[i].ItemType == 0)
                    {
                        MixedCount++;
                    }
                    else
                    {
                        Entity.ProductInfo pi = dp.GetItem(biis[i].ItemID);
                        if (pi.ProductName != null && pi.ProductName != "")
                        {
                            ProductAdd(biis[i], pi);
                        }
                    }
                }
                // One or more counted lines close the form once loading ends, because this screen
                // handles product lines only.
                if (MixedCount > 0)
                {
                    BaseProcess.Msg("当前业务单为综合业务单，不能在商品销售开单模式下进行，请切换模式");
                    this.Close();
                    return;
                }
                // Passing the bill ID preselects the salesperson stored with the bill.
                BindSaleStaff(GBL_GID);
            }
            // Modes 0 and 1 allow editing and disable reprint; mode 2 allows reprint only. The
            // save and checkout handlers also test EditMode themselves, because their shortcut
            // keys call them directly even when the buttons are disabled.
            if (EditMode == 0 || EditMode == 1)
            {
                btnPrintAgain.Enabled = false;
                btnDeleteBill.Enabled = true;
                txtScan.Enabled = true;
                btnCheckOut.Enabled = true;
                btnSearchProduct.Enabled = true;
                btnSaveBill.Enabled = true;
            }
            else
            {
                btnPrintAgain.Enabled = true;
                btnDeleteBill.Enabled = false;
                txtScan.Enabled = false;
                btnCheckOut.Enabled = false;
                btnSearchProduct.Enabled = false;
                btnSaveBill.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定销售人员
        /// </summary>
        /// <param name="BillID"></param>
        private void BindSaleStaff(string BillID)
        {
            // For a new bill BillID is "", so no stored salesperson is found and the placeholder
            // stays selected.
            DataProcess.BillProductSell dbts = new DataProcess.BillProductSell();
            Entity.BillProductSellInfo bpti = dbts.GetItemByBillID(BillID);
            DataProcess.Staff ds = new DataProcess.Staff();
            Entity.StaffInfo[] sis = ds.GetList("", BaseProcess.SoftAccountID);
            // The placeholder carries an empty GID; btnSaveBill_Click writes commission rows only
            // when the selected staff has a non-empty GID.
            Entity.StaffInfo defsi = new Entity.StaffInfo();
            defsi.GID = "";
            defsi.StaffName = "销售员(F11)";
            Entity.StaffInfo cursi = defsi;
            // The loop keeps the last staff member whose GID equals the stored StaffID.
            for (int i = 0; i < sis.Length; i++)
            {
                if (bpti.StaffID != null && bpti.StaffID != "" && sis[i].GID == bpti.StaffID)
                {
                    cursi = sis[i];
                }
            }
            BaseProcess.FillComboBox(cboSaleStaff, "StaffName", "GID", sis, defsi, cursi);
        }

        /// <summary>
        /// 将商品添加进DataGridView
        /// </summary>
        /// <param name="pi"></param>
        private void ProductAdd(Entity.BillItemInfo bii, Entity.ProductInfo pi)
        {
            // Lines are merged by product code. A match anywhere in the grid (the last one if
            // several match) raises that row's quantity instead of adding a row.
            bool IsExist = false;
            int ExistIndex = 0;
            if (dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    if (dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString() == pi.ProductCode)
                    {
                        IsExist = true;
                        ExistIndex = i;
                    }
                }
            }
            if (!IsExist)
            {
                // The value order must match the designer's column order: GID, code, name, type,
                // spec, color, list price, discount, discounted price, quantity, unit, total.
                dgvItemList.Rows.Add(
                    bii.GID,
                    pi.ProductCode,
                    pi.ProductName,
                    pi.TypeName,
                    pi.ProductSpec,
                    pi.ProductColor,
                    bii.OrignFee,
                    bii.Discount,
                    bii.DeductFee,
                    bii.UsageAmt, //默认商品才有
                    pi.UnitName,
                    bii.TotalFee
                    );
            }
            else
            {
                // On a merge the incoming bii values are ignored. The quantity rises by one and
                // the total is recomputed from the row's current discounted price: quantity 2 at
                // 4.5 becomes 3 with total 13.5, rounded to GBL_FeeDecimalRemainLength places.
                dgvItemList.Rows[ExistIndex].Cells["UnitAmt"].Value = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[ExistIndex].Cells["UnitAmt"].Value.ToString()) + 1;
                decimal Amt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[ExistIndex].Cells["UnitAmt"].Value.ToString());
                decimal DelPrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[ExistIndex].Cells["DeductPrice"].Value.ToString());
                decimal TotalPrice = FuncUtility.Utils.RoundDecimal(Amt * DelPrice,ControlLibs.BaseForm.GBL_FeeDecimalRemainLength);
                dgvItemList.Rows[ExistIndex].Cells["TotalPrice"].Value = TotalPrice;
            }
            // Selects the last row, which after a merge may not be the row that changed.
            dgvItemList.Rows[dgvItemList.Rows.Count - 1].Cells["ProductCode"].Selected = true;
            SumInfo();
        }

        /// <summary>
        /// 汇总商品信息
        /// </summary>
        private void SumInfo()
        {
            // The totals are recomputed from the whole grid each time rather than kept as running
            // sums, so any code that changes cells must call this afterwards.
            decimal TotalAllAmt = 0;
            decimal TotalOrignPrice = 0;
            decimal TotalPayPrice = 0;
            if (dgvItemList.Rows != null && dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    decimal Amt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                    // The list total is list price times quantity, while the paid total adds up
                    // the TotalPrice cells. A hand-edited total therefore changes only the paid
                    // figure.
                    TotalOrignPrice += FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString()) * Amt;
                    TotalPayPrice += FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalPrice"].Value.ToString());
                    TotalAllAmt += Amt;
                }
            }
            // The "0.0" format shows one decimal place, so a paid total of 34 shows as 34.0.
            lblSalePrice.Text = TotalPayPrice.ToString("0.0");
            lblOrignPrice.Text = TotalOrignPrice.ToString("0.0");
            // The quantity has no fixed format, so fractional weighed quantities show all their
            // digits.
            lblAmt.Text = TotalAllAmt.ToString();
        }
        #endregion

        #region 用户操作
        /// <summary>
        /// 按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBillingProductSale_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys arrive even while a text box has focus because the designer sets
            // KeyPreview. The handlers are called directly with null arguments, so a disabled
            // button does not block its shortcut.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    txtScan.Text = "";
                    txtScan.Focus();
                    break;
                // Insert opens the member search dialog.
                case Keys.Insert:
                    btnFindMember_Click(null, null);
                    break;
                case Keys.F12:
                    txtCardPush.Focus();
                    break;
                case Keys.F5:
                    btnCheckOut_Click(null, null);
                    break;
                // Divide, Subtract, Add and Multiply are the numeric keypad operator keys; Divide
                // checks out just as F5 does, then empties the scan box.
                case Keys.Divide:
                    btnCheckOut_Click(null, null);
                    txtScan.Text = "";
                    break;
                case Keys.Subtract:
                    ChangeUnitPrice();
                    break;
                case Keys.Add:
                    ChangeAmt();
                    break;
                case Keys.Multiply:
                    // CompareTo(Keys.Control) == 0 holds only when Control is the sole modifier,
                    // so Ctrl+Shift+* takes the single-row path.
                    if (e.Modifiers.CompareTo(Keys.Control) == 0)
                    {
                        ChangeDiscountBatch();
                    }
                    else
                    {
                        ChangeDiscount();
                    }
                    break;
                case Keys.Home:
                    OpenCashBox();
                    break;
                case Keys.End:
                    // End moves focus to the grid so the arrow keys choose the row that the price,
                    // discount and quantity keys act on.
                    dgvItemList.Focus();
                    break;
                case Keys.F6:
                    if (e.Modifiers.CompareTo(Keys.Control) == 0)
                    {
                        ChangeDiscountBatch();
                    }
                    else
                    {
                        ChangeDiscount();
                    }
                    break;
                case Keys.F7:
                    ChangeUnitPrice();
                    break;
                case Keys.F8:
                    ChangeAmt();
                    break;
                case Keys.F1:
                    btnClearMember_Click(null, null);
                    break;
                case Keys.F9:
                    btnNewBill_Click(null, null);
                    break;
                case Keys.F10:
                    btnOpenBill_Click(null, null);
                    break;
                case Keys.F11:
                    cboSaleStaff.Focus();
                    break;
                case Keys.F2:
                    btnSaveBill_Click(null, null);
                    break;
                case Keys.F3:
                    btnGetBill_Click(null, null);
                    break;
                case Keys.Delete:
                    // Delete is caught at form level, so pressing it in any box asks to remove the
                    // selected grid row.
                    btnDeleteBill_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 修改商品单价
        /// </summary>
        private void ChangeUnitPrice()
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The current discounted price, rounded to two places, seeds the dialog.
                decimal QuantityValue = FuncUtility.Utils.RoundDecimal(FuncUtility.Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DeductPrice"].Value.ToString()), 2);
                FrmNumberChange f = new FrmNumberChange(2, QuantityValue, "修改单价");
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["DeductPrice"].Value = f.Result;
                    DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["DeductPrice"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    // Writing the cell from code does not raise CellEndEdit. The handler is called
                    // by hand with the cell's coordinates, so discount and total are recomputed
                    // exactly as after an in-grid edit; its sender is not used.
                    dgvItemList_CellEndEdit(null, de);
                }
            }
            // The scan box is cleared whether or not a row was selected or the dialog was
            // confirmed.
            txtScan.Text = "";
        }

        /// <summary>
        /// 修改折扣
        /// </summary>
        private void ChangeDiscount()
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The current discount ratio seeds the dialog; the result goes through the same
                // recalculation as an in-grid discount edit.
                decimal QuantityValue = FuncUtility.Utils.RoundDecimal(FuncUtility.Utils.GetDecimal(dgvItemList.CurrentRow.Cells["Discount"].Value.ToString()), 2);
                FrmNumberChange f = new FrmNumberChange(2, QuantityValue, "修改折扣");
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["Discount"].Value = f.Result;
                    DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["Discount"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    dgvItemList_CellEndEdit(null, de);
                }
            }
            txtScan.Text = "";
        }

        /// <summary>
        /// 批量修改折扣
        /// </summary>
        private void ChangeDiscountBatch()
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The batch change asks for confirmation first because it overwrites the discount
                // on every row.
                if (BaseProcess.Confirm("注意！当前操作为批量修改折扣"))
                {
                    decimal QuantityValue = FuncUtility.Utils.RoundDecimal(FuncUtility.Utils.GetDecimal(dgvItemList.CurrentRow.Cells["Discount"].Value.ToString()), 2);
                    FrmNumberChange f = new FrmNumberChange(2, QuantityValue, "批量修改折扣");
                    if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        for (int i = 0; i < dgvItemList.Rows.Count; i++)
                        {
                            // CurrentCell moves to each row so that CurrentRow refers to row i.
                            // The loop leaves the last row current.
                            dgvItemList.CurrentCell = dgvItemList.Rows[i].Cells["Discount"];
                            dgvItemList.CurrentRow.Cells["Discount"].Value = f.Result;
                            DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["Discount"].ColumnIndex, dgvItemList.CurrentRow.Index);
                            dgvItemList_CellEndEdit(null, de);
                        }
                    }
                    // The scan box is cleared only when the batch change was confirmed.
                    txtScan.Text = "";
                }
            }
        }

        /// <summary>
        /// 修改商品数量
        /// </summary>
        private void ChangeAmt()
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The current quantity seeds the dialog; the new value then goes through the
                // UnitAmt branch of the edit handler.
                decimal QuantityValue = FuncUtility.Utils.RoundDecimal(FuncUtility.Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()), 2);
                FrmNumberChange f = new FrmNumberChange(2, QuantityValue, "修改数量");
                if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = f.Result;
                    DataGridViewCellEventArgs de = new DataGridViewCellEventArgs(dgvItemList.CurrentRow.Cells["UnitAmt"].ColumnIndex, dgvItemList.CurrentRow.Index);
                    dgvItemList_CellEndEdit(null, de);
                }
            }
            txtScan.Text = "";
        }

        /// <summary>
        /// 打开钱箱
        /// </summary>
        private void OpenCashBox()
        {
            DataProcess.SoftConfig dc = new DataProcess.SoftConfig();
            Entity.SoftConfigInfo mi = dc.GetItem();
            // The drawer is opened through the configured receipt printer; with no printer name
            // set, the key does nothing.
            if (mi.PrinterName != "" && mi.PrinterName != null)
            {
                FuncUtility.CashDrawer.Open(mi.PrinterName);
            }
        }

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        /// <param name="ProductCode"></param>
        private void ScanProductNo(string ProductCode)
        {
            DataProcess.Product dp = new DataProcess.Product();
            string ededProductCode = ProductCode;
            // IsShopCode decides whether the scanned code is a scale barcode that carries both a
            // product code and a price, which GetCode and GetPrice extract. Plain codes are looked
            // up as typed.
            bool IsScale = DataProcess.BarCode.IsShopCode(ProductCode);
            decimal TotalFee = 0;
            if (IsScale)
            {
                ededProductCode = DataProcess.BarCode.GetCode(ProductCode);
                TotalFee = DataProcess.BarCode.GetPrice(ProductCode);
            }
            Entity.ProductInfo pi = dp.GetItemByProductCode(ededProductCode);
            // Unknown codes are dropped without a message, and focus returns to the scan box.
            if (pi.ProductName == null || pi.ProductName == "")
            {
                txtScan.Focus();
                return;
            }
            //这里检索商品库存
            if (DataProcess.BaseProcess.IsSaleNeedBalance)
            {
                // Stock is checked only when the setting requires it, against the depot selected
                // in cboDepot.
                Entity.ProductDepotInfo pdi = (Entity.ProductDepotInfo)cboDepot.SelectedItem;
                if (!IsProductEnough(pdi.GID, pi))
                {
                    BaseProcess.Msg("商品【" + pi.ProductName + "】在【" + pdi.DepotName + "】仓库中库存不足");
                    txtScan.Text = "";
                    txtScan.Focus();
                    return;
                }
            }
            Entity.BillItemInfo bii = new Entity.BillItemInfo();
            // GID stays empty so that a later save inserts this line rather than updating one;
            // ItemTag gets a fresh value on each scan.
            bii.GID = "";
            bii.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
            bii.ItemID = pi.GID;
            bii.ItemName = pi.ProductName;
            bii.ItemTag = FuncUtility.Utils.GID;
            bii.ItemType = (int)ItemType.Product;
            bii.SuitRefererID = "";
            if (!IsScale)
            {
                // A plain code sells one unit at the list price, discounted for the current member
                // and promotions.
                bii.OrignFee = pi.SalePrice;
                bii.UsageAmt = 1;
                bii.DeductFee = GetDeductProductFee(MemberID, pi.GID, pi.SalePrice);
            }
            else
            {
                if (TotalFee > 0)
                {
                    bii.OrignFee = TotalFee;
                    // For a weighed item the quantity is the label price divided by the list
                    // price, rounded to four places: a label of 12.5 for a product listed at 5
                    // gives quantity 2.5.
                    bii.UsageAmt = FuncUtility.Utils.RoundDecimal(TotalFee / pi.SalePrice, 4);
                    bii.DeductFee = GetDeductProductFee(MemberID, pi.GID, TotalFee);
                }
                else
                {
                    bii.OrignFee = pi.SalePrice;
                    bii.UsageAmt = 1;
                    bii.DeductFee = 0;
                }
            }
            if (bii.OrignFee > 0)
            {
                //因为直接存储了折后单价，所以这里重新计算折扣
                bii.Discount = FuncUtility.Utils.RoundDecimal(bii.DeductFee / bii.OrignFee, 4);
            }
            else
            {
                bii.Discount = 1;
            }
            // The line total is the discounted price times the quantity, rounded to four places,
            // so 17 for one unit totals 17.
            bii.TotalFee = FuncUtility.Utils.RoundDecimal(bii.DeductFee * bii.UsageAmt, 4);
            ProductAdd(bii, pi);
            txtScan.Focus();
        }

        /// <summary>
        /// 计算折扣后的单价
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="ProductID"></param>
        /// <param name="OrignFee"></param>
        /// <returns></returns>
        private decimal GetDeductProductFee(string MemberID, string ProductID,decimal OrignFee)
        {
            // Every candidate price starts at the original price. A promotion that does not apply
            // leaves its candidate unchanged, so the final minimum never exceeds the original.
            decimal BirthRate = OrignFee;
            decimal GradeRate = OrignFee;
            decimal SaleRate = OrignFee;
            decimal GradeDiscountRate = OrignFee;
            bool IsHasGradeSale = false;
            //现价如果是0的话，就没必要进来取折扣后的单价了
            //这里如果有其他方式，比如拼产品等也可能会导致价格为0
            //比如拼产品的原价其实都是0
            if (OrignFee == 0)
            {
                // A zero original price returns 0 at once, with no member or promotion lookups.
                return 0;
            }
            //在有会员的情况下，对会员的各种折扣进行检测
            Entity.MemberInfo mi = null;
            DataProcess.Member dm = new DataProcess.Member();
            if (MemberID != "")
            {
                mi = dm.GetItem(MemberID);
                // When the member record is gone, a message is shown and 0 is returned, which
                // prices the line at zero.
                if (mi.MemberName == null || mi.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！");
                    return 0;
                }
            }
            //生日折扣
            if (MemberID != "")
            {
                DataProcess.PloyBirth dpb = new DataProcess.PloyBirth();
                // Only the one enabled birthday plan is considered; an empty PloyName means there
                // is none.
                Entity.PloyBirthInfo pbi = dpb.GetEnabledItem();
                if (pbi.PloyName != null && pbi.PloyName != "")
                {
                    DateTime dt = dtpBillDate.Value;
                    // With IsBirthMonth set to 1, the whole birth month qualifies. Lunar members
                    // are compared against the lunar month of the bill date, others against its
                    // calendar month.
                    if (pbi.IsBirthMonth == 1)
                    {
                        if (mi.BirthType == "Lunar")
                        {
                            FuncUtility.ChineseDate cdt = new FuncUtility.ChineseDate(dt.Year, dt.Month, dt.Day,null);
                            // The product is in scope when ProductProperty contains the product ID
                            // as a substring or equals "all".
                            if (mi.BirthMonth == cdt.ChineseMonth &&
                                (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                // A rate above 1 is read as a fixed price, and anything up to 1 as
                                // a multiplier. With an original price of 100, 0.9 gives 90 while
                                // 85 gives 85. The same rule applies to every promotion below.
                                if (pbi.ProductDiscount > 1)
                                {
                                    BirthRate = pbi.ProductDiscount;
                                }
                                else
                                {
                                    BirthRate = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                        else
                        {
                            if (mi.BirthMonth == dt.Month &&
                                (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                if (pbi.ProductDiscount > 1)
                                {
                                    BirthRate = pbi.ProductDiscount;
                                }
                                else
                                {
                                    BirthRate = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Otherwise a window of Interval days on each side of the bill date is
                        // built as ":month-day:" tokens, in lunar form in dc and calendar form in
                        // dd. Interval 2 covers five days.
                        int i = pbi.Interval;
                        string dc = "";
                        string dd = "";
                        for (int Step = (-i); Step <= i; Step++)
                        {
                            DateTime Temp = dt.AddDays(Step);
                            FuncUtility.ChineseDate cdt = new FuncUtility.ChineseDate(Temp.Year, Temp.Month, Temp.Day,null);
                            dc += ":" + cdt.ChineseMonth + "-" + cdt.ChineseDay + ":";
                            dd += ":" + Temp.Month + "-" + Temp.Day + ":";
                        }
                        if (mi.BirthType == "Lunar")
                        {
                            FuncUtility.ChineseDate cdt = new FuncUtility.ChineseDate(dt.Year, dt.Month, dt.Day,null);
                            // The member's stored month and day must appear as one whole token, so
                            // a partial match such as day 1 inside day 11 does not count.
                            if (dc.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1 &&
                            (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                if (pbi.ProductDiscount > 1)
                                {
                                    BirthRate = pbi.ProductDiscount;
                                }
                                else
                                {
                                    BirthRate = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                        else
                        {
                            if (dd.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                            {
                                if (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all")
                                {
                                    if (pbi.ProductDiscount > 1)
                                    {
                                        BirthRate = pbi.ProductDiscount;
                                    }
                                    else
                                    {
                                        BirthRate = OrignFee * pbi.ProductDiscount;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //特殊单品折扣：按会员等级取折扣
            if (MemberID != "")
            {
                DataProcess.ProductDiscount dpdc = new DataProcess.ProductDiscount();
                // A per-product discount for the member's grade is preferred. Only when none
                // exists is the grade's general product discount used.
                Entity.ProductDiscountInfo pdci = dpdc.GetItem(ProductID, mi.GradeID);
                if (pdci.GradeName != null && pdci.GradeName != "")
                {
                    IsHasGradeSale = true;
                    if (pdci.Scale > 1)
                    {
                        GradeRate = pdci.Scale;
                    }
                    else
                    {
                        GradeRate = OrignFee * pdci.Scale;
                    }
                }
                else
                {
                    DataProcess.MemberGrade dmg = new DataProcess.MemberGrade();
                    Entity.MemberGradeInfo ac = dmg.GetItem(mi.GradeID);
                    if (ac.GradeName != null && ac.GradeName != "")
                    {
                        if (ac.ProductDiscount > 1)
                        {
                            GradeDiscountRate = ac.ProductDiscount;
                        }
                        else
                        {
                            GradeDiscountRate = OrignFee * ac.ProductDiscount;
                        }
                    }
                }
            }
            //单品时段促销折扣
            DataProcess.PloyDiscount bc = new DataProcess.PloyDiscount();
            // The timed promotion is checked for members and non-members alike.
            Entity.PloyDiscountInfo bci = bc.GetEnabledItem();
            if (bci.PloyName != null && bci.PloyName != "")
            {
                // The current clock hour, not the bill date, is matched as ":hour:" inside
                // EffectHours, so hour 9 needs ":9:" in the list.
                string CurrentHour = DateTime.Now.Hour.ToString();
                if (bci.EffectHours.IndexOf(":" + CurrentHour + ":") > -1)
                {
                    if (bci.ProductProperty == "all")
                    {
                        if (bci.ProductDiscount > 1)
                        {
                            SaleRate = bci.ProductDiscount;
                        }
                        else
                        {
                            SaleRate = OrignFee * bci.ProductDiscount;
                        }
                    }
                    else
                    {
                        // A plan limited to certain products needs the product ID followed by a
                        // colon in its ProductProperty.
                        if (bci.ProductProperty.IndexOf(ProductID + ":") > -1)
                        {
                            if (bci.ProductDiscount > 1)
                            {
                                SaleRate = bci.ProductDiscount;
                            }
                            else
                            {
                                SaleRate = OrignFee * bci.ProductDiscount;
                            }
                        }
                    }
                }
            }
            //比较应该取那的折扣高
            // The lowest of the birthday, on-site and member prices wins; a single-item price for
            // the member's grade stands in place of the grade's general discount.
            decimal MemberRate = IsHasGradeSale ? GradeRate : GradeDiscountRate;
            // Worked case: original 100, birthday 0.9 gives 90, grade scale 85 gives 85 and timed
            // 0.8 gives 80, so the result is 80.
            return Math.Min(Math.Min(BirthRate, SaleRate), MemberRate);
        }

        /// <summary>
        /// 输入会员刷卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardPush_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string CardStr = FuncUtility.Utils.SafeString(txtCardPush.Text);
                if (CardStr == null || CardStr == "")
                {
                    return;
                }
                DataProcess.Member m = new DataProcess.Member();
                // The lookup uses the text as converted by GetHexCode, not the raw swiped text.
                string MemberCard = FuncUtility.Utils.GetHexCode(CardStr);
                Entity.MemberInfo mi = m.GetItemByCardCode(MemberCard);
                // On failure the member is cleared but the line prices are not recalculated, and
                // the typed text stays in the box for correction.
                if (mi == null || mi.MemberName == null || mi.MemberName == "")
                {
                    txtCardPush.Focus();
                    BaseProcess.Msg("检索不到相应的会员");
                    lblMemberName.Text = "非会员";
                    MemberID = "";
                }
                else
                {
                    lblMemberName.Text = mi.MemberName;
                    MemberID = mi.GID;
                    // On success every line is re-priced for the new member and the box is
                    // cleared.
                    ReSumDeduct();
                    txtCardPush.Text = "";
                }
            }
        }

        /// <summary>
        /// 扫描商品条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string ScanStr = txtScan.Text;
                if (ScanStr == null || ScanStr == "")
                {
                    return;
                }
                // The box is cleared before the lookup, so the next scan starts on an empty box
                // even when the lookup shows a message.
                txtScan.Text = "";
                ScanProductNo(ScanStr);
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewBill_Click(object sender, EventArgs e)
        {
            // Every field that Load reads is reset first, so Load takes the new-bill path.
            GBL_GID = "";
            CurrentBillID = "";
            EditMode = 0;
            bi.BillID = "";
            MemberID = "";
            FrmBillingProductSale_Load(null, null);
            // The grid is cleared after Load because the new-bill path of Load leaves the existing
            // rows in place.
            dgvItemList.Rows.Clear();
            SumInfo();
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenBill_Click(object sender, EventArgs e)
        {
            FrmProductSaleBill f = new FrmProductSaleBill();
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string BillID = f.BillID;
                DataProcess.BillMain dbm = new DataProcess.BillMain();
                Entity.BillMainInfo bmi = dbm.GetItem(BillID);
                // A picked bill that no longer exists, shown by an empty BillCode, leaves the
                // current screen unchanged apart from a message.
                if (bmi.BillCode != null && bmi.BillCode != "")
                {
                    GBL_GID = BillID;
                    bi.BillID = BillID;
                    // Unlike the pending-bill path, this path also sets CurrentBillID, which
                    // reprint reads.
                    CurrentBillID = BillID;
                    // The member is taken from the stored bill so that Load shows that member's
                    // name.
                    MemberID = bmi.MemberID;
                    FrmBillingProductSale_Load(null, null);
                }
                else
                {
                    BaseProcess.Msg("单据已经不存在");
                }
            }
        }

        /// <summary>
        /// 重打
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintAgain_Click(object sender, EventArgs e)
        {
            DataProcess.BillMain dbm = new DataProcess.BillMain();
            // Reprint looks up CurrentBillID; when it is empty or no longer found, nothing
            // happens.
            Entity.BillMainInfo bmi = dbm.GetItem(CurrentBillID);
            if (bmi.BillCode != null && bmi.BillCode != "")
            {
                // The receipt file path comes from the bill code. The file name is the MD5 of the
                // whole code plus ".pt", inside PrintsFolder under a folder named by the MD5 of
                // the code's first nine characters, or of the whole code when it is shorter.
                string SaveFileName = FuncUtility.Utils.MD5(bmi.BillCode) + ".pt";
                string Temp1Folder = "";
                if (bmi.BillCode.Length >= 9)
                {
                    Temp1Folder = FuncUtility.Utils.MD5(bmi.BillCode.Substring(0, 9));
                }
                else
                {
                    Temp1Folder = FuncUtility.Utils.MD5(bmi.BillCode);
                }
                string SaveFilePath = Path.Combine(Application.StartupPath, "PrintsFolder\\" + Temp1Folder);
                string SaveFileFullPath = SaveFilePath + "\\" + SaveFileName;
                if (File.Exists(SaveFileFullPath))
                {
                    FileStream fs = new FileStream(SaveFileFullPath, FileMode.Open, FileAccess.Read);
                    byte[] fileBuffer = new byte[fs.Length];
                    fs.Read(fileBuffer, 0, fileBuffer.Length);
                    fs.Dispose();
                    fs.Dispose();
                    try
                    {
                        // The file holds a serialized PrintItemInfo array; any failure to read or
                        // show it ends in a format message instead of printing.
                        Entity.PrintItemInfo[] pis = (Entity.PrintItemInfo[])FuncUtility.Utils.Deserialize(fileBuffer);
                        FrmPrint fp = new FrmPrint(pis, 1, bmi.BillCode, true);
                        fp.ShowDialog();
                    }
                    catch
                    {
                        BaseProcess.Msg("打印文件不是有效的格式！");
                    }
                }
                else
                {
                    BaseProcess.Msg("打印文件不存在！可能原因：\r\n1：可能此业务单不是在本机结账的\r\n2：打印文件已被删除！");
                }
            }
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            // A read-only bill is never saved, even through the F2 key or the checkout path.
            if (EditMode == 2)
            {
                return;
            }
            // The bill code must be non-empty after SafeString and trimming.
            string AcceptBillCode = FuncUtility.Utils.SafeString(txtBillCode.Text.Trim());
            decimal TotalPayPrice = 0;
            decimal TotalOrignPrice = 0;
            if (AcceptBillCode == "")
            {
                BaseProcess.Msg("业务单号必须填写");
                txtBillCode.Focus();
                return;
            }
            // Staff and depot come from the selected combo items; the staff placeholder carries an
            // empty GID.
            string SaleStaffID = ((Entity.StaffInfo)cboSaleStaff.SelectedItem).GID;
            string SaleStaffName = ((Entity.StaffInfo)cboSaleStaff.SelectedItem).StaffName;
            DataProcess.Product dp = new DataProcess.Product();
            DataProcess.Staff ds = new DataProcess.Staff();
            ArrayList BillItemArray = new ArrayList();
            ArrayList BillItemSaleArray = new ArrayList();
            if (dgvItemList.Rows != null && dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    Entity.BillItemInfo bii = new Entity.BillItemInfo();
                    bii.GID = dgvItemList.Rows[i].Cells["GID"].Value.ToString();
                    bii.ItemType = (int)ItemType.Product;
                    string ProductCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();
                    // ItemID is looked up again by product code. Rows whose product no longer
                    // resolves still count in the totals but are left out of the saved items.
                    Entity.ProductInfo pi = dp.GetItemByProductCode(ProductCode);
                    bii.ItemID = pi.GID;
                    bii.ItemName = dgvItemList.Rows[i].Cells["vProductName"].Value.ToString();
                    bii.Discount = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["Discount"].Value.ToString());
                    bii.TotalFee = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalPrice"].Value.ToString());
                    bii.DeductFee = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["DeductPrice"].Value.ToString());
                    bii.OrignFee = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString());
                    bii.UsageAmt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                    bii.ConsumeType = (int)ControlLibs.BaseInputType.ConsumeType.普通消费;
                    bii.SuitRefererID = "";
                    bii.ItemTag = "";
                    TotalPayPrice += bii.TotalFee;
                    // The original total is list price times quantity, matching the figure SumInfo
                    // shows.
                    TotalOrignPrice += bii.OrignFee * bii.UsageAmt;
                    if (bii.ItemID != null && bii.ItemID != "")
                    {
                        BillItemArray.Add(bii);
                    }
                    //构造业务提成人员：这里使用和销售人员一样的单品提成标准
                    if (SaleStaffID != null && SaleStaffID != "")
                    {
                        // The same salesperson gets one commission row per grid row, with the line
                        // total as the performance amount.
                        Entity.StaffInfo si = ds.GetItem(SaleStaffID);
                        if (si.GID != null && si.GID != "")
                        {
                            Entity.BillProductSellInfo bpti = new Entity.BillProductSellInfo();
                            int IsNetCostTemp = 0;
                            bpti.ProductID = bii.ItemID;
                            bpti.StaffID = si.GID;
                            bpti.StaffCode = si.StaffCode;
                            bpti.StaffName = si.StaffName;
                            bpti.PerforAmt = bii.TotalFee;
                            // The consume type and gender passed here are fixed strings, the same
                            // values stored on the bill.
                            bpti.DeductScale = CalculateProductDeductScale(bpti.ProductID, bpti.StaffID, "普通消费", "女性", "", ref IsNetCostTemp);
                            bpti.IsNet = IsNetCostTemp;
                            // The commission amount is performance times scale, rounded to four
                            // places: 34 × 0.05 = 1.7.
                            bpti.DeductAmt = FuncUtility.Utils.RoundDecimal(bpti.PerforAmt * bpti.DeductScale, 4);
                            BillItemSaleArray.Add(bpti);
                        }
                    }
                }
            }
            Entity.BillItemInfo[] biis = (Entity.BillItemInfo[])BillItemArray.ToArray(typeof(Entity.BillItemInfo));
            Entity.BillProductSellInfo[] bpis = (Entity.BillProductSellInfo[])BillItemSaleArray.ToArray(typeof(Entity.BillProductSellInfo));
            Entity.BillMainInfo bmi = new Entity.BillMainInfo();
            bmi.DepotID = ((Entity.ProductDepotInfo)cboDepot.SelectedItem).GID;
            // BrandID is taken from the bi passed to the constructor.
            bmi.BrandID = bi.GID;
            bmi.MemberID = MemberID;
            bmi.MemberName = FuncUtility.Utils.SafeString(lblMemberName.Text);
            bmi.CustNum = 1;
            bmi.OperatorID = ControlLibs.BaseForm.GBL_OperatorID;
            bmi.OperatorName = ControlLibs.BaseForm.GBL_OperatorName;
            bmi.BillCode = AcceptBillCode;
            bmi.OrigPrice = TotalOrignPrice;
            bmi.ProjectFee = 0;
            bmi.ProductFee = TotalPayPrice;
            // Product and payable amounts are both the paid total; ProjectFee is always 0 on this
            // screen.
            bmi.ShouldPay = TotalPayPrice;
            bmi.Gender = "女性";
            bmi.Remark = txtRemark.Text;
            bmi.InputTime = dtpBillDate.Value;
            DataProcess.BillMain dbm = new DataProcess.BillMain();
            DataProcess.BillItem dbi = new DataProcess.BillItem();
            DataProcess.BillProductSell dbts = new DataProcess.BillProductSell();
            // An empty GBL_GID means insert: a new bill GID, then items and commissions, all
            // inside one transaction.
            if (GBL_GID == "")
            {
                bmi.GID = FuncUtility.Utils.GID;
                CurrentBillID = bmi.GID;
                BaseProcess.StartTrans();
                try
                {
                    if (dbm.Add(bmi))
                    {
                        for (int i = 0; i < biis.Length; i++)
                        {
                            biis[i].BillID = bmi.GID;
                            // Only lines without a GID are inserted; each gets a fresh GID first.
                            if (biis[i].GID == "")
                            {
                                biis[i].GID = FuncUtility.Utils.GID;
                                dbi.Add(biis[i]);
                            }
                        }
                        for (int i = 0; i < bpis.Length; i++)
                        {
                            bpis[i].BillID = bmi.GID;
                            bpis[i].GID = FuncUtility.Utils.GID;
                            dbts.Add(bpis[i]);
                        }
                        // Commit happens only after the main row and every item and commission
                        // call have returned.
                        BaseProcess.CommitTrans();
                        // During checkout CheckOutDirect suppresses the success message and the
                        // reset, so the grid and CurrentBillID remain for the payment dialog.
                        if (!CheckOutDirect)
                        {
                            BaseProcess.Msg("保存成功");
                            btnNewBill_Click(null, null);
                        }
                    }
                    else
                    {
                        // A false result from adding the main row rolls back and stops before any
                        // item is written.
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        if (!CheckOutDirect)
                        {
                            btnNewBill_Click(null, null);
                        }
                        return;
                    }
                }
                catch
                {
                    // Any exception inside the transaction rolls everything back, including rows
                    // already added.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    if (!CheckOutDirect)
                    {
                        btnNewBill_Click(null, null);
                    }
                }
            }
            else
            {
                // A non-empty GBL_GID updates the stored bill under the same GID.
                bmi.GID = GBL_GID;
                CurrentBillID = bmi.GID;
                BaseProcess.StartTrans();
                try
                {
                    if (dbm.Update(bmi))
                    {
                        for (int i = 0; i < biis.Length; i++)
                        {
                            biis[i].BillID = bmi.GID;
                            if (biis[i].GID == "")
                            {
                                biis[i].GID = FuncUtility.Utils.GID;
                                dbi.Add(biis[i]);
                            }
                            else
                            {
                                // Lines that already have a GID are updated; lines removed from
                                // the grid were deleted earlier by btnDeleteBill_Click.
                                dbi.Update(biis[i]);
                            }
                        }
                        // Commission rows are replaced as a whole: all rows for the bill are
                        // deleted and rebuilt from the grid, so they mirror the latest save.
                        dbts.DeleteByBillID(bmi.GID);
                        for (int i = 0; i < bpis.Length; i++)
                        {
                            bpis[i].BillID = bmi.GID;
                            bpis[i].GID = FuncUtility.Utils.GID;
                            dbts.Add(bpis[i]);
                        }
                        BaseProcess.CommitTrans();
                        if (!CheckOutDirect)
                        {
                            BaseProcess.Msg("保存成功");
                            btnNewBill_Click(null, null);
                        }
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("保存失败，数据已经回滚！");
                        if (!CheckOutDirect)
                        {
                            btnNewBill_Click(null, null);
                        }
                        return;
                    }
                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("保存失败，数据已经回滚！");
                    if (!CheckOutDirect)
                    {
                        btnNewBill_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// 计算薪资扣点比例
        /// </summary>
        private decimal CalculateProductDeductScale(string ProductID, string StaffID, string ConsumeType, string Gender, string SuitRefererID, ref int IsNetCost)
        {
            decimal Deduct = 0;
            DataProcess.Staff ds = new DataProcess.Staff();
            Entity.StaffInfo si = ds.GetItem(StaffID);
            // A staff member who no longer resolves gets scale 0.
            if (si.StaffName == null || si.StaffName == "")
            {
                return 0;
            }
            DataProcess.ProductDeduct dpd = new DataProcess.ProductDeduct();
            // The plan is keyed by the staff member's grade and the product; without one the scale
            // is 0.
            Entity.ProductDeductInfo pdi = dpd.GetItem(si.GradeID, ProductID);
            //如果有单品薪资扣点方案，直接采用这几方案
            if (pdi.GID != null && pdi.GID != "")
            {
                //物料单品在普通消费/折扣套餐下消耗掉的单品，如果有会员消费的话计算单品薪资扣点比例
                if (MemberID != null && MemberID != "")
                {
                    //普通消费
                    if (ConsumeType == "普通消费")
                    {
                        // With a member and ordinary consumption, the plan's DeductScale applies;
                        // any other consume type except the discount package leaves 0.
                        Deduct = pdi.DeductScale;
                    }
                    //折扣消费
                    if (ConsumeType == "折扣套餐")
                    {
                        if (SuitRefererID != null && SuitRefererID != "")
                        {
                            DataProcess.MemberDiscountSuit dmds = new DataProcess.MemberDiscountSuit();
                            Entity.MemberDiscountSuitInfo mdsi = dmds.GetItem(SuitRefererID);
                            if (mdsi.GID != null && mdsi.GID != "")
                            {
                                //拿出折扣消费时扣点比例：设置格式：StaffGradeSuitID:Deduct|StaffGradeSuitID:Deduct
                                string SuitDeduct = pdi.DiscountSuitDeduct;
                                // DiscountSuitDeduct is parsed as "SuitID:Deduct|SuitID:Deduct".
                                // With "A:0.1|B:0.2" and suit B the scale is 0.2. A missing or
                                // malformed entry leaves -1, which falls back to DeductScale; when
                                // several entries match, the last one wins.
                                string[] SuitDeductArray = SuitDeduct.Split('|');
                                decimal TempStaffDeduct = -1;
                                for (int s = 0; s < SuitDeductArray.Length; s++)
                                {
                                    if (SuitDeductArray[s].StartsWith(mdsi.SuitID + ":"))
                                    {
                                        string[] TempA = SuitDeductArray[s].Split(':');
                                        if (TempA.Length == 2)
                                        {
                                            TempStaffDeduct = FuncUtility.Utils.GetDecimal(TempA[1]);
                                        }
                                    }
                                }
                                if (TempStaffDeduct >= 0)
                                {
                                    Deduct = TempStaffDeduct;
                                }
                                else
                                {
                                    Deduct = pdi.DeductScale;
                                }
                            }
                            else
                            {
                                Deduct = pdi.DeductScale;
                            }
                        }
                        else
                        {
                            Deduct = pdi.DeductScale;
                        }
                    }
                }
                else
                {
                    //非会员消费：衡量方式很多，不做区分了
                    Deduct = pdi.DeductScale;
                }
                // IsNetCost is written only when a plan exists; otherwise the caller's value stays
                // as it was.
                IsNetCost = pdi.IsReduceCost;
                return Deduct;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 取挂
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetBill_Click(object sender, EventArgs e)
        {
            // The picker lists bills held for later; cancelling it starts a new bill.
            FrmProductSaleBillUnCheckout f = new FrmProductSaleBillUnCheckout();
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string BillID = f.BillID;
                DataProcess.BillMain dbm = new DataProcess.BillMain();
                Entity.BillMainInfo bmi = dbm.GetItem(BillID);
                if (bmi.BillCode != null && bmi.BillCode != "")
                {
                    // This path sets GBL_GID, bi.BillID and MemberID, but not CurrentBillID.
                    GBL_GID = BillID;
                    bi.BillID = BillID;
                    MemberID = bmi.MemberID;
                    FrmBillingProductSale_Load(null, null);
                    return;
                }
                else
                {
                    BaseProcess.Msg("单据已经不存在");
                    return;
                }
            }
            else
            {
                btnNewBill_Click(null, null);
            }
        }

        /// <summary>
        /// 删除所选单品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteBill_Click(object sender, EventArgs e)
        {
            if (dgvItemList.Rows.Count > 0)
            {
                if (BaseProcess.Confirm("确认删除所选商品吗？"))
                {
                    // The key read from the selected row is its bill-item GID. A non-empty one is
                    // deleted from storage at once, outside any transaction and before the bill is
                    // saved.
                    string pkv = (string)BaseProcess.FindKeyValueFormGridSingle(dgvItemList);
                    //如果有明细ID则删除
                    if (pkv != "")
                    {
                        DataProcess.BillItem dbi = new DataProcess.BillItem();
                        dbi.Delete(pkv);
                    }
                    //如果焦点不在其中则删除
                    if (!dgvItemList.Focused)
                    {
                        // The row leaves the grid only when the grid itself does not hold focus.
                        dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                        SumInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 结算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            if (EditMode == 2)
            {
                return;
            }
            // The flag is raised only around the save, so a plain F2 save still shows its message
            // and resets the screen.
            CheckOutDirect = true;
            btnSaveBill_Click(null, null);
            CheckOutDirect = false;
            // The payment dialog works on CurrentBillID, which the save just set.
            FrmEasyCheckOut f = new FrmEasyCheckOut(CurrentBillID);
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                CurrentBillID = "";
                // A confirmed payment clears the bill ID and starts a new bill.
                btnNewBill_Click(null, null);
            }
            else
            {
                new DataProcess.BillItem();
                // Cancelling reloads the just-saved bill from storage, so the rows carry their
                // stored GIDs and the next save updates them instead of inserting them again.
                bi.BillID = CurrentBillID;
                GBL_GID = CurrentBillID;
                FrmBillingProductSale_Load(null, null);
            }
        }

        /// <summary>
        /// 查找商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchProduct_Click(object sender, EventArgs e)
        {
            FrmProductSelect fps = new FrmProductSelect();
            if (fps.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Entity.ProductInfo pi = fps.SelectedItem;
                // A picked product goes through ScanProductNo, so it gets the same stock check,
                // pricing and merge as a scanned one.
                ScanProductNo(pi.ProductCode);
            }
        }

        /// <summary>
        /// 查找会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFindMember_Click(object sender, EventArgs e)
        {
            FrmMemberFind f = new FrmMemberFind();
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                MemberID = f.MemberID;
                lblMemberName.Text = f.MemberName;
                // Choosing a member re-prices every line at once.
                ReSumDeduct();
            }
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindDepot()
        {
            DataProcess.ProductDepot dpa = new DataProcess.ProductDepot();
            Entity.ProductDepotInfo[] dais = dpa.GetList();
            if (dais.Length <= 0)
            {
                // With no depot at all, DialogResult is set to Cancel, which closes the form when
                // it is shown as a dialog.
                BaseProcess.Msg("没有设置仓库！请先设置");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            DataProcess.BillMain dmb = new DataProcess.BillMain();
            // The depot returned by GetLastDepotID is preferred; failing that, a depot flagged as
            // default is used, the last flagged one if several are.
            string LastDepotID = dmb.GetLastDepotID();
            Entity.ProductDepotInfo LastProductDepotInfo = null;
            for (int i = 0; i < dais.Length; i++)
            {
                if (dais[i].GID == LastDepotID)
                {
                    LastProductDepotInfo = dais[i];
                }
            }
            if (LastProductDepotInfo == null)
            {
                for (int i = 0; i < dais.Length; i++)
                {
                    if (dais[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                    {
                        LastProductDepotInfo = dais[i];
                    }
                }
            }
            if (LastProductDepotInfo == null)
            {
                BaseProcess.Msg("没有设置默认仓库！请先设置");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The list has no placeholder entry, so a depot is always selected when this call is
            // reached.
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", (object[])dais, null, LastProductDepotInfo);
        }

        /// <summary>
        /// 重新计算折扣/合计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItemList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Each branch recomputes the columns that depend on the edited one, and every path
            // ends in SumInfo.
            if (dgvItemList.Columns[e.ColumnIndex].Name == "UnitAmt") //修改了数量会影响到价格
            {
                //默认
                decimal Amt = 1;
                // An empty quantity, or one reading exactly "0", is reset to 1 and priced as 1. A
                // discounted price of 4.5 with quantity 3 gives a total of 13.5.
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    Amt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                //原价不变
                decimal Price = 0;
                decimal TotalPrice = 0;
                Price = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value.ToString());
                TotalPrice = Price * Amt;
                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = FuncUtility.Utils.RoundDecimal(TotalPrice, 4);
            }
            if (dgvItemList.Columns[e.ColumnIndex].Name == "Discount") //修改了折扣，则会影响到折后价和合计
            {
                //默认
                decimal Scale = 1;
                // An empty discount is reset to 1 and priced as 1, which gives the list price.
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                }
                else
                {
                    Scale = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                decimal Amt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal Price = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                // The discounted price is list price times discount: 20 × 0.85 = 17, and the total
                // is 17 × 2 = 34, both rounded to four places.
                decimal DeductPrice = FuncUtility.Utils.RoundDecimal(Price * Scale, 4);
                decimal TotalPrice = FuncUtility.Utils.RoundDecimal(DeductPrice * Amt, 4);
                dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value = DeductPrice;
                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = TotalPrice;
            }
            if (dgvItemList.Columns[e.ColumnIndex].Name == "DeductPrice") //修改了折后单价，则会影响到折扣和费用合计
            {
                decimal DeductPrice = 0;
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    DeductPrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                decimal UnitAmt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal OrignSalePrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                decimal Discount = 0;
                // The discount is recovered as a ratio: 15 over 20 gives 0.75. A zero list price
                // leaves it at 0.
                if (OrignSalePrice > 0)
                {
                    Discount = FuncUtility.Utils.RoundDecimal(DeductPrice / OrignSalePrice, 4);
                }
                decimal TotalPrice = FuncUtility.Utils.RoundDecimal(DeductPrice * UnitAmt, 4);
                dgvItemList.Rows[e.RowIndex].Cells["Discount"].Value = Discount;
                dgvItemList.Rows[e.RowIndex].Cells["TotalPrice"].Value = TotalPrice;
            }
            if (dgvItemList.Columns[e.ColumnIndex].Name == "TotalPrice") //修改了费用合计，则会影响到折后单价和折扣
            {
                decimal TotalPrice = 0;
                if (dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                }
                else
                {
                    TotalPrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
                decimal UnitAmt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["UnitAmt"].Value.ToString());
                decimal OrignSalePrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[e.RowIndex].Cells["SalePrice"].Value.ToString());
                decimal Discount = 0;
                decimal DeductPrice = 0;
                // The total is spread back into a ratio: a total of 30 for 2 units listed at 20
                // gives 0.75 and a discounted price of 15. A zero list price or quantity sets both
                // to 0.
                if (OrignSalePrice > 0 && UnitAmt > 0)
                {
                    Discount = FuncUtility.Utils.RoundDecimal(TotalPrice / (OrignSalePrice * UnitAmt), 4);
                    DeductPrice = OrignSalePrice * Discount;
                }
                dgvItemList.Rows[e.RowIndex].Cells["Discount"].Value = Discount;
                dgvItemList.Rows[e.RowIndex].Cells["DeductPrice"].Value = DeductPrice;
            }
            SumInfo();
        }

        /// <summary>
        /// 限制只能录入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItemList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Every grid column is a text box column, so the cast holds; the handler filters the
            // keys typed into the in-cell editor.
            CellEditItem = (DataGridViewTextBoxEditingControl)e.Control;
            CellEditItem.SelectAll();
            CellEditItem.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);  
        }

        /// <summary>
        /// 只能录入小数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (character codes 48 to 57), the decimal point (46) and backspace (8) are
            // accepted; any other key is swallowed.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57) || Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8)
            {
                DataGridViewTextBoxEditingControl tb = sender as DataGridViewTextBoxEditingControl;
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    // A point is refused while the editor is empty.
                    if (tb.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    float t = 0;
                    bool b1=false;
                    bool b2=false;
                    // A point is also refused when the current text parses but the text plus a
                    // point does not, as with "1.5" which already holds one.
                    b1 = float.TryParse(tb.Text, out t);
                    b2 = float.TryParse(tb.Text + e.KeyChar.ToString(), out t);
                    if (!b2)
                    {
                        if(b1)
                        {
                            e.Handled = true;
                            return;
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
                // For the Discount column the test reads the cell's committed value, not the text
                // being typed. Once the stored discount exceeds 1, further keys in that cell are
                // refused.
                if (dgvItemList.CurrentCell.OwningColumn.Name == "Discount")
                {
                    decimal dc = FuncUtility.Utils.GetDecimal(dgvItemList.CurrentCell.Value.ToString());
                    if (dc > 1)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        e.Handled = false;
                        return;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 清除会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearMember_Click(object sender, EventArgs e)
        {
            // Lines keep the prices computed for the previous member; nothing is re-priced here.
            MemberID = "";
            lblMemberName.Text = "非会员";
        }

        /// <summary>
        /// 重新计算折扣
        /// </summary>
        private void ReSumDeduct()
        {
            if (dgvItemList.Rows.Count > 0)
            {
                DataProcess.Product dp = new DataProcess.Product();
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    //拿到数值
                    string ProductCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();
                    decimal UnitAmt = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                    decimal SalePrice = FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["SalePrice"].Value.ToString());
                    Entity.ProductInfo pi = dp.GetItemByProductCode(ProductCode);
                    if (pi.ProductName != null && pi.ProductName != "")
                    {
                        //拿到折后新值
                        decimal DeductValue = GetDeductProductFee(MemberID, pi.GID, SalePrice);
                        decimal Discount = 1;
                        decimal TotalPrice = 0;
                        if (SalePrice > 0)
                        {
                            // List price 50 with a new price of 45 gives discount 0.9, and
                            // quantity 2 gives total 90. This total is not rounded, unlike the one
                            // in the edit handler.
                            Discount = FuncUtility.Utils.RoundDecimal(DeductValue / SalePrice, 4);
                        }
                        TotalPrice = UnitAmt * DeductValue;
                        dgvItemList.Rows[i].Cells["DeductPrice"].Value = DeductValue;
                        dgvItemList.Rows[i].Cells["Discount"].Value = Discount;
                        dgvItemList.Rows[i].Cells["TotalPrice"].Value = TotalPrice;
                    }
                }
            }
            SumInfo();
        }

        /// <summary>
        /// 检测库房里是否有足够的商品
        /// </summary>
        /// <param name="pi"></param>
        /// <param name="DepotID"></param>
        /// <returns></returns>
        private bool IsProductEnough(string DepotID, Entity.ProductInfo pi)
        {
            DataProcess.ProductBalance dpb = new DataProcess.ProductBalance();
            decimal CurrentBalance = dpb.GetBalance(DepotID, pi.GID);
            decimal CurrentUseAmount = 0;
            // The quantity already in the grid for the same code is added up, so stock is checked
            // against the whole bill.
            if (dgvItemList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvItemList.Rows.Count; i++)
                {
                    if (dgvItemList.Rows[i].Cells["UnitAmt"].Value != null && dgvItemList.Rows[i].Cells["ProductCode"].Value != null)
                    {
                        string TempCode = dgvItemList.Rows[i].Cells["ProductCode"].Value.ToString();
                        if (TempCode == pi.ProductCode)
                        {
                            CurrentUseAmount += FuncUtility.Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                        }
                    }
                }
            }
            // The comparison is strict: a line is added only while stock exceeds the quantity
            // already listed. With a balance of 3, two listed units pass and three listed units
            // fail.
            if ((CurrentBalance  > CurrentUseAmount))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
