/*
 * Works out a member's discounted product price on the billing form, and checks before a row is
 * added whether a count-suit package or the depot stock covers the requested quantity.
 * GetDeductProductFee collects up to four candidate fees: a birthday policy, a per-product grade
 * rule or else the grade default, and a timed activity policy. It passes them to a
 * FrmDiscountConfirm dialog, which returns the fee that is applied. IsCountSuitEnough checks the
 * suit record, its expiry and its month limit, then adds the new count to what
 * SuitRecordSelectedCount finds already in dgvBillItem. IsProductEnough compares the depot balance
 * with the product quantities already in that grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Entity;
using DataProcess;
using FuncUtility;
using ControlLibs;
using ControlLibs.DateTimePickerEx;
using ControlLibs.DataGridViewEx;

namespace RetailShop.Business
{
	/// <summary>
	/// 会员结账
	/// </summary>
	public partial class FrmBilling : BaseForm
	{
        #region calulate the deducted product fee,

        /// <summary>
        /// calculate the deducted product fee, include the activity discount.
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="ProductID"></param>
        /// <param name="OrignFee"></param>
        /// <returns></returns>
        private decimal GetDeductProductFee(string MemberID, string ProductID, decimal OrignFee)
        {
            // Every candidate starts at the original fee. A policy that does not apply therefore
            // gives the dialog an undiscounted value for that option, not zero.
            decimal BirthDiscountFee = OrignFee;
            decimal ProductDiscountFee = OrignFee;
            decimal ActivityDiscountFee = OrignFee;
            decimal GradeDiscountFee = OrignFee;
            // Becomes true only when a per-product grade rule is found, and is passed to the
            // dialog together with the fees.
            bool IsPriority = false;

            // A zero fee returns at once, with no database lookups and no dialog.
            if (OrignFee == 0)
            {
                return 0;
            }

            MemberInfo OMemberInfo = null;
            DataProcess.Member MMember = new DataProcess.Member();
            // With a member ID, the member must exist. A record with an empty name shows a message
            // and the method returns 0 as the fee.
            if (MemberID != "")
            {
                OMemberInfo = MMember.GetItem(MemberID);
                if (OMemberInfo.MemberName == null || OMemberInfo.MemberName == "")
                {
                    BaseProcess.Msg("检索到会员数据不存在，本单无效，请删除！"); return 0;
                }
            }

            // The birthday policy is checked only for members. An enabled policy record with an
            // empty PloyName counts as no policy.
            if (MemberID != "")
            {
                PloyBirth ployBirth = new PloyBirth();
                PloyBirthInfo PolicyBirthInfo = ployBirth.GetEnabledItem();
                if (PolicyBirthInfo.PloyName != null && PolicyBirthInfo.PloyName != "")
                {
                    // Birthday matching uses the form's input time, so a back-dated bill is
                    // compared against its own date rather than today.
                    DateTime CurrentTime = this.dtpInputTime.Value;
                    // IsBirthMonth == 1 matches the whole birth month. Any other value matches a
                    // window of Interval days around the input date.
                    if (PolicyBirthInfo.IsBirthMonth == 1)
                    {
                        if (OMemberInfo.BirthType == "Lunar")
                        {
                            // For lunar birthdays, BirthMonth is compared with the ChineseMonth of
                            // the input date instead of the calendar month.
                            ChineseDate MCDate = new ChineseDate(CurrentTime.Year, CurrentTime.Month, CurrentTime.Day, null);
                            if (OMemberInfo.BirthMonth == MCDate.ChineseMonth)
                            {
                                // The product qualifies if its ID occurs anywhere in
                                // ProductProperty, or if ProductProperty is the literal "all".
                                if (PolicyBirthInfo.ProductProperty.IndexOf(ProductID) > -1 || PolicyBirthInfo.ProductProperty == "all")
                                {
                                    // A discount above 1 is taken as the fee itself, and anything
                                    // else is a multiplier. With a fee of 200, a value of 0.8
                                    // gives 160, a value of 150 gives 150, and a value of 1 keeps
                                    // 200.
                                    if (PolicyBirthInfo.ProductDiscount > 1)
                                    {
                                        BirthDiscountFee = PolicyBirthInfo.ProductDiscount;
                                    }
                                    else
                                    {
                                        BirthDiscountFee = OrignFee * PolicyBirthInfo.ProductDiscount;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (OMemberInfo.BirthMonth == CurrentTime.Month)
                            {
                                if (PolicyBirthInfo.ProductProperty.IndexOf(ProductID) > -1 || PolicyBirthInfo.ProductProperty == "all")
                                {
                                    if (PolicyBirthInfo.ProductDiscount > 1)
                                    {
                                        BirthDiscountFee = PolicyBirthInfo.ProductDiscount;
                                    }
                                    else
                                    {
                                        BirthDiscountFee = OrignFee * PolicyBirthInfo.ProductDiscount;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The loop runs from -Interval to +Interval inclusive, so it covers
                        // 2*Interval+1 dates. An Interval of 3 on the 10th covers the 7th to the
                        // 13th, for both the lunar list and the solar list.
                        int Interval = PolicyBirthInfo.Interval;

                        string lunarDays = "";
                        string solarDays = "";
                        for (int i = -Interval; i <= Interval; i++)
                        {
                            DateTime DDD = CurrentTime.AddDays(i);
                            ChineseDate SS = new ChineseDate(DDD.Year, DDD.Month, DDD.Day, null);
                            // Each entry is wrapped in colons so that a later search for
                            // ":month-day:" matches whole entries only. For example, ":3-5:" is
                            // not found inside ":3-15:".
                            lunarDays += ":" + SS.ChineseMonth + "-" + SS.ChineseDay + ":";
                            solarDays += ":" + DDD.Month + "-" + DDD.Day + ":";
                        }
                        // The member's BirthType decides which list is searched. Any value other
                        // than "Lunar" uses the solar list.
                        if (OMemberInfo.BirthType == "Lunar")
                        {
                            if (lunarDays.IndexOf(":" + OMemberInfo.BirthMonth + "-" + OMemberInfo.BirthDay + ":") > -1)
                            {
                                if (PolicyBirthInfo.ProductProperty.IndexOf(ProductID) > -1 || PolicyBirthInfo.ProductProperty == "all")
                                {
                                    if (PolicyBirthInfo.ProductDiscount > 1)
                                    {
                                        BirthDiscountFee = PolicyBirthInfo.ProductDiscount;
                                    }
                                    else
                                    {
                                        BirthDiscountFee = OrignFee * PolicyBirthInfo.ProductDiscount;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (solarDays.IndexOf(":" + OMemberInfo.BirthMonth + "-" + OMemberInfo.BirthDay + ":") > -1)
                            {
                                if (PolicyBirthInfo.ProductProperty.IndexOf(ProductID) > -1 || PolicyBirthInfo.ProductProperty == "all")
                                {
                                    if (PolicyBirthInfo.ProductDiscount > 1)
                                    {
                                        BirthDiscountFee = PolicyBirthInfo.ProductDiscount;
                                    }
                                    else
                                    {
                                        BirthDiscountFee = OrignFee * PolicyBirthInfo.ProductDiscount;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A per-product grade rule takes precedence. The member's grade default is read only
            // when no such rule exists, so at most one of ProductDiscountFee and GradeDiscountFee
            // is changed.
            if (MemberID != "")
            {
                ProductDiscount productDiscount = new ProductDiscount();
                // The rule is looked up by product and member grade. An empty GradeName on the
                // result means no rule.
                ProductDiscountInfo PolicyProductInfo = productDiscount.GetItem(ProductID, OMemberInfo.GradeID);
                if (PolicyProductInfo.GradeName != null && PolicyProductInfo.GradeName != "")
                {
                    IsPriority = true;
                    if (PolicyProductInfo.Scale > 1)
                    {
                        // This uses the same rule as the birthday discount: a Scale above 1 is a
                        // fixed fee, and otherwise it is multiplied with the original fee.
                        ProductDiscountFee = PolicyProductInfo.Scale;
                    }
                    else
                    {
                        ProductDiscountFee = OrignFee * PolicyProductInfo.Scale;
                    }
                }
                else
                {
                    // Fallback: the discount set on the member's grade, applied with the same
                    // fixed-fee-or-multiplier rule.
                    MemberGrade memberGrade = new MemberGrade();
                    MemberGradeInfo PolicyGradeInfo = memberGrade.GetItem(OMemberInfo.GradeID);
                    if (PolicyGradeInfo.GradeName != null && PolicyGradeInfo.GradeName != "")
                    {
                        if (PolicyGradeInfo.ProductDiscount > 1)
                        {
                            GradeDiscountFee = PolicyGradeInfo.ProductDiscount;
                        }
                        else
                        {
                            GradeDiscountFee = OrignFee * PolicyGradeInfo.ProductDiscount;
                        }
                    }
                }
            }

            // The activity policy is checked for members and non-members alike, and against the
            // system clock's hour rather than the bill's input time.
            PloyDiscount ployDiscount = new PloyDiscount();
            PloyDiscountInfo PolicyDiscountInfo = ployDiscount.GetEnabledItem();
            if (PolicyDiscountInfo.PloyName != null && PolicyDiscountInfo.PloyName != "")
            {
                string currentHour = DateTime.Now.Hour.ToString();
                // EffectHours is a colon-delimited list of hours. During 14:00–14:59 the search is
                // for ":14:", so ":4:" does not match hour 14.
                if (PolicyDiscountInfo.EffectHours.IndexOf(":" + currentHour + ":") > -1)
                {
                    // The product qualifies under "all", or when its ID followed by a colon occurs
                    // in ProductProperty.
                    if (PolicyDiscountInfo.ProductProperty == "all")
                    {
                        if (PolicyDiscountInfo.ProductDiscount > 1)
                        {
                            ActivityDiscountFee = PolicyDiscountInfo.ProductDiscount;
                        }
                        else
                        {
                            ActivityDiscountFee = OrignFee * PolicyDiscountInfo.ProductDiscount;
                        }
                    }
                    else if (PolicyDiscountInfo.ProductProperty.IndexOf(ProductID + ":") > -1)
                    {
                        if (PolicyDiscountInfo.ProductDiscount > 1)
                        {
                            ActivityDiscountFee = PolicyDiscountInfo.ProductDiscount;
                        }
                        else
                        {
                            ActivityDiscountFee = OrignFee * PolicyDiscountInfo.ProductDiscount;
                        }
                    }
                }
            }

            // The dialog shows the original fee beside the four candidates. The value it returns
            // in DeductFee becomes the row's fee.
            FrmDiscountConfirm DisF = new FrmDiscountConfirm(
                OrignFee,
                BirthDiscountFee,
                ProductDiscountFee,
                ActivityDiscountFee,
                GradeDiscountFee,
                IsPriority
                );
            if (DisF.ShowDialog(this) == DialogResult.OK)
            {
                return DisF.DeductFee;
            }
            // If the dialog is closed with any result other than OK, the original fee is kept with
            // no discount.
            return OrignFee;
        }

        #endregion

        #region check if count is enough in current bill row, suit record or product when edit bill

        /// <summary>
        /// check if cout is enough by suit record id or consume type
        /// </summary>
        /// <param name="SuitRecordID"></param>
        /// <param name="ProjectID"></param>
        /// <param name="CurrentPreAddCount"></param>
        /// <returns></returns>
        private bool IsCountSuitEnough(string SuitRecordID, string ProjectID, int CurrentPreAddCount)
        {
            //if package ,default is enough
            if (SuitRecordID == null || SuitRecordID == "")
            {
                // An empty suit record ID counts as enough, so no package check is made.
                return true;
            }


            MemberCountSuit Suit = new MemberCountSuit();
            Entity.MemberCountSuitInfo suitRecord = Suit.GetItem(SuitRecordID);
            // An empty BillCode means the suit record was not found.
            if (suitRecord.BillCode == null || suitRecord.BillCode == "")
            {
                BaseProcess.Msg("计次套餐包卡记录已经不存在！"); return false;
            }
            // A package that expires exactly now is already rejected.
            if (suitRecord.ExpiredTime <= DateTime.Now)
            {
                BaseProcess.Msg("当前会员所包套餐已经过期"); return false;
            }

            CountSuit MCountSuit = new CountSuit();
            CountSuitInfo OCountSuitInfo = MCountSuit.GetItem(suitRecord.SuitID);
            // The month limit applies only when the suit definition exists. TimeLimit is either
            // "all" or a colon-delimited month list such as ":1::2:". The current month must
            // appear wrapped in colons.
            if (OCountSuitInfo.GID != null && OCountSuitInfo.GID != "")
            {
                int CurrentMonth = DateTime.Now.Month;
                string currentMonthText = CurrentMonth.ToString();
                if (OCountSuitInfo.TimeLimit != "all" && OCountSuitInfo.TimeLimit.IndexOf(":" + currentMonthText + ":") == -1)
                {
                    BaseProcess.Msg("套餐【" + OCountSuitInfo.SuitName + "】设置为当月不可使用"); return false;
                }
            }

            //get the count already entered in the bill
            int SelectedCount = SuitRecordSelectedCount(SuitRecordID, ProjectID);

            // For this suit type, ProjectProperty holds '|'-separated rows of the form
            // "ProjectID:x:count", and the third field is the remaining count for that project.
            // Only rows with exactly three fields count, and the last matching row wins. If no row
            // matches, ProjectCount stays 0 and any positive request fails.
            if (suitRecord.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
            {
                string[] Rows = suitRecord.ProjectProperty.Split('|');
                int ProjectCount = 0;
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (Rows[i].StartsWith(ProjectID + ":"))
                    {
                        string[] Projects = Rows[i].Split(':');
                        if (Projects.Length == 3)
                        {
                            ProjectCount = Utils.GetInt(Projects[2].Trim());
                        }
                    }
                }
                // With 5 remaining and 3 already entered, adding 2 passes (5 ≤ 5) and adding 3
                // fails (6 > 5).
                if (SelectedCount + CurrentPreAddCount > ProjectCount)
                {
                    BaseProcess.Msg("当前普通计次套餐中此项目剩余【" + ProjectCount.ToString() + "】次" + "\n\n" + "已录入【" + SelectedCount + "】次" + "\n\n" + "尝试再录入【" + CurrentPreAddCount.ToString() + "】次" + "\n\n" + "套餐次数不足！"); return false;
                }
                return true;
            }
            // Every other suit type uses the record's single BalanceCount, which is shared by all
            // projects in the package.
            if (SelectedCount + CurrentPreAddCount > suitRecord.BalanceCount)
            {
                BaseProcess.Msg("当前循环计次套餐中剩余【" + suitRecord.BalanceCount.ToString() + "】次" + "\n\n" + "已录入【" + SelectedCount + "】次" + "\n\n" + "尝试再录入【" + CurrentPreAddCount.ToString() + "】次" + "\n\n" + "套餐次数不足！"); return false;
            }
            return true;
        }

        /// <summary>
        /// Sums pUsage over the grid rows whose item type is "项目" and whose pSuitRefererID is this
        /// suit record. For "普通计次" rows only the same project is counted. For "循环计次" rows every
        /// project counts, because that balance is shared.
        /// </summary>
        private int SuitRecordSelectedCount(string SuitRecordID, string ProjectID)
        {
            //get the count already entered in the bill
            if (this.dgvBillItem.Rows.Count > 0)
            {
                int SelectedCount = 0;
                for (int i = 0; i < this.dgvBillItem.Rows.Count; i++)
                {
                    string itemType = this.dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                    string consumeType = this.dgvBillItem.Rows[i].Cells["pConsumeType"].Value.ToString();
                    string itemID = this.dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                    string suitRefererID = this.dgvBillItem.Rows[i].Cells["pSuitRefererID"].Value.ToString();
                    int usage = Utils.GetInt(this.dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());
                    if (itemType == "项目" && suitRefererID == SuitRecordID)
                    {
                        if (consumeType == "普通计次" && itemID == ProjectID)
                        {
                            SelectedCount += usage;
                        }
                        if (consumeType == "循环计次")
                        {
                            SelectedCount += usage;
                        }
                    }
                }
                // Returns 0 when no rows match, and also when the grid is empty.
                return SelectedCount;
            }
            return 0;
        }


        /// <summary>
        /// check if product is enough by product id
        /// </summary>
        /// <param name="DepotID"></param>
        /// <param name="ProductID"></param>
        /// <returns></returns>
        private bool IsProductEnough(string DepotID, string ProductID)
        {
            // The depot's recorded balance for this product is the limit against which the bill's
            // existing quantity is compared.
            ProductBalance productBalance = new ProductBalance();
            decimal stockBalance = productBalance.GetBalance(DepotID, ProductID);

            
            decimal billedAmount = 0;
            if (this.dgvBillItem.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvBillItem.Rows.Count; i++)
                {
                    // Rows with a null usage, item type or item ID cell are skipped and add
                    // nothing to billedAmount.
                    if (this.dgvBillItem.Rows[i].Cells["pUsage"].Value != null && this.dgvBillItem.Rows[i].Cells["pItemType"].Value != null && this.dgvBillItem.Rows[i].Cells["pItemID"].Value != null)
                    {
                        string itemType = this.dgvBillItem.Rows[i].Cells["pItemType"].Value.ToString();
                        string itemID = this.dgvBillItem.Rows[i].Cells["pItemID"].Value.ToString();
                        decimal usage = Utils.GetDecimal(this.dgvBillItem.Rows[i].Cells["pUsage"].Value.ToString());

                        // Only "产品" rows for the same product ID count, whatever their depot,
                        // because the grid rows are not filtered by DepotID here.
                        if (itemType == "产品" && itemID == ProductID)
                        {
                            billedAmount += usage;
                        }
                    }
                }
            }

            // The quantity about to be added is not part of billedAmount, and stock must be strictly
            // greater than what the bill already holds. With 5 in stock, 4 entered passes and 5
            // entered fails.
            if (stockBalance > billedAmount) return true;
            return false;
        }

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The standard dispose pattern: designer components are released only when called from
            // Dispose(), not from a finalizer, and the base form is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
