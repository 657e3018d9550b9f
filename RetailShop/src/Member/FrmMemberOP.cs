/*
 * Opens a new member account or edits an existing member's profile. The parameterless constructor
 * prepares a sign-up. The MemberInfo constructor fills every control from the record and locks the
 * card, fee, score, grade and password fields. On load the grade list is bound, and choosing a
 * grade pushes that grade's expiry days and card fee into the card box. Saving builds a fresh
 * MemberInfo from the controls: an empty GBL_GID writes the member, report entry, payments, log,
 * staff commission and SMS in one transaction, while a set GBL_GID locks the member across shops,
 * updates, logs and unlocks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using DataProcess;
using Entity;
using FuncUtility;
using RetailShop.CommForms;

namespace RetailShop.Member
{
    /// <summary>
    /// 会员开户/修改 窗体
    /// </summary>
    public class FrmMemberOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// Grade GID to preselect when the grade list is bound on load. It stays empty for a
        /// sign-up, so the placeholder item is shown instead.
        /// </summary>
        private string SelectedMemberGradeID = "";
        /// <summary>
        /// Photo path relative to the application folder, starting with a backslash. The photo
        /// buttons or a loaded record set it, save copies it onto the member, and an empty value
        /// means no photo.
        /// </summary>
        private string MemberImagePath = "";//会员照片

        /// <summary>
        /// 会员开户使用
        /// </summary>
        public FrmMemberOP()
        {
            InitializeComponent();
            // The member code is a serial built from the current account ID. The box is disabled
            // in the designer, so this generated value is what gets saved.
            txtMemberCode.Text = Utils.CreateSNNumber(GBL_SoftAccount.ID.ToString());
            // Default expiry is one year from now. Choosing a grade later replaces it with now
            // plus that grade's expiry days.
            dtpExpiredTime.Value = DateTime.Now.AddYears(1);

            //如果没有连接短信设备则不能发送短信
            if (!GBL_IsSmsConnected)
            {
                // The SMS box starts ticked in the designer, so it is disabled here. Save also
                // checks GBL_IsSmsConnected again before queuing a message.
                chkSendSms.Enabled = false;
            }
        }

        /// <summary>
        /// 修改资料进入
        /// </summary>
        public FrmMemberOP(MemberInfo tmi)
        {
            InitializeComponent();
            Text = "会员修改";
            // The grade is preselected from the record, but the grade box is disabled below, so an
            // edit never changes it.
            SelectedMemberGradeID = tmi.GradeID;
            // Setting GBL_GID here is what sends btnSave_Click into the update branch instead of
            // the sign-up branch.
            GBL_GID = tmi.GID;

            txtMemberCode.Text = tmi.MemberCode;
            txtMemberName.Text = tmi.MemberName;
            txtMobilePhone.Text = tmi.MobilePhone;

            cboGender.Text = tmi.Gender;
            dtpExpiredTime.Value = tmi.ExpireTime;
            txtCardCode.Text = tmi.CardCode;
            // Card code and card number are shown but locked. The card block in save runs only
            // when GBL_GID is empty, so an edit never reads them.
            txtCardCode.Enabled = false;

            txtCardNumber.Text = tmi.CardNumber;
            txtCardNumber.Enabled = false;
            txtMemberPass.Text = tmi.MemberPass;

            // Fee and initial score are forced to zero and locked, because the edit path takes no
            // payment and sets no score.
            txtCardFee.Text = "0";
            txtCardFee.Enabled = false;

            dtpExpiredTime.Enabled = false;
            txtStaffList.Enabled = false;
            txtInitScore.Text = "0";
            txtInitScore.Enabled = false;

            txtAddress.Text = tmi.Address;
            txtHomePhone.Text = tmi.HomePhone;
            txtIDCard.Text = tmi.IDCard;

            // Only the exact text "Solar" maps to BirthType false. Every other stored value,
            // including empty, shows as the other calendar and is saved back as "Lunar".
            if (tmi.BirthType == "Solar")
            {
                bpBirthDate.BirthType = false;
            }
            else
            {
                bpBirthDate.BirthType = true;
            }
            bpBirthDate.BirthYear = tmi.BirthYear;
            bpBirthDate.BirthMonth = tmi.BirthMonth;
            bpBirthDate.BirthDay = tmi.BirthDay;

            txtEmail.Text = tmi.Email;
            txtQQNumber.Text = tmi.QQNumber;
            cboConstellation.Text = tmi.Constellation;
            cboZodiac.Text = tmi.Zodiac;

            cboProfessional.Text = tmi.Professional;
            cboBloodType.Text = tmi.BloodType;
            txtCarType.Text = tmi.CarType;
            // Height and weight are shown as text; save parses them back with Utils.GetDecimal.
            txtBodyHeight.Text = tmi.BodyHeight.ToString();
            txtBodyWeight.Text = tmi.BodyWeight.ToString();
            txtRemark.Text = tmi.Remark;
            txtHobby.Text = tmi.Hobby;
            txtMemberPass.Enabled = false;
            // Loads the stored photo if its file exists and also sets MemberImagePath, so saving
            // without touching the photo keeps it.
            BindMemberImage(tmi.MemberImage);

            // The unchanged record is kept so the edit log can name the member and card as they
            // were before this edit.
            OrignMi = tmi;

            // Printing and SMS are switched off for edits. The print count is reset to 1, but the
            // print step only runs in the sign-up branch.
            chkPrint.Checked = false;
            chkSendSms.Enabled = false;
            chkPrint.Enabled = false;
            txtPrintAmt.Text = "1";
            lblPrintAmt.Enabled = false;

            cboGrade.Enabled = false;

            //如果没有连接短信设备则不能发送短信
            if (!GBL_IsSmsConnected)
            {
                chkSendSms.Enabled = false;
            }

        }

        /// <summary>
        /// Grades are bound in Load rather than in a constructor, so SelectedMemberGradeID is
        /// already set by whichever constructor ran.
        /// </summary>
        private void FrmMemberOP_Load(object sender, EventArgs e)
        {
            //绑定会员等级
            BindGrade(this.SelectedMemberGradeID);

        }
        /// <summary>
        /// 填充会员等级
        /// </summary>
        /// <param name="SelectedGradeID"></param>
        private void BindGrade(string SelectedGradeID)
        {
            // Loads all grades and fills cboGrade with a leading placeholder whose GID is empty.
            // The grade whose GID matches SelectedGradeID is selected, or the placeholder when
            // none matches.
            MemberGrade tmp = new MemberGrade();
            MemberGradeInfo[] la = tmp.GetList();

            // With no grades a message is shown and the dialog result is set to Cancel. The method
            // still goes on and fills the combo box with just the placeholder.
            if (la.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
            }

            MemberGradeInfo sel = null;
            // The scan does not stop at the first match, so with duplicate GIDs the last matching
            // grade is selected.
            for (int i = 0; i < la.Length; i++)
            {
                if (la[i].GID == SelectedGradeID)
                {
                    sel = la[i];
                }
            }
            // The placeholder's empty GID is the value btnSave_Click treats as no grade chosen.
            MemberGradeInfo defaultsel = new MemberGradeInfo();
            defaultsel.GID = "";
            defaultsel.GradeName = "选择会员等级";
            if (sel == null)
            {
                sel = defaultsel;
            }
            BaseProcess.FillComboBox(this.cboGrade, "GradeName", "GID", la, defaultsel, sel);

        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: name, gender, mobile (only when filled in), grade, then
            // card and staff for a new card holder. The first failure focuses its control, shows a
            // message and returns before any database work.
            if (txtMemberName.Text.Trim() == "")
            {
                txtMemberName.Focus();
                BaseProcess.Msg("请填写会员姓名");
                return;
            }

            if (cboGender.Text.Trim() == "")
            {
                cboGender.Focus();
                BaseProcess.Msg("请填写会员性别");
                return;
            }

            //验证手机号码是否合法
            if (txtMobilePhone.Text.Trim() != "" && !Utils.IsValidMobile(txtMobilePhone.Text.Trim()))
            {
                txtMobilePhone.Focus();
                BaseProcess.Msg("请填写有效的手机号码");
                return;
            }

            //发短信时计算当前会员卡费的金额
            decimal CardFee = Utils.GetDecimal(txtCardFee.Text);
            //选择支付方式
            PaymentInfo[] pis = null;
            // One bill code per save, prefixed "KH-" and built from the account ID. The report
            // entry, every finance row, the log, the staff deductions and the printed receipt all
            // share it.
            string BillCode = Utils.CreateSNNumber("KH-" + GBL_SoftAccount.ID.ToString());

            MemberInfo tmi = new MemberInfo();
            // A member signed up without a card keeps empty card fields, as the checks below expect.
            tmi.CardNumber = tmi.CardCode = tmi.Introducer = "";
            tmi.MemberCode = Utils.SafeString(txtMemberCode.Text.Trim());
            tmi.Gender = Utils.SafeString(cboGender.Text.Trim());
            tmi.MemberName = Utils.SafeString(txtMemberName.Text.Trim());
            tmi.MobilePhone = Utils.SafeString(txtMobilePhone.Text.Trim());
            // The grade comes from the selected combo item, so the placeholder yields an empty GID
            // and is rejected just below.
            tmi.GradeID = ((MemberGradeInfo)cboGrade.SelectedItem).GID;
            // The expiry comes from the picker, which a grade choice may have moved to now plus
            // that grade's expiry days.
            tmi.ExpireTime = dtpExpiredTime.Value;
            if (tmi.GradeID == "")
            {
                cboGrade.Focus();
                BaseProcess.Msg("请选择会员等级");
                return;
            }

            // The card block runs only for a sign-up with the card box ticked. If it is unticked,
            // the member is saved with no card, fee payment or sales staff.
            if (chkCardChecked.Checked && GBL_GID == "")
            {
                // txtCardNumber is disabled and is filled only by txtCardCode_KeyPress after a
                // successful card lookup, so an empty value means no card was read.
                if (txtCardNumber.Text.Trim() == "")
                {
                    txtCardCode.Focus();
                    BaseProcess.Msg("请刷卡");
                    return;
                }

                if (txtStaffList.Text.Trim() == "")
                {
                    txtStaffList.Focus();
                    BaseProcess.Msg("请选择销售人员");
                    return;
                }

                //系统的内码
                tmi.CardNumber = txtCardNumber.Text;
                //读反面码
                MemberCard TempMC = new MemberCard();
                // The card is looked up again by its number, and its stored hex code becomes the
                // member's CardCode. A card without a hex code is rejected and the swipe box is
                // cleared.
                MemberCardInfo TempMCI = TempMC.GetItemByCardNumber(tmi.CardNumber);
                if (TempMCI.HexCode != null && TempMCI.HexCode != "")
                {
                    tmi.CardCode = TempMCI.HexCode;
                }
                else
                {
                    txtCardCode.Text = "";
                    txtCardCode.Focus();
                    BaseProcess.Msg("当前卡不正确，请换卡！");
                    return;
                }

                tmi.Introducer = Utils.SafeString(txtStaffList.Text.Trim());

                // The initial score seeds both balance and total; for example, typing 50 gives
                // BalanceScore 50 and TotalScore 50.
                tmi.BalanceScore = Utils.GetInt(txtInitScore.Text);
                tmi.TotalScore = tmi.BalanceScore;

                // The payment dialog appears only for a positive fee. A fee of 10 opens it; a fee
                // of 0 leaves pis null, so no finance rows are written. Cancelling the dialog
                // leaves the save before anything is written.
                if (CardFee > 0 && chkCardChecked.Checked && GBL_GID == "")
                {
                    FrmPaymentSeleter fps = new FrmPaymentSeleter(CardFee, true, true, false, true, false);
                    if (fps.ShowDialog(this) == DialogResult.OK)
                    {
                        pis = fps.Payments;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The remaining fields are copied for both branches, and every stored text value goes
            // through Utils.SafeString.
            tmi.Address = Utils.SafeString(txtAddress.Text.Trim());
            tmi.HomePhone = Utils.SafeString(txtHomePhone.Text.Trim());
            tmi.IDCard = Utils.SafeString(txtIDCard.Text.Trim());
            tmi.BirthYear = this.bpBirthDate.BirthYear;
            tmi.BirthMonth = this.bpBirthDate.BirthMonth;
            tmi.BirthDay = this.bpBirthDate.BirthDay;
            // BirthDate holds the picker's short text form alongside the separate year, month and
            // day values.
            tmi.BirthDate = this.bpBirthDate.GetBirthTextShort();
            if (bpBirthDate.BirthType)
            {
                tmi.BirthType = "Lunar";
            }
            else
            {
                tmi.BirthType = "Solar";
            }
            tmi.MemberImage = Utils.SafeString(MemberImagePath);
            tmi.Email = Utils.SafeString(txtEmail.Text.Trim());
            tmi.QQNumber = Utils.SafeString(txtQQNumber.Text.Trim());
            tmi.Constellation = Utils.SafeString(cboConstellation.Text.Trim());
            tmi.Zodiac = Utils.SafeString(cboZodiac.Text.Trim());
            tmi.Professional = Utils.SafeString(cboProfessional.Text.Trim());
            tmi.BloodType = Utils.SafeString(cboBloodType.Text.Trim());
            tmi.CarType = Utils.SafeString(txtCarType.Text.Trim());
            tmi.BodyHeight = Utils.GetDecimal(txtBodyHeight.Text);
            tmi.BodyWeight = Utils.GetDecimal(txtBodyWeight.Text);
            tmi.Remark = Utils.SafeString(txtRemark.Text);
            tmi.Hobby = Utils.SafeString(txtHobby.Text.Trim());
            tmi.MemberPass = Utils.SafeString(txtMemberPass.Text.Trim());
            tmi.InfoOrign = "";
            tmi.Status = "正常";

            // One data object serves the duplicate check, Add or Update, and the report entry.
            DataProcess.Member tmp = new DataProcess.Member();

            if (GBL_GID == "")
            {
                //验证卡是否重复
                if (tmi.CardCode != "" && tmp.IsExist(tmi.CardCode))
                {
                    txtCardCode.Focus();
                    BaseProcess.Msg("此卡已经被其他会员占用，请换新卡");
                    return;
                }

                //开启事务
                BaseProcess.StartTrans();
                try
                {
                    // The GID is created only after validation passes, so every child row below
                    // can point at it.
                    tmi.GID = Utils.GID;
                    // Add returning false goes to the rollback branch instead of throwing.
                    if (tmp.Add(tmi))
                    {
                        //新增报表
                        tmp.Store(tmi, BillCode,
                                     "会员开户",
                                     0, 0,
                                     tmi.BalanceScore, GBL_OperatorID, GBL_OperatorName);

                        //保存财务流水
                        if (pis != null)
                        {
                            // Only payments with a positive amount become income rows. For
                            // example, cash 10 and card 0 gives a single row of 10 under the cash
                            // payment name.
                            FinanceBalance tempfb = new FinanceBalance();
                            for (int i = 0; i < pis.Length; i++)
                            {
                                if (pis[i].PayAmt > 0)
                                {
                                    FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                                    fbi.GID = Utils.GID;
                                    fbi.BillCode = BillCode;
                                    fbi.Income = pis[i].PayAmt;
                                    fbi.Outlay = 0;
                                    fbi.Payment = pis[i].PayName;
                                    fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.Member;
                                    fbi.BalanceType = "会员卡费";
                                    fbi.MemberID = tmi.GID;
                                    fbi.MemberName = tmi.MemberName;
                                    fbi.OperatorID = GBL_OperatorID;
                                    fbi.OperatorName = GBL_OperatorName;
                                    fbi.Remark = "会员开户";
                                    tempfb.Add(fbi);
                                }
                            }
                        }

                        //添加会员日志
                        MemberLog tempml = new MemberLog();
                        // The sign-up log carries the bill code and puts the member code in its
                        // text.
                        MemberLogInfo mli = new MemberLogInfo();
                        mli.GID = Utils.GID;
                        mli.BillCode = BillCode;
                        mli.MemberID = tmi.GID;
                        mli.MemberName = tmi.MemberName;
                        mli.CardNumber = tmi.CardNumber;
                        mli.LogType = "会员开户";
                        mli.LogContent = "会员开户，编号：" + tmi.MemberCode;
                        mli.OperatorID = GBL_OperatorID;
                        mli.OperatorName = GBL_OperatorName;
                        tempml.Add(mli);

                        //员工业绩提成
                        if (txtStaffList.Tag != null)
                        {
                            // The Tag holds the StaffInfo array stored by txtStaffList_Enter when
                            // a picker result was accepted.
                            StaffInfo[] sfi = (StaffInfo[])txtStaffList.Tag;
                            StaffDeduct Sds = new StaffDeduct();
                            Staff StaffTmp = new Staff();
                            MemberOpenDeduct mod = new MemberOpenDeduct();
                            for (int i = 0; i < sfi.Length; i++)
                            {
                                // Each picked staff member is reloaded by GID and skipped when the
                                // reloaded record has no name.
                                StaffInfo TempInfo = StaffTmp.GetItem(sfi[i].GID);
                                if (TempInfo.StaffName != null && TempInfo.StaffName != "")
                                {
                                    //查询开户会员抽成
                                    decimal DeductScale = 0;

                                    // The commission rate is looked up by the pair of member grade
                                    // and staff grade. With no matching rule, DeductScale stays 0
                                    // and the row is still written.
                                    MemberOpenDeductInfo Tempmodi = mod.GetItem(tmi.GradeID, TempInfo.GradeID);
                                    if (Tempmodi.GID != null && Tempmodi.GID != "")
                                    {
                                        DeductScale = Tempmodi.CardFeeDeduct;

                                    }

                                    StaffDeductInfo sdi = new StaffDeductInfo();
                                    sdi.GID = Utils.GID;
                                    sdi.StaffID = TempInfo.GID;
                                    sdi.StaffName = TempInfo.StaffName;
                                    sdi.BillCode = BillCode;
                                    // The performance amount is the Temp value the picker left on
                                    // each StaffInfo, cast to decimal; the picker was given the
                                    // card fee when it opened.
                                    sdi.TotalPerforAmt = (decimal)sfi[i].Temp;
                                    sdi.DeductScale = DeductScale;
                                    sdi.DeductType = 2;
                                    // Utils.GetDeductAmt combines the performance amount and the
                                    // rate into the stored deduction.
                                    sdi.DeductAmt = Utils.GetDeductAmt(sdi.TotalPerforAmt, DeductScale);
                                    Sds.Add(sdi);
                                }
                            }

                        }

                        //发会员短信
                        if (chkSendSms.Checked && GBL_IsSmsConnected && Utils.IsValidMobile(tmi.MobilePhone))
                        {
                            // The SMS is queued as a row inside the same transaction. This happens
                            // only when the box is ticked, a device is connected and the mobile
                            // number passes Utils.IsValidMobile.
                            SmsContent sc = new SmsContent();
                            SmsTemplate tst = new SmsTemplate();
                            SmsContentInfo sci = new SmsContentInfo();
                            sci.GID = Utils.GID;
                            sci.MemberID = tmi.GID;
                            sci.SendType = 0;
                            sci.Status = 0;
                            sci.TargetNumber = tmi.MobilePhone;
                            sci.PlatSendTime = System.DateTime.Now;
                            // The template is found by the sign-up type name. The arguments are
                            // positional: name, expiry date, card number, gender and
                            // currency-formatted card fee go into fixed slots, and the rest are
                            // passed empty.
                            sci.SmsContent = sc.FormatSmsContent(tst.GetItemByTypeName("会员开户").TempContent,
                                                                tmi.MemberName,
                                                                "", "", "", "", "", "", "", "", "",
                                                                tmi.ExpireTime.ToShortDateString(),
                                                                tmi.CardNumber,
                                                                "", "", "", "", "",
                                                                tmi.Gender,
                                                                CardFee.ToString("C", ControlLibs.BaseForm.GBL_NFI));

                            sc.Add(sci);
                        }


                        // The success message and the receipt both come after the commit.
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("保存成功！");

                        //打印正面小票
                        short PrintCount = Utils.GetShort(txtPrintAmt.Text);
                        // A count of 0 skips printing. Otherwise the count and chkPrint's state
                        // are passed to FrmPrint together with the bill code.
                        if (PrintCount > 0)
                        {
                            //构造打印实体类
                            PrintItemInfo[] printItems = BuilderPrintEntity(tmi, CardFee, txtStaffList.Text);
                            FrmPrint fp = new FrmPrint(printItems, PrintCount, BillCode, chkPrint.Checked);
                            fp.ShowDialog(this);
                        }

                        // OK closes the modal form and tells the caller that the member was
                        // created.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                catch
                {
                    // Any exception inside the try block, from Add through printing, ends here
                    // with a rollback and a Cancel result.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                }

            }
            else
            {

                // The edit keeps the original GID, so Update targets the same member.
                tmi.GID = GBL_GID;
                //非单机的话加锁
                if (!BaseProcess.IsSingleClient)
                {
                    // The member is locked across shops before the transaction starts. Results 0,
                    // 2 and 3, or closing the lock dialog, stop the save. Any other result goes on
                    // to Update.
                    FrmBizLock fbl = new FrmBizLock(tmi);
                    if (fbl.ShowDialog(this) == DialogResult.OK)
                    {
                        switch (fbl.BizResult)
                        {
                            case 0:
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            case 2:
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            case 3:
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                        }
                    }
                    else
                    {
                        return;
                    }

                }


                //开启事务
                BaseProcess.StartTrans();
                try
                {

                    // The update and its log row share one transaction; Update returning false
                    // goes to the rollback branch.
                    if (tmp.Update(tmi))
                    {
                        //添加会员日志
                        MemberLog tempml = new MemberLog();
                        MemberLogInfo mli = new MemberLogInfo();
                        mli.GID = Utils.GID;
                        mli.BillCode = BillCode;
                        // Log fields come from OrignMi, the record as it was before the edit, so a
                        // renamed member is logged under the old name.
                        mli.MemberID = OrignMi.GID;
                        mli.MemberName = OrignMi.MemberName;
                        mli.CardNumber = OrignMi.CardNumber;
                        mli.LogType = "资料修改";
                        mli.LogContent = "资料修改，编号：" + OrignMi.MemberCode;
                        mli.OperatorID = GBL_OperatorID;
                        mli.OperatorName = GBL_OperatorName;
                        tempml.Add(mli);

                        // The lock is released after the commit, or after the rollback when the
                        // update fails or throws.
                        BaseProcess.CommitTrans();


                        BaseProcess.Msg("保存成功！");

                        //非单机的话解除会员业务锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            // Warnings appear only for unlock results 0 and 2, and other results
                            // close silently. The saved data stays committed in every case.
                            FrmBizUnlock fbl = new FrmBizUnlock(tmi);
                            if (fbl.ShowDialog(this) == DialogResult.OK)
                            {
                                switch (fbl.BizResult)
                                {
                                    case 0:
                                        BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                    case 2:
                                        BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                }
                            }
                        }

                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, tmi);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                    }

                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, tmi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }

        }
        /// <summary>
        /// 构造打印实体
        /// </summary>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal CardFee, string StaffList)
        {
            // Builds seven left-aligned 8-point Arial lines in a fixed order: type, name, card
            // number, fee, open time, expiry and staff. It then wraps them in the configured
            // header and footer.
            System.Collections.ArrayList array = new ArrayList();

            PrintItemInfo xpType = new PrintItemInfo();
            xpType.Align = PrintItemInfo.Aligns.Left;
            xpType.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            xpType.PrintString = "小票类型: 会员开户";
            array.Add(xpType);

            PrintItemInfo xpJzCode = new PrintItemInfo();
            xpJzCode.Align = PrintItemInfo.Aligns.Left;
            xpJzCode.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            xpJzCode.PrintString = "会员姓名：" + mi.MemberName;
            array.Add(xpJzCode);

            PrintItemInfo xpJzDate = new PrintItemInfo();
            xpJzDate.Align = PrintItemInfo.Aligns.Left;
            xpJzDate.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            xpJzDate.PrintString = "会员卡号：" + mi.CardNumber;
            array.Add(xpJzDate);

            PrintItemInfo xpUserName = new PrintItemInfo();
            xpUserName.Align = PrintItemInfo.Aligns.Left;
            xpUserName.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // The fee is formatted as currency with GBL_NFI, the same formatting the sign-up SMS
            // uses.
            xpUserName.PrintString = "会员卡费：" + CardFee.ToString("C", ControlLibs.BaseForm.GBL_NFI);
            array.Add(xpUserName);

            PrintItemInfo xpCreateTime = new PrintItemInfo();
            xpCreateTime.Align = PrintItemInfo.Aligns.Left;
            xpCreateTime.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            // The open time is the moment the receipt is built, not a value stored on the member.
            xpCreateTime.PrintString = "开户时间：" + DateTime.Now.ToString();
            array.Add(xpCreateTime);

            PrintItemInfo xpJzFy = new PrintItemInfo();
            xpJzFy.Align = PrintItemInfo.Aligns.Left;
            xpJzFy.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            xpJzFy.PrintString = "到期时间：" + mi.ExpireTime.ToString();
            array.Add(xpJzFy);

            PrintItemInfo xpYfAmt = new PrintItemInfo();
            xpYfAmt.Align = PrintItemInfo.Aligns.Left;
            xpYfAmt.PrintFont = new Font("Arial", 8, FontStyle.Regular);
            xpYfAmt.PrintString = "销售人员：" + StaffList;
            array.Add(xpYfAmt);



            // Converts the ArrayList into the typed array that the header and footer helpers take.
            PrintItemInfo[] printItems = (PrintItemInfo[])array.ToArray(typeof(PrintItemInfo));

            //获取小票信息
            SoftConfigInfo sci = SoftConfig.ConfigInfo;
            // The header is added first; the footer, which also takes the operator name, is then
            // added to that result.
            printItems = DataProcess.SoftConfig.AppendPrintFooter(DataProcess.SoftConfig.AppentPrintHeader(printItems, sci), sci, GBL_OperatorName);

            return printItems;

        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets only the dialog result, which closes the modal form without writing anything.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 选择销售者
        /// </summary>
        private void txtStaffList_Enter(object sender, EventArgs e)
        {
            // Opens the picker with the current selection from Tag and the card fee. Cancelling,
            // or a null result, leaves both the text and the Tag unchanged.
            FrmSaleStaffPicker ssp = new FrmSaleStaffPicker(txtStaffList.Tag, Utils.GetDecimal(txtCardFee.Text));
            if (ssp.ShowDialog(this) == DialogResult.OK)
            {
                StaffInfo[] tsi = ssp.Result;
                if (tsi != null)
                {
                    string TmpStr = "";
                    // Names are joined with commas and no trailing comma; for example, three staff
                    // X, Y and Z give "X,Y,Z".
                    for (int i = 0; i < tsi.Length; i++)
                    {
                        if (i == tsi.Length - 1)
                        {
                            TmpStr += tsi[i].StaffName;
                        }
                        else
                        {
                            TmpStr = TmpStr + tsi[i].StaffName + ",";
                        }
                    }
                    txtStaffList.Text = TmpStr;
                    // The array goes into Tag because save reads the staff GIDs and amounts from
                    // there, not from the text.
                    txtStaffList.Tag = tsi;
                }
            }
        }

        /// <summary>
        /// Mouse down opens the picker even when the box already has focus, a case where the Enter
        /// event would not fire again.
        /// </summary>
        private void txtStaffList_MouseDown(object sender, MouseEventArgs e)
        {
            //选择销售者
            txtStaffList_Enter(null, null);
        }

        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') starts a lookup. The typed or swiped text goes through
            // Utils.GetHexCode, and an empty result just refocuses the box without a message.
            if (e.KeyChar == '\r')
            {
                string HexCode = Utils.GetHexCode(txtCardCode.Text.Trim());
                if (HexCode == "")
                {
                    txtCardCode.Focus();
                    return;
                }

                MemberCard mc = new MemberCard();
                MemberCardInfo mci = mc.GetItemByHexCode(HexCode);
                // An unknown card shows a message and leaves txtCardNumber as it was.
                if (mci.CardNumber == null || mci.CardNumber == "")
                {
                    txtCardCode.Focus();
                    BaseProcess.Msg("此卡不存在！");
                    return;
                }

                // Only the card number is kept here; save looks the hex code up again from it.
                txtCardNumber.Text = mci.CardNumber;

            }

        }

        private void chkCardChecked_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box enables the whole card group, and unticking disables it. Save reads
            // chkCardChecked itself, not the group's state.
            if (chkCardChecked.Checked)
            {
                grbCardInfo.Enabled = true;
            }
            else
            {
                grbCardInfo.Enabled = false;
            }
        }

        private void BindMemberImage(string ImagePath)
        {
            // A null or empty path does nothing, so the picture box keeps its current image.
            if (ImagePath != null && ImagePath != "")
            {
                // Stored paths begin with a backslash and are appended to StartupPath. The
                // backslashes are swapped for the platform's separator when the image is loaded.
                string fileFullPath = Application.StartupPath + ImagePath;
                if (File.Exists(fileFullPath))
                {
                    System.Drawing.Image myImage = System.Drawing.Image.FromFile((Application.StartupPath + ImagePath).Replace('\\', Path.DirectorySeparatorChar));
                    // The photo is scaled to the picture box's current width and height.
                    Bitmap resizedPhoto = new Bitmap(myImage, pbMemberImage.Width, pbMemberImage.Height);
                    pbMemberImage.Image = resizedPhoto;
                    // The path is recorded only when the file exists, so a missing file leaves
                    // MemberImagePath unchanged.
                    MemberImagePath = ImagePath;
                }
            }
        }

        private void cboGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder item has an empty GID and is ignored, so choosing it leaves the
            // expiry and fee as they were.
            MemberGradeInfo TmpSelectedItem = (MemberGradeInfo)cboGrade.SelectedItem;
            if (TmpSelectedItem != null && TmpSelectedItem.GID != null && TmpSelectedItem.GID != "")
            {
                MemberGrade TmpObj = new MemberGrade();
                //--填充名称等基本信息
                TmpSelectedItem = TmpObj.GetItem(TmpSelectedItem.GID);
                if (TmpSelectedItem.GID != "")
                {
                    // The expiry moves only during a sign-up; for example, ExpiredDay 365 sets it
                    // to a year from now. In edit mode the picker is locked and keeps the stored
                    // date.
                    if (GBL_GID == "")
                    {
                        dtpExpiredTime.Value = DateTime.Now.AddDays(TmpSelectedItem.ExpiredDay);
                    }
                    // The fee shown, and later charged in the payment dialog, follows the chosen
                    // grade.
                    txtCardFee.Text = TmpSelectedItem.CardFee.ToString();
                }

            }
        }

        private void btnGetCam_Click(object sender, EventArgs e)
        {
            // The camera form supplies the path of its cropped image, which is then loaded the
            // same way as a stored photo.
            FrmCamera tmp = new FrmCamera();
            if (tmp.ShowDialog(this) == DialogResult.OK)
            {
                MemberImagePath = tmp.CutImageResult;
                BindMemberImage(MemberImagePath);
            }
        }

        private void btnLocalPhone_Click(object sender, EventArgs e)
        {
            // The chosen JPG is shown resized and written under \MemberPhoto\, named by the
            // current time to the second. Only the new relative path is kept.
            if (ofdExplorerPhoto.ShowDialog() == DialogResult.OK)
            {
                string fileFullPath = ofdExplorerPhoto.FileName;
                if (File.Exists(fileFullPath))
                {
                    System.Drawing.Image myImage = System.Drawing.Image.FromFile(ofdExplorerPhoto.FileName);
                    Bitmap resizedPhoto = new Bitmap(myImage, pbMemberImage.Width, pbMemberImage.Height);
                    pbMemberImage.Image = resizedPhoto;
                    //保存被选择的图片到指定位置
                    string FilePath = "\\MemberPhoto\\";
                    string FileName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpg";
                    MemberImagePath = FilePath + FileName;
                    // The resized bitmap, not the original file, is what gets saved as JPEG.
                    resizedPhoto.Save((Application.StartupPath + FilePath + FileName).Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);

                }
            }

        }

        private void btnClearPhone_Click(object sender, EventArgs e)
        {
            //删除旧的文件
            if (MemberImagePath != "")
            {
                // Deletes the file of the current photo, then restores the designer's default
                // image and clears the path, so save stores no photo.
                string fileFullPath = Application.StartupPath + MemberImagePath;
                if (File.Exists(fileFullPath))
                {
                    File.Delete(fileFullPath);
                }
            }
            pbMemberImage.Image = (Image)(new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberOP)).GetObject("pbMemberImage.Image"));
            MemberImagePath = "";
        }



        #region 设计器

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, when there is one, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer container of non-control components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.TabControlEx.TabControlEx tcMemberOP;
        private System.Windows.Forms.TabPage tpBaseInfo;
        private System.Windows.Forms.TabPage tpMoreInfo;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtMemberCode;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtMobilePhone;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGender;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbCardInfo;
        /// <summary>
        /// The card box starts ticked, so a sign-up expects a card unless it is unticked.
        /// </summary>
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCardChecked;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpExpiredTime;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.TextBoxEx.TextBoxEx txtMemberPass;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.TextBoxEx.TextBoxEx txtStaffList;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx3;
        private ControlLibs.BirthPickerEx.BirthPicker bpBirthDate;
        private ControlLibs.TextBoxEx.TextBoxEx txtAddress;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.TextBoxEx.TextBoxEx txtHomePhone;
        private ControlLibs.TextBoxEx.TextBoxEx txtIDCard;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        /// <summary>
        /// Whole numbers only (no decimal digits); the designer starts the initial score at 0.
        /// </summary>
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtInitScore;
        /// <summary>
        /// Starts at "10" in the designer until a grade choice replaces it.
        /// </summary>
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFee;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx4;
        private ControlLibs.PictureBoxEx.PictureBoxEx pbMemberImage;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnClearPhone;
        private ControlLibs.ButtonEx.ButtonEx btnLocalPhone;
        private ControlLibs.ButtonEx.ButtonEx btnGetCam;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.TextBoxEx.TextBoxEx txtQQNumber;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.TextBoxEx.TextBoxEx txtEmail;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboConstellation;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboZodiac;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProfessional;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboBloodType;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.TextBoxEx.TextBoxEx txtCarType;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBodyHeight;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.LabelEx.LabelEx labelEx25;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBodyWeight;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.LabelEx.LabelEx labelEx27;
        private ControlLibs.TextBoxEx.TextBoxEx txtHobby;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        /// <summary>
        /// Both the SMS and print boxes start ticked in the designer.
        /// </summary>
        private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
        /// <summary>
        /// Whole numbers only; the designer starts the receipt count at 1.
        /// </summary>
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
        private ControlLibs.LabelEx.LabelEx lblPrintAmt;
        /// <summary>
        /// The file filter limits the photo dialog to .jpg files.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdExplorerPhoto;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberOP));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.tcMemberOP = new ControlLibs.TabControlEx.TabControlEx();
            this.tpBaseInfo = new System.Windows.Forms.TabPage();
            this.groupBoxEx3 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.txtIDCard = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtHomePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.txtAddress = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.bpBirthDate = new ControlLibs.BirthPickerEx.BirthPicker();
            this.grbCardInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.chkCardChecked = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtInitScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtCardFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtStaffList = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.dtpExpiredTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.cboGender = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtMobilePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tpMoreInfo = new System.Windows.Forms.TabPage();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.txtHobby = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx27 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx25 = new ControlLibs.LabelEx.LabelEx();
            this.txtBodyWeight = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.txtBodyHeight = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.txtCarType = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.cboBloodType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.cboProfessional = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.cboZodiac = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.cboConstellation = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.txtQQNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.txtEmail = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx4 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.pbMemberImage = new ControlLibs.PictureBoxEx.PictureBoxEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.btnClearPhone = new ControlLibs.ButtonEx.ButtonEx();
            this.btnLocalPhone = new ControlLibs.ButtonEx.ButtonEx();
            this.btnGetCam = new ControlLibs.ButtonEx.ButtonEx();
            this.ofdExplorerPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1.SuspendLayout();
            this.tcMemberOP.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            this.groupBoxEx3.SuspendLayout();
            this.grbCardInfo.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.tpMoreInfo.SuspendLayout();
            this.groupBoxEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberImage)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lblPrintAmt);
            this.panelEx1.Controls.Add(this.txtPrintAmt);
            this.panelEx1.Controls.Add(this.chkPrint);
            this.panelEx1.Controls.Add(this.chkSendSms);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 337);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(431, 27);
            this.panelEx1.TabIndex = 0;
            // 
            // lblPrintAmt
            // 
            this.lblPrintAmt.AutoSize = true;
            this.lblPrintAmt.Location = new System.Drawing.Point(199, 7);
            this.lblPrintAmt.Name = "lblPrintAmt";
            this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
            this.lblPrintAmt.TabIndex = 5;
            this.lblPrintAmt.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.DecimalDigits = 0;
            this.txtPrintAmt.Location = new System.Drawing.Point(176, 2);
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
            this.txtPrintAmt.TabIndex = 4;
            this.txtPrintAmt.Text = "1";
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(98, 5);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 3;
            this.chkPrint.Text = "打印票据";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(16, 5);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(72, 16);
            this.chkSendSms.TabIndex = 2;
            this.chkSendSms.Text = "发送短信";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(353, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(275, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tcMemberOP
            // 
            this.tcMemberOP.Controls.Add(this.tpBaseInfo);
            this.tcMemberOP.Controls.Add(this.tpMoreInfo);
            this.tcMemberOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMemberOP.Location = new System.Drawing.Point(0, 0);
            this.tcMemberOP.Name = "tcMemberOP";
            this.tcMemberOP.SelectedIndex = 0;
            this.tcMemberOP.Size = new System.Drawing.Size(431, 337);
            this.tcMemberOP.TabIndex = 1;
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.groupBoxEx3);
            this.tpBaseInfo.Controls.Add(this.grbCardInfo);
            this.tpBaseInfo.Controls.Add(this.groupBoxEx1);
            this.tpBaseInfo.Location = new System.Drawing.Point(4, 22);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBaseInfo.Size = new System.Drawing.Size(423, 311);
            this.tpBaseInfo.TabIndex = 0;
            this.tpBaseInfo.Text = "基础信息";
            this.tpBaseInfo.UseVisualStyleBackColor = true;
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.txtIDCard);
            this.groupBoxEx3.Controls.Add(this.labelEx15);
            this.groupBoxEx3.Controls.Add(this.txtHomePhone);
            this.groupBoxEx3.Controls.Add(this.labelEx14);
            this.groupBoxEx3.Controls.Add(this.txtAddress);
            this.groupBoxEx3.Controls.Add(this.labelEx13);
            this.groupBoxEx3.Controls.Add(this.bpBirthDate);
            this.groupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxEx3.Location = new System.Drawing.Point(3, 203);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Size = new System.Drawing.Size(417, 105);
            this.groupBoxEx3.TabIndex = 2;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "身份信息";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(175, 75);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(236, 21);
            this.txtIDCard.TabIndex = 20;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(173, 61);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 19;
            this.labelEx15.Text = "证件号码：";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Location = new System.Drawing.Point(12, 75);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.Size = new System.Drawing.Size(151, 21);
            this.txtHomePhone.TabIndex = 18;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(10, 61);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 3;
            this.labelEx14.Text = "家庭电话：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(12, 34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(151, 21);
            this.txtAddress.TabIndex = 2;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(10, 18);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(53, 12);
            this.labelEx13.TabIndex = 1;
            this.labelEx13.Text = "家庭住址";
            // 
            // bpBirthDate
            // 
            this.bpBirthDate.BirthType = true;
            this.bpBirthDate.Location = new System.Drawing.Point(169, 13);
            this.bpBirthDate.Name = "bpBirthDate";
            this.bpBirthDate.Size = new System.Drawing.Size(242, 44);
            this.bpBirthDate.TabIndex = 0;
            // 
            // grbCardInfo
            // 
            this.grbCardInfo.Controls.Add(this.chkCardChecked);
            this.grbCardInfo.Controls.Add(this.txtInitScore);
            this.grbCardInfo.Controls.Add(this.txtCardFee);
            this.grbCardInfo.Controls.Add(this.labelEx11);
            this.grbCardInfo.Controls.Add(this.txtStaffList);
            this.grbCardInfo.Controls.Add(this.labelEx12);
            this.grbCardInfo.Controls.Add(this.labelEx9);
            this.grbCardInfo.Controls.Add(this.txtMemberPass);
            this.grbCardInfo.Controls.Add(this.labelEx10);
            this.grbCardInfo.Controls.Add(this.txtCardNumber);
            this.grbCardInfo.Controls.Add(this.labelEx8);
            this.grbCardInfo.Controls.Add(this.txtCardCode);
            this.grbCardInfo.Controls.Add(this.labelEx7);
            this.grbCardInfo.Controls.Add(this.dtpExpiredTime);
            this.grbCardInfo.Controls.Add(this.labelEx6);
            this.grbCardInfo.Controls.Add(this.cboGrade);
            this.grbCardInfo.Controls.Add(this.labelEx5);
            this.grbCardInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbCardInfo.Location = new System.Drawing.Point(3, 79);
            this.grbCardInfo.Name = "grbCardInfo";
            this.grbCardInfo.Size = new System.Drawing.Size(417, 124);
            this.grbCardInfo.TabIndex = 1;
            this.grbCardInfo.TabStop = false;
            this.grbCardInfo.Text = "会员卡";
            // 
            // chkCardChecked
            // 
            this.chkCardChecked.AutoSize = true;
            this.chkCardChecked.Checked = true;
            this.chkCardChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCardChecked.Location = new System.Drawing.Point(46, 0);
            this.chkCardChecked.Name = "chkCardChecked";
            this.chkCardChecked.Size = new System.Drawing.Size(15, 14);
            this.chkCardChecked.TabIndex = 0;
            this.chkCardChecked.UseVisualStyleBackColor = true;
            this.chkCardChecked.CheckedChanged += new System.EventHandler(this.chkCardChecked_CheckedChanged);
            // 
            // txtInitScore
            // 
            this.txtInitScore.DecimalDigits = 0;
            this.txtInitScore.Location = new System.Drawing.Point(285, 92);
            this.txtInitScore.Name = "txtInitScore";
            this.txtInitScore.Size = new System.Drawing.Size(127, 21);
            this.txtInitScore.TabIndex = 19;
            this.txtInitScore.Text = "0";
            // 
            // txtCardFee
            // 
            this.txtCardFee.Location = new System.Drawing.Point(284, 67);
            this.txtCardFee.Name = "txtCardFee";
            this.txtCardFee.Size = new System.Drawing.Size(127, 21);
            this.txtCardFee.TabIndex = 15;
            this.txtCardFee.Text = "10";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(216, 96);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 18;
            this.labelEx11.Text = "初始积分：";
            // 
            // txtStaffList
            // 
            this.txtStaffList.Location = new System.Drawing.Point(76, 92);
            this.txtStaffList.Name = "txtStaffList";
            this.txtStaffList.Size = new System.Drawing.Size(127, 21);
            this.txtStaffList.TabIndex = 17;
            this.txtStaffList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStaffList_MouseDown);
            this.txtStaffList.Enter += new System.EventHandler(this.txtStaffList_Enter);
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(8, 96);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 16;
            this.labelEx12.Text = "销售员工：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(216, 71);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 14;
            this.labelEx9.Text = "会员卡费：";
            // 
            // txtMemberPass
            // 
            this.txtMemberPass.Location = new System.Drawing.Point(76, 67);
            this.txtMemberPass.Name = "txtMemberPass";
            this.txtMemberPass.PasswordChar = '*';
            this.txtMemberPass.Size = new System.Drawing.Size(127, 21);
            this.txtMemberPass.TabIndex = 13;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(8, 71);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 12;
            this.labelEx10.Text = "会员密码：";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Enabled = false;
            this.txtCardNumber.Location = new System.Drawing.Point(284, 42);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Size = new System.Drawing.Size(127, 21);
            this.txtCardNumber.TabIndex = 11;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(216, 46);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 10;
            this.labelEx8.Text = "会员卡号：";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(76, 42);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(127, 21);
            this.txtCardCode.TabIndex = 9;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(8, 46);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 8;
            this.labelEx7.Text = "刷会员卡：";
            // 
            // dtpExpiredTime
            // 
            this.dtpExpiredTime.CustomFormat = "yyyy-MM-dd";
            this.dtpExpiredTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiredTime.Location = new System.Drawing.Point(284, 17);
            this.dtpExpiredTime.Name = "dtpExpiredTime";
            this.dtpExpiredTime.Size = new System.Drawing.Size(127, 21);
            this.dtpExpiredTime.TabIndex = 7;
            this.dtpExpiredTime.Value = new System.DateTime(2012, 8, 14, 21, 19, 37, 413);
            this.dtpExpiredTime.ValueType = "normal";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(215, 21);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 6;
            this.labelEx6.Text = "过期时间：";
            // 
            // cboGrade
            // 
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.FormattingEnabled = true;
            this.cboGrade.Location = new System.Drawing.Point(76, 17);
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(127, 20);
            this.cboGrade.TabIndex = 5;
            this.cboGrade.SelectedIndexChanged += new System.EventHandler(this.cboGrade_SelectedIndexChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(8, 21);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 1;
            this.labelEx5.Text = "会员等级：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.cboGender);
            this.groupBoxEx1.Controls.Add(this.labelEx3);
            this.groupBoxEx1.Controls.Add(this.txtMemberName);
            this.groupBoxEx1.Controls.Add(this.labelEx2);
            this.groupBoxEx1.Controls.Add(this.txtMobilePhone);
            this.groupBoxEx1.Controls.Add(this.labelEx4);
            this.groupBoxEx1.Controls.Add(this.txtMemberCode);
            this.groupBoxEx1.Controls.Add(this.labelEx1);
            this.groupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxEx1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(417, 76);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "重要信息";
            // 
            // cboGender
            // 
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "女性",
            "男性"});
            this.cboGender.Location = new System.Drawing.Point(284, 17);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(127, 20);
            this.cboGender.TabIndex = 4;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(215, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 10;
            this.labelEx3.Text = "会员性别：";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(76, 43);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(127, 21);
            this.txtMemberName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(7, 47);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 9;
            this.labelEx2.Text = "会员姓名：";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(284, 43);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(127, 21);
            this.txtMobilePhone.TabIndex = 6;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(215, 47);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 7;
            this.labelEx4.Text = "手机号码：";
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Enabled = false;
            this.txtMemberCode.Location = new System.Drawing.Point(76, 17);
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.Size = new System.Drawing.Size(127, 21);
            this.txtMemberCode.TabIndex = 2;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(7, 21);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "会员编号：";
            // 
            // tpMoreInfo
            // 
            this.tpMoreInfo.Controls.Add(this.txtRemark);
            this.tpMoreInfo.Controls.Add(this.labelEx28);
            this.tpMoreInfo.Controls.Add(this.txtHobby);
            this.tpMoreInfo.Controls.Add(this.labelEx27);
            this.tpMoreInfo.Controls.Add(this.labelEx25);
            this.tpMoreInfo.Controls.Add(this.txtBodyWeight);
            this.tpMoreInfo.Controls.Add(this.labelEx26);
            this.tpMoreInfo.Controls.Add(this.labelEx23);
            this.tpMoreInfo.Controls.Add(this.txtBodyHeight);
            this.tpMoreInfo.Controls.Add(this.labelEx24);
            this.tpMoreInfo.Controls.Add(this.txtCarType);
            this.tpMoreInfo.Controls.Add(this.labelEx22);
            this.tpMoreInfo.Controls.Add(this.cboBloodType);
            this.tpMoreInfo.Controls.Add(this.labelEx21);
            this.tpMoreInfo.Controls.Add(this.cboProfessional);
            this.tpMoreInfo.Controls.Add(this.labelEx20);
            this.tpMoreInfo.Controls.Add(this.cboZodiac);
            this.tpMoreInfo.Controls.Add(this.labelEx19);
            this.tpMoreInfo.Controls.Add(this.cboConstellation);
            this.tpMoreInfo.Controls.Add(this.labelEx18);
            this.tpMoreInfo.Controls.Add(this.txtQQNumber);
            this.tpMoreInfo.Controls.Add(this.labelEx17);
            this.tpMoreInfo.Controls.Add(this.txtEmail);
            this.tpMoreInfo.Controls.Add(this.labelEx16);
            this.tpMoreInfo.Controls.Add(this.groupBoxEx4);
            this.tpMoreInfo.Location = new System.Drawing.Point(4, 22);
            this.tpMoreInfo.Name = "tpMoreInfo";
            this.tpMoreInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpMoreInfo.Size = new System.Drawing.Size(423, 311);
            this.tpMoreInfo.TabIndex = 1;
            this.tpMoreInfo.Text = "更多资料";
            this.tpMoreInfo.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(10, 226);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(197, 80);
            this.txtRemark.TabIndex = 25;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Location = new System.Drawing.Point(8, 211);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(65, 12);
            this.labelEx28.TabIndex = 24;
            this.labelEx28.Text = "备注说明：";
            // 
            // txtHobby
            // 
            this.txtHobby.Location = new System.Drawing.Point(227, 247);
            this.txtHobby.Multiline = true;
            this.txtHobby.Name = "txtHobby";
            this.txtHobby.Size = new System.Drawing.Size(185, 59);
            this.txtHobby.TabIndex = 23;
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Location = new System.Drawing.Point(225, 232);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(65, 12);
            this.labelEx27.TabIndex = 22;
            this.labelEx27.Text = "兴趣爱好：";
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Location = new System.Drawing.Point(395, 208);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(17, 12);
            this.labelEx25.TabIndex = 21;
            this.labelEx25.Text = "kg";
            // 
            // txtBodyWeight
            // 
            this.txtBodyWeight.Location = new System.Drawing.Point(293, 203);
            this.txtBodyWeight.Name = "txtBodyWeight";
            this.txtBodyWeight.Size = new System.Drawing.Size(96, 21);
            this.txtBodyWeight.TabIndex = 20;
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Location = new System.Drawing.Point(225, 208);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(65, 12);
            this.labelEx26.TabIndex = 19;
            this.labelEx26.Text = "会员体重：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(395, 183);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 18;
            this.labelEx23.Text = "cm";
            // 
            // txtBodyHeight
            // 
            this.txtBodyHeight.Location = new System.Drawing.Point(293, 178);
            this.txtBodyHeight.Name = "txtBodyHeight";
            this.txtBodyHeight.Size = new System.Drawing.Size(96, 21);
            this.txtBodyHeight.TabIndex = 17;
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Location = new System.Drawing.Point(225, 183);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(65, 12);
            this.labelEx24.TabIndex = 16;
            this.labelEx24.Text = "会员身高：";
            // 
            // txtCarType
            // 
            this.txtCarType.Location = new System.Drawing.Point(293, 153);
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.Size = new System.Drawing.Size(119, 21);
            this.txtCarType.TabIndex = 14;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Location = new System.Drawing.Point(224, 157);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(65, 12);
            this.labelEx22.TabIndex = 13;
            this.labelEx22.Text = "车辆型号：";
            // 
            // cboBloodType
            // 
            this.cboBloodType.FormattingEnabled = true;
            this.cboBloodType.Items.AddRange(new object[] {
            "O型",
            "A型",
            "B型",
            "AB型"});
            this.cboBloodType.Location = new System.Drawing.Point(293, 130);
            this.cboBloodType.Name = "cboBloodType";
            this.cboBloodType.Size = new System.Drawing.Size(121, 20);
            this.cboBloodType.TabIndex = 12;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(224, 133);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(65, 12);
            this.labelEx21.TabIndex = 11;
            this.labelEx21.Text = "会员血型：";
            // 
            // cboProfessional
            // 
            this.cboProfessional.FormattingEnabled = true;
            this.cboProfessional.Items.AddRange(new object[] {
            "商人",
            "公务员",
            "公司职员",
            "技术人员",
            "军人",
            "服务行业"});
            this.cboProfessional.Location = new System.Drawing.Point(292, 106);
            this.cboProfessional.Name = "cboProfessional";
            this.cboProfessional.Size = new System.Drawing.Size(121, 20);
            this.cboProfessional.TabIndex = 10;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(223, 109);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(65, 12);
            this.labelEx20.TabIndex = 9;
            this.labelEx20.Text = "从事职业：";
            // 
            // cboZodiac
            // 
            this.cboZodiac.FormattingEnabled = true;
            this.cboZodiac.Items.AddRange(new object[] {
            "鼠",
            "牛",
            "虎",
            "兔",
            "龙",
            "蛇",
            "马",
            "羊",
            "猴",
            "鸡",
            "狗",
            "猪"});
            this.cboZodiac.Location = new System.Drawing.Point(293, 83);
            this.cboZodiac.Name = "cboZodiac";
            this.cboZodiac.Size = new System.Drawing.Size(121, 20);
            this.cboZodiac.TabIndex = 8;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(224, 86);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(65, 12);
            this.labelEx19.TabIndex = 7;
            this.labelEx19.Text = "会员生肖：";
            // 
            // cboConstellation
            // 
            this.cboConstellation.FormattingEnabled = true;
            this.cboConstellation.Items.AddRange(new object[] {
            "水瓶座",
            "双鱼座",
            "白羊座",
            "金牛座",
            "双子座",
            "巨蟹座",
            "狮子座",
            "处女座",
            "天秤座",
            "天蝎座",
            "射手座",
            "摩羯座"});
            this.cboConstellation.Location = new System.Drawing.Point(293, 59);
            this.cboConstellation.Name = "cboConstellation";
            this.cboConstellation.Size = new System.Drawing.Size(121, 20);
            this.cboConstellation.TabIndex = 6;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(224, 62);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 5;
            this.labelEx18.Text = "会员星座：";
            // 
            // txtQQNumber
            // 
            this.txtQQNumber.Location = new System.Drawing.Point(293, 34);
            this.txtQQNumber.Name = "txtQQNumber";
            this.txtQQNumber.Size = new System.Drawing.Size(119, 21);
            this.txtQQNumber.TabIndex = 4;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(224, 38);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 3;
            this.labelEx17.Text = "ＱＱ号码：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(293, 9);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(119, 21);
            this.txtEmail.TabIndex = 2;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(224, 13);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 1;
            this.labelEx16.Text = "电子邮箱：";
            // 
            // groupBoxEx4
            // 
            this.groupBoxEx4.Controls.Add(this.pbMemberImage);
            this.groupBoxEx4.Controls.Add(this.panelEx2);
            this.groupBoxEx4.Location = new System.Drawing.Point(4, 3);
            this.groupBoxEx4.Name = "groupBoxEx4";
            this.groupBoxEx4.Size = new System.Drawing.Size(206, 200);
            this.groupBoxEx4.TabIndex = 0;
            this.groupBoxEx4.TabStop = false;
            this.groupBoxEx4.Text = "会员照片";
            // 
            // pbMemberImage
            // 
            this.pbMemberImage.BackColor = System.Drawing.SystemColors.Control;
            this.pbMemberImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMemberImage.Image = ((System.Drawing.Image)(resources.GetObject("pbMemberImage.Image")));
            this.pbMemberImage.Location = new System.Drawing.Point(3, 17);
            this.pbMemberImage.Name = "pbMemberImage";
            this.pbMemberImage.Size = new System.Drawing.Size(200, 151);
            this.pbMemberImage.TabIndex = 1;
            this.pbMemberImage.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.btnClearPhone);
            this.panelEx2.Controls.Add(this.btnLocalPhone);
            this.panelEx2.Controls.Add(this.btnGetCam);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(3, 168);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(200, 29);
            this.panelEx2.TabIndex = 0;
            // 
            // btnClearPhone
            // 
            this.btnClearPhone.Location = new System.Drawing.Point(135, 3);
            this.btnClearPhone.Name = "btnClearPhone";
            this.btnClearPhone.Size = new System.Drawing.Size(54, 23);
            this.btnClearPhone.TabIndex = 2;
            this.btnClearPhone.Text = "清空";
            this.btnClearPhone.UseVisualStyleBackColor = true;
            this.btnClearPhone.Click += new System.EventHandler(this.btnClearPhone_Click);
            // 
            // btnLocalPhone
            // 
            this.btnLocalPhone.Location = new System.Drawing.Point(72, 3);
            this.btnLocalPhone.Name = "btnLocalPhone";
            this.btnLocalPhone.Size = new System.Drawing.Size(54, 23);
            this.btnLocalPhone.TabIndex = 1;
            this.btnLocalPhone.Text = "本地";
            this.btnLocalPhone.UseVisualStyleBackColor = true;
            this.btnLocalPhone.Click += new System.EventHandler(this.btnLocalPhone_Click);
            // 
            // btnGetCam
            // 
            this.btnGetCam.Location = new System.Drawing.Point(9, 3);
            this.btnGetCam.Name = "btnGetCam";
            this.btnGetCam.Size = new System.Drawing.Size(54, 23);
            this.btnGetCam.TabIndex = 0;
            this.btnGetCam.Text = "摄像头";
            this.btnGetCam.UseVisualStyleBackColor = true;
            this.btnGetCam.Click += new System.EventHandler(this.btnGetCam_Click);
            // 
            // ofdExplorerPhoto
            // 
            this.ofdExplorerPhoto.Filter = "JPG图像文件(*.jpg)|*.jpg";
            // 
            // FrmMemberOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 364);
            this.Controls.Add(this.tcMemberOP);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员录入";
            this.Load += new System.EventHandler(this.FrmMemberOP_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tcMemberOP.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            this.grbCardInfo.ResumeLayout(false);
            this.grbCardInfo.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.tpMoreInfo.ResumeLayout(false);
            this.tpMoreInfo.PerformLayout();
            this.groupBoxEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberImage)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// 原始会员资料 只修改时用
        /// </summary>
        private MemberInfo OrignMi;
    }
}
