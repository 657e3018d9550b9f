/*
 * Runs a modal cash-withdrawal dialog: the operator looks up a member, sees their balance and how
 * much can be taken out, and pays cash against that balance. Pressing Enter in the card box looks
 * up the member into mi, and BindMemberInfo fills the labels and CanBack from it. The save handler
 * reads those two fields, so a successful lookup must come before saving. On save it validates the
 * request, locks the member on multi-client setups, and writes the payout, a member log, a finance
 * record and an optional SMS in one transaction. It then commits, prints receipts and releases the
 * lock.
 */
namespace RetailShop.Member
{
    using ControlLibs;
    using ControlLibs.ButtonEx;
    using ControlLibs.CheckBoxEx;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.LabelEx;
    using ControlLibs.NumberTextBoxEx;
    using ControlLibs.TextBoxEx;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using RetailShop.CommForms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmMoneyBack : BaseForm
    {
        private IContainer components;
        private ButtonEx btnCancel;
        private ButtonEx btnSave;
        private CheckBoxEx chkPrint;
        private CheckBoxEx chkSendSms;
        private ComboBoxEx cboSearchType;
        /// <summary>
        /// Withdrawable amount, Balance times DiscountScale, set only by BindMemberInfo; it stays 0
        /// until a member is bound, so a zero DiscountScale makes any withdrawal refused.
        /// </summary>
        private decimal CanBack;
        private LabelEx labelEx1;
        private LabelEx labelEx10;
        private LabelEx labelEx11;
        private LabelEx labelEx13;
        private LabelEx labelEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private LabelEx labelEx7;
        private LabelEx labelEx8;
        private LabelEx labelEx9;
        private LabelEx lblBalance;
        private LabelEx lblCanBack;
        private LabelEx lblCardNumber;
        private LabelEx lblDiscount;
        private LabelEx lblMemberCode;
        private LabelEx lblMemberName;
        private LabelEx lblOverdraftAmt;
        private LabelEx lblPrintAmt;
        private LabelEx lblScore;
        private LabelEx lblWillDecrease;
        /// <summary>
        /// Member found by the last lookup; it may be null or have an empty MemberName, which every
        /// handler treats as "no member swiped".
        /// </summary>
        private MemberInfo mi;
        private NumberTextBoxEx txtBackAmt;
        private TextBoxEx txtBillCode;
        private TextBoxEx txtCardCode;
        private NumberTextBoxEx txtPrintAmt;

        /// <summary>
        /// Builds the controls, defaults the search mode to the card-swipe entry and fixes one bill
        /// code for the dialog's lifetime.
        /// </summary>
        public FrmMoneyBack()
        {
            this.InitializeComponent();
            this.cboSearchType.Text = "正常刷卡";
            // The read-only bill code is shared by the payout, log, finance and SMS records and
            // the receipt, so they all refer to the same business number.
            this.txtBillCode.Text = Utils.CreateSNNumber("QK-" + BaseForm.GBL_SoftAccount.ID);
            // The SMS box is disabled here, but btnSave_Click checks GBL_IsSmsConnected again
            // before queuing a message.
            if (!BaseForm.GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer container's components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Does nothing without a named member, leaving the previous labels and CanBack in place;
        /// example: Balance 200 and DiscountScale 0.8 give a withdrawable 160.
        /// </summary>
        private void BindMemberInfo()
        {
            if (((this.mi != null) && (this.mi.MemberName != null)) && (this.mi.MemberName != ""))
            {
                this.lblMemberName.Text = this.mi.MemberName;
                this.lblMemberCode.Text = this.mi.MemberCode;
                this.lblCardNumber.Text = this.mi.CardNumber;
                this.lblBalance.Text = this.mi.Balance.ToString("C", BaseForm.GBL_NFI);
                this.lblDiscount.Text = this.mi.DiscountScale.ToString("0.0000");
                this.lblScore.Text = this.mi.BalanceScore.ToString();
                this.lblOverdraftAmt.Text = this.mi.Overdraft.ToString("C", BaseForm.GBL_NFI);
                this.lblCanBack.Text = (this.mi.Balance * this.mi.DiscountScale).ToString("C", BaseForm.GBL_NFI);
                this.CanBack = this.mi.Balance * this.mi.DiscountScale;
            }
        }

        /// <summary>
        /// Checks run in order (member present, no overdraft, positive CanBack, amount within
        /// CanBack, cash-handover confirmation), and nothing is written until all pass and any lock
        /// succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (((this.mi == null) || (this.mi.MemberName == null)) || (this.mi.MemberName == ""))
            {
                this.txtCardCode.Focus();
                BaseProcess.Msg("请先刷卡");
            }
            else if (this.mi.Overdraft > 0M)
            {
                // Any outstanding overdraft blocks the withdrawal even when the balance would
                // cover it.
                BaseProcess.Msg("当前会员有欠款：" + this.mi.Overdraft.ToString("C", BaseForm.GBL_NFI) + "，不能取款！");
            }
            else if (this.CanBack <= 0M)
            {
                BaseProcess.Msg("当前会员可取的金额为零，不能取款！");
            }
            else
            {
                // The balance deduction is the cash amount divided by DiscountScale; e.g. 160 cash
                // at scale 0.8 deducts 200, and a scale of 0 or less deducts the cash amount
                // itself.
                decimal backAmt = Utils.GetDecimal(this.txtBackAmt.Text);
                decimal willDecrease = backAmt;
                string bill_code = Utils.SafeString(this.txtBillCode.Text);
                if (this.mi.DiscountScale > 0M)
                {
                    willDecrease = backAmt / this.mi.DiscountScale;
                }
                // Clamps the deduction so no more than the current balance is ever taken from the
                // member.
                if (willDecrease > this.mi.Balance)
                {
                    willDecrease = this.mi.Balance;
                }
                // The limit is checked on the cash amount against CanBack, not on the deduction
                // against Balance.
                if (backAmt > this.CanBack)
                {
                    this.txtBackAmt.Focus();
                    BaseProcess.Msg("当前会员取的金额为：" + this.CanBack.ToString("C", BaseForm.GBL_NFI) + "，取款金额不应超过此值！");
                }
                else if (BaseProcess.Confirm("请将现金【" + backAmt.ToString("C", BaseForm.GBL_NFI) + "】退还给客户，完成请按确认键！"))
                {
                    // Only multi-client setups lock the member. Results 0, 2 and 3, or closing the
                    // lock dialog without OK, abort before any transaction starts. Any other result
                    // goes on to the payout.
                    if (!BaseProcess.IsSingleClient)
                    {
                        FrmBizLock bizLock = new FrmBizLock(this.mi);
                        if (bizLock.ShowDialog(this) == DialogResult.OK)
                        {
                            int bizResult = bizLock.BizResult;
                            if (bizResult == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            if (bizResult == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            if (bizResult == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    // The transaction opens only after locking, so every failure path after this
                    // point must both roll back and release the lock through ReleaseAfterRollBack.
                    BaseProcess.StartTrans();
                    Member member = new Member();
                    if (member.MoneyBack(this.mi, bill_code, backAmt, willDecrease, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName))
                    {
                        // Exceptions from the log, finance or SMS writes roll back the
                        // already-applied MoneyBack too, release the lock and close the dialog as
                        // Cancel.
                        try
                        {
                            MemberLog log = new MemberLog();
                            MemberLogInfo logInfo = new MemberLogInfo();
                            logInfo.GID = Utils.GID;
                            logInfo.BillCode = bill_code;
                            logInfo.MemberID = this.mi.GID;
                            logInfo.MemberName = this.mi.MemberName;
                            logInfo.CardNumber = this.mi.CardNumber;
                            logInfo.LogType = "会员取款";
                            logInfo.LogContent = "会员取款，取款金额：" + backAmt.ToString("C", BaseForm.GBL_NFI) + "，扣除余额：" + willDecrease.ToString("C", BaseForm.GBL_NFI);
                            logInfo.OperatorID = BaseForm.GBL_OperatorID;
                            logInfo.OperatorName = BaseForm.GBL_OperatorName;
                            log.Add(logInfo);
                            FinanceBalance balance = new FinanceBalance();
                            FinanceBalanceInfo financeInfo = new FinanceBalanceInfo();
                            financeInfo.GID = Utils.GID;
                            financeInfo.BillCode = bill_code;
                            financeInfo.Income = 0M;
                            // The finance outlay is the balance deducted, not the cash handed
                            // over; in the 160/0.8 example it records 200.
                            financeInfo.Outlay = willDecrease;
                            financeInfo.Payment = "现金";
                            financeInfo.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.CASH;
                            financeInfo.BalanceType = "会员取款";
                            financeInfo.MemberID = this.mi.GID;
                            financeInfo.MemberName = this.mi.MemberName;
                            financeInfo.OperatorID = BaseForm.GBL_OperatorID;
                            financeInfo.OperatorName = BaseForm.GBL_OperatorName;
                            financeInfo.Remark = "会员取款，取款金额：" + backAmt.ToString("C", BaseForm.GBL_NFI) + "，扣除余额：" + willDecrease.ToString("C", BaseForm.GBL_NFI);
                            balance.Add(financeInfo);
                            // An SMS is queued only when the box is ticked, the SMS link is up and
                            // the member's mobile passes Utils.IsValidMobile.
                            if ((this.chkSendSms.Checked && BaseForm.GBL_IsSmsConnected) && Utils.IsValidMobile(this.mi.MobilePhone))
                            {
                                SmsContent content = new SmsContent();
                                SmsTemplate template = new SmsTemplate();
                                SmsContentInfo smsInfo = new SmsContentInfo();
                                smsInfo.GID = Utils.GID;
                                smsInfo.MemberID = this.mi.GID;
                                smsInfo.SendType = 0;
                                smsInfo.Status = 0;
                                smsInfo.TargetNumber = this.mi.MobilePhone;
                                smsInfo.PlatSendTime = DateTime.Now;
                                // The remaining balance in the message is computed from the
                                // in-memory mi, e.g. 200 minus a 200 deduction shows 0.
                                smsInfo.SmsContent = content.FormatSmsContent(template.GetItemByTypeName("会员取款").TempContent, this.mi.MemberName, "", "", "", "", "", (this.mi.Balance - willDecrease).ToString("C", BaseForm.GBL_NFI), this.mi.BalanceScore.ToString(), backAmt.ToString("C", BaseForm.GBL_NFI), "", "", "", "", "", "", "", "", this.mi.Gender, "");
                                content.Add(smsInfo);
                            }
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            base.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // Commit comes only after all writes succeed; printing and unlocking run
                        // afterwards and cannot undo the payout.
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("取款成功");
                        // The copy count comes from txtPrintAmt; zero or an unparsable value skips
                        // printing, and chkPrint's state is passed on to FrmPrint.
                        short shortValue = Utils.GetShort(this.txtPrintAmt.Text);
                        if (shortValue > 0)
                        {
                            PrintItemInfo[] entitys = this.BuilderPrintEntity(this.mi, backAmt, willDecrease);
                            new FrmPrint(entitys, shortValue, bill_code, this.chkPrint.Checked).ShowDialog(this);
                        }
                        // Unlock results 0 and 2 only warn that the member stays locked; the
                        // dialog still closes with OK because the payout is committed.
                        if (!BaseProcess.IsSingleClient)
                        {
                            FrmBizUnlock unlock = new FrmBizUnlock(this.mi);
                            if (unlock.ShowDialog(this) == DialogResult.OK)
                            {
                                int bizResult = unlock.BizResult;
                                if (bizResult == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (bizResult == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // MoneyBack returned false, so the transaction is rolled back and the lock
                        // taken above is released.
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                        base.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Builds four left-aligned Arial 8 receipt lines (type, name, cash amount, deduction) and
        /// wraps them with the configured header and footer. The deduction line uses the decimal's
        /// default ToString, so unlike the cash line it carries no currency formatting.
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal BackAmt, decimal WillDecrease)
        {
            ArrayList list = new ArrayList();
            PrintItemInfo info = new PrintItemInfo();
            info.Align = PrintItemInfo.Aligns.Left;
            info.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
            info.PrintString = "小票类型: " + "会员取款";
            list.Add(info);
            PrintItemInfo info2 = new PrintItemInfo();
            info2.Align = PrintItemInfo.Aligns.Left;
            info2.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
            info2.PrintString = "会员姓名：" + mi.MemberName;
            list.Add(info2);
            PrintItemInfo info3 = new PrintItemInfo();
            info3.Align = PrintItemInfo.Aligns.Left;
            info3.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
            info3.PrintString = "取款金额：" + BackAmt.ToString("C", BaseForm.GBL_NFI);
            list.Add(info3);
            PrintItemInfo info4 = new PrintItemInfo();
            info4.Align = PrintItemInfo.Aligns.Left;
            info4.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
            info4.PrintString = "扣除余额：" + WillDecrease;
            list.Add(info4);
            PrintItemInfo[] aimArray = (PrintItemInfo[]) list.ToArray(typeof(PrintItemInfo));
            SoftConfigInfo configInfo = SoftConfig.ConfigInfo;
            return SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(aimArray, configInfo), configInfo, BaseForm.GBL_OperatorName);
        }

        /// <summary>
        /// Closes the dialog as Cancel without touching any member data.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void FrmMoneyBack_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer layout: the card box masks input with '*', the bill code box is read-only, and
        /// the Enter lookup, live deduction preview and both buttons are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMoneyBack));
            this.btnCancel = new ButtonEx();
            this.btnSave = new ButtonEx();
            this.txtBillCode = new TextBoxEx();
            this.labelEx13 = new LabelEx();
            this.txtBackAmt = new NumberTextBoxEx();
            this.labelEx8 = new LabelEx();
            this.lblOverdraftAmt = new LabelEx();
            this.labelEx9 = new LabelEx();
            this.lblScore = new LabelEx();
            this.lblDiscount = new LabelEx();
            this.lblBalance = new LabelEx();
            this.labelEx6 = new LabelEx();
            this.labelEx5 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.lblCardNumber = new LabelEx();
            this.lblMemberCode = new LabelEx();
            this.lblMemberName = new LabelEx();
            this.labelEx3 = new LabelEx();
            this.labelEx2 = new LabelEx();
            this.labelEx7 = new LabelEx();
            this.cboSearchType = new ComboBoxEx();
            this.txtCardCode = new TextBoxEx();
            this.labelEx1 = new LabelEx();
            this.lblCanBack = new LabelEx();
            this.labelEx11 = new LabelEx();
            this.lblWillDecrease = new LabelEx();
            this.labelEx10 = new LabelEx();
            this.lblPrintAmt = new LabelEx();
            this.txtPrintAmt = new NumberTextBoxEx();
            this.chkPrint = new CheckBoxEx();
            this.chkSendSms = new CheckBoxEx();
            base.SuspendLayout();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x9b, 0x12e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0x53;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.Location = new Point(0x2d, 0x12e);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 0x52;
            this.btnSave.Text = "确认&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.txtBillCode.Location = new Point(0x4d, 0xf6);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.ReadOnly = true;
            this.txtBillCode.Size = new Size(0xb9, 0x15);
            this.txtBillCode.TabIndex = 0x51;
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new Point(12, 250);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new Size(0x41, 12);
            this.labelEx13.TabIndex = 80;
            this.labelEx13.Text = "业务单号：";
            this.txtBackAmt.Location = new Point(0x4d, 0xc7);
            this.txtBackAmt.Name = "txtBackAmt";
            this.txtBackAmt.Size = new Size(100, 0x15);
            this.txtBackAmt.TabIndex = 0x4f;
            this.txtBackAmt.Text = "0.00";
            this.txtBackAmt.TextChanged += new EventHandler(this.txtBackAmt_TextChanged);
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new Point(12, 0xcc);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(0x41, 12);
            this.labelEx8.TabIndex = 0x4e;
            this.labelEx8.Text = "取款金额：";
            this.lblOverdraftAmt.AutoSize = true;
            this.lblOverdraftAmt.Location = new Point(74, 0x9f);
            this.lblOverdraftAmt.Name = "lblOverdraftAmt";
            this.lblOverdraftAmt.Size = new Size(0x3b, 12);
            this.lblOverdraftAmt.TabIndex = 0x4d;
            this.lblOverdraftAmt.Text = "请刷卡...";
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new Point(11, 0x9f);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new Size(0x41, 12);
            this.labelEx9.TabIndex = 0x4c;
            this.labelEx9.Text = "当前欠款：";
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new Point(0x4b, 0x8b);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new Size(0x3b, 12);
            this.lblScore.TabIndex = 0x4b;
            this.lblScore.Text = "请刷卡...";
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new Point(0x4b, 0x76);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(0x3b, 12);
            this.lblDiscount.TabIndex = 0x4a;
            this.lblDiscount.Text = "请刷卡...";
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new Point(0x4b, 0x61);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(0x3b, 12);
            this.lblBalance.TabIndex = 0x49;
            this.lblBalance.Text = "请刷卡...";
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new Point(12, 0x8b);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x41, 12);
            this.labelEx6.TabIndex = 0x48;
            this.labelEx6.Text = "当前积分：";
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new Point(12, 0x76);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(0x41, 12);
            this.labelEx5.TabIndex = 0x47;
            this.labelEx5.Text = "存款折扣：";
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new Point(12, 0x61);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x41, 12);
            this.labelEx4.TabIndex = 70;
            this.labelEx4.Text = "当前余额：";
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new Point(0x4b, 0x4c);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new Size(0x3b, 12);
            this.lblCardNumber.TabIndex = 0x45;
            this.lblCardNumber.Text = "请刷卡...";
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new Point(0x4b, 0x35);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new Size(0x3b, 12);
            this.lblMemberCode.TabIndex = 0x44;
            this.lblMemberCode.Text = "请刷卡...";
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new Point(0x4b, 0x1f);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new Size(0x3b, 12);
            this.lblMemberName.TabIndex = 0x43;
            this.lblMemberName.Text = "请刷卡...";
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new Point(12, 0x4c);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x41, 12);
            this.labelEx3.TabIndex = 0x42;
            this.labelEx3.Text = "会员卡号：";
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new Point(12, 0x35);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x41, 12);
            this.labelEx2.TabIndex = 0x41;
            this.labelEx2.Text = "会员编号：";
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new Point(12, 0x1f);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new Size(0x41, 12);
            this.labelEx7.TabIndex = 0x40;
            this.labelEx7.Text = "会员名称：";
            this.cboSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] { "正常刷卡", "会员卡号", "手机号码" });
            this.cboSearchType.Location = new Point(0xb7, 6);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new Size(0x4f, 20);
            this.cboSearchType.TabIndex = 0x3f;
            this.txtCardCode.Location = new Point(0x4c, 5);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new Size(100, 0x15);
            this.txtCardCode.TabIndex = 0x3e;
            this.txtCardCode.KeyPress += new KeyPressEventHandler(this.txtCardCode_KeyPress);
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x41, 12);
            this.labelEx1.TabIndex = 0x3d;
            this.labelEx1.Text = "会员刷卡：";
            this.lblCanBack.AutoSize = true;
            this.lblCanBack.Location = new Point(74, 0xb3);
            this.lblCanBack.Name = "lblCanBack";
            this.lblCanBack.Size = new Size(0x3b, 12);
            this.lblCanBack.TabIndex = 0x55;
            this.lblCanBack.Text = "请刷卡...";
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new Point(11, 0xb3);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new Size(0x41, 12);
            this.labelEx11.TabIndex = 0x54;
            this.labelEx11.Text = "可取金额：";
            this.lblWillDecrease.AutoSize = true;
            this.lblWillDecrease.Location = new Point(0x48, 0xe4);
            this.lblWillDecrease.Name = "lblWillDecrease";
            this.lblWillDecrease.Size = new Size(0x17, 12);
            this.lblWillDecrease.TabIndex = 0x59;
            this.lblWillDecrease.Text = "￥0";
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new Point(12, 0xe4);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new Size(0x41, 12);
            this.labelEx10.TabIndex = 0x58;
            this.labelEx10.Text = "扣除余额：";
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new Point(0xe3, 280);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new Size(0x11, 12);
            this.lblPrintAmt.TabIndex = 0x5d;
            this.lblPrintAmt.Text = "份";
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new Point(0xcc, 0x113);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new Size(0x12, 0x15);
            this.txtPrintAmt.TabIndex = 0x5c;
            this.txtPrintAmt.Text = "1";
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = CheckState.Checked;
            this.chkPrint.Location = new Point(0x7e, 0x116);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new Size(0x48, 0x10);
            this.chkPrint.TabIndex = 0x5b;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = CheckState.Checked;
            this.chkSendSms.Location = new Point(0x2c, 0x116);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new Size(0x48, 0x10);
            this.chkSendSms.TabIndex = 90;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x115, 0x14e);
            base.Controls.Add(this.lblPrintAmt);
            base.Controls.Add(this.txtPrintAmt);
            base.Controls.Add(this.chkPrint);
            base.Controls.Add(this.chkSendSms);
            base.Controls.Add(this.lblWillDecrease);
            base.Controls.Add(this.labelEx10);
            base.Controls.Add(this.lblCanBack);
            base.Controls.Add(this.labelEx11);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.txtBillCode);
            base.Controls.Add(this.labelEx13);
            base.Controls.Add(this.txtBackAmt);
            base.Controls.Add(this.labelEx8);
            base.Controls.Add(this.lblOverdraftAmt);
            base.Controls.Add(this.labelEx9);
            base.Controls.Add(this.lblScore);
            base.Controls.Add(this.lblDiscount);
            base.Controls.Add(this.lblBalance);
            base.Controls.Add(this.labelEx6);
            base.Controls.Add(this.labelEx5);
            base.Controls.Add(this.labelEx4);
            base.Controls.Add(this.lblCardNumber);
            base.Controls.Add(this.lblMemberCode);
            base.Controls.Add(this.lblMemberName);
            base.Controls.Add(this.labelEx3);
            base.Controls.Add(this.labelEx2);
            base.Controls.Add(this.labelEx7);
            base.Controls.Add(this.cboSearchType);
            base.Controls.Add(this.txtCardCode);
            base.Controls.Add(this.labelEx1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmMoneyBack";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员取款";
            base.Load += new EventHandler(this.FrmMoneyBack_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Live preview of the deduction using the same division as btnSave_Click but without the
        /// clamp to Balance; e.g. typing 100 at scale 0.8 shows 125, and nothing changes before a
        /// member is bound.
        /// </summary>
        private void txtBackAmt_TextChanged(object sender, EventArgs e)
        {
            if (((this.mi != null) && (this.mi.MemberName != null)) && (this.mi.MemberName != ""))
            {
                decimal num = Utils.GetDecimal(this.txtBackAmt.Text);
                decimal discountScale = this.mi.DiscountScale;
                if (discountScale <= 0M)
                {
                    this.lblWillDecrease.Text = num.ToString("C", BaseForm.GBL_NFI);
                }
                else
                {
                    this.lblWillDecrease.Text = (num / discountScale).ToString("C", BaseForm.GBL_NFI);
                }
            }
        }

        /// <summary>
        /// Only Enter triggers a lookup, and the combo box decides the key. A swipe is converted
        /// with Utils.GetHexCode and matched by card code; the other two modes match by card number
        /// or by mobile.
        /// </summary>
        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = Utils.SafeString(this.txtCardCode.Text);
                // Blank input is ignored and leaves the current member in place.
                if ((str != null) && (str != ""))
                {
                    Member member = new Member();
                    string text = this.cboSearchType.Text;
                    if (text != null)
                    {
                        if (text != "正常刷卡")
                        {
                            if (text != "会员卡号")
                            {
                                if (text == "手机号码")
                                {
                                    this.mi = member.GetItemByMobile(str);
                                }
                            }
                            else
                            {
                                this.mi = member.GetItemByCardNumber(str);
                            }
                        }
                        else
                        {
                            string hexCode = Utils.GetHexCode(str);
                            this.mi = member.GetItemByCardCode(hexCode);
                        }
                    }
                    // A failed lookup still replaces mi, so saving is blocked, but the labels keep
                    // showing the previous member because BindMemberInfo is not called.
                    if (((this.mi == null) || (this.mi.MemberName == null)) || (this.mi.MemberName == ""))
                    {
                        this.txtCardCode.Focus();
                        BaseProcess.Msg("检索不到相应的会员");
                    }
                    else
                    {
                        this.BindMemberInfo();
                    }
                }
            }
        }
    }
}
