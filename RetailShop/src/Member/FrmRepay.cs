/*
 * Looks up a member by swiped card, card number or mobile number, shows their balance, discount,
 * points and outstanding debt, and records a repayment against that debt. Pressing Enter in the
 * card box runs the lookup, and BindMemberInfo fills the labels and caches the debt in
 * CurrentOver. btnSave_Click then checks the amount against that cached debt, collects payment
 * methods, and takes a member business lock when not running as a single client. Inside one
 * transaction it writes the repayment, a member log, finance entries and an optional queued SMS.
 * After commit it prints a receipt and releases the lock, so a lookup must succeed before saving
 * does anything.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ControlLibs.LabelEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.ButtonEx;
using ControlLibs.CheckBoxEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.TextBoxEx;
using DataProcess;
using Entity;
using FuncUtility;

using RetailShop.CommForms;

namespace RetailShop.Member
{
    public partial class FrmRepay : ControlLibs.BaseForm
    {
        /// <summary>
        /// Generates one bill code per form instance; the repayment, log, finance rows and receipt
        /// all share it.
        /// </summary>
        public FrmRepay()
        {
            InitializeComponent();

            // With a DropDownList combo, setting Text selects the matching item, so the card-swipe
            // branch of txtCardCode_KeyPress is the default.
            this.cboSearchType.Text = "正常刷卡";

            // The code is built by CreateSNNumber from an "HK-" prefix plus the soft account ID
            // and shown in a read-only box, so the operator cannot change it.
            this.txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("HK-" + ControlLibs.BaseForm.GBL_SoftAccount.ID.ToString());

            // Save checks GBL_IsSmsConnected again, so a box left checked here still sends nothing
            // when SMS is not connected.
            if (!ControlLibs.BaseForm.GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
        }

        private void FrmRepay_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set only by txtCardCode_KeyPress; everywhere a member with a null or empty MemberName
        /// counts as not found.
        /// </summary>
        MemberInfo mi;  //当前选中的会员信息
        decimal CurrentOver;  //当前欠款  针对欠款可能被其他的业务改变

        /// <summary>
        /// Does nothing for a missing or unnamed member, so the labels keep whatever they showed
        /// before. Money uses the currency format from GBL_NFI, and the discount gets four
        /// decimals, e.g. 0.95 shows as "0.9500".
        /// </summary>
        private void BindMemberInfo()
        {
            if (this.mi != null && this.mi.MemberName != null&&this.mi.MemberName!="")
            {
                this.lblMemberName.Text = mi.MemberName;
                this.lblMemberCode.Text = mi.MemberCode;
                this.lblCardNumber.Text = mi.CardNumber;
                this.lblBalance.Text = mi.Balance.ToString("C", ControlLibs.BaseForm.GBL_NFI);
                this.lblDiscount.Text = mi.DiscountScale.ToString("0.0000");
                this.lblScore.Text = mi.BalanceScore.ToString();
                this.lblOverdraftAmt.Text = mi.Overdraft.ToString("C", ControlLibs.BaseForm.GBL_NFI);
                // The save handler caps the repayment with this value from lookup time, not a
                // fresh read.
                this.CurrentOver = mi.Overdraft;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Steps run in a fixed order: validate, choose payments, lock the member, then write
        /// everything in one transaction. Any cancel before StartTrans leaves no data changed and
        /// no lock held.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.mi == null||mi.MemberName == null || mi.MemberName == "")
            {
                this.txtCardCode.Focus();
                BaseProcess.Msg("请先刷卡");
                return;
            }

            decimal RepayAmt = FuncUtility.Utils.GetDecimal(this.txtRepayAmt.Text);
            string BillCode = FuncUtility.Utils.SafeString(this.txtBillCode.Text);

            //检查输入
            if (RepayAmt <= 0)
            {
                this.txtRepayAmt.Focus();
                BaseProcess.Msg("还款金额不能小于或等于零");
                return;
            }

            // Example: with a debt of 150.00, entering 200 is rejected, while 150 is accepted and
            // clears the debt.
            if (RepayAmt > this.CurrentOver)
            {
                this.txtRepayAmt.Focus();
                BaseProcess.Msg("会员当前欠款为：" + this.CurrentOver.ToString("C", ControlLibs.BaseForm.GBL_NFI) + "，还款数不应超过此值！");
                return;
            }

            PaymentInfo[] payments = null;

            //收银
            if (RepayAmt > 0)
            {
                // The payment dialog receives the full amount and returns a Payments array that
                // may split it across several methods; closing it without OK aborts before any
                // lock is taken.
                FrmPaymentSeleter fp = new FrmPaymentSeleter(RepayAmt, true, true, true, true, false);
                if (fp.ShowDialog(this) == DialogResult.OK)
                {
                    payments = fp.Payments;
                }
                else
                {
                    return;
                }
            }

            //********分布式判断是否允许会员办理业务
            if (!DataProcess.BaseProcess.IsSingleClient)
            {
                // The lock dialog returns BizResult 0 for a communication failure, 2 for a failed
                // lock and 3 when another store has unfinished business for this member; any other
                // value lets the save proceed.
                FrmBizLock fb = new FrmBizLock(this.mi);
                if (fb.ShowDialog(this) == DialogResult.OK)
                {
                    int res = fb.BizResult;

                    if (res == 0)
                    {
                        DataProcess.BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }

                    if (res == 2)
                    {
                        DataProcess.BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }

                    if (res == 3)
                    {
                        DataProcess.BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // The transaction opens only after the lock is held. If OverdraftBack returns false,
            // the else branch rolls back and releases the lock.
            DataProcess.BaseProcess.StartTrans();

            DataProcess.Member op = new DataProcess.Member();

            if (op.OverdraftBack(this.mi, RepayAmt, "会员还款", BillCode, ControlLibs.BaseForm.GBL_OperatorID, ControlLibs.BaseForm.GBL_OperatorName))
            {
                try
                {
                    // The member log records the formatted repayment amount under the shared bill
                    // code.
                    DataProcess.MemberLog opLog = new MemberLog();
                    MemberLogInfo mli = new MemberLogInfo();
                    mli.GID = FuncUtility.Utils.GID;
                    mli.BillCode = BillCode;
                    mli.MemberID = this.mi.GID;
                    mli.MemberName = this.mi.MemberName;
                    mli.CardNumber = this.mi.CardNumber;
                    mli.LogType = "会员还款";
                    mli.LogContent = "会员还款，还款金额：" + RepayAmt.ToString("C", ControlLibs.BaseForm.GBL_NFI);
                    mli.OperatorID = ControlLibs.BaseForm.GBL_OperatorID;
                    mli.OperatorName = ControlLibs.BaseForm.GBL_OperatorName;
                    opLog.Add(mli);

                    #region 收银记账

                    // Each payment with PayAmt above zero becomes one finance row, and zero-amount
                    // entries are skipped. Example: 100.00 paid as 60 cash and 40 member card
                    // gives two rows.
                    if (payments != null)
                    {
                        DataProcess.FinanceBalance fb = new FinanceBalance();

                        for (int i = 0; i < payments.Length; i++)
                        {
                            if (payments[i].PayAmt > 0)
                            {
                                FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                                fbi.GID = FuncUtility.Utils.GID;
                                fbi.BillCode = BillCode;
                                fbi.Income = payments[i].PayAmt;
                                fbi.Outlay = 0;
                                fbi.Payment = payments[i].PayName;
                                fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.支出;
                                fbi.BalanceType = "会员还款";
                                fbi.MemberID = this.mi.GID;
                                fbi.MemberName = this.mi.MemberName;
                                fbi.OperatorID = ControlLibs.BaseForm.GBL_OperatorID;
                                fbi.OperatorName = ControlLibs.BaseForm.GBL_OperatorName;
                                fbi.Remark = "会员还款";

                                // The member-card part is also deducted from the member's stored
                                // balance through Consume, inside the same transaction.
                                if (payments[i].PayName == "会员卡")
                                {
                                    op.Consume(this.mi, BillCode, "会员还款使用会员卡支付", payments[i].PayAmt, 0, ControlLibs.BaseForm.GBL_OperatorID, ControlLibs.BaseForm.GBL_OperatorName);
                                }

                                fb.Add(fbi);
                            }
                        }
                    }

                    #endregion

                    #region 发送短信

                    // The SMS is only stored through sms.Add with Status 0 and is not sent here.
                    // It needs the box ticked, SMS connected and a valid mobile number.
                    if (this.chkSendSms.Checked && ControlLibs.BaseForm.GBL_IsSmsConnected && FuncUtility.Utils.IsValidMobile(this.mi.MobilePhone))
                    {
                        DataProcess.SmsContent sms = new DataProcess.SmsContent();
                        DataProcess.SmsTemplate tmp = new SmsTemplate();
                        SmsContentInfo si = new SmsContentInfo();

                        si.GID = FuncUtility.Utils.GID;
                        si.MemberID = this.mi.GID;
                        si.SendType = 0;
                        si.Status = 0;
                        si.TargetNumber = this.mi.MobilePhone;
                        si.PlatSendTime = System.DateTime.Now;
                        // The template named "会员还款" is filled with the name, balance, repaid
                        // amount, remaining debt and gender. Example: an Overdraft of 150 and a
                        // repayment of 50 give a remaining 100 in currency format.
                        si.SmsContent = sms.FormatSmsContent(tmp.GetItemByTypeName("会员还款").TempContent,
                            this.mi.MemberName, "", "", "", "", "", this.mi.Balance.ToString("C", ControlLibs.BaseForm.GBL_NFI), "", "", "", "", "",
                            RepayAmt.ToString("C", ControlLibs.BaseForm.GBL_NFI), (this.mi.Overdraft - RepayAmt).ToString("C", ControlLibs.BaseForm.GBL_NFI),
                            "", "", "", this.mi.Gender, "");

                        sms.Add(si);

                    }

                    #endregion

                }
                catch
                {
                    // Any exception while writing the log, finance rows or SMS rolls back the
                    // whole transaction, including the debt reduction, and then releases the
                    // member lock.
                    DataProcess.BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult=DialogResult.Cancel;
                    return;
                }

                // Commit comes before printing and unlocking, so problems in those steps cannot
                // undo the repayment.
                DataProcess.BaseProcess.CommitTrans();

                BaseProcess.Msg("还款成功");

                #region 打印

                // A copy count of zero skips the print dialog entirely; the print checkbox state
                // is passed on to FrmPrint.
                short pa = FuncUtility.Utils.GetShort(this.txtPrintAmt.Text);

                if (pa > 0)
                {
                    PrintItemInfo[] pis = BuilderPrintEntity(this.mi, RepayAmt);

                    FrmPrint fps = new FrmPrint(pis, pa, BillCode, this.chkPrint.Checked);

                    fps.ShowDialog(this);
                }

                #endregion

                #region 解锁

                // A failed unlock only shows a warning; the repayment stays committed and the form
                // still closes with OK.
                if (!BaseProcess.IsSingleClient)
                {
                    FrmBizUnlock fb = new FrmBizUnlock(this.mi);

                    if (fb.ShowDialog(this) == DialogResult.OK)
                    {
                        int res = fb.BizResult;

                        if (res == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }

                        if (res == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                    }
                }

                #endregion


                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcess.BaseProcess.RollBackTrans();
                FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                BaseProcess.Msg("发生系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }


        #region 构建打印实体

        /// <summary>
        /// Builds five left-aligned Arial 8 lines: receipt type, name, card number, amount and
        /// remaining debt. It adds the configured header first, then the footer, which includes the
        /// operator name.
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal RepayAmt)
        {
            ArrayList al = new ArrayList();

            PrintItemInfo pi1 = new PrintItemInfo();
            pi1.Align = PrintItemInfo.Aligns.Left;
            pi1.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pi1.PrintString = "小票类型: 会员还款";
            al.Add(pi1);

            PrintItemInfo pi2 = new PrintItemInfo();
            pi2.Align = PrintItemInfo.Aligns.Left;
            pi2.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pi2.PrintString = "会员姓名：" + mi.MemberName;
            al.Add(pi2);

            PrintItemInfo pi3 = new PrintItemInfo();
            pi3.Align = PrintItemInfo.Aligns.Left;
            pi3.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pi3.PrintString = "会员卡号：" + mi.CardNumber;
            al.Add(pi3);

            PrintItemInfo pi4 = new PrintItemInfo();
            pi4.Align = PrintItemInfo.Aligns.Left;
            pi4.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pi4.PrintString = "还款金额：" + RepayAmt;
            al.Add(pi4);

            PrintItemInfo pi5 = new PrintItemInfo();
            pi5.Align = PrintItemInfo.Aligns.Left;
            pi5.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // The remaining debt comes from Overdraft as loaded at lookup minus this repayment,
            // e.g. 150 − 50 gives 100 in currency format.
            pi5.PrintString = "尚欠金额："+(mi.Overdraft - RepayAmt).ToString("C", ControlLibs.BaseForm.GBL_NFI);
            al.Add(pi5);

            PrintItemInfo[] pis = (PrintItemInfo[])al.ToArray(typeof(PrintItemInfo));

            SoftConfigInfo si = DataProcess.SoftConfig.ConfigInfo;

            //打印头尾信息读取打印配置中的信息
            pis = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(pis, si), si, ControlLibs.BaseForm.GBL_OperatorName);

            return pis;
        }

        #endregion

        /// <summary>
        /// Runs only on Enter, and blank input is ignored. Card-swipe mode converts the input with
        /// GetHexCode before the lookup; the other two modes search with the text as typed.
        /// </summary>
        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string CardCode = FuncUtility.Utils.SafeString(this.txtCardCode.Text);

                if (CardCode == null || CardCode == "")
                {
                    return;
                }

                DataProcess.Member mem = new DataProcess.Member();

                switch (this.cboSearchType.Text)
                {
                    case "正常刷卡":
                        string HexCode = FuncUtility.Utils.GetHexCode(CardCode);
                        //根据刷卡检索包括内部卡号
                        this.mi = mem.GetItemByCardCode(HexCode);
                        break;
                    case "会员卡号":
                        this.mi = mem.GetItemByCardNumber(CardCode);
                        break;
                    case "手机号码":
                        this.mi = mem.GetItemByMobile(CardCode);
                        break;
                }

                // A failed lookup still replaces mi, so saving is blocked even though the labels
                // may still show the previous member.
                if (this.mi == null || mi.MemberName == null||mi.MemberName=="")
                {
                    this.txtCardCode.Focus();
                    BaseProcess.Msg("检索不到相应的会员");
                }
                else
                {
                    BindMemberInfo();
                }
            }
        }

    }
}
