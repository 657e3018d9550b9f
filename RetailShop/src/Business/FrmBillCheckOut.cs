/*
 * Checks out one business bill. It loads the bill, its item lines and an optional member, lets the
 * operator split the amount due over six payment boxes, and on confirmation writes ledger, member,
 * staff, package, stock, SMS and brand records inside one transaction. The payment boxes work
 * together through SumOtherPaid: each TextChanged handler clamps its own box against the sum of
 * the other five, then refreshes the paid and change labels. BindInfo loads bmi, bii, mi,
 * ShouldPay and the two package totals, and every later step reads them, so Load must run before
 * checkout. IsCheckOuting keeps btnCheckOut_Click from being entered twice while the lock, the
 * transaction and their dialogs are in progress.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;


namespace RetailShop.Business
{
    /// <summary>
    /// 结账窗体
    /// </summary>
    public partial class FrmBillCheckOut : ControlLibs.BaseForm
    {
        #region 变量定义
        /// <summary>
        /// 单据ID
        /// </summary>
        private string BillID = "";
        /// <summary>
        /// 单据实体
        /// </summary>
        private BillMainInfo bmi = null;
        /// <summary>
        /// 单据项目实体
        /// </summary>
        private BillItemInfo[] bii = null;
        /// <summary>
        /// 会员信息实体
        /// </summary>
        private MemberInfo mi = null;
        /// <summary>
        /// 本单应付
        /// </summary>
        private decimal ShouldPay = 0;
        /// <summary>
        /// 本单提成
        /// </summary>
        private decimal CountSuitFee = 0;
        /// <summary>
        /// 本单折扣
        /// </summary>
        private decimal DiscountSuitFee = 0;
        /// <summary>
        /// 结账中
        /// </summary>
        private bool IsCheckOuting = false;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化结账窗体
        /// </summary>
        public FrmBillCheckOut(string _BillID)
        {
            InitializeComponent();
            this.BillID = _BillID;
            // When SMS is not connected, the box keeps its designer tick but is greyed out. The
            // checkout step tests GBL_IsSmsConnected again, so no message is queued in that case.
            if (!GBL_IsSmsConnected)
                this.chkSendSms.Enabled = false;
        }
        #endregion

        #region 窗体显示
        /// <summary>
        /// 载入窗体
        /// </summary>
        private void FrmBillCheckOut_Load(object sender, EventArgs e)
        {
            // All data the form shows and later saves is loaded here. If BindInfo sets
            // DialogResult to Cancel, the modally shown form closes before the operator can enter
            // anything.
            BindInfo();
        }
        #endregion

        #region 绑定信息
        /// <summary>
        /// 绑定信息
        /// </summary>
        private void BindInfo()
        {
            // The checks run in a fixed order: bill id, bill record, item lines, then member. Each
            // failure shows a message, sets DialogResult to Cancel and returns, so the remaining
            // labels keep their designer placeholder text.
            if ((this.BillID == null) || (this.BillID == ""))
            {
                BaseProcess.Msg("错误的单据参数！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            BillMain billProc = new BillMain();
            BillItem itemProc = new BillItem();
            // Both lookups run before either result is checked. A bill whose BillCode comes back
            // null or empty is treated as deleted; bmi itself is not tested for null.
            bmi = billProc.GetItem(this.BillID);
            bii = itemProc.GetList(this.BillID);
            if ((bmi.BillCode == null) || (bmi.BillCode == ""))
            {
                BaseProcess.Msg("单据已经不存在！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // A bill with zero lines is refused. This also ensures bii has at least one element
            // before BindProject, the package summaries and SumConsumeScore loop over it.
            if (bii.Length <= 0)
            {
                BaseProcess.Msg("当前单据没有任何项目或产品信息！");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            lblBillCode.Text = bmi.BillCode;
            lblInputTime.Text = bmi.InputTime.ToString();
            // ShouldPay is copied from the bill once. Every clamp in the TextChanged handlers, the
            // change label and the underpayment test at checkout are measured against this copy,
            // not a fresh read.
            ShouldPay = bmi.ShouldPay;
            lblShouldPay.Text = bmi.ShouldPay.ToString("C", GBL_NFI);
            // Paid and change start at zero because no payment box holds a value yet. The first
            // Text assignment below raises a TextChanged handler, which rewrites both labels.
            lblTruePay.Text = (0).ToString("C", GBL_NFI);
            lblShouldBack.Text = (0).ToString("C", GBL_NFI);
            BindProject();
            if ((bmi.MemberID != null) && (bmi.MemberID != ""))
            {
                DataProcess.Member memProc = new DataProcess.Member();
                // A member id that no longer resolves to a named member aborts the same way a
                // missing bill does. After this point, "mi not null with a non-empty MemberName"
                // is the test every method uses for a member bill.
                mi = memProc.GetItem(bmi.MemberID);
                if ((mi.MemberName == null) || (mi.MemberName == ""))
                {
                    BaseProcess.Msg("会员已经不存在！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // The checkbox is already ticked by the designer. Assigning true to an unchanged
                // Checked raises no CheckedChanged on a standard CheckBox, so the text box is
                // enabled directly here instead of through the handler.
                txtMemberCardPay.Enabled = true;
                chkMemberCardPay.Checked = true;
                // The card is prefilled with the full amount only when the balance strictly
                // exceeds it. With balance 80 and ShouldPay 100, the box gets 80 and 20 is left
                // for another method. A balance of exactly 100 takes the else branch and also
                // fills 100.
                if (mi.Balance > ShouldPay)
                {
                    txtMemberCardPay.Text = (ShouldPay).ToString();
                }
                else
                {
                    // The shortfall message is suppressed when the owning form is
                    // FrmBillingProductSale. Owner is only set when the caller passes an owner to
                    // Show or ShowDialog, so a form opened without an owner always shows the
                    // message.
                    if ((this.Owner == null) || (this.Owner.GetType() != typeof(FrmBillingProductSale)))
                        BaseProcess.Msg("会员余额不足支付本单");
                    // This assignment raises txtMemberCardPay_TextChanged. That handler caps the
                    // value at both the remaining amount and the member balance, then updates the
                    // paid and change labels.
                    txtMemberCardPay.Text = (mi.Balance).ToString();
                }
                txtMemberCardPay.Focus();

                lblMemberName.Text = mi.MemberName;
                lblMemberGrade.Text = mi.GradeName;
                lblMemberBalance.Text = mi.Balance.ToString("C", GBL_NFI);
                lblMemberScore.Text = mi.BalanceScore.ToString();
                // These two calls add to the CountSuitFee and DiscountSuitFee fields, so they must
                // run only once per form. Because they run only for member bills, both fields stay
                // zero for non-members.
                GetCountCosumeInfo();
                GetDiscountConsumeInfo();
            }
            else
            {
                // A non-member bill defaults to paying everything in cash. The Text assignment
                // raises txtCashPay_TextChanged, which shows ShouldPay as paid and zero as change.
                txtCashPay.Enabled = true;
                chkCashPay.Checked = true;
                txtCashPay.Text = ShouldPay.ToString();
                txtCashPay.Focus();

                lblMemberName.Text = "非会员";
                lblMemberGrade.Text = "非会员";
                lblMemberBalance.Text = "非会员";
                lblMemberScore.Text = "非会员";
                lblCountSuitInfo.Text = "非会员";
                lblDiscountInfo.Text = "非会员";
                // Member-card and debt payments need a member account, so their checkboxes are
                // disabled here. Their text boxes are already disabled by the designer and keep
                // "0.0000", so SumOtherPaid adds nothing for them.
                chkMemberCardPay.Enabled = false;
                chkOverdraftPay.Enabled = false;
            }
        }
        /// <summary>
        /// 绑定明细
        /// </summary>
        private void BindProject()
        {
            DataSet ds = BaseProcess.GetDataSet(bii);
            // Each column spec joins a data field name, the header text and a number with colons.
            // The "GID" field named first is also the key passed to FillDataGridViewNoSort, so the
            // two must stay in step.
            string[] cols = new string[9]{
                "GID:GID:100",
                "TypeName:类型:50",
                "ItemName:名称:103",
                "ConsumeTypeName:消费类型:60",
                "OrignFee:原价:50",
                "UsageAmt:数量:50",
                "Discount:折扣率:60",
                "DeductFee:折后单价:60",
                "TotalFee:合计金额:60"};
            // The null and length test repeats the BindInfo check, so the grid is filled only when
            // there is at least one line and BindProject can be called on its own without failing
            // on an empty bill.
            if ((bii != null) && (bii.Length > 0))
                BaseProcess.FillDataGridViewNoSort(dgvItemList, "GID", cols, ds);
        }
        #endregion

        #region 各个CheckBox控制
        /// <summary>
        /// All five checkbox handlers follow one pattern. Ticking enables and focuses the matching
        /// amount box. Unticking disables it and resets its text to "0.0000", which raises that
        /// box's TextChanged and recalculates the paid and change labels.
        /// </summary>
        private void chkCashPay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashPay.Checked)
            {
                txtCashPay.Enabled = true;
                txtCashPay.Focus();
            }
            else
            {
                txtCashPay.Enabled = false;
                // The box is reset to zero rather than left holding its old figure. SumOtherPaid
                // reads every box whether it is enabled or not, so zeroing is the only thing that
                // drops an unticked method from the totals.
                txtCashPay.Text = "0.0000";
            }
        }
        private void chkMemberCardPay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMemberCardPay.Checked)
            {
                txtMemberCardPay.Enabled = true;
                txtMemberCardPay.Focus();
            }
            else
            {
                txtMemberCardPay.Enabled = false;
                // Clearing the card box makes bmi.MemberCardPay zero at checkout. Consume is then
                // still called for the member, but with no card amount to deduct.
                txtMemberCardPay.Text = "0.0000";
            }
        }
        private void chkCreditCardPay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreditCardPay.Checked)
            {
                txtCreditCardPay.Enabled = true;
                txtCreditCardPay.Focus();
            }
            else
            {
                txtCreditCardPay.Enabled = false;
                txtCreditCardPay.Text = "0.0000";
            }
        }
        private void chkFreePay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFreePay.Checked)
            {
                txtFreePay.Enabled = true;
                txtFreePay.Focus();
            }
            else
            {
                txtFreePay.Enabled = false;
                // Unticking the free-of-charge method zeroes its box, so no free-payment ledger
                // row or receipt line is produced for this bill.
                txtFreePay.Text = "0.0000";
            }
        }
        /// <summary>
        /// Debt payment is only reachable on member bills, because BindInfo disables this checkbox
        /// for non-members.
        /// </summary>
        private void chkOverdraftPay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOverdraftPay.Checked)
            {
                txtOverdraftPay.Enabled = true;
                txtOverdraftPay.Focus();
            }
            else
            {
                txtOverdraftPay.Enabled = false;
                txtOverdraftPay.Text = "0.0000";
            }

        }
        #endregion

        #region 各个Text控制
        /// <summary>
        /// 自动处理现金支付的值
        /// </summary>
        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            // Cash is zeroed only when the other methods already cover the bill. Otherwise it is
            // accepted as typed and never capped at the remainder, so this is where overpayment
            // and change come from. Example: ShouldPay 85, other boxes 0, cash typed 100 → paid
            // 100, change 15.
            decimal OtherPaid = SumOtherPaid("txtCashPay");
            decimal ThisPaid = Utils.GetDecimal(txtCashPay.Text);
            if (OtherPaid >= ShouldPay)
            {
                txtCashPay.Text = "0.0000";
            }
            UpdateTruePayAndBackFee();
        }
        /// <summary>
        /// 自动处理会员支付的值
        /// </summary>
        private void txtMemberCardPay_TextChanged(object sender, EventArgs e)
        {
            decimal OtherPaid = SumOtherPaid("txtMemberCardPay");
            // ThisPaid is read before any assignment, so both tests below use the figure as typed.
            // Assigning Text raises this handler again on the new value. That nested pass computes
            // the same caps, so the box settles on the smaller of the remainder and the balance.
            decimal ThisPaid = Utils.GetDecimal(txtMemberCardPay.Text);
            if (OtherPaid >= ShouldPay)
            {
                txtMemberCardPay.Text = "0.0000";
            }
            else
            {
                if (ThisPaid + OtherPaid >= ShouldPay)
                {
                    // First cap: the remainder. Example: ShouldPay 100, cash 30, typed 90 → 90+30
                    // ≥ 100, so the box becomes 70. If the balance is 50, the balance test (typed
                    // 90 > 50) then replaces it with 50, leaving 20 still to be covered.
                    txtMemberCardPay.Text = Utils.RoundDecimal(ShouldPay - OtherPaid, 4).ToString();
                }
                // The member checks let this handler also run on non-member bills, where the
                // balance cap is simply skipped. On member bills the balance read at form open is
                // the ceiling.
                if ((mi!=null) && (mi.MemberName != null) && (mi.MemberName != "") && (ThisPaid > mi.Balance))
                {
                    txtMemberCardPay.Text = Utils.RoundDecimal(mi.Balance, 4).ToString();
                }
            }
            UpdateTruePayAndBackFee();
        }
        /// <summary>
        /// 自动处理信用卡支付的值
        /// </summary>
        private void txtCreditCardPay_TextChanged(object sender, EventArgs e)
        {
            // Credit card follows the cash rule: zeroed when the others cover ShouldPay, otherwise
            // accepted even above the remainder. It can therefore also push the paid total over
            // ShouldPay, and that excess is booked as cash change.
            decimal OtherPaid = SumOtherPaid("txtCreditCardPay");
            decimal ThisPaid = Utils.GetDecimal(txtCreditCardPay.Text);
            if (OtherPaid >= ShouldPay)
            {
                txtCreditCardPay.Text = "0.0000";
            }
            UpdateTruePayAndBackFee();
        }
        /// <summary>
        /// 自动处理免单支付的值
        /// </summary>
        private void txtFreePay_TextChanged(object sender, EventArgs e)
        {
            decimal OtherPaid = SumOtherPaid("txtFreePay");
            decimal ThisPaid = Utils.GetDecimal(txtFreePay.Text);
            // Free, coupon and debt boxes are all capped at the remainder, so they can never
            // create change. Example: ShouldPay 100, cash 40, typed free amount 80 → reduced to
            // 60.
            if (OtherPaid >= ShouldPay)
            {
                txtFreePay.Text = "0.0000";
            }
            else if (ThisPaid + OtherPaid >= ShouldPay)
            {
                txtFreePay.Text = Utils.RoundDecimal(ShouldPay - OtherPaid, 4).ToString();
            }
            UpdateTruePayAndBackFee();
        }
        /// <summary>
        /// 自动处理代金卷支付的值
        /// </summary>
        private void txtCouponPay_TextChanged(object sender, EventArgs e)
        {
            // Coupons use the same cap as the free box. Only cash and credit card are left
            // uncapped.
            decimal OtherPaid = SumOtherPaid("txtCouponPay");
            decimal ThisPaid = Utils.GetDecimal(txtCouponPay.Text);
            if (OtherPaid >= ShouldPay)
            {
                txtCouponPay.Text = "0.0000";
            }
            else if (ThisPaid + OtherPaid >= ShouldPay)
            {
                txtCouponPay.Text = Utils.RoundDecimal(ShouldPay - OtherPaid, 4).ToString();
            }
            UpdateTruePayAndBackFee();
        }
        /// <summary>
        /// 自动处理欠款支付的值
        /// </summary>
        private void txtOverdraftPay_TextChanged(object sender, EventArgs e)
        {
            // Debt is capped at the remainder. The amount that stays here is later both booked as
            // income and passed to Member.OverdraftPay.
            decimal OtherPaid = SumOtherPaid("txtOverdraftPay");
            decimal ThisPaid = Utils.GetDecimal(txtOverdraftPay.Text);
            if (OtherPaid >= ShouldPay)
            {
                txtOverdraftPay.Text = "0.0000";
            }
            else if (ThisPaid + OtherPaid >= ShouldPay)
            {
                txtOverdraftPay.Text = Utils.RoundDecimal(ShouldPay - OtherPaid, 4).ToString();
            }
            UpdateTruePayAndBackFee();
        }
        #endregion

        #region 统计支付
        /// <summary>
        /// 更新实收跟找零
        /// </summary>
        private void UpdateTruePayAndBackFee()
        {
            // Passing an empty name excludes no box, since every payment box has a non-empty name,
            // so this is the total of all six. Change can be negative while the bill is underpaid:
            // ShouldPay 100 with 70 entered shows -30.
            decimal TruePay = SumOtherPaid("");
            lblTruePay.Text = TruePay.ToString("C", GBL_NFI);
            decimal BackFee = TruePay - ShouldPay;
            lblShouldBack.Text = BackFee.ToString("C", GBL_NFI);
        }
        /// <summary>
        /// 汇总其他渠道支付
        /// </summary>
        /// <param name="FeeTextBoxName">被排除在外的支付输入框名称</param>
        private decimal SumOtherPaid(string FeeTextBoxName)
        {
            // Each box contributes its parsed Text. The name comparison lets a handler add up the
            // other boxes without counting itself. For example, from txtCouponPay the result
            // covers cash, card, credit, free and debt only.
            decimal OtherPaid = 0;
            if (txtCashPay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtCashPay.Text);
            if (txtMemberCardPay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtMemberCardPay.Text);
            if (txtCreditCardPay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtCreditCardPay.Text);
            if (txtFreePay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtFreePay.Text);
            if (txtCouponPay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtCouponPay.Text);
            if (txtOverdraftPay.Name != FeeTextBoxName)
                OtherPaid += Utils.GetDecimal(txtOverdraftPay.Text);
            return OtherPaid;
        }
        #endregion

        #region 抵扣信息
        /// <summary>
        /// 本单抵扣的计次项目信息
        /// </summary>
        private void GetCountCosumeInfo()
        {
            // Lines of both count-package kinds add their usage to the count shown and their
            // TotalFee to CountSuitFee. That field later serves as the count-package base when
            // staff performance is split by payment type.
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != "") && (bii != null) && (bii.Length > 0))
            {
                decimal UsedCount = 0;
                for (int i = 0; i < bii.Length; i++)
                {
                    if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                    {
                        UsedCount += bii[i].UsageAmt;
                        CountSuitFee += bii[i].TotalFee;
                    }
                }
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
                // the even number. A usage total of 1.5 shows 2, and 2.5 also shows 2.
                lblCountSuitInfo.Text = "合计扣除相关计次套餐【" + Convert.ToInt32(UsedCount).ToString() + "】次";
            }
        }

        /// <summary>
        /// 本单抵扣的折扣套餐信息
        /// </summary>
        private void GetDiscountConsumeInfo()
        {
            // Discount-package lines add TotalFee both to the local UsedCost shown on the label
            // and to DiscountSuitFee. The two end equal because the field starts at zero and this
            // method runs only once.
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != "") && (bii != null) && (bii.Length > 0))
            {
                decimal UsedCost = 0;
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                    {
                        UsedCost += bii[i].TotalFee;
                        DiscountSuitFee += bii[i].TotalFee;
                    }
                }
                lblDiscountInfo.Text = "合计扣除相关折扣套餐【" + UsedCost.ToString("C", GBL_NFI) + "】";
            }
        }
        /// <summary>
        /// 查看会员明细
        /// </summary>
        private void lblMemberName_Click(object sender, EventArgs e)
        {
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
            {
                // Each of the three labels opens the member detail dialog with a page key: the
                // name label uses "MemberInfo" and both package labels use "SuitInfo". On
                // non-member bills mi is null, so a click does nothing.
                Member.FrmMemberInfo frm = new RetailShop.Member.FrmMemberInfo(mi, "MemberInfo");
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// 查看会员计次套餐明细
        /// </summary>
        private void lblCountSuitInfo_Click(object sender, EventArgs e)
        {
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
            {
                Member.FrmMemberInfo frm = new RetailShop.Member.FrmMemberInfo(mi, "SuitInfo");
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// 查看会员折扣卡明细
        /// </summary>
        private void lblDiscountInfo_Click(object sender, EventArgs e)
        {
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
            {
                // The discount label opens the same "SuitInfo" page as the count-package label.
                Member.FrmMemberInfo frm = new RetailShop.Member.FrmMemberInfo(mi, "SuitInfo");
                frm.ShowDialog(this);
            }
        }
        /// <summary>
        /// 计算计次套餐总付
        /// </summary>
        /// <returns></returns>
        private decimal SumCountSuitPay()
        {
            // Recomputes from bii the same total that CountSuitFee holds, but without requiring a
            // member. Its result is stored in bmi.CountSuitPay at checkout.
            if ((bii==null) || (bii.Length<=0))
                return 0;
            decimal TempTotal = 0;
            for (int i = 0; i < bii.Length; i++)
            {
                if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                {
                    TempTotal += bii[i].TotalFee;
                }
            }
            return TempTotal;
        }
        /// <summary>
        /// 计算折扣套餐总付
        /// </summary>
        /// <returns></returns>
        private decimal SumDiscountSuitPay()
        {
            // Mirrors SumCountSuitPay for discount-package lines. Its result becomes
            // bmi.DiscountSuitPay.
            if ((bii == null) || (bii.Length <= 0))
                return 0;
            decimal TempTotal = 0;
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    TempTotal += bii[i].TotalFee;
                }
            }
            return TempTotal;
        }

        #endregion

        #region 确认结账
        /// <summary>
        /// 点击结账按钮
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            #region 点之前检查
            //防止再次被点击
            if (IsCheckOuting)
                return;
            // All payment figures are copied into bmi before validation and recomputed on every
            // click, so a rejected attempt leaves no stale figures for the next one. ActualPay is
            // the unrounded sum, while each method's amount is rounded to four places.
            bmi.ActualPay = SumOtherPaid("");
            bmi.CashPay = Utils.RoundDecimal(Utils.GetDecimal(txtCashPay.Text), 4);
            bmi.CreditCardPay = Utils.RoundDecimal(Utils.GetDecimal(txtCreditCardPay.Text), 4);
            bmi.MemberCardPay = Utils.RoundDecimal(Utils.GetDecimal(txtMemberCardPay.Text), 4);
            bmi.CouponPay = Utils.RoundDecimal(Utils.GetDecimal(txtCouponPay.Text), 4);
            bmi.FreePay = Utils.RoundDecimal(Utils.GetDecimal(txtFreePay.Text), 4);
            bmi.OverdraftPay = Utils.RoundDecimal(Utils.GetDecimal(txtOverdraftPay.Text), 4);

            // The score and both package totals are fixed here, before the transaction. Consume,
            // the SMS texts and the receipt all later read these values from bmi.
            bmi.ConsumeScore = SumConsumeScore();
            bmi.CountSuitPay = SumCountSuitPay();
            bmi.DiscountSuitPay = SumDiscountSuitPay();

            // Underpayment is the only amount check. Overpayment is allowed and booked later as a
            // cash outlay.
            if (bmi.ActualPay < bmi.ShouldPay)
            {
                BaseProcess.Msg("实收金额不能小于应收金额！请调整");
                return;
            }
            BillMain billProc = new BillMain();
            // The bill is read again rather than trusting bmi. This catches a bill checked out
            // elsewhere after this form opened, before anything is written.
            BillMainInfo tmp = billProc.GetItem(bmi.GID);
            if (tmp.Status == (int)StatusEnum.CashIn)
            {
                BaseProcess.Msg("当前单据已经结账，无需再结");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Only members with a stored password are prompted, and the dialog is given that
            // password. Anything but OK aborts. This happens before IsCheckOuting is set, so these
            // early returns need no reset.
            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != "") && (mi.MemberPass != null) && (mi.MemberPass != ""))
            {
                CommForms.FrmInputPass frm = new CommForms.FrmInputPass(mi.MemberPass);
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    BaseProcess.Msg("会员密码不正确，结账终止");
                    return;
                }
            }
            // From here on, every early exit must clear IsCheckOuting. Otherwise both the button
            // and F5 are ignored for the rest of the form's life.
            IsCheckOuting = true;
            if (mi != null && !string.IsNullOrEmpty(mi.MemberName) && !BaseProcess.IsSingleClient)
            {
                // On multi-client installs the member is locked through FrmBizLock before anything
                // is written. Single-client installs skip both this lock and the unlock after
                // commit.
                CommForms.FrmBizLock frm = new CommForms.FrmBizLock(this.mi);
                // BizResult is inspected only when the lock dialog returns OK. Results 0, 2 and 3,
                // or a dialog closed without OK, stop the checkout. Any other result lets the
                // checkout continue.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    int lockResult = frm.BizResult;
                    if (lockResult == 0)
                    {
                        IsCheckOuting = false;
                        BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    if (lockResult == 2)
                    {
                        IsCheckOuting = false;
                        BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    if (lockResult == 3)
                    {
                        IsCheckOuting = false;
                        BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }

                }
                else
                {
                    IsCheckOuting = false;
                    return;
                }
            }//检查会员锁结束
            #endregion

            #region 正式结账
            // Everything up to CommitTrans shares one transaction. Each branch that rolls back
            // also calls FrmBizUnlock.ReleaseAfterRollBack, so the member lock taken above is
            // released.
            BaseProcess.StartTrans();
            // CheckOut receives bmi filled with the amounts above. A false return leads to the
            // rollback branch at the end of the method.
            if (billProc.CheckOut(bmi))
            {
                #region 添加收支平衡
                FinanceBalance finProc = new FinanceBalance();
                // One ledger income row is written for each payment method with a positive amount.
                // Each row gets a new GID and the bill code, plus the member id and name, or empty
                // strings and the non-member balance type when there is no member.
                if (bmi.CashPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CashPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "现金";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                // Overpayment is booked as a cash outlay of ActualPay minus ShouldPay, whichever
                // method caused it. Example: cash 100 on a bill of 85 writes an income row of 100
                // and an outlay row of 15.
                if (bmi.ActualPay > bmi.ShouldPay)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = 0;
                    fbi.Outlay = bmi.ActualPay - bmi.ShouldPay;
                    fbi.Payment = "现金";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "找零支出";
                    finProc.Add(fbi);
                }
                if (bmi.CreditCardPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CreditCardPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "信用卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                if (bmi.CouponPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.CouponPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "代金卷";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                // The member-card amount is recorded as income here. The balance itself is
                // deducted separately by Member.Consume further down.
                if (bmi.MemberCardPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.MemberCardPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "会员卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                if (bmi.FreePay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.FreePay;
                    fbi.Outlay = 0;
                    fbi.Payment = "免单";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                // Debt is recorded as income like the other methods. The member's debt is adjusted
                // separately by Member.OverdraftPay below.
                if (bmi.OverdraftPay > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = bmi.OverdraftPay;
                    fbi.Outlay = 0;
                    fbi.Payment = "欠款";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                #endregion
                #region 会员相关
                //扣除会员余额 增加积分 增加消费总额
                if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                {
                    // Consume is called for every member bill, even when the card payment is zero,
                    // because the same call also carries the score earned by this bill.
                    DataProcess.Member memProc = new DataProcess.Member();
                    // A false return from Consume rolls back the transaction and stops the
                    // checkout.
                    if (memProc.Consume(mi, bmi.BillCode, "消费结账", bmi.MemberCardPay, bmi.ConsumeScore,
                        GBL_OperatorID, GBL_OperatorName))
                    {
                        // A log entry is written only after Consume succeeds. It records the card
                        // payment, bill total, paid total and bill code in one text line.
                        MemberLog logPoc = new MemberLog();
                        MemberLogInfo target = new MemberLogInfo();
                        target.GID = FuncUtility.Utils.GID;
                        target.BillCode = bmi.BillCode;
                        target.MemberID = mi.GID;
                        target.MemberName = mi.MemberName;
                        target.CardNumber = mi.CardNumber;
                        target.LogType = "会员消费";
                        target.LogContent = "会员消费，会员卡支付金额：" + bmi.MemberCardPay.ToString("C", GBL_NFI)
                            + "，本单总金额：" + bmi.ShouldPay.ToString("C", GBL_NFI) + "，实付金额："
                            + bmi.ActualPay.ToString("C", GBL_NFI) + "，单据号："
                            + bmi.BillCode;
                        target.OperatorID = GBL_OperatorID;
                        target.OperatorName = GBL_OperatorName;
                        logPoc.Add(target);
                    }
                    else
                    {
                        IsCheckOuting = false;
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生错误，结账失败！");
                        CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                        return;
                    }
                }
                //扣除会员欠款
                if ((bmi.OverdraftPay > 0) && (mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                {
                    DataProcess.Member memProc = new DataProcess.Member();
                    // Unlike Consume, a false return here only skips the log entry. The
                    // transaction continues and can still commit.
                    if (memProc.OverdraftPay(mi, bmi.OverdraftPay, "消费结账", bmi.BillCode,
                        GBL_OperatorID, GBL_OperatorName))
                    {
                        MemberLog logPoc = new MemberLog();
                        MemberLogInfo target = new MemberLogInfo();
                        target.GID = FuncUtility.Utils.GID;
                        target.BillCode = bmi.BillCode;
                        target.MemberID = mi.GID;
                        target.MemberName = mi.MemberName;
                        target.CardNumber = mi.CardNumber;
                        target.LogType = "会员消费";
                        target.LogContent = "会员消费，欠款支付金额：" + bmi.OverdraftPay.ToString("C", GBL_NFI)
                            + "，本单总金额：" + bmi.ShouldPay.ToString("C", GBL_NFI) + "，实付金额："
                            + bmi.ActualPay.ToString("C", GBL_NFI) + "，单据号："
                            + bmi.BillCode;
                        target.OperatorID = GBL_OperatorID;
                        target.OperatorName = GBL_OperatorName;
                        logPoc.Add(target);
                    }
                }
                //增加员工提成
                StaffDeduct staProc = new StaffDeduct();
                BillProjectServer billProcServerProc = new BillProjectServer();
                // Performance rows are read from the bill's service records and product-sale
                // records. Both arrays are looped over below, and both feed SumPerforTotal.
                BillProjectServerInfo[] SeverPerforInfo = billProcServerProc.GetList(bmi.GID);
                BillProductSell billProcProductProc = new BillProductSell();
                BillProductSellInfo[] ProductPerforInfo = billProcProductProc.GetList(bmi.GID);
                Running runProc = new Running();
                //总业绩，作为计算员工 比例的分母
                decimal TotalPerfor = SumPerforTotal(SeverPerforInfo, ProductPerforInfo);
                // Service staff each get a deduction row with DeductType 0, and product sellers
                // get rows with DeductType 1. Running.SetStatus is called only for service staff.
                for (int i = 0; i < SeverPerforInfo.Length; i++)
                {
                    if ((SeverPerforInfo[i].StaffID != null) && (SeverPerforInfo[i].StaffID != ""))
                    {
                        runProc.SetStatus(SeverPerforInfo[i].StaffID, 0);//员工状态处理

                        StaffDeductInfo deductInfo = new StaffDeductInfo();
                        deductInfo.GID = Utils.GID;
                        deductInfo.StaffID = SeverPerforInfo[i].StaffID;
                        deductInfo.StaffName = SeverPerforInfo[i].StaffName;
                        deductInfo.BillCode = bmi.BillCode;
                        deductInfo.TotalPerforAmt = SeverPerforInfo[i].PerforAmt;
                        deductInfo.DeductScale = SeverPerforInfo[i].DeductScale;
                        deductInfo.DeductType = 0;
                        // Each payment bucket is split across staff by their share of total
                        // performance. With cash plus credit of 300, staff performance 60 and
                        // total 200, CashPerforAmt = 300 × 60 / 200 = 90. Cash and credit share
                        // one bucket; member card and debt share another.
                        deductInfo.DeductAmt = SeverPerforInfo[i].DeductFee;
                        //计算现金提成
                        deductInfo.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算会员卡
                        deductInfo.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算代金卷
                        deductInfo.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算免单
                        deductInfo.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, deductInfo.TotalPerforAmt, TotalPerfor);

                        //计次套餐
                        deductInfo.CountSuitPerforAmt = GetTypePerforAmt(CountSuitFee, deductInfo.TotalPerforAmt, TotalPerfor);
                        //折扣套餐
                        deductInfo.DiscountSuitPerforAmt = GetTypePerforAmt(DiscountSuitFee, deductInfo.TotalPerforAmt, TotalPerfor);

                        // The two package buckets use the CountSuitFee and DiscountSuitFee fields,
                        // which stay zero on non-member bills, so those staff amounts are zero
                        // too.
                        staProc.Add(deductInfo);
                    }
                }
                for (int i = 0; i < ProductPerforInfo.Length; i++)
                {
                    // Product rows are skipped only when StaffID equals the empty string;
                    // SumPerforTotal also skips null ids.
                    if (ProductPerforInfo[i].StaffID != "")
                    {
                        StaffDeductInfo deductInfo = new StaffDeductInfo();
                        deductInfo.GID = Utils.GID;
                        deductInfo.StaffID = ProductPerforInfo[i].StaffID;
                        deductInfo.StaffName = ProductPerforInfo[i].StaffName;
                        deductInfo.BillCode = bmi.BillCode;
                        deductInfo.TotalPerforAmt = ProductPerforInfo[i].PerforAmt;
                        deductInfo.DeductScale = ProductPerforInfo[i].DeductScale;
                        deductInfo.DeductType = 1;
                        deductInfo.DeductAmt = ProductPerforInfo[i].DeductAmt;
                        //计算现金提成
                        deductInfo.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算会员卡
                        deductInfo.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算代金卷
                        deductInfo.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, deductInfo.TotalPerforAmt, TotalPerfor);
                        //计算免单
                        deductInfo.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, deductInfo.TotalPerforAmt, TotalPerfor);

                        //计次套餐
                        deductInfo.CountSuitPerforAmt = GetTypePerforAmt(CountSuitFee, deductInfo.TotalPerforAmt, TotalPerfor);
                        //折扣套餐
                        deductInfo.DiscountSuitPerforAmt = GetTypePerforAmt(DiscountSuitFee, deductInfo.TotalPerforAmt, TotalPerfor);

                        staProc.Add(deductInfo);
                    }
                }
                //核销计次套餐
                MemberCountSuit canCountProc = new MemberCountSuit();
                decimal TotalScore = 0;
                // TotalScore is a sum later booked as count-card income, not member points. For
                // each count-package line, the second field of every matching package entry is
                // added to it.
                for (int i = 0; i < bii.Length; i++)
                {
                    //减去项目总次数
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次)
                    {
                        MemberCountSuitInfo tempInfo = canCountProc.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            // ProjectProperty holds entries separated by '|', each read as three
                            // ':' fields. Example: entry "P1:20:5" with usage 2 becomes "P1:20:3",
                            // adds 20 to TotalScore and lowers BalanceCount by 2. With usage 6 the
                            // count field becomes 0, and BalanceCount still drops by 6.
                            string[] sa = tempInfo.ProjectProperty.Split('|');
                            for (int j = 0; j < sa.Length; j++)
                            {
                                if (sa[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    string[] sb = sa[j].Split(':');
                                    if (sb.Length == 3)
                                    {
                                        int tempAmt = Utils.GetInt(sb[2]);
                                        TotalScore += Utils.GetDecimal(sb[1]);
                                        if (tempAmt > bii[i].UsageAmt)
                                        {
                                            tempInfo.BalanceCount = tempInfo.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);
                                            sa[j] = sb[0] + ":" + sb[1] + ":" + (tempAmt - bii[i].UsageAmt).ToString();
                                        }
                                        else
                                        {
                                            tempInfo.BalanceCount = tempInfo.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);
                                            sa[j] = sb[0] + ":" + sb[1] + ":" + 0;
                                        }
                                    }
                                }
                            }
                            //拼接并执行项目更新
                            string tempPor = "";
                            // Entries are joined again with a '|' after each one. BalanceCount is
                            // clamped at zero before Update, so it never goes negative.
                            for (int j = 0; j < sa.Length; j++)
                            {
                                tempPor += sa[j] + "|";
                            }
                            tempInfo.ProjectProperty = tempPor;
                            if (tempInfo.BalanceCount <= 0)
                            {
                                tempInfo.BalanceCount = 0;
                            }
                            canCountProc.Update(tempInfo);
                        }
                    }
                    //只减去次数（疗程）
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
                    {
                        // Cyclic packages keep their per-item counts unchanged. Only BalanceCount
                        // drops by the usage, while each matching entry's second field is still
                        // added to TotalScore.
                        MemberCountSuitInfo tempInfo = canCountProc.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            string[] sa = tempInfo.ProjectProperty.Split('|');
                            for (int j = 0; j < sa.Length; j++)
                            {
                                if (sa[j].IndexOf(bii[i].ItemID + ":") > -1)
                                {
                                    string[] sb = sa[j].Split(':');
                                    if (sb.Length == 3)
                                    {
                                        TotalScore += Utils.GetDecimal(sb[1]);
                                    }
                                }
                            }
                            // BalanceCount is reduced once per line after the entry scan, whether
                            // or not any entry matched.
                            tempInfo.BalanceCount = tempInfo.BalanceCount - Convert.ToInt32(bii[i].UsageAmt);
                            if (tempInfo.BalanceCount <= 0)
                                tempInfo.BalanceCount = 0;
                            canCountProc.Update(tempInfo);
                        }
                    }
                }
                //核销费用类品项
                MemberDiscountSuit disCountProc = new MemberDiscountSuit();
                decimal TotalDeduct = 0;
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                    {
                        // A discount package must cover the whole line. Balance 50 pays a line of
                        // 50 and leaves 0, but a line of 50.01 rolls back everything written in
                        // this click and releases the member lock.
                        MemberDiscountSuitInfo tempInfo = disCountProc.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            if (tempInfo.BalanceFee >= bii[i].TotalFee)
                            {
                                tempInfo.BalanceFee = tempInfo.BalanceFee - bii[i].TotalFee;
                                TotalDeduct += bii[i].TotalFee;
                            }
                            else
                            {
                                IsCheckOuting = false;
                                BaseProcess.RollBackTrans();
                                BaseProcess.Msg("折扣套餐【" + tempInfo.SuitName + "】余额不足支付，请充值后再结账");
                                CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                                return;
                            }
                        }
                        // Update runs for each discount line once the balance test passes,
                        // including lines whose package lookup returned no BillCode.
                        disCountProc.Update(tempInfo);
                    }
                }
                // Package consumption adds two more income rows, one for the count-package sum and
                // one for the discount-package sum. Each is written only when positive.
                if (TotalScore > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = TotalScore;
                    fbi.Outlay = 0;
                    fbi.Payment = "计次卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                if (TotalDeduct > 0)
                {
                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                    fbi.GID = Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = TotalDeduct;
                    fbi.Outlay = 0;
                    fbi.Payment = "折扣卡";
                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付;
                    if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = mi.GID;
                        fbi.MemberName = mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";
                    finProc.Add(fbi);
                }
                #endregion
                #region 对售出产品的库存核销
                // Stock is reduced only for Product lines, using the discounted unit price, the
                // bill's input time and the bill's depot.
                ProductBalance balaProc = new ProductBalance();
                for (int i = 0; i < bii.Length; i++)
                {
                    if (bii[i].ItemType == (int)ItemType.Product)
                    {
                        balaProc.SaleProduct(bii[i].ItemID, bii[i].ItemName, bii[i].UsageAmt, bii[i].DeductFee,
                            bmi.BillCode, bmi.InputTime, "", GBL_OperatorID, GBL_OperatorName, bmi.DepotID);
                    }
                }
                #endregion
                #region 发送短信
                //结账后会自动发送
                if ((chkSendSms.Checked) && (GBL_IsSmsConnected)
                    && (mi != null) && (mi.MemberName != null) && (mi.MemberName != "")
                    && (Utils.IsValidMobile(mi.MobilePhone)))
                {
                    // SMS rows are only queued here, with status 0 and the current time, and they
                    // are part of the transaction. A message needs SMS ticked and connected, a
                    // member, and a valid mobile number.
                    SmsContent smsProc = new SmsContent();
                    SmsTemplate smsTempProc = new SmsTemplate();
                    SmsContentInfo smsInfo = new SmsContentInfo();
                    smsInfo.GID = Utils.GID;
                    smsInfo.MemberID = mi.GID;
                    smsInfo.SendType = 0;
                    smsInfo.Status = 0;
                    smsInfo.TargetNumber = mi.MobilePhone;
                    smsInfo.PlatSendTime = System.DateTime.Now;
                    // The balance in the text is mi.Balance minus the card payment, using the
                    // balance read when the form opened. The points shown are the old score plus
                    // this bill's score.
                    smsInfo.SmsContent = smsProc.FormatSmsContent(smsTempProc.GetItemByTypeName("消费提醒").TempContent,
                        mi.MemberName, "", GetConsumeItems(), bmi.InputTime.ToString("yyyy年MM月dd日"),
                        "", bmi.MemberCardPay.ToString("C", GBL_NFI), (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                        (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                        "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                    smsProc.Add(smsInfo);
                    //计次短信
                    string CountSuitInfo = GetCountSuitSmsInfo();
                    if (CountSuitInfo != "")
                    {
                        // The same SmsContentInfo instance is refilled with a new GID for each
                        // extra message: one for count packages, one for discount packages, and
                        // one for each project line whose type has a template.
                        smsInfo.GID = Utils.GID;
                        smsInfo.MemberID = mi.GID;
                        smsInfo.SendType = 0;
                        smsInfo.Status = 0;
                        smsInfo.TargetNumber = mi.MobilePhone;
                        smsInfo.PlatSendTime = System.DateTime.Now;
                        smsInfo.SmsContent = smsProc.FormatSmsContent(smsTempProc.GetItemByTypeName("计次套餐消费").TempContent,
                            mi.MemberName, "", GetConsumeItems(), bmi.InputTime.ToString("yyyy年MM月dd日"),
                            CountSuitInfo, bmi.MemberCardPay.ToString("C", GBL_NFI), (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                            (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                            "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                        smsProc.Add(smsInfo);
                    }
                    //折扣短信
                    string disInfo = GetDiscountSmsInfo();
                    if (disInfo != "")
                    {
                        smsInfo.GID = Utils.GID;
                        smsInfo.MemberID = mi.GID;
                        smsInfo.SendType = 0;
                        smsInfo.Status = 0;
                        smsInfo.TargetNumber = mi.MobilePhone;
                        smsInfo.PlatSendTime = System.DateTime.Now;
                        smsInfo.SmsContent = smsProc.FormatSmsContent(smsTempProc.GetItemByTypeName("折扣套餐消费").TempContent,
                            mi.MemberName, "", GetConsumeItems(), bmi.InputTime.ToString("yyyy年MM月dd日"),
                            disInfo, bmi.MemberCardPay.ToString("C", GBL_NFI), (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                            (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                            "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                        smsProc.Add(smsInfo);
                    }
                    //项目回访短信
                    Project projProc = new Project();
                    for (int i = 0; i < bii.Length; i++)
                    {
                        // ItemType 0 marks project lines, as in SumConsumeScore. The follow-up
                        // template is chosen by the project's type id.
                        if (bii[i].ItemType == 0)
                        {
                            ProjectInfo projInfo = projProc.GetItem(bii[i].ItemID);
                            if ((projInfo.ProjectName != null) && (projInfo.ProjectName != ""))
                            {
                                SmsTemplateInfo temp = smsTempProc.GetProjectTypeItem(projInfo.TypeID);
                                if ((temp.GID != null) && (temp.GID != ""))
                                {
                                    string s = temp.TempContent;
                                    smsInfo.GID = Utils.GID;
                                    smsInfo.MemberID = mi.GID;
                                    smsInfo.SendType = 0;
                                    smsInfo.Status = 0;
                                    smsInfo.TargetNumber = mi.MobilePhone;
                                    smsInfo.PlatSendTime = System.DateTime.Now;
                                    smsInfo.SmsContent = smsProc.FormatSmsContent(s,
                                        mi.MemberName, "", bii[i].ItemName, bmi.InputTime.ToString("yyyy年MM月dd日"),
                                        "", bmi.MemberCardPay.ToString("C", GBL_NFI), (mi.Balance - bmi.MemberCardPay).ToString("C", GBL_NFI),
                                        (bmi.ConsumeScore + mi.BalanceScore).ToString(),
                                        "", "", "", mi.CardNumber, "", "", "", "", "", mi.Gender, "");
                                    smsProc.Add(smsInfo);
                                }
                            }
                        }
                    }
                }
                #endregion
                #region 刷新品牌单据

                // The brand's reference to this bill is cleared after checkout. Only a member bill
                // on an existing brand with IsSys equal to 1 uses the three-argument overload.
                Brand brandProc = new Brand();
                if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))//普通客户端获取单号时间太早 可能结账时已经被拿走
                {
                    BrandInfo brandInfo = brandProc.GetItem(bmi.BrandID);
                    if (brandInfo.BrandName == null || brandInfo.BrandName == "")
                        brandProc.SetBillID(bmi.BrandID, "");
                    else if (brandInfo.IsSys == 1)
                        brandProc.SetBillID(bmi.BrandID, "", "");
                    else
                        brandProc.SetBillID(bmi.BrandID, "");
                }
                else
                {
                    brandProc.SetBillID(bmi.BrandID, "");
                }
                #endregion
                // IsCheckOuting is cleared and the transaction committed before printing, so a
                // printer problem or a cancelled print dialog cannot undo the checkout.
                IsCheckOuting = false;
                BaseProcess.CommitTrans();
                #region 打印小票
                // The count comes from the numeric box, whose minimum of 1 keeps it positive.
                // chkPrint's state is passed to FrmPrint rather than deciding whether the print
                // dialog opens.
                short PrintAmt = FuncUtility.Utils.GetShort(txtPrintAmt.Text);
                if (PrintAmt > 0)
                {
                    PrintItemInfo[] PrintEntity = BuilderPrintEntity();
                    CommForms.FrmPrint Frm = new RetailShop.CommForms.FrmPrint(PrintEntity, PrintAmt, bmi.BillCode, chkPrint.Checked);
                    Frm.ShowDialog(this);
                }
                #endregion

                BaseProcess.Msg("结账成功");
                #region web解锁
                // Unlock mirrors the lock: only member bills on multi-client installs. Only
                // results 0 and 2 show a warning, and the checkout is already committed, so a
                // failed unlock does not reverse it.
                if (mi != null && !string.IsNullOrEmpty(mi.MemberName) && !BaseProcess.IsSingleClient)
                {
                    CommForms.FrmBizUnlock frm = new CommForms.FrmBizUnlock(this.mi);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        int lockResult = frm.BizResult;
                        if (lockResult == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                        if (lockResult == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                    }
                }
                #endregion
                // OK is set last, so the caller sees success only after commit, printing and the
                // unlock attempt.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // When CheckOut itself fails, nothing else has been written in this click. Rolling
                // back and releasing the lock leaves the form open and editable for another try.
                IsCheckOuting = false;
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("发生错误，结账失败！");
                CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
            }
            #endregion
        }
        #endregion
        #region 小票打印

        /// <summary>
        /// 提供打印的信息
        /// </summary>
        /// <returns></returns>
        private PrintItemInfo[] BuilderPrintEntity()
        {
            // Receipt lines are collected in order: receipt type and bill code; a member block;
            // totals and change; one line per method used; a column header; one line per item;
            // then package summaries.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            PrintItemInfo tmp = new PrintItemInfo();
            tmp.Align = PrintItemInfo.Aligns.Left;
            tmp.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            tmp.PrintString = "小票类型: 消费小票";
            ar.Add(tmp);

            tmp = new PrintItemInfo();
            tmp.Align = PrintItemInfo.Aligns.Left;
            tmp.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            tmp.PrintString = "业务单号: " + bmi.BillCode;
            ar.Add(tmp);

            if ((mi != null) && (mi.MemberName != null) && (mi.MemberName != ""))
            {
                PrintItemInfo tmp1 = new PrintItemInfo();
                tmp1.Align = PrintItemInfo.Aligns.Left;
                tmp1.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp1.PrintString = "会员名称: " + mi.MemberName;
                ar.Add(tmp1);

                PrintItemInfo tmp3 = new PrintItemInfo();
                tmp3.Align = PrintItemInfo.Aligns.Left;
                tmp3.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp3.PrintString = "会员卡号: " + mi.CardNumber;
                ar.Add(tmp3);

                // The balance after this bill is derived as in the SMS: opening balance minus card
                // payment, so 120 with a card payment of 45 prints 75.
                decimal LastBalance = mi.Balance - bmi.MemberCardPay;
                PrintItemInfo tmp4 = new PrintItemInfo();
                tmp4.Align = PrintItemInfo.Aligns.Left;
                tmp4.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp4.PrintString = "卡内余额: " + LastBalance.ToString("C", GBL_NFI);
                ar.Add(tmp4);

                PrintItemInfo tmp5 = new PrintItemInfo();
                tmp5.Align = PrintItemInfo.Aligns.Left;
                tmp5.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp5.PrintString = "当前积分: " + (mi.BalanceScore + bmi.ConsumeScore).ToString();
                ar.Add(tmp5);

                PrintItemInfo tmp6 = new PrintItemInfo();
                tmp6.Align = PrintItemInfo.Aligns.Left;
                tmp6.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp6.PrintString = "本单积分: " + bmi.ConsumeScore.ToString();
                ar.Add(tmp6);

                PrintItemInfo pri = new PrintItemInfo();
                pri.Align = PrintItemInfo.Aligns.Left;
                pri.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                pri.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";
                ar.Add(pri);
            }

            PrintItemInfo tmp2 = new PrintItemInfo();
            tmp2.Align = PrintItemInfo.Aligns.Left;
            tmp2.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            tmp2.PrintString = "应付总额: " + bmi.ShouldPay.ToString("C", GBL_NFI);
            ar.Add(tmp2);

            PrintItemInfo tmp7 = new PrintItemInfo();
            tmp7.Align = PrintItemInfo.Aligns.Left;
            tmp7.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            tmp7.PrintString = "实付总额: " + bmi.ActualPay.ToString("C", GBL_NFI);
            ar.Add(tmp7);

            PrintItemInfo tmp8 = new PrintItemInfo();
            tmp8.Align = PrintItemInfo.Aligns.Left;
            tmp8.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // Receipt change is ActualPay minus ShouldPay rounded to four places. This is the same
            // difference booked as the cash outlay row.
            tmp8.PrintString = "现金找零: " + Utils.RoundDecimal(bmi.ActualPay - bmi.ShouldPay, 4).ToString("C", GBL_NFI);
            ar.Add(tmp8);

            if (bmi.CashPay > 0)
            {
                PrintItemInfo tmp9 = new PrintItemInfo();
                tmp9.Align = PrintItemInfo.Aligns.Left;
                tmp9.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp9.PrintString = "现金支付: " + bmi.CashPay.ToString("C", GBL_NFI);
                ar.Add(tmp9);
            }

            if (bmi.CreditCardPay > 0)
            {
                PrintItemInfo tmp10 = new PrintItemInfo();
                tmp10.Align = PrintItemInfo.Aligns.Left;
                tmp10.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp10.PrintString = "信 用 卡: " + bmi.CreditCardPay.ToString("C", GBL_NFI);
                ar.Add(tmp10);
            }

            if (bmi.CouponPay > 0)
            {
                PrintItemInfo tmp11 = new PrintItemInfo();
                tmp11.Align = PrintItemInfo.Aligns.Left;
                tmp11.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp11.PrintString = "代 金 卷: " + bmi.CouponPay.ToString("C", GBL_NFI);
                ar.Add(tmp11);
            }

            if (bmi.MemberCardPay > 0)
            {
                PrintItemInfo tmp12 = new PrintItemInfo();
                tmp12.Align = PrintItemInfo.Aligns.Left;
                tmp12.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp12.PrintString = "会 员 卡: " + bmi.MemberCardPay.ToString("C", GBL_NFI);
                ar.Add(tmp12);
            }
            if (bmi.FreePay > 0)
            {
                PrintItemInfo tmp13 = new PrintItemInfo();
                tmp13.Align = PrintItemInfo.Aligns.Left;
                tmp13.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp13.PrintString = "店内免单: " + bmi.FreePay.ToString("C", GBL_NFI);
                ar.Add(tmp13);
            }

            if (bmi.OverdraftPay > 0)
            {
                PrintItemInfo tmp14 = new PrintItemInfo();
                tmp14.Align = PrintItemInfo.Aligns.Left;
                tmp14.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                tmp14.PrintString = "欠款支付: " + bmi.OverdraftPay.ToString("C", GBL_NFI);
                ar.Add(tmp14);
            }

            PrintItemInfo products = new PrintItemInfo();
            products.Align = PrintItemInfo.Aligns.Left;
            products.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            products.PrintString = "名称    数量    金额";
            ar.Add(products);

            bool IsShowCount = false;
            bool IsShowDiscount = false;
            for (int i = 0; i < bii.Length; i++)
            {
                PrintItemInfo item = new PrintItemInfo();
                item.Align = PrintItemInfo.Aligns.Left;
                item.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                // CutString is called with 0 and 16 on each item name before the usage and total
                // are appended, keeping long names from pushing the amounts across the line.
                item.PrintString = Utils.CutString(bii[i].ItemName, 0, 16)
                    + "  " + bii[i].UsageAmt + "  " + bii[i].TotalFee.ToString("C", GBL_NFI);
                ar.Add(item);
                // A package summary section is added only when at least one line of that kind
                // exists, so bills without packages print no empty section.
                if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                {
                    IsShowCount = true;
                }
                if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    IsShowDiscount = true;
                }
            }
            if (IsShowCount)
            {
                string[] str = GetCountSuitSmsInfoForPrint();
                for (int i = 0; i < str.Length; i++)
                {
                    PrintItemInfo item = new PrintItemInfo();
                    item.Align = PrintItemInfo.Aligns.Left;
                    item.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                    item.PrintString = str[i];
                    ar.Add(item);
                }
            }
            if (IsShowDiscount)
            {
                string[] str = GetDiscountSmsInfoForPrint();
                for (int i = 0; i < str.Length; i++)
                {
                    PrintItemInfo item = new PrintItemInfo();
                    item.Align = PrintItemInfo.Aligns.Left;
                    item.PrintFont = new Font("Arial", 8, FontStyle.Regular);
                    item.PrintString = str[i];
                    ar.Add(item);
                }
            }
            PrintItemInfo[] res = (PrintItemInfo[])ar.ToArray(typeof(PrintItemInfo));

            SoftConfigInfo info = SoftConfig.ConfigInfo;
            // The configured header and footer are wrapped around the body, with the operator name
            // passed to the footer step.
            res = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(res, info), info, FrmBillCheckOut.GBL_OperatorName);

            return res;
        }
        #endregion
        #region SMS格式化
        /// <summary>
        /// 获取折扣消费短信格式
        /// </summary>
        /// <returns></returns>
        private string GetDiscountSmsInfo()
        {
            // Discount lines are grouped by package name and their TotalFee summed, so lines of 30
            // and 20 on one package show 50. Packages that no longer resolve are left out. With no
            // entries the result is empty, and the caller then skips the message.
            Hashtable ht = new Hashtable();
            MemberDiscountSuit suitProc = new MemberDiscountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    MemberDiscountSuitInfo tempInfo = suitProc.GetItem(bii[i].SuitRefererID);
                    if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                    {
                        if (ht.ContainsKey(tempInfo.SuitName))
                        {
                            ht[tempInfo.SuitName] = bii[i].TotalFee + (decimal)ht[tempInfo.SuitName];
                        }
                        else { ht.Add(tempInfo.SuitName, bii[i].TotalFee); }
                    }
                }
            }
            string res = "";
            // Hashtable enumeration order is not defined, so with several packages their order in
            // the text can differ from their order on the bill.
            foreach (DictionaryEntry dic in ht)
            {
                res += dic.Key.ToString() + "扣除["
                    + ((decimal)dic.Value).ToString("C", GBL_NFI) + "]，";
            }
            return res;
        }

        /// <summary>
        /// 获取折扣消费短信格式
        /// </summary>
        /// <returns></returns>
        private string[] GetDiscountSmsInfoForPrint()
        {
            // Uses the same grouping as GetDiscountSmsInfo but returns one string per package, so
            // each becomes its own receipt line; the array length equals the number of distinct
            // packages.
            Hashtable ht = new Hashtable();
            MemberDiscountSuit suitProc = new MemberDiscountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    MemberDiscountSuitInfo tempInfo = suitProc.GetItem(bii[i].SuitRefererID);
                    if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                    {
                        if (ht.ContainsKey(tempInfo.SuitName))
                        {
                            ht[tempInfo.SuitName] = bii[i].TotalFee + (decimal)ht[tempInfo.SuitName];
                        }
                        else { ht.Add(tempInfo.SuitName, bii[i].TotalFee); }
                    }
                }
            }
            string[] res = new string[ht.Count];
            int j = 0;
            foreach (DictionaryEntry dic in ht)
            {
                res[j] = dic.Key.ToString() + "扣除[" + ((decimal)dic.Value).ToString("C", GBL_NFI) + "]";
                j++;
            }
            return res;
        }
        /// <summary>
        /// 获取套餐消费短信格式
        /// </summary>
        /// <returns></returns>
        private string GetCountSuitSmsInfo()
        {
            // Count-package lines of both kinds are grouped by package name and UsageAmt is
            // summed, so usages 1 and 2 on one package report 3. The text ends with a separator
            // after each entry, or is empty when there are none.
            Hashtable ht = new Hashtable();
            MemberCountSuit suitProc = new MemberCountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                {
                    MemberCountSuitInfo tempInfo = suitProc.GetItem(bii[i].SuitRefererID);
                    if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                    {
                        if (ht.ContainsKey(tempInfo.SuitName))
                        {
                            ht[tempInfo.SuitName] = bii[i].UsageAmt + (decimal)ht[tempInfo.SuitName];
                        }
                        else { ht.Add(tempInfo.SuitName, bii[i].UsageAmt); }
                    }
                }
            }
            string res = "";
            foreach (DictionaryEntry dic in ht)
            {
                res += dic.Key.ToString() + "扣除["
                    + dic.Value.ToString() + "]次，";
            }
            return res;
        }
        /// <summary>
        /// 获取套餐消费短信格式
        /// </summary>
        /// <returns></returns>
        private string[] GetCountSuitSmsInfoForPrint()
        {
            // The receipt variant of GetCountSuitSmsInfo: same grouping and totals, one array
            // element per package and no trailing separator.
            Hashtable ht = new Hashtable();
            MemberCountSuit suitProc = new MemberCountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                {
                    MemberCountSuitInfo tempInfo = suitProc.GetItem(bii[i].SuitRefererID);
                    if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                    {
                        if (ht.ContainsKey(tempInfo.SuitName))
                        {
                            ht[tempInfo.SuitName] = bii[i].UsageAmt + (decimal)ht[tempInfo.SuitName];
                        }
                        else { ht.Add(tempInfo.SuitName, bii[i].UsageAmt); }
                    }
                }
            }
            string[] res = new string[ht.Count];
            int j = 0;
            foreach (DictionaryEntry dic in ht)
            {
                res[j] = dic.Key.ToString() + "扣除["
                    + dic.Value.ToString() + "]次";
                j++;
            }
            return res;
        }
        /// <summary>
        /// 获取消费项目简介
        /// </summary>
        /// <returns></returns>
        private string GetConsumeItems()
        {
            // Only the first three item names are listed, each followed by a separator. A suffix
            // is added when there are more than three, so five items give three names plus the
            // suffix, while three items give just the names.
            string res = "";
            for (int i = 0; i < bii.Length; i++)
            {
                if (i < 3)
                    res += bii[i].ItemName + "，";
            }
            if (bii.Length > 3)
                res += "等。";
            return res;
        }
        #endregion
        #region 核算代码
        /// <summary>
        /// 计算某种支付方式应该分配多少业绩
        /// </summary>
        /// <param name="PaidFee">本次收款金额</param>
        /// <param name="TypePerfor">单一员工本次业绩</param>
        /// <param name="TotalPerfor">本次总业绩</param>
        /// <returns></returns>
        private decimal GetTypePerforAmt(decimal PaidFee, decimal TypePerfor, decimal TotalPerfor)
        {
            // A zero or negative total would divide by zero or invert the share, so it yields 0
            // and every bucket for that staff row is zero.
            if (TotalPerfor <= 0)
                return 0;
            return PaidFee * (TypePerfor / TotalPerfor);
        }
        /// <summary>
        /// 总业绩
        /// </summary>
        /// <param name="bpsi"></param>
        /// <param name="btsi"></param>
        /// <returns></returns>
        private decimal SumPerforTotal(BillProjectServerInfo[] bpsi, BillProductSellInfo[] btsi)
        {
            // Only rows with a non-empty staff id add to the denominator, the same filter the
            // service loop in btnCheckOut_Click uses.
            decimal res = 0;
            for (int i = 0; i < bpsi.Length; i++)
            {
                if ((bpsi[i].StaffID != null) && (bpsi[i].StaffID != ""))
                {
                    res += bpsi[i].PerforAmt;
                }
            }
            for (int i = 0; i < btsi.Length; i++)
            {
                if ((btsi[i].StaffID != null) && (btsi[i].StaffID != ""))
                {
                    res += btsi[i].PerforAmt;
                }
            }
            return res;
        }
        /// <summary>
        /// 计算会员积分
        /// </summary>
        /// <returns></returns>
        private int SumConsumeScore()
        {
            // The score is zero when scoring is unticked, there is no member, or there are no
            // lines. Otherwise each line adds TotalFee times a scale, and a separate birthday
            // total competes with that sum at the end.
            if (!chkCanScore.Checked)
                return 0;
            if ((this.mi == null) || (this.mi.MemberName == null) || (this.mi.MemberName == ""))
                return 0;
            if ((bii == null) || (bii.Length <= 0))
                return 0;

            decimal TotalScore = 0;
            PloyScore scProc = new PloyScore();
            Project proProc = new Project();
            Product tempProc = new Product();
            PloyBirth proBirth = new PloyBirth();
            MemberCountSuit tempCountSuit = new MemberCountSuit();
            MemberDiscountSuit tempDisSuit = new MemberDiscountSuit();
            CountSuit tempCountSuit1 = new CountSuit();
            DiscountSuit tempDisSuit1 = new DiscountSuit();
            for (int i = 0; i < bii.Length; i++)
            {
                //项目
                if (bii[i].ItemType == 0)
                {
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通消费)
                    {
                        //相关积分规则
                        PloyScoreInfo info = scProc.GetEnabledItem();
                        if ((info.PloyName != null) && (info.PloyName != ""))
                        {
                            //是否符合时间规则
                            int hour = bmi.InputTime.Hour;
                            bool IsDeduleExecuted = false;
                            if (info.EffectHours.IndexOf(":" + hour.ToString() + ":") > -1)
                            {
                                if (info.ProjectProperty == "all"
                                    || info.ProjectProperty.IndexOf(bii[i].ItemID + ":") > -1)//特殊
                                {
                                    TotalScore += bii[i].TotalFee * info.ScoreScale;
                                    IsDeduleExecuted = true;
                                }
                            }
                            if (!IsDeduleExecuted)//如果没有执行
                            {
                                ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                                if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                                {
                                    TotalScore += bii[i].TotalFee * tempInfo.ScoreScale;
                                }
                            }
                        }
                        else//项目自身
                        {
                            ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                            if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                            {
                                TotalScore += bii[i].TotalFee * tempInfo.ScoreScale;
                            }
                        }
                    }
                    //计次或疗程
                    if ((bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次) || (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次))
                    {
                        // Count-package lines use the project's scale unless the package
                        // definition exists with IsCanScore other than 1, in which case the line
                        // earns nothing. A missing member package or definition falls back to the
                        // project scale.
                        MemberCountSuitInfo tempInfo = tempCountSuit.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            CountSuitInfo countInfo = tempCountSuit1.GetItem(tempInfo.SuitID);
                            if ((countInfo.SuitName != null) && (countInfo.SuitName != ""))
                            {
                                //是否能积分
                                if (countInfo.IsCanScore == 1)
                                {
                                    ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                                    {
                                        TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                    }
                                }
                            }
                            else//项目自身
                            {
                                ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                                if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                                {
                                    TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                }
                            }
                        }
                        else//项目自身
                        {
                            ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                            if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                            {
                                TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                            }
                        }
                    }
                    //折扣
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                    {
                        // Discount project lines follow the same rule, using the discount package
                        // definition's IsCanScore.
                        MemberDiscountSuitInfo tempInfo = tempDisSuit.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            DiscountSuitInfo disInfo = tempDisSuit1.GetItem(tempInfo.SuitID);
                            if ((disInfo.SuitName != null) && (disInfo.SuitName != ""))
                            {
                                //是否能积分
                                if (disInfo.IsCanScore == 1)
                                {
                                    ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                                    {
                                        TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                    }
                                }
                            }
                            else//项目自身
                            {
                                ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                                if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                                {
                                    TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                }
                            }
                        }
                        else//项目自身
                        {
                            ProjectInfo tempInfo1 = proProc.GetItem(bii[i].ItemID);
                            if ((tempInfo1.ProjectName != null) && (tempInfo1.ProjectName != ""))
                            {
                                TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                            }
                        }
                    }
                }
                else//产品    目前不考虑产品计次
                {
                    // Product lines use the policy's ProductProperty and the product's ScoreScale.
                    // Product count-package lines earn nothing, because only normal and discount
                    // kinds are handled here.
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通消费)
                    {
                        //相关积分规则
                        PloyScoreInfo info = scProc.GetEnabledItem();
                        if ((info.PloyName != null) && (info.PloyName != ""))
                        {
                            //是否符合时间规则
                            int hour = bmi.InputTime.Hour;
                            bool IsDeduleExecuted = false;
                            if (info.EffectHours.IndexOf(":" + hour.ToString() + ":") > -1)
                            {
                                if (info.ProductProperty == "all"
                                    || info.ProductProperty.IndexOf(bii[i].ItemID + ":") > -1)//特殊
                                {
                                    TotalScore += bii[i].TotalFee * info.ScoreScale;
                                    IsDeduleExecuted = true;
                                }
                            }
                            if (!IsDeduleExecuted)//如果没有执行
                            {
                                ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                                if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                                {
                                    TotalScore += bii[i].TotalFee * tempInfo.ScoreScale;
                                }
                            }
                        }
                        else//项目自身
                        {
                            ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                            if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                            {
                                TotalScore += bii[i].TotalFee * tempInfo.ScoreScale;
                            }
                        }
                    }
                    if (bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)//折扣
                    {
                        MemberDiscountSuitInfo tempInfo = tempDisSuit.GetItem(bii[i].SuitRefererID);
                        if ((tempInfo.BillCode != null) && (tempInfo.BillCode != ""))
                        {
                            DiscountSuitInfo disInfo = tempDisSuit1.GetItem(tempInfo.SuitID);
                            if ((disInfo.SuitName != null) && (disInfo.SuitName != ""))
                            {
                                //是否能积分
                                if (disInfo.IsCanScore == 1)
                                {
                                    ProductInfo tempInfo1 = tempProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo1.ProductName != null) && (tempInfo1.ProductName != ""))
                                    {
                                        TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                    }
                                }
                            }
                            else//项目自身
                            {
                                ProductInfo tempInfo1 = tempProc.GetItem(bii[i].ItemID);
                                if ((tempInfo1.ProductName != null) && (tempInfo1.ProductName != ""))
                                {
                                    TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                                }
                            }
                        }
                        else//项目自身
                        {
                            ProductInfo tempInfo1 = tempProc.GetItem(bii[i].ItemID);
                            if ((tempInfo1.ProductName != null) && (tempInfo1.ProductName != ""))
                            {
                                TotalScore += bii[i].TotalFee * tempInfo1.ScoreScale;
                            }
                        }
                    }
                }
            }
            decimal BirthScore = 0;
            // The birthday total covers every line regardless of ConsumeType and uses the birthday
            // policy's own scale. Item lists are matched by id substring, without a trailing
            // colon.
            PloyBirthInfo bihInfo = proBirth.GetEnabledItem();
            if ((bihInfo.PloyName != null) && (bihInfo.PloyName != "") && (this.mi != null) && (this.mi.MemberName != null) && (this.mi.MemberName != ""))
            {
                DateTime CheckoutTime = bmi.InputTime;
                for (int i = 0; i < bii.Length; i++)
                {
                    //检查项目
                    if (bii[i].ItemType == 0)
                    {
                        // In month mode, the member's birth month is compared with the checkout
                        // month. For lunar birthdays the checkout date is converted to its lunar
                        // month first.
                        if (bihInfo.IsBirthMonth == 1)
                        {
                            if (mi.BirthType == "Lunar")
                            {
                                ChineseDate chTemp = new ChineseDate(CheckoutTime.Year, CheckoutTime.Month, CheckoutTime.Day, null);
                                if ((mi.BirthMonth == chTemp.ChineseMonth)
                                    && (bihInfo.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProjectProperty == "all"))
                                {
                                    ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                            else//阳历
                            {
                                if ((mi.BirthMonth == CheckoutTime.Month)
                                    && (bihInfo.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProjectProperty == "all"))
                                {
                                    ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                        }
                        else //阴阳历间隔
                        {
                            //准备阴阳历数组
                            int HalfInterval = bihInfo.Interval;
                            string tempLunarStr = "";
                            string tempSolarStr = "";
                            // Interval mode builds a window of Interval days on each side of the
                            // checkout date. Interval 2 with a checkout on March 10 gives
                            // ":3-8::3-9::3-10::3-11::3-12:", so a solar birthday of 3-11 matches.
                            // The lunar string is built the same way from each day's lunar month
                            // and day.
                            for (int j = 0 - HalfInterval; j <= HalfInterval; j++)
                            {
                                DateTime tempTime = CheckoutTime.AddDays(j);
                                ChineseDate tempdd = new ChineseDate(tempTime.Year, tempTime.Month, tempTime.Day, null);
                                tempLunarStr += ":" + tempdd.ChineseMonth + "-" + tempdd.ChineseDay + ":";
                                tempSolarStr += ":" + tempTime.Month + "-" + tempTime.Day + ":";
                            }
                            if (mi.BirthType == "Lunar")
                            {
                                //获得是否在此阴历范围内
                                ChineseDate chTemp = new ChineseDate(CheckoutTime.Year, CheckoutTime.Month, CheckoutTime.Day, null);
                                if ((tempLunarStr.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                                    && (bihInfo.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProjectProperty == "all"))
                                {
                                    ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                            else//阳历
                            {
                                //获得是否在此阳历范围内
                                if ((tempSolarStr.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                                    && (bihInfo.ProjectProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProjectProperty == "all"))
                                {
                                    ProjectInfo tempInfo = proProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProjectName != null) && (tempInfo.ProjectName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (bihInfo.IsBirthMonth == 1)
                        {
                            if (mi.BirthType == "Lunar")
                            {
                                ChineseDate chTemp = new ChineseDate(CheckoutTime.Year, CheckoutTime.Month, CheckoutTime.Day, null);
                                if ((mi.BirthMonth == chTemp.ChineseMonth)
                                    && (bihInfo.ProductProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProductProperty == "all"))
                                {
                                    ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                            else//阳历
                            {
                                if ((mi.BirthMonth == CheckoutTime.Month)
                                    && (bihInfo.ProductProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProductProperty == "all"))
                                {
                                    ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                        }
                        else //阴阳历间隔
                        {
                            //准备阴阳历数组
                            int HalfInterval = bihInfo.Interval;
                            string tempLunarStr = "";
                            string tempSolarStr = "";
                            // Product lines build the same window as project lines. Interval 0
                            // gives only the checkout day itself, so the birthday must fall
                            // exactly on it.
                            for (int j = 0 - HalfInterval; j <= HalfInterval; j++)
                            {
                                DateTime tempTime = CheckoutTime.AddDays(j);
                                ChineseDate tempdd = new ChineseDate(tempTime.Year, tempTime.Month, tempTime.Day, null);
                                tempLunarStr += ":" + tempdd.ChineseMonth + "-" + tempdd.ChineseDay + ":";
                                tempSolarStr += ":" + tempTime.Month + "-" + tempTime.Day + ":";
                            }
                            if (mi.BirthType == "Lunar")
                            {
                                //获得是否在此阴历范围内
                                ChineseDate chTemp = new ChineseDate(CheckoutTime.Year, CheckoutTime.Month, CheckoutTime.Day, null);
                                if ((tempLunarStr.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1)
                                    && (bihInfo.ProductProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProductProperty == "all"))
                                {
                                    ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                                    if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                                    {
                                        BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                    }
                                }
                            }
                            else//阳历
                            {
                                //获得是否在此阳历范围内
                                if ((tempSolarStr.IndexOf(":" + mi.BirthMonth + "-" + mi.BirthDay + ":") > -1))
                                {
                                    if ((bihInfo.ProductProperty.IndexOf(bii[i].ItemID) > -1 || bihInfo.ProductProperty == "all"))
                                    {
                                        ProductInfo tempInfo = tempProc.GetItem(bii[i].ItemID);
                                        if ((tempInfo.ProductName != null) && (tempInfo.ProductName != ""))
                                        {
                                            BirthScore += bii[i].TotalFee * bihInfo.ScoreScale;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The two totals are not added; the larger one wins. Normal 120 with birthday 240
            // gives 240, and normal 300 with birthday 240 stays 300.
            if (BirthScore > TotalScore)
                TotalScore = BirthScore;
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 12.5 becomes 12
            // and 13.5 becomes 14.
            return Convert.ToInt32(TotalScore);
        }
        #endregion
        #region 热键设置
        /// <summary>
        /// F5等键控制结账，Home键弹出钱箱
        /// </summary>
        private void FrmBillCheckOut_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F5 reaches this handler even when a text box has focus. It
            // calls the click handler directly, which is still guarded by IsCheckOuting.
            if (e.KeyCode == Keys.F5)
            {
                this.btnCheckOut_Click(null, null);
            }
            else if (e.KeyCode == Keys.Home)
            {
                // Home opens the cash drawer through the printer named in the configuration. With
                // no printer configured, nothing happens.
                SoftConfig sfp = new SoftConfig();
                SoftConfigInfo sfInfo = sfp.GetItem();
                if (sfInfo.PrinterName != null && sfInfo.PrinterName != "")
                {
                    CashDrawer.Open(sfInfo.PrinterName);
                }
            }
        }
        /// <summary>
        /// 选择代金卷支付方式的响应
        /// </summary>
        private void chkCouponPay_CheckedChanged(object sender, EventArgs e)
        {
            // The coupon checkbox follows the same enable-or-reset pattern as the other payment
            // checkboxes; resetting to "0.0000" raises txtCouponPay_TextChanged and refreshes the
            // totals.
            if (chkCouponPay.Checked)
            {
                txtCouponPay.Enabled = true;
                txtCouponPay.Focus();
            }
            else
            {
                txtCouponPay.Enabled = false;
                txtCouponPay.Text = "0.0000";
            }
        }

        #endregion
    }
}
