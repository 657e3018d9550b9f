/*
 * Works out the price to charge for one product on a quick bill and handles the form's item
 * search, shortcut keys and row deletion. For a member, the pricing step builds a
 * birthday-promotion price and either a grade-specific product price or a grade-wide price, then a
 * timed-promotion price for any customer. All candidates go to FrmDiscountConfirm, where the
 * cashier picks the final amount. Search buttons put the chosen item into the add button's Tag and
 * code box, then run the add handler directly. Deleting rows updates the grids, the database and
 * the shared arrays CM_bjsi and CM_bpsi, then recomputes the bill totals.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using ControlLibs;
using Entity;
using FuncUtility;
using DataProcess;

namespace RetailShop.Business
{
    public partial class FrmBillingQuick : BaseForm
    {
        /// <summary>
        /// Every candidate price starts at OrignFee, so a promotion that does not apply shows the
        /// original price in the dialog. Each promotion value is read the same way: above 1 it is a
        /// fixed price, otherwise a multiplier. With OrignFee 200, a value of 0.8 gives 160, a
        /// value of 150 gives 150, and a value of exactly 1 gives 200. The result is 0 for a zero
        /// price or a missing member, the dialog's DeductFee on OK, or OrignFee otherwise.
        /// </summary>
        private decimal GetDeductProductFee(string MemberID, string ProductID, decimal OrignFee)
        {
            //原价格，自动计算的生日特惠价格，自动计算的培养等级产品优惠价格，自动计算的定时特惠价格，自动计算的会员专项折扣 
            decimal birthFee = OrignFee, levelFee = OrignFee, timeFee = OrignFee, memberFee = OrignFee;
            // This becomes true only when a grade-specific product discount record is found, and
            // the dialog receives it as its last argument.
            bool isPresented = false;
            // A zero price returns at once, with no lookups and no dialog.
            if (OrignFee == 0)
            {
                return 0;
            }

            MemberInfo mi = null;
            DataProcess.Member m = new DataProcess.Member();

            //先获取会员信息
            if (MemberID != "")
            {
                // mi is only loaded for a non-empty MemberID, and every later block that reads mi
                // is guarded by the same check.
                mi = m.GetItem(MemberID);
                // An empty member name counts as "member not found". The user is told the bill is
                // invalid and the price becomes 0.
                if (mi.MemberName == null || mi.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！");
                    return 0;
                }
            }

            //获取会员生日特惠折扣价格
            if (MemberID != "")
            {
                PloyBirth ploy = new PloyBirth();
                // An empty PloyName means no enabled birthday promotion, so birthFee stays at
                // OrignFee.
                PloyBirthInfo pbi = ploy.GetEnabledItem();
                if (pbi.PloyName != null && pbi.PloyName != "")
                {
                    #region 判断是否在生日月份内，如果是，使用生日折扣优惠价格
                    // The birthday check uses the bill's entry date from the picker, not the
                    // clock, so a back-dated bill is judged by its own date.
                    DateTime currDate = this.dtpInputTime.Value;

                    // IsBirthMonth equal to 1 matches the whole birth month. Any other value
                    // matches a window of Interval days on each side of the bill date.
                    if (pbi.IsBirthMonth == 1)
                    {
                        //是否使用阴历
                        if (mi.BirthType == "Lunar")
                        {
                            // For lunar birthdays the bill date is converted so its Chinese month
                            // can be compared with the stored BirthMonth. The product must either
                            // appear in ProductProperty as text or the list must be "all".
                            ChineseDate cd = new ChineseDate(currDate.Year, currDate.Month, currDate.Day);
                            //如果当前月份与生日月份相等，并且指定的商品在允许列表内
                            if (mi.BirthMonth == cd.ChineseMonth && (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                //如果大于1是随便指定，小于指定的是打多少折.
                                if (pbi.ProductDiscount > 1)
                                {
                                    // A fixed price above 1 replaces the original price outright.
                                    birthFee = pbi.ProductDiscount;
                                }
                                else
                                {
                                    // A value of 1 or below is a discount rate, for example 0.9 of
                                    // 100 gives 90.
                                    birthFee = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                        else
                        {
                            //如果当前月份与生日月份相等，并且指定的商品在允许列表内
                            if (mi.BirthMonth == currDate.Month && (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all"))
                            {
                                //如果大于1是随便指定，小于指定的是打多少折.
                                if (pbi.ProductDiscount > 1)
                                {
                                    // Same fixed-price rule as the lunar branch, here applied to a
                                    // Gregorian birth month.
                                    birthFee = pbi.ProductDiscount;
                                }
                                else
                                {
                                    // Gregorian birth-month discount rate applied to the original
                                    // price.
                                    birthFee = OrignFee * pbi.ProductDiscount;
                                }
                            }
                        }
                    }
                    else//判断是否在生日的提前期内
                    {
                        //获取能优惠的前后各几日
                        int interval = pbi.Interval;
                        //阴历日期的清单
                        string strList = "";
                        //公历日期的清单
                        string stsList = "";
                        //取出来前后的几天日期形成可选集
                        for (int i = -interval; i < interval + 1; i++)
                        {
                            // The window runs from -Interval to +Interval inclusive. With Interval
                            // 2 and a bill date of 5 March, the Gregorian list becomes
                            // ":3-3::3-4::3-5::3-6::3-7:". Interval 0 covers only the bill date.
                            // Each entry is wrapped in colons, so searching ":3-1:" cannot match
                            // inside ":3-13:".
                            DateTime cdate = currDate.AddDays(i);
                            // The lunar month-day of each day in the window is collected in
                            // parallel, so a lunar birthday is matched against the same span.
                            ChineseDate cd = new ChineseDate(cdate.Year, cdate.Month, cdate.Day);
                            //阴历用
                            strList += ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
                            //不是阴历用
                            stsList += ":" + cdate.Month + "-" + cdate.Day + ":";

                        }

                        //判断是否在这些日期内
                        //如果是阴历
                        if (mi.BirthType == "Lunar")
                        {
                            ChineseDate cd = new ChineseDate(currDate.Year, currDate.Month, currDate.Day);

                            // Searches the lunar list for the member's month-day wrapped in the
                            // same colons used when building it.
                            if (strList.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                            {
                                //指定的商品在允许列表内
                                if (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all")
                                {
                                    //如果大于1是随便指定，小于指定的是打多少折.
                                    if (pbi.ProductDiscount > 1)
                                    {
                                        // Birthday-window fixed price for a lunar birthday.
                                        birthFee = pbi.ProductDiscount;
                                    }
                                    else
                                    {
                                        // Birthday-window discount rate for a lunar birthday.
                                        birthFee = OrignFee * pbi.ProductDiscount;
                                    }
                                }
                            }
                        }
                        else//非阴历
                        {
                            //是否在这段日期内
                            if (stsList.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                            {
                                //指定的商品在允许列表内
                                if (pbi.ProductProperty.IndexOf(ProductID) > -1 || pbi.ProductProperty == "all")
                                {
                                    //如果大于1是随便指定，小于指定的是打多少折. 
                                    if (pbi.ProductDiscount > 1)
                                    {
                                        // Birthday-window fixed price for a Gregorian birthday.
                                        birthFee = pbi.ProductDiscount;
                                    }
                                    else
                                    {
                                        // Birthday-window discount rate for a Gregorian birthday.
                                        birthFee = OrignFee * pbi.ProductDiscount;
                                    }
                                }

                            }
                        }
                    }
                    #endregion
                }
            }

            //获取会员培养优惠项全额折扣价格
            if (MemberID != "")
            {
                ProductDiscount pd = new ProductDiscount();
                // Looks up a discount tied to both this product and the member's grade. A
                // non-empty GradeName means a record was found.
                ProductDiscountInfo pdi = pd.GetItem(ProductID, mi.GradeID);
                //如果有效就取值
                if (pdi.GradeName != null && pdi.GradeName != "")
                {
                    // Because of the else branch below, at most one of levelFee and memberFee
                    // moves away from OrignFee.
                    isPresented = true;
                    if (pdi.Scale > 1)
                    {
                        // Grade-specific fixed price.
                        levelFee = pdi.Scale;
                    }
                    else
                    {
                        // Grade-specific discount rate.
                        levelFee = OrignFee * pdi.Scale;
                    }
                }
                else//获取会员折扣项优惠价格
                {
                    // The grade-wide discount is used only when no product-specific grade discount
                    // exists.
                    MemberGrade mg = new MemberGrade();
                    MemberGradeInfo mgi = mg.GetItem(mi.GradeID);
                    // An empty GradeName means the grade was not found, and memberFee stays at
                    // OrignFee.
                    if (mgi.GradeName != null && mgi.GradeName != "")//如果取到值就可以用了
                    {
                        if (mgi.ProductDiscount > 1)
                        {
                            // Grade-wide fixed price.
                            memberFee = mgi.ProductDiscount;
                        }
                        else
                        {
                            // Grade-wide discount rate.
                            memberFee = OrignFee * mgi.ProductDiscount;
                        }
                    }
                }
            }

            //获取定时特惠价格
            PloyDiscount ployT = new PloyDiscount();
            // The timed promotion is checked for every sale, not only for members.
            PloyDiscountInfo pdi2 = ployT.GetEnabledItem();
            if (pdi2.PloyName != null && pdi2.PloyName != "")
            {
                // Unlike the birthday check, the hour comes from the system clock as an unpadded
                // 0–23 number. At 9 o'clock the search is ":9:" against EffectHours.
                string hour = DateTime.Now.Hour.ToString();
                // EffectHours is searched for the current hour wrapped in colons.
                if (pdi2.EffectHours.IndexOf(":" + hour + ":") > -1)
                {
                    // "all" applies the timed promotion to every product.
                    if (pdi2.ProductProperty == "all")
                    {
                        //如果大于1是随便指定，小于指定的是打多少折.
                        if (pdi2.ProductDiscount > 1)
                        {
                            // Timed fixed price for all products.
                            timeFee = pdi2.ProductDiscount;
                        }
                        else
                        {
                            // Timed discount rate for all products.
                            timeFee = OrignFee * pdi2.ProductDiscount;
                        }
                    }
                    else if (pdi2.ProductProperty.IndexOf(ProductID + ":") > -1)
                    {
                        //如果大于1是随便指定，小于指定的是打多少折.
                        if (pdi2.ProductDiscount > 1)
                        {
                            // Here the product list is searched for ProductID followed by ":",
                            // unlike the birthday list, which is searched for the bare ID.
                            timeFee = pdi2.ProductDiscount;
                        }
                        else
                        {
                            // Timed discount rate for listed products.
                            timeFee = OrignFee * pdi2.ProductDiscount;
                        }
                    }
                }
            }

            // The dialog shows all candidate prices. The amount charged is whatever it returns as
            // DeductFee.
            FrmDiscountConfirm frmdc = new FrmDiscountConfirm(OrignFee, birthFee, levelFee, timeFee, memberFee, isPresented);
            if (frmdc.ShowDialog(this) == DialogResult.OK)
            {
                return frmdc.DeductFee;
            }
            // Closing the dialog without OK charges the full original price.
            return OrignFee;
        }

        #region 事件
        /// <summary>
        /// 通过选择窗口加载项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchProject_Click(object sender, EventArgs e)
        {
            //先判断是不是能操作
            if (this.btnSearchProject.Enabled)
            {
                // Runs only while the button is enabled, so the F-key and search paths follow the
                // form's current editing state.
                FrmProjectSelect frm = new FrmProjectSelect();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProjectInfo pi = frm.SelectedItem;
                    // The selected item travels to the add handler through the button's Tag and
                    // the code box. The handler is then called with null sender and args.
                    this.btnAddProject.Tag = pi;
                    this.txtProjectCode.Text = pi.ProjectCode;
                    btnAddProject_Click(null, null);
                }
            }
        }

        private void btnSearchProduct_Click(object sender, EventArgs e)
        {
            if (this.btnSearchProduct.Enabled)
            {
                FrmProductSelect frm = new FrmProductSelect();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // Same hand-off for products, through btnAddProduct's Tag and txtProductCode.
                    ProductInfo pi = frm.SelectedItem;
                    this.btnAddProduct.Tag = pi;
                    this.txtProductCode.Text = pi.ProductCode;
                    btnAddProduct_Click(null, null);
                }
            }
        }


        private void FrmBillingQuick_KeyDown(object sender, KeyEventArgs e)
        {
            // CompareTo equal to 0 requires Alt to be the only modifier, so Ctrl+Alt+Enter matches
            // neither shortcut. Alt+Enter saves.
            if ((e.Modifiers.CompareTo(Keys.Alt) == 0) && e.KeyCode == Keys.Return)//保存
            {
                btnSave_Click(null, null);
                return;
            }

            // Ctrl+Enter checks out.
            if ((e.Modifiers.CompareTo(Keys.Control) == 0) && e.KeyCode == Keys.Return)//结账
            {
                btnCheckOut_Click(null, null);
                return;
            }
            switch (e.KeyCode)
            {
                // F1 focuses the bill item grid.
                case (Keys.F1):
                    this.dgvBillItem.Focus();
                    break;
                case (Keys.F2):
                    // F2 focuses the staff grid. Delete acts on whichever of the two grids has
                    // focus.
                    this.dgvBillStaffs.Focus();
                    break;
                case (Keys.F3):
                    // F3 switches to the project tab if needed, then adds whatever is in the
                    // project code box.
                    if (this.tcItemSelect.SelectedTab != this.tpProjectSale)
                    {
                        this.tcItemSelect.SelectedTab = this.tpProjectSale;
                    }
                    btnAddProject_Click(null, null);
                    break;
                case (Keys.F4):
                    // F4 does the same for the product tab and product code.
                    if (this.tcItemSelect.SelectedTab != this.tpProductSale)
                    {
                        this.tcItemSelect.SelectedTab = this.tpProductSale;
                    }
                    btnAddProduct_Click(null, null);
                    break;
                case (Keys.F12):
                    // F12 moves focus to the running-code box.
                    this.txtRunningCode.Focus();
                    break;
                case (Keys.Delete):
                    // Delete is caught on the form whatever has focus. DeleteSelectedGridRow
                    // itself checks which grid is focused.
                    DeleteSelectedGridRow();
                    break;
            }
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// Chooses a branch by which grid has focus, and with neither nothing is removed. Totals
        /// and the selection handler run at the end in every case.
        /// </summary>
        private void DeleteSelectedGridRow()
        {
            if (dgvBillItem.Focused)
            {
                if (this.dgvBillItem.CurrentRow != null)
                {
                    //现获取之后的操作
                    string pID = this.dgvBillItem.CurrentRow.Cells["pID"].Value.ToString();//在数据库里代表的数据主键
                    // Cell values are read with ToString before confirming, and these copies are
                    // still used after the row leaves the grid.
                    string pItemID = this.dgvBillItem.CurrentRow.Cells["pItemID"].Value.ToString();//代表的项目或产品编号
                    string pItemType = this.dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();//类别
                    string pItemTag = this.dgvBillItem.CurrentRow.Cells["pItemTag"].Value.ToString();
                    string pItemName = this.dgvBillItem.CurrentRow.Cells["pItemName"].Value.ToString();
                    if (BaseProcess.Confirm("确认删除“" + pItemName + "”吗？"))
                    {
                        // An empty pID marks a row not yet saved, so it is only removed from the
                        // grid.
                        if (pID != null && pID != "")
                        {
                            //从数据库里直接删除条目
                            BillItem bi = new BillItem();
                            bi.Delete(pID);
                        }
                        this.dgvBillItem.Rows.Remove(this.dgvBillItem.CurrentRow);
                        // Rows typed "项目" are projects. Every other type is handled as a product.
                        if (pItemType == "项目")
                        {
                            if (CM_bjsi != null)
                            {
                                //从序列里删除
                                ArrayList ar = new ArrayList();
                                for (int i = 0; i < CM_bjsi.Length; i++)
                                {
                                    // Project service entries are matched on both ProjectID and
                                    // ItemTag. Saved matches (non-empty GID) are deleted from the
                                    // database, and all matches are left out of the rebuilt array.
                                    if (CM_bjsi[i].ProjectID == pItemID && CM_bjsi[i].ItemTag == pItemTag)
                                    {
                                        if (CM_bjsi[i].GID != "")
                                        {
                                            //删除db中的
                                            BillProjectServer bps = new BillProjectServer();
                                            bps.Delete(CM_bjsi[i].GID);
                                        }
                                    }
                                    else
                                    {
                                        ar.Add(CM_bjsi[i]);
                                    }
                                }
                                //签给总的数组
                                CM_bjsi = (BillProjectServerInfo[])ar.ToArray(typeof(BillProjectServerInfo));
                            }
                        }
                        else
                        {
                            if (CM_bpsi != null)
                            {
                                ArrayList ar = new ArrayList();
                                for (int i = 0; i < CM_bpsi.Length; i++)
                                {
                                    // Product sales entries are dropped by ProductID alone,
                                    // removing every sales-staff line for that product.
                                    if (CM_bpsi[i].ProductID != pItemID)
                                    {
                                        ar.Add(CM_bpsi[i]);
                                    }
                                }
                                CM_bpsi = (BillProductSellInfo[])ar.ToArray(typeof(BillProductSellInfo));
                            }
                        }
                        BaseProcess.Msg("删除条目成功");
                    }
                }
            }

            // Which branch runs depends on the type of the current row in the item grid, not in
            // the staff grid.
            if (dgvBillStaffs.Focused && this.dgvBillItem.CurrentRow != null && this.dgvBillStaffs.CurrentRow != null)
            {
                string sItemType = this.dgvBillItem.CurrentRow.Cells["pItemType"].Value.ToString();
                if (sItemType == "项目")
                {
                    // A staff row without an sID cell value leaves the method early, which also
                    // skips the total recalculation.
                    if (this.dgvBillStaffs.CurrentRow.Cells["sID"] == null || this.dgvBillStaffs.CurrentRow.Cells["sID"].Value == null) return;
                    string sID = ((System.Windows.Forms.DataGridView)(this.dgvBillStaffs)).CurrentRow.Cells["sID"].Value.ToString();//数据主键
                    string sItemID = this.dgvBillStaffs.CurrentRow.Cells["sItemID"].Value.ToString();
                    string ProcessID = this.dgvBillStaffs.CurrentRow.Cells["sProcessID"].Value.ToString();
                    string sItemTag = this.dgvBillStaffs.CurrentRow.Cells["sItemTag"].Value.ToString();
                    //如果是项目中的项目序列
                    if (CM_bjsi != null)
                    {
                        ArrayList ar = new ArrayList();
                        for (int i = 0; i < CM_bjsi.Length; i++)
                        {
                            // Matched on ProjectID, ItemTag and ProcessID. The entry is kept but
                            // its staff and deduction fields are blanked, so the process step
                            // stays with no one assigned.
                            if (CM_bjsi[i].ProjectID == sItemID && CM_bjsi[i].ItemTag == sItemTag && CM_bjsi[i].ProcessID == ProcessID)
                            {
                                CM_bjsi[i].DeductScale = 0;
                                CM_bjsi[i].RunningCode = "";
                                CM_bjsi[i].RunningID = "";
                                CM_bjsi[i].RunningTypeName = "";
                                CM_bjsi[i].StaffID = "";
                                CM_bjsi[i].StaffName = "";
                            }
                            // Every entry, cleared or not, is copied back, so the array length
                            // does not change.
                            ar.Add(CM_bjsi[i]);
                        }
                        CM_bjsi = (BillProjectServerInfo[])ar.ToArray(typeof(BillProjectServerInfo));
                    }
                    BaseProcess.Msg("服务员工清空成功");
                }
                else
                {
                    if (this.dgvBillStaffs.CurrentRow.Cells["sID"].Value != null)
                    {
                        string sID = ((System.Windows.Forms.DataGridView)(this.dgvBillStaffs)).CurrentRow.Cells["sID"].Value.ToString();//数据主键
                        string sItemID = this.dgvBillStaffs.CurrentRow.Cells["sItemID"].Value.ToString();
                        string sStaffID = this.dgvBillStaffs.CurrentRow.Cells["sStaffID"].Value.ToString();
                        if (CM_bpsi != null)
                        {
                            ArrayList ar = new ArrayList();
                            for (int i = 0; i < CM_bpsi.Length; i++)
                            {
                                // For products, only the line for this product and this staff
                                // member is removed.
                                if (!(CM_bpsi[i].ProductID == sItemID && CM_bpsi[i].StaffID == sStaffID))
                                {
                                    ar.Add(CM_bpsi[i]);
                                }
                            }
                            CM_bpsi = (BillProductSellInfo[])ar.ToArray(typeof(BillProductSellInfo));
                        }
                        BaseProcess.Msg("删除销售人员成功");
                    }
                }
            }

            //删除完后要重新计算一次合计金额
            this.SumInfo();
            // Re-runs the item grid's selection handler after the change.
            this.dgvBillItem_SelectionChanged(null, null);
        }

        #endregion
    }
}
