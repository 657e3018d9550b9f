/*
 * Runs a member card exchange from a modal dialog. The constructor shows the member's name, code
 * and current card and makes a bill code. On save, the handler checks the swiped card, may take a
 * card fee through a payment picker and, on a multi-client setup, takes a business lock. It then
 * swaps the card inside a transaction that also writes finance lines, balance or debt deductions,
 * a member log and an optional SMS. After commit it prints receipts and releases the lock; on an
 * exception or a failed swap it rolls back and releases the lock instead.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using DataProcess;
using RetailShop.CommForms;
using ControlLibs;

namespace RetailShop.Member
{
	/// <summary>
	/// 会员换卡
	/// </summary>
	public class FrmExchangeCard : BaseForm
	{
        private System.ComponentModel.IContainer components;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx lblMemberCode;
        private ControlLibs.LabelEx.LabelEx lblOrignCardNumber;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFee;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx lblPrintAmt;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
		/// <summary>
		/// Member handed to the constructor and set only there; the save handler reads its GID,
		/// card number, hex card code and phone from it.
		/// </summary>
		private MemberInfo mi;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExchangeCard));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberCode = new ControlLibs.LabelEx.LabelEx();
            this.lblOrignCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtCardFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员名称：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 35);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "会员编号：";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 58);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "原始卡号：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(13, 81);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 3;
            this.labelEx4.Text = "请刷新卡：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 103);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "应收卡费：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(81, 13);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(59, 12);
            this.lblMemberName.TabIndex = 5;
            this.lblMemberName.Text = "读取中...";
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(81, 35);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
            this.lblMemberCode.TabIndex = 6;
            this.lblMemberCode.Text = "读取中...";
            // 
            // lblOrignCardNumber
            // 
            this.lblOrignCardNumber.AutoSize = true;
            this.lblOrignCardNumber.Location = new System.Drawing.Point(81, 58);
            this.lblOrignCardNumber.Name = "lblOrignCardNumber";
            this.lblOrignCardNumber.Size = new System.Drawing.Size(59, 12);
            this.lblOrignCardNumber.TabIndex = 7;
            this.lblOrignCardNumber.Text = "读取中...";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(81, 76);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(130, 21);
            this.txtCardCode.TabIndex = 8;
            // 
            // txtCardFee
            // 
            this.txtCardFee.Location = new System.Drawing.Point(81, 99);
            this.txtCardFee.Name = "txtCardFee";
            this.txtCardFee.Size = new System.Drawing.Size(107, 21);
            this.txtCardFee.TabIndex = 9;
            this.txtCardFee.Text = "10.00";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(194, 103);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(17, 12);
            this.labelEx9.TabIndex = 10;
            this.labelEx9.Text = "元";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(35, 179);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "确定&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(126, 179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtBillCode
            // 
            this.txtBillCode.Enabled = false;
            this.txtBillCode.Location = new System.Drawing.Point(81, 122);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(130, 21);
            this.txtBillCode.TabIndex = 14;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 127);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 13;
            this.labelEx6.Text = "请刷新卡：";
            // 
            // lblPrintAmt
            // 
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new System.Drawing.Point(194, 156);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
            this.lblPrintAmt.TabIndex = 42;
            this.lblPrintAmt.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new System.Drawing.Point(171, 151);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
            this.txtPrintAmt.TabIndex = 41;
            this.txtPrintAmt.Text = "1";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(93, 154);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 40;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(11, 154);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 39;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // FrmExchangeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 211);
            this.Controls.Add(this.lblPrintAmt);
            this.Controls.Add(this.txtPrintAmt);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.txtCardFee);
            this.Controls.Add(this.txtCardCode);
            this.Controls.Add(this.lblOrignCardNumber);
            this.Controls.Add(this.lblMemberCode);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExchangeCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员换卡";
            this.Load += new System.EventHandler(this.FrmExchangeCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        /// <summary>
        /// The member must be non-null, because its fields are read straight away to fill the
        /// labels.
        /// </summary>
        public FrmExchangeCard(MemberInfo _mi)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            this.mi = _mi;
            this.lblMemberName.Text = mi.MemberName;
            this.lblMemberCode.Text = mi.MemberCode;
            // An empty card number shows the placeholder 空, so the member has no card yet.
            if (mi.CardNumber != "")
            {
                this.lblOrignCardNumber.Text = mi.CardNumber;
            }
            else
            {
                this.lblOrignCardNumber.Text = "空";
            }
            // The bill code is made once per dialog and shared by every finance line, deduction,
            // log entry and receipt of this exchange, so they can be matched later.
            this.txtBillCode.Text = Utils.CreateSNNumber("HK-" + GBL_SoftAccount.ID.ToString());
            // Only the checkbox is disabled here; the save handler checks the connection flag
            // again before queueing an SMS.
            if (!BaseForm.GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
		}

		private void FrmExchangeCard_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog with Cancel and writes nothing.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
            //检查
            string CardCode = Utils.GetHexCode(txtCardCode.Text.Trim());//读取卡十六进制编码
            // The bill code box is disabled, so this is the generated code, not user input.
            string BillCode = Utils.SafeString(txtBillCode.Text);
            // An empty hex code means no card was swiped; focus goes back to the swipe box so the
            // operator can try again.
            if (CardCode == "")
            {
                BaseProcess.Msg("请刷卡");
                txtCardCode.Focus();
                return;
            }
            MemberCard mCard = new MemberCard();
            DataProcess.Member member = new DataProcess.Member();
            //逻辑
            //先判断是否有卡存在
            MemberCardInfo mci = mCard.GetItemByHexCode(CardCode);
            // A lookup with a null or empty CardNumber counts as an unknown card, so only cards
            // already in the card table can be issued.
            if (mci.CardNumber == null || mci.CardNumber == "")
            {
                BaseProcess.Msg("不存在此卡");
                txtCardCode.Focus();
                return;
            }
            // The check uses hex codes, so re-swiping the member's current card is refused.
            if (CardCode == mi.CardCode)
            {
                BaseProcess.Msg("新卡不能与原始卡相同");
                txtCardCode.Focus();
                return;
            }
            // The member's own GID goes along with the code, so the check is whether the card
            // belongs to someone else.
            if (member.IsExist(CardCode, mi.GID))
            {
                BaseProcess.Msg("此卡已经被其他会员占用");
                txtCardCode.Focus();
                return;
            }
            // The fee box starts at 10.00; a fee of zero or less skips the payment picker, leaves
            // Payments null, and no finance lines are written.
            decimal CardFee = Utils.GetDecimal(txtCardFee.Text);
            PaymentInfo[] Payments = null;
            if (CardFee > 0)//如果卡费大于0那么需要记录财务往来账
            {
                // Cancelling the payment picker returns before any lock or transaction exists, so
                // nothing needs undoing.
                CommForms.FrmPaymentSeleter frmPaymentSeleter = new CommForms.FrmPaymentSeleter(CardFee, true, true, true, true, true);
                if (frmPaymentSeleter.ShowDialog(this) == DialogResult.OK)
                {
                    Payments = frmPaymentSeleter.Payments;
                }
                else
                {
                    return;
                }
            }
            // BizResult 0 means a communication failure, 2 a failed lock and 3 a member busy in
            // another shop; any other value goes ahead. Closing the lock dialog without OK also
            // stops the save.
            if (!BaseProcess.IsSingleClient)
            {
                FrmBizLock frm = new FrmBizLock(mi);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    int iRet = frm.BizResult;
                    if (iRet == 0)
                    {
                        BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    else if (iRet == 2)
                    {
                        BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    else if (iRet == 3)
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
            // The transaction opens only after every check and the lock have passed, so the early
            // returns above have nothing to roll back.
            BaseProcess.StartTrans();//开始启动事务
            // The swap sits outside the try; when it returns false, the else branch rolls back and
            // releases the lock.
            if (member.ExchangeCard(mi.GID, mci.CardNumber,mci.HexCode))
            {
                try
                {
                    if (Payments != null)//添加财务往来账明细
                    {
                        FinanceBalance finance = new FinanceBalance();
                        for (int i = 0; i < Payments.Length; i++)
                        {
                            // Zero-amount payment lines are skipped. For example, a 10.00 fee paid
                            // as 6.00 cash plus 4.00 member card writes two income lines, and the
                            // 4.00 is also taken from the card balance.
                            if (Payments[i].PayAmt > 0)
                            {
                                FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                                fbi.GID = Utils.GID;
                                fbi.BillCode = BillCode;
                                fbi.Income = Payments[i].PayAmt;
                                fbi.Outlay = 0;
                                fbi.Payment = Payments[i].PayName;
                                fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.收入;
                                fbi.BalanceType = "会员卡费";
                                fbi.MemberID = mi.GID;
                                fbi.MemberName = mi.MemberName;
                                fbi.OperatorID = GBL_OperatorID;
                                fbi.OperatorName = GBL_OperatorName;
                                fbi.Remark = "会员换卡，原卡号：" + mi.CardNumber + "，新卡号：" + mci.CardNumber;
                                // Payments named 会员卡 also deduct the member's stored balance, and
                                // those named 欠款 add to the member's debt; every other payment
                                // type is only recorded.
                                if (Payments[i].PayName == "会员卡")
                                {
                                    member.Consume(mi, BillCode, "会员换卡，由" + mi.CardNumber + "卡换成卡" + mci.CardNumber, Payments[i].PayAmt, 0, GBL_OperatorID, GBL_OperatorName);
                                }
                                if (Payments[i].PayName == "欠款")
                                {
                                    member.OverdraftPay(mi, Payments[i].PayAmt, "会员换卡，由" + mi.CardNumber + "卡换成卡" + mci.CardNumber, BillCode, GBL_OperatorID, GBL_OperatorName);
                                }
                                finance.Add(fbi);
                            }
                        }
                    }
                    // A log entry is written on every successful swap, even with no fee. Its
                    // CardNumber is still the old card, because mi is not updated here.
                    MemberLog log = new MemberLog();
                    MemberLogInfo mli = new MemberLogInfo();
                    mli.GID = Utils.GID;
                    mli.BillCode = BillCode;
                    mli.MemberID = mi.GID;
                    mli.MemberName = mi.MemberName;
                    mli.CardNumber = mi.CardNumber;
                    mli.LogType = "会员换卡";
                    mli.LogContent = "会员换卡，原卡号：" + mi.CardNumber + "，新卡号：" + mci.CardNumber;
                    mli.OperatorID = GBL_OperatorID;
                    mli.OperatorName = GBL_OperatorName;
                    log.Add(mli);
                    // An SMS is queued only when the box is ticked, the SMS link is up and the
                    // mobile number passes validation; the record starts with Status 0.
                    if (this.chkSendSms.Checked && GBL_IsSmsConnected && Utils.IsValidMobile(mi.MobilePhone))
                    {
                        SmsContent smsContent = new SmsContent();
                        SmsTemplate smsTemplate = new SmsTemplate();
                        SmsContentInfo smsContentInfo = new SmsContentInfo();
                        smsContentInfo.GID = Utils.GID;
                        smsContentInfo.MemberID = mi.GID;
                        smsContentInfo.SendType = 0;
                        smsContentInfo.Status = 0;
                        smsContentInfo.TargetNumber = mi.MobilePhone;
                        smsContentInfo.PlatSendTime = DateTime.Now;
                        // The template arguments are positional. Only the member name, new card
                        // number, gender and the fee, formatted as currency with GBL_NFI, are
                        // filled; every other slot is empty.
                        smsContentInfo.SmsContent = smsContent.FormatSmsContent(
                            smsTemplate.GetItemByTypeName("会员补卡").TempContent,
                            mi.MemberName, "", "", "", "", "", "", "", "", "", "", mci.CardNumber, "", "", "", "", "", mi.Gender, CardFee.ToString("C", GBL_NFI));
                        smsContent.Add(smsContentInfo);
                    }

                }
                catch
                {
                    // Any exception while writing finance, deductions, log or SMS rolls back the
                    // whole transaction, including the swap, and releases the business lock before
                    // the dialog closes with Cancel.
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // The commit comes only after every write in the try block has succeeded.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("换卡成功");
                // Only the copy count decides whether the print dialog opens; zero or less skips
                // printing, and the print checkbox state is passed to FrmPrint.
                short PrintAmt = Utils.GetShort(txtPrintAmt.Text);
                if (PrintAmt > 0)
                {
                    PrintItemInfo[] PrintInfo = this.BuilderPrintEntity(mi, CardFee, mci.CardNumber);
                    FrmPrint frm = new FrmPrint(PrintInfo, PrintAmt, BillCode, this.chkPrint.Checked);
                    frm.ShowDialog(this);
                }
                // The exchange is already committed, so a failed unlock only warns the operator
                // and the dialog still closes with OK.
                if (!BaseProcess.IsSingleClient)
                {
                    FrmBizUnlock frm = new FrmBizUnlock(mi);
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        int iRet = frm.BizResult;
                        if (iRet == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                        else if (iRet == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                    }
                }
                DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.RollBackTrans();
                FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                BaseProcess.Msg("发生系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
		}

        /// <summary>
        /// 通过指定参数创建打印内容对象
        /// </summary>
        /// <param name="mi">会员对象</param>
        /// <param name="CardFee">卡费</param>
        /// <param name="NewCardNumber">新的会员卡号</param>
        /// <returns>会员票据打印对象</returns>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal CardFee
            , string NewCardNumber)
        {
            // Builds five left-aligned Arial 8 lines: receipt type, member name, old card, new
            // card and the fee as currency. It then adds the configured header and, around that,
            // the footer with the operator name.
            ArrayList al = new ArrayList();

            PrintItemInfo pii;

            pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "小票类型: 会员补卡";
            al.Add(pii);

            //打印会员名称
            pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "会员姓名：" + mi.MemberName;
            al.Add(pii);

            pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "原始卡号："+mi.CardNumber;
            al.Add(pii);

            pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "新卡卡号："+NewCardNumber;
            al.Add(pii);

            pii = new PrintItemInfo();
            pii.Align = PrintItemInfo.Aligns.Left;
            pii.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pii.PrintString = "支付卡费：" + CardFee.ToString("C", GBL_NFI);
            al.Add(pii);

            SoftConfigInfo sci = SoftConfig.ConfigInfo;
            // Converts the untyped ArrayList to a typed array, which the SoftConfig header and
            // footer helpers take.
            PrintItemInfo[] pItems = (PrintItemInfo[])al.ToArray(typeof(PrintItemInfo));
            pItems = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(pItems, sci),
                sci, GBL_OperatorName);
            return pItems;
        }
	}
}
