/*
 * Tops up a member's discount package by moving money out of the member's stored balance. The
 * constructor receives the package record and shows its name and current balance. Pressing Enter
 * in the card box looks up a member and keeps it in pubmi. Save checks the input and, when several
 * clients share data, locks the member. Inside one transaction it credits the package through
 * Repay, debits the member through TransferOut, writes a member log and an optional SMS, and
 * commits. It then prints a receipt and unlocks. If either write fails, it rolls back and releases
 * the lock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 功能：充值折扣套餐
    /// </summary>
    public partial class FrmDiscountSuitRecordRepay : ControlLibs.BaseForm
    {
        /// <summary>
        /// Package being topped up, fixed at construction. Its GID selects the row that Repay
        /// credits. Its BillCode tags the transfer, the log, the SMS and the receipt. Its
        /// BalanceFee is the balance before the top-up and is used to compute the new package
        /// balance.
        /// </summary>
        private Entity.MemberDiscountSuitInfo mdsi = null;
        /// <summary>
        /// Member found by the last successful Enter lookup. It stays null until a lookup succeeds
        /// and goes back to null when a lookup fails, so Save refuses to run until a valid member
        /// is chosen.
        /// </summary>
        private Entity.MemberInfo pubmi = null;

        /// <summary>
        /// The package labels are filled once here from the given record and are not refreshed by
        /// this form after a top-up.
        /// </summary>
        public FrmDiscountSuitRecordRepay(Entity.MemberDiscountSuitInfo _mdsi)
        {
            this.InitializeComponent();
            this.mdsi = _mdsi;
            this.lblSuitName.Text = _mdsi.SuitName;
            this.lblBalanceFee.Text = _mdsi.BalanceFee.ToString("C", GBL_NFI);
            // Selects the default search mode, which the switch in txtCardCode_KeyPress compares
            // by exact text.
            this.cboSearchType.Text = "正常刷卡";
            // Without an SMS connection the checkbox is disabled. Save also checks
            // GBL_IsSmsConnected itself, so a checked but disabled box sends nothing.
            if (!GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
        }

        private void FrmDiscountSuitRecordRepay_Load(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run in this order: member chosen, package present, amount above zero, and amount
        /// no larger than the member's balance. Each failure shows a message and returns before any
        /// data is touched.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.pubmi == null)
            {
                DataProcess.BaseProcess.Msg("请刷卡"); this.txtCardCode.Focus(); return;
            }
            if (this.mdsi == null)
            {
                DataProcess.BaseProcess.Msg("数据不正确"); return;
            }
            decimal RepayAmt = FuncUtility.Utils.GetDecimal(this.txtRepayAmt.Text);
            if (RepayAmt <= 0)
            {
                DataProcess.BaseProcess.Msg("充值金额必须大于零"); this.txtRepayAmt.Focus(); return;
            }
            // Compares against the balance read at lookup time, not a fresh read. With a balance
            // of 100, an amount of 120 is refused and an amount of 100 is allowed.
            if (RepayAmt > this.pubmi.Balance)
            {
                DataProcess.BaseProcess.Msg("当前会员余额不足"); this.txtRepayAmt.Focus(); return;
            }
            DataProcess.MemberDiscountSuit bll = new DataProcess.MemberDiscountSuit();
            DataProcess.Member mbll = new DataProcess.Member();
            // Nothing is locked or written unless the operator confirms.
            if (DataProcess.BaseProcess.Confirm("确定充值吗？"))
            {
                #region 业务加锁
                // The lock is taken only when several clients share data. Results 0, 2 and 3, or
                // the lock dialog closing without OK, stop here before anything is written. Any
                // other result carries on to the transaction.
                if (!DataProcess.BaseProcess.IsSingleClient)
                {
                    RetailShop.CommForms.FrmBizLock frm = new CommForms.FrmBizLock(this.pubmi);
                    if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        switch (frm.BizResult)
                        {
                            case 0:
                                DataProcess.BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            case 2:
                                DataProcess.BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            case 3:
                                DataProcess.BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                #endregion
                // The package credit and the member debit share one transaction. The package is
                // credited first, and if either call returns false both are rolled back.
                DataProcess.BaseProcess.StartTrans();
                if (bll.Repay(this.mdsi.GID, RepayAmt))
                {
                    // Debits RepayAmt from the member's balance, recorded under the package's bill
                    // code.
                    if (mbll.TransferOut(this.pubmi,this.mdsi.BillCode,"会员折扣套餐充值", RepayAmt, 0, GBL_OperatorID, GBL_OperatorName))
                    {
                        // The log entry is added inside the same transaction, so it is committed
                        // or discarded together with the transfer.
                        DataProcess.MemberLog mlbll = new DataProcess.MemberLog();
                        Entity.MemberLogInfo mli = new Entity.MemberLogInfo()
                        {
                            GID = FuncUtility.Utils.GID,
                            BillCode = this.mdsi.BillCode,
                            MemberID = this.pubmi.GID,
                            MemberName = this.pubmi.MemberName,
                            CardNumber = this.pubmi.CardNumber,
                            LogType = "会员转款",
                            LogContent = "会员折扣套餐充值，转出金额：" + RepayAmt.ToString("C", GBL_NFI) + "，套餐名称：" 
                                + this.mdsi.SuitName + "，单据号：" + this.mdsi.BillCode,
                            OperatorID = GBL_OperatorID,
                            OperatorName = GBL_OperatorName
                        };
                        mlbll.Add(mli);


                        #region 发送短信
                        // SMS is queued only when the box is checked, SMS is connected and the
                        // stored mobile number passes validation. The record is added before
                        // CommitTrans, so it belongs to the same transaction.
                        if (this.chkSendSms.Checked && GBL_IsSmsConnected && FuncUtility.Utils.IsValidMobile(this.pubmi.MobilePhone))
                        {
                            DataProcess.SmsContent scbll = new DataProcess.SmsContent();
                            DataProcess.SmsTemplate stbll = new DataProcess.SmsTemplate();
                            // The message shows the member balance after the transfer and the
                            // package balance after the top-up. For example, a balance of 100 and an
                            // amount of 30 give 70, and a BalanceFee of 50 gives 80.
                            Entity.SmsContentInfo sci = new Entity.SmsContentInfo()
                            {
                                GID = FuncUtility.Utils.GID,
                                MemberID = this.pubmi.GID,
                                SendType = 0,
                                Status = 0,
                                TargetNumber = this.pubmi.MobilePhone,
                                PlatSendTime = DateTime.Now,
                                SmsContent = scbll.FormatSmsContent(stbll.GetItemByTypeName("折扣套餐充值").TempContent, this.pubmi.MemberName, "", 
                                "", "", "套餐余额：" + (this.mdsi.BalanceFee + RepayAmt).ToString("C", GBL_NFI), "",
                                (this.pubmi.Balance - RepayAmt).ToString("C", GBL_NFI), this.pubmi.BalanceScore.ToString(), 
                                "", "", this.mdsi.ExpiredTime.ToShortDateString(), this.pubmi.CardNumber, "", "", "", this.mdsi.SuitName, 
                                (this.mdsi.BalanceFee + RepayAmt).ToString("C", GBL_NFI), this.pubmi.Gender, ""),
                            };
                            scbll.Add(sci);
                        }
                        #endregion

                        // Commit comes before the message, printing and unlocking, so nothing
                        // after this line can undo the top-up.
                        DataProcess.BaseProcess.CommitTrans();
                        DataProcess.BaseProcess.Msg("折扣套餐充值成功");

                        // A print count of zero, or text that parses to zero, skips the print
                        // dialog entirely. The chkPrint state is passed to FrmPrint as a flag
                        // rather than deciding here whether the dialog is shown.
                        short PrintAmt = FuncUtility.Utils.GetShort(this.txtPrintAmt.Text);
                        if (PrintAmt > 0)
                        {
                            Entity.PrintItemInfo[] pi = this.BuilderPrintEntity(this.pubmi, this.mdsi,
                                RepayAmt);
                            RetailShop.CommForms.FrmPrint frmPrint = new CommForms.FrmPrint(pi, PrintAmt, this.mdsi.BillCode, this.chkPrint.Checked);
                            frmPrint.ShowDialog(this);
                        }

                        #region 解除业务锁
                        // The unlock mirrors the lock and runs only in multi-client mode. Results
                        // 0 and 2 only warn the operator, and the dialog still returns OK because
                        // the top-up is already committed.
                        if (!DataProcess.BaseProcess.IsSingleClient)
                        {
                            RetailShop.CommForms.FrmBizUnlock frm = new CommForms.FrmBizUnlock(this.pubmi);
                            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                switch (frm.BizResult)
                                {
                                    case 0:
                                        DataProcess.BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                    case 2:
                                        DataProcess.BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        #endregion
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // TransferOut failed after the package was credited. Rolling back undoes
                        // that credit, and the member's lock is then released before the form
                        // closes with Cancel.
                        DataProcess.BaseProcess.RollBackTrans();
                        CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.pubmi);
                        DataProcess.BaseProcess.Msg("发生系统错误，充值失败！操作已经回滚");
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else{
                    // Repay failed, so nothing has been written yet. The transaction is still
                    // rolled back and the lock released on the same path as a failed transfer.
                    DataProcess.BaseProcess.RollBackTrans();
                    CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.pubmi);
                    DataProcess.BaseProcess.Msg("发生系统错误，充值失败！操作已经回滚");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Builds six left-aligned receipt lines in Arial 8: type, member name, card number,
        /// package name, amount and new package balance. The new balance is BalanceFee plus
        /// RepayAmt, for example 50 + 30 = 80. The lines are then wrapped with the configured
        /// header first and the footer second.
        /// </summary>
        private Entity.PrintItemInfo[] BuilderPrintEntity(Entity.MemberInfo mi,
            Entity.MemberDiscountSuitInfo mdsi, decimal RepayAmt)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            Entity.PrintItemInfo pi1 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "小票类型: 套餐充值"
            };
            al.Add(pi1);

            Entity.PrintItemInfo pi2 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "会员姓名：" + mi.MemberName
            };
            al.Add(pi2);

            Entity.PrintItemInfo pi3 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "会员卡号：" + mi.CardNumber
            };
            al.Add(pi3);

            Entity.PrintItemInfo pi4 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "套餐名称：" + mdsi.SuitName
            };
            al.Add(pi4);

            Entity.PrintItemInfo pi5 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "充值金额：" + RepayAmt.ToString("C", GBL_NFI)
            };
            al.Add(pi5);

            Entity.PrintItemInfo pi6 = new Entity.PrintItemInfo()
            {
                Align = Entity.PrintItemInfo.Aligns.Left,
                PrintFont = new System.Drawing.Font("Arial", (float)8.0, System.Drawing.FontStyle.Regular),
                PrintString = "套餐余额：" + (mdsi.BalanceFee + RepayAmt).ToString("C", GBL_NFI)
            };
            al.Add(pi6);

            // Turns the untyped ArrayList into the PrintItemInfo array that the header and footer
            // helpers take.
            Entity.PrintItemInfo[] suitpis = (Entity.PrintItemInfo[])al.ToArray(typeof(Entity.PrintItemInfo));

            #region 头尾打印信息
            Entity.SoftConfigInfo si = DataProcess.SoftConfig.ConfigInfo;
            suitpis = DataProcess.SoftConfig.AppendPrintFooter(DataProcess.SoftConfig.AppentPrintHeader(
                suitpis, si), si, GBL_OperatorName);
            #endregion

            return suitpis;
        }

        /// <summary>
        /// Acts only on Enter. Blank input returns at once and leaves pubmi as it was. The search
        /// mode picks the lookup: a card swipe converts the text with GetHexCode before a card-code
        /// lookup, while card number and mobile are looked up as typed. A mode text matching no
        /// case leaves mi null, which counts as not found.
        /// </summary>
        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string temp = FuncUtility.Utils.SafeString(this.txtCardCode.Text);
                if (temp == null || temp == "") return;
                DataProcess.Member mbll = new DataProcess.Member();
                Entity.MemberInfo mi = null;
                switch (this.cboSearchType.Text)
                { 
                    case "正常刷卡":
                        string HexCode = FuncUtility.Utils.GetHexCode(temp);
                        mi = mbll.GetItemByCardCode(HexCode);
                        break;
                    case "会员卡号":
                        mi = mbll.GetItemByCardNumber(temp);
                        break;
                    case "手机号码":
                        mi = mbll.GetItemByMobile(temp);
                        break;
                }
                // A record with an empty member name is treated as not found, and pubmi is cleared
                // so that Save stays blocked.
                if (mi == null || mi.MemberName == null || mi.MemberName == "")
                {
                    this.txtCardCode.Focus();
                    this.pubmi = null;
                    DataProcess.BaseProcess.Msg("检索不到相应的会员"); return;
                }
                else
                {
                    this.pubmi = mi;
                    this.lblCardNumber.Text = mi.CardNumber;
                    this.lblMemberName.Text = mi.MemberName;
                    // The balance is shown with plain ToString, not the currency format used in
                    // the package labels.
                    this.lblMemberBalance.Text = mi.Balance.ToString();
                }
            } 
        }
    }
}
