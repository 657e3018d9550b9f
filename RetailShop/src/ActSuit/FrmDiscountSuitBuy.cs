/*
 * Sells a discount suit package to a member and pays for it from the member's stored balance.
 * Pressing Enter in the card box looks up a member by the mode shown in cboSearchType and keeps it
 * in pubmi and MemberBalance, which btnSave_Click reads later. Choosing a suit fills the discount,
 * fee and expiry fields, and the staff box opens a picker whose chosen staff are kept in
 * txtStaffList.Tag. Saving checks the inputs and, in multi-client mode, takes a business lock. It
 * then adds the member suit record, transfers the fee out of the balance, and writes a log, staff
 * deductions and an optional SMS in one transaction. After the commit it prints and releases the
 * lock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 折扣套餐销售
    /// </summary>
    public partial class FrmDiscountSuitBuy : BaseForm
    {
        /// <summary>
        /// Without an SMS connection the send-SMS box is disabled; btnSave_Click also tests
        /// GBL_IsSmsConnected before queueing a message.
        /// </summary>
        public FrmDiscountSuitBuy()
        {
            InitializeComponent();

            if (!GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
        }


        private void FrmDiscountSuitBuy_Load(object sender, EventArgs e)
        {
            // On a DropDownList combo, setting Text selects the matching item, so the card-swipe
            // branch of txtCardCode_KeyPress is the default search mode.
            this.cboSearchType.Text = "正常刷卡";

            // Proposes a bill code carrying the "ZK-" prefix that btnSave_Click requires; the user
            // may edit it, and uniqueness is only checked at save time.
            this.txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("ZK-");

            BindSuit();
        }

        /// <summary>
        /// Loads the enabled suits into cboSuitList together with a placeholder item whose GID is
        /// the empty string. Every handler below treats GID == "" as "no suit chosen". It runs
        /// again when a chosen suit turns out to be missing.
        /// </summary>
        private void BindSuit()
        {
            DiscountSuit discountSuit = new DiscountSuit();
            DiscountSuitInfo[] discountSuitInfos = discountSuit.GetEnabledList();

            DiscountSuitInfo discountSuitInfo = new DiscountSuitInfo();
            discountSuitInfo.GID = "";
            discountSuitInfo.SuitName = "请选择套餐";

            // The placeholder item goes to FillComboBox alongside the list, so it can be selected
            // and its empty GID is the value the handlers test for.
            BaseProcess.FillComboBox(cboSuitList, "SuitName", "GID", (Object[])discountSuitInfos, discountSuitInfo, discountSuitInfo);
        }

        #region 内部变量
        /// <summary>
        /// Member found by the most recent successful lookup; a failed lookup sets it back to null,
        /// and btnSave_Click refuses to save while it is null.
        /// </summary>
        private MemberInfo pubmi;
        /// <summary>
        /// Balance captured at lookup time and used for the affordability check in btnSave_Click;
        /// it is not reread before saving.
        /// </summary>
        private decimal MemberBalance;

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cboSuitList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The suit is reread by GID instead of using the list item, so changes made to it
            // since the list was bound are picked up.
            DiscountSuitInfo ds = (DiscountSuitInfo)this.cboSuitList.SelectedItem;

            if (ds.GID != "")
            {
                DiscountSuit discountSuit = new DiscountSuit();
                DiscountSuitInfo ms = discountSuit.GetItem(ds.GID);

                // GetItem returning a null or empty SuitName is taken to mean the suit no longer
                // exists.
                if (ms.SuitName != null && ms.SuitName != "")
                {
                    this.txtSuitDiscount.Text = ms.Discount.ToString();
                    this.txtSuitFee.Text = ms.SuitFee.ToString();

                    this.txtOfferScore.Text = "0";

                    // Expiry is counted from now: with ExpireLength 30 and today 1 March, the date
                    // becomes 31 March. The picker is disabled, while txtSuitFee stays editable,
                    // so the fee shown is only a default.
                    this.dtpExpiredTime.Value = DateTime.Now.AddDays(ms.ExpireLength);
                }
                else
                {
                    BaseProcess.Msg("套餐已经不存在");

                    // Rebinding reloads the list from the currently enabled suits.
                    BindSuit();
                }
            }
            else
            {
                // With the placeholder selected the amounts are zeroed, but dtpExpiredTime keeps
                // whatever date it last had.
                this.txtSuitDiscount.Text = "0";
                this.txtSuitFee.Text = "0";
                this.txtOfferScore.Text = "0";
            }
        }


        /// <summary>
        /// Opens the staff picker, which needs a suit first because it is handed the current fee.
        /// It is also handed the earlier selection stored in Tag. The chosen names are joined with
        /// commas, so staff A, B and C give "A,B,C". The array itself goes to Tag for
        /// btnSave_Click.
        /// </summary>
        private void txtStaffList_Enter(object sender, EventArgs e)
        {
            DiscountSuitInfo ds = (DiscountSuitInfo)this.cboSuitList.SelectedItem;

            if (ds.GID != "")
            {
                RetailShop.CommForms.FrmSaleStaffPicker form = new RetailShop.CommForms.FrmSaleStaffPicker(txtStaffList.Tag, FuncUtility.Utils.GetDecimal(this.txtSuitFee.Text));
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    StaffInfo[] staffInfo = form.Result;
                    // Cancelling the picker or getting a null Result leaves the earlier text and
                    // Tag unchanged.
                    if (staffInfo != null)
                    {
                        string staffName = "";
                        for (int i = 0; i < staffInfo.Length; i++)
                        {
                            if (i == staffInfo.Length - 1)
                            {
                                staffName += staffInfo[i].StaffName;
                            }
                            else
                            {
                                staffName += staffInfo[i].StaffName + ",";
                            }
                        }
                        this.txtStaffList.Text = staffName;
                        this.txtStaffList.Tag = staffInfo;
                    }
                }
            }
            else
            {
                BaseProcess.Msg("请选择套餐");

                this.cboSuitList.Focus();
            }
        }

        private void txtStaffList_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking also opens the picker, because Enter fires only when focus arrives and not
            // when the box already has it. The null arguments are not read by the handler.
            this.txtStaffList_Enter(null, null);
        }

        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') triggers a lookup; other keys type normally.
            if (e.KeyChar == '\r')
            {
                string txtContent = FuncUtility.Utils.SafeString(this.txtCardCode.Text);
                // Blank input is ignored without a message and without clearing the current
                // member.
                if (txtContent == null || txtContent == "")
                {
                    return;
                }

                DataProcess.Member member = new DataProcess.Member();
                MemberInfo mi = null;

                // With a swipe, the raw text is converted by GetHexCode before the lookup, while
                // card number and mobile use the text as typed. Any other value in cboSearchType
                // leaves mi null, which is then reported as not found.
                switch (this.cboSearchType.Text)
                {
                    case "正常刷卡":
                        string hexCode = FuncUtility.Utils.GetHexCode(txtContent);
                        mi = member.GetItemByCardCode(hexCode);
                        break;
                    case "会员卡号":
                        mi = member.GetItemByCardNumber(txtContent);
                        break;
                    case "手机号码":
                        mi = member.GetItemByMobile(txtContent);
                        break;
                }

                if (mi == null || mi.MemberName == null || mi.MemberName == "")
                {
                    this.txtCardCode.Focus();
                    // Clearing pubmi means a failed lookup cannot leave an earlier member ready to
                    // be charged.
                    pubmi = null;

                    BaseProcess.Msg("检索不到相应的会员");
                }
                else
                {
                    pubmi = mi;

                    this.lblCardNumber.Text = mi.CardNumber;
                    this.lblMemberName.Text = mi.MemberName;
                    this.lblMemberBalance.Text = mi.Balance.ToString();

                    MemberBalance = mi.Balance;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The charge comes from the editable fee box, not from the suit record, and is stored
            // as both SuitFee and BalanceFee of the new member suit.
            decimal balanceFee = FuncUtility.Utils.GetDecimal(this.txtSuitFee.Text);
            int offerScore = FuncUtility.Utils.GetInt(this.txtOfferScore.Text);

            // The checks run in order: member, balance, bill prefix, suit chosen, suit still
            // exists, bill code unused, then the lock. Nothing is written until every one has
            // passed.
            if (pubmi == null)
            {
                BaseProcess.Msg("检索不到相应的会员");
                this.txtCardCode.Focus();
                return;
            }

            // For example, a balance of 500 and a fee of 600 is rejected, while a fee of exactly
            // 500 is allowed.
            if (balanceFee > MemberBalance)
            {
                BaseProcess.Msg("会员余额不足，请先充值");
                return;
            }

            if (!this.txtBillCode.Text.StartsWith("ZK-"))
            {
                BaseProcess.Msg("单据号必须以ZK-开头");
                this.txtBillCode.Focus();
                return;
            }

            DiscountSuitInfo ds = (DiscountSuitInfo)this.cboSuitList.SelectedItem;
            if (ds.GID == "")
            {
                BaseProcess.Msg("请选择套餐！");
                this.cboSuitList.Focus();
                return;
            }

            DiscountSuit discountSuit = new DiscountSuit();
            DiscountSuitInfo ms = discountSuit.GetItem(ds.GID);

            if (ms.SuitName != null && ms.SuitName != "")
            {
                MemberDiscountSuitInfo mdsi = new MemberDiscountSuitInfo();
                mdsi.GID = FuncUtility.Utils.GID;
                mdsi.BillCode = FuncUtility.Utils.SafeString(this.txtBillCode.Text);
                mdsi.MemberID = pubmi.GID;
                mdsi.SuitID = ms.GID;

                mdsi.SuitFee = balanceFee;
                // BalanceFee starts at the full fee paid, equal to SuitFee.
                mdsi.BalanceFee = balanceFee;
                mdsi.Discount = ms.Discount;
                mdsi.ProjectProperty = ms.ProjectProperty;
                mdsi.ProductProperty = ms.ProductProperty;
                mdsi.IsEnabled = 1;
                mdsi.ExpiredTime = this.dtpExpiredTime.Value;
                mdsi.OperatorID = GBL_OperatorID;
                mdsi.OperatorName = GBL_OperatorName;

                MemberDiscountSuit memberDiscounSuit = new MemberDiscountSuit();

                // The duplicate check comes before the lock and the transaction, so a clash leaves
                // no lock held and nothing written.
                if (memberDiscounSuit.IsExist(mdsi.BillCode))
                {
                    BaseProcess.Msg("单据号已经存在，请更换！");
                    this.txtBillCode.Focus();
                    return;
                }

                DataProcess.Member member = new DataProcess.Member();

                //产生业务冲突解决
                if (!BaseProcess.IsSingleClient)
                {
                    // Result 0 means communication failed, 2 means the lock was refused, and 3
                    // means another store has the member busy; each of these aborts before
                    // anything is written, and so does a lock dialog closed without a result. Any
                    // other result lets the sale continue.
                    RetailShop.CommForms.FrmBizLock form = new RetailShop.CommForms.FrmBizLock(pubmi);
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        int bizResult = form.BizResult;
                        if (bizResult == 0) //通信失败
                        {
                            BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");

                            return;
                        }
                        else if (bizResult == 2)    //加锁不成功
                        {
                            BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");

                            return;
                        }
                        else if (bizResult == 3)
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

                // Only the results of Add and TransferOut decide between commit and rollback. The
                // log, deduction and SMS writes below go on to commit whatever they return.
                BaseProcess.StartTrans();

                if (memberDiscounSuit.Add(mdsi))
                {
                    // TransferOut receives the fee and the offered score. For example, a balance
                    // of 800, fee 300, score 50 and offer 20 are reported in the SMS as 500 and
                    // 70, worked out from the in-memory pubmi.
                    if (member.TransferOut(pubmi, mdsi.BillCode, "会员包折扣套餐", mdsi.SuitFee, offerScore,GBL_OperatorID,GBL_OperatorName))
                    {
                        MemberLog memberLog = new MemberLog();
                        MemberLogInfo mli = new MemberLogInfo();
                        mli.GID = FuncUtility.Utils.GID;

                        mli.BillCode = mdsi.BillCode;
                        mli.MemberID = pubmi.GID;
                        mli.MemberName = pubmi.MemberName;
                        mli.CardNumber = pubmi.CardNumber;
                        mli.LogType = "会员转款";
                        mli.LogContent = "会员包折扣套餐，转出金额：" + mdsi.SuitFee.ToString("C", BaseForm.GBL_NFI) + "，套餐名称：" + ms.SuitName + "，单据号：" + mdsi.BillCode;

                        mli.OperatorID = GBL_OperatorID;
                        mli.OperatorName = GBL_OperatorName;

                        // The log entry shares the suit record's bill code, which ties the
                        // transfer, the log and any deduction rows together.
                        memberLog.Add(mli);

                        if (this.txtStaffList.Tag != null)
                        {
                            StaffInfo[] staffInfo = (StaffInfo[])this.txtStaffList.Tag;

                            StaffDeduct staffDeduct = new StaffDeduct();
                            Staff staff = new Staff();

                            // DeductProperty is a '|'-separated list of segments. A segment
                            // containing the staff member's GradeID is split on ':', and when it
                            // has exactly two parts the second part becomes the scale. Later
                            // matches overwrite earlier ones and no match leaves 0. For example,
                            // "G1:10|G2:5" with GradeID "G2" gives 5.
                            string deductProperty = ms.DeductProperty;
                            string[] deducts = deductProperty.Split('|');


                            for (int i = 0; i < staffInfo.Length; i++)
                            {
                                // Each picked staff member is reread by GID; anyone who comes back
                                // with an empty name gets no deduction row.
                                Entity.StaffInfo deductStaff = staff.GetItem(staffInfo[i].GID);
                                if (deductStaff.StaffName != null && deductStaff.StaffName != "")
                                {
                                    decimal scale = 0;

                                    for (int j = 0; j < deducts.Length; j++)
                                    {
                                        if (deducts[j].IndexOf(deductStaff.GradeID) != -1)
                                        {
                                            string[] deductItems = deducts[j].Split(':');
                                            if (deductItems.Length == 2)
                                            {
                                                scale = FuncUtility.Utils.GetDecimal(deductItems[1]);
                                            }
                                        }
                                    }

                                    StaffDeductInfo sdi = new StaffDeductInfo();
                                    sdi.GID = FuncUtility.Utils.GID;
                                    sdi.StaffID = deductStaff.GID;
                                    sdi.StaffName = deductStaff.StaffName;
                                    sdi.BillCode = mdsi.BillCode;
                                    // The performance amount is the Temp value set in the staff
                                    // picker, and GetDeductAmt turns it and the scale into the
                                    // deduction amount.
                                    sdi.TotalPerforAmt = (decimal)staffInfo[i].Temp;
                                    sdi.DeductScale = scale;
                                    sdi.DeductType = 6; //会员包折扣套餐
                                    sdi.DeductAmt = FuncUtility.Utils.GetDeductAmt(sdi.TotalPerforAmt, scale);

                                    staffDeduct.Add(sdi);
                                }
                            }
                        }

                        // A message is queued only when the box is checked, SMS is connected and
                        // the mobile number is valid. It is stored as a record with Status 0
                        // inside the transaction.
                        if (this.chkSendSms.Checked && GBL_IsSmsConnected  && FuncUtility.Utils.IsValidMobile(pubmi.MobilePhone))
                        {
                            SmsContent smsContent = new SmsContent();
                            
                            SmsTemplate smsTemplate = new SmsTemplate();

                            SmsContentInfo sci = new SmsContentInfo();
                            sci.GID = FuncUtility.Utils.GID;
                            sci.MemberID = pubmi.GID;
                            sci.SendType = (short)0;
                            sci.Status = (short)0;
                            sci.TargetNumber = pubmi.MobilePhone;

                            sci.PlatSendTime = DateTime.Now;
                            // The template is found by its type name, and FormatSmsContent fills
                            // it from fixed argument positions, so the order of arguments matters.
                            sci.SmsContent = smsContent.FormatSmsContent(smsTemplate.GetItemByTypeName("折扣套餐包卡").TempContent, pubmi.MemberName, "", "", "", "套餐金额：" + mdsi.SuitFee.ToString("C", BaseForm.GBL_NFI), "", (pubmi.Balance - mdsi.SuitFee).ToString("C", BaseForm.GBL_NFI), (pubmi.BalanceScore + offerScore).ToString(), "", "", mdsi.ExpiredTime.ToShortDateString(), pubmi.CardNumber, "", "", "", ms.SuitName, mdsi.SuitFee.ToString("C", BaseForm.GBL_NFI), pubmi.Gender, "");

                            smsContent.Add(sci);
                        }

                        // Committing comes before the message, printing and unlocking, so a
                        // problem in any of those does not undo the sale.
                        BaseProcess.CommitTrans();

                        BaseProcess.Msg("购买折扣套餐成功");

                        // The copy count comes from txtPrintAmt, and 0 or unparsable text skips
                        // the print dialog. chkPrint's state is passed on to FrmPrint.
                        short nAmt = FuncUtility.Utils.GetShort(this.txtPrintAmt.Text);
                        if (nAmt > 0)
                        {
                            PrintItemInfo[] printitem = BuilderPrintEntity(pubmi, mdsi, ms, offerScore);

                            RetailShop.CommForms.FrmPrint form = new RetailShop.CommForms.FrmPrint(printitem, nAmt, mdsi.BillCode, this.chkPrint.Checked);
                            form.ShowDialog(this);
                        }

                        // The lock is released after the commit. An unlock failure only shows a
                        // warning, and the dialog still closes with OK because the sale is already
                        // saved.
                        if (!BaseProcess.IsSingleClient)
                        {
                            RetailShop.CommForms.FrmBizUnlock form = new RetailShop.CommForms.FrmBizUnlock(pubmi);
                            if (form.ShowDialog(this) == DialogResult.OK)
                            {
                                int bizResult = form.BizResult;
                                if (bizResult == 0) //通信失败
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (bizResult == 2)    //解锁不成功
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }

                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // A failed transfer rolls back the suit record too, and
                        // ReleaseAfterRollBack handles the business lock taken earlier.
                        BaseProcess.RollBackTrans();
                        RetailShop.CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, pubmi);

                        BaseProcess.Msg("发生系统错误，包卡失败！操作已经回滚");
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    BaseProcess.RollBackTrans();
                    RetailShop.CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, pubmi);

                    BaseProcess.Msg("发生系统错误，包卡失败！操作已经回滚");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Reached when the suit disappeared after it was selected; no lock has been taken
                // yet at this point.
                BaseProcess.Msg("套餐已经不存在");
            }
        }

        /// <summary>
        /// Builds six left-aligned Arial 8 lines: receipt type, member name, card number, suit
        /// name, fee and offered score. The configured header is applied first and the footer, with
        /// the operator name, wrapped around that result.
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, MemberDiscountSuitInfo mdsi, DiscountSuitInfo dsi, int Score)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            PrintItemInfo pgt = new PrintItemInfo();
            pgt.Align = PrintItemInfo.Aligns.Left;
            pgt.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pgt.PrintString = "小票类型: 购买套餐";
            al.Add(pgt);

            PrintItemInfo pmi = new PrintItemInfo();
            pmi.Align = PrintItemInfo.Aligns.Left;
            pmi.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pmi.PrintString = "会员姓名：" + mi.MemberName;
            al.Add(pmi);

            PrintItemInfo ppg = new PrintItemInfo();
            ppg.Align = PrintItemInfo.Aligns.Left;
            ppg.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            ppg.PrintString = "会员卡号：" + mi.CardNumber;
            al.Add(ppg);

            PrintItemInfo psi = new PrintItemInfo();
            psi.Align = PrintItemInfo.Aligns.Left;
            psi.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            psi.PrintString = "套餐名称：" + dsi.SuitName;
            al.Add(psi);

            PrintItemInfo pmx = new PrintItemInfo();
            pmx.Align = PrintItemInfo.Aligns.Left;
            pmx.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pmx.PrintString = "套餐金额：" + mdsi.SuitFee.ToString("C", BaseForm.GBL_NFI);
            al.Add(pmx);

            PrintItemInfo pss = new PrintItemInfo();
            pss.Align = PrintItemInfo.Aligns.Left;
            pss.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            pss.PrintString = "赠送积分：" + Score.ToString();
            al.Add(pss);

            PrintItemInfo[] pis = (PrintItemInfo[])al.ToArray(typeof(PrintItemInfo));

            SoftConfigInfo sci = SoftConfig.ConfigInfo;
            pis = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(pis, sci), sci, GBL_OperatorName);

            return pis;
        }
    }
}
