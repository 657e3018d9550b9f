/*
 * Sells a counted-use package to a member card and charges it against the member's stored balance.
 * A card or number is typed into the card box and Enter looks up the member, whose record and
 * balance are kept in two fields. Choosing a package from the list fills its count, fee and
 * expiry. The staff box opens a picker whose chosen staff ride in the box's Tag. Save checks all
 * of this, optionally takes a member lock, then in one transaction writes the package record, the
 * transfer, a log entry, staff deductions and an optional SMS, before printing and unlocking.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using RetailShop.CommForms;

namespace RetailShop.ActSuit
{
    public partial class FrmCountSuitBuy : BaseForm
    {
        /// <summary>
        /// Member found by the last Enter lookup in the card box; null until a lookup succeeds and
        /// reset to null when one fails, and Save refuses to run while it is null.
        /// </summary>
        private MemberInfo pubmi = null;
        /// <summary>
        /// Balance of the looked-up member, used only by the balance check in Save; it stays 0
        /// until the first successful lookup.
        /// </summary>
        private decimal MemberBalance = 0; 

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCountSuitBuy()
        {
            InitializeComponent();

            // The SMS option can only be chosen while the SMS link is up; Save checks the same
            // flag again before it queues a message.
            if (!GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
        }

        private void FrmCountSuitBuy_Load(object sender, EventArgs e)
        {
            // Starts lookups in card-swipe mode, the first of the three search types the Enter
            // handler accepts.
            cboSearchType.Text = "正常刷卡";
            // Proposes a bill number with the "JC-" prefix, which Save demands on whatever number
            // is in the box when it runs.
            txtBillCode.Text = Utils.CreateSNNumber("JC-");

            BindSuit();  
        }

        /// <summary>
        /// Reloads the package list from the enabled packages, headed by a placeholder item whose
        /// GID is the empty string; every handler treats an empty GID as "no package chosen".
        /// </summary>
        private void BindSuit()
        {
            CountSuit cs = new CountSuit();
            CountSuitInfo[] suits = cs.GetEnabledList();
            CountSuitInfo info = new CountSuitInfo();
            info.GID = "";
            info.SuitName = "请选择套餐";
            BaseProcess.FillComboBox(cboSuitList, "SuitName", "GID", suits, info, info);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refreshes the read-only count, fee and expiry from the stored package each time the
        /// selection changes, so the form shows current values rather than those cached in the list
        /// item.
        /// </summary>
        private void cboSuitList_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountSuitInfo tmp = (CountSuitInfo)cboSuitList.SelectedItem;
            if (tmp.GID!="")
            {
                CountSuit cs = new CountSuit();
                CountSuitInfo info = cs.GetItem(tmp.GID);
                // An empty or null name from GetItem means the package is gone, so the list is
                // reloaded to drop it.
                if (info.SuitName != null && info.SuitName != "")
                {
                    this.txtSuitCount.Text = info.TotalCount.ToString();
                    this.txtSuitFee.Text = info.SuitFee.ToString();
                    // Gift points go back to 0 on every selection, so a value typed for one
                    // package is not carried to the next.
                    this.txtOfferScore.Text = "0";

                    // Expiry counts days from now; a package with ExpireLength 30 picked today
                    // expires 30 days from today. Save copies this picker value into the new
                    // record.
                    this.dtpExpiredTime.Value = DateTime.Now.AddDays(info.ExpireLength);

                    if (info.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
                        this.lblSuitType.Text = "普通计次";
                    else
                        this.lblSuitType.Text = "循环计次";
                }
                else
                {
                    BaseProcess.Msg("套餐已经不存在");
                    BindSuit();
                }
            }
            else
            {
                // The placeholder was chosen, so the amounts are zeroed and Save will later refuse
                // with "no package chosen".
                this.txtSuitCount.Text = "0";
                this.txtSuitFee.Text = "0";
                this.txtOfferScore.Text = "0";
            }
        }

        /// <summary>
        /// Staff can only be picked once a package is chosen, because the picker is given the
        /// package fee as the amount to split. The earlier selection in Tag is passed back in so it
        /// can be edited.
        /// </summary>
        private void txtStaffList_Enter(object sender, EventArgs e)
        {
            CountSuitInfo info = (CountSuitInfo)cboSuitList.SelectedItem;
            if (info.GID != "")
            {
                FrmSaleStaffPicker fssp = new FrmSaleStaffPicker(this.txtStaffList.Tag, Utils.GetDecimal(this.txtSuitFee.Text));
                if (fssp.ShowDialog(this) == DialogResult.OK)
                {
                    StaffInfo[] res = fssp.Result;
                    if (res != null)
                    {
                        // Joins the chosen names with commas and no trailing comma, e.g. two staff
                        // give "A,B".
                        string name = "";
                        for (int i = 0; i < res.Length; i++)
                        {
                            if (i == res.Length - 1)
                                name += res[i].StaffName;
                            else
                                name += res[i].StaffName + ",";
                        }

                        this.txtStaffList.Text = name;
                        // Tag holds the chosen StaffInfo array that Save reads for the deductions;
                        // a picker result of null leaves the earlier text and Tag as they were.
                        this.txtStaffList.Tag = res;
                    }
                }
            }
            else
            {
                BaseProcess.Msg("请选择套餐");
                cboSuitList.Focus();
            }
        }

        private void txtStaffList_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse click opens the same picker as focusing the box, so clicking a box that
            // already has focus still works.
            txtStaffList_Enter(null, null);
        }

        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key starts a lookup; an empty or blank entry is ignored.
            if (e.KeyChar == (char)Keys.Enter)
            {
                string cardCode = Utils.SafeString(this.txtCardCode.Text);
                if (cardCode == null || cardCode == "")
                    return;

                DataProcess.Member m = new DataProcess.Member();
                MemberInfo mi = null;

                // Picks the lookup by the search type's text. A swipe is first turned into a hex
                // code, the other two modes search on the raw text, and any other text leaves mi
                // null, which is reported as "not found".
                switch (cboSearchType.Text)
                {
                    case "正常刷卡":
                        {
                            string hex = Utils.GetHexCode(cardCode);

                            mi = m.GetItemByCardCode(hex);
                        } break;
                    case "会员卡号":
                        {
                            mi = m.GetItemByCardNumber(cardCode);
                        } break;
                    case "手机号码":
                        {
                            mi = m.GetItemByMobile(cardCode);
                        } break;
                }

                // A record with no member name counts as not found. pubmi is cleared so Save
                // cannot run, while the labels keep whatever they showed before.
                if (mi == null || mi.MemberName == null || mi.MemberName == "")
                {
                    this.txtCardCode.Focus();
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


        /// <summary>
        /// 计次包卡
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The fee is read from the form's fee box, which the selection handler filled. The
            // record written later takes its fee from a fresh read of the package instead.
            decimal suitfee = Utils.GetDecimal(this.txtSuitFee.Text);
            int Score = Utils.GetInt(txtOfferScore.Text);

            // 判断余额
            if (suitfee > MemberBalance)
            {
                BaseProcess.Msg("会员余额不足，请先充值");
                return;
            }

            if (pubmi == null)
            {
                BaseProcess.Msg("检索不到相应的会员");
                this.txtCardCode.Focus();
                return;
            }

            // 判断单号
            if (this.txtBillCode.Text.StartsWith("JC-") == false)
            {
                BaseProcess.Msg("单据号必须以JC-开头");
                this.txtBillCode.Focus();
                return;
            }

            // 获取套餐
            CountSuitInfo tmpinfo = (CountSuitInfo)cboSuitList.SelectedItem;
            if (tmpinfo.GID == "")
            {
                BaseProcess.Msg("请选择套餐！");
                cboSuitList.Focus();
                return;
            }

            CountSuit cs = new CountSuit();
            // Reads the package again at save time, so a package removed after it was chosen is
            // caught in the final else branch.
            CountSuitInfo info = cs.GetItem(tmpinfo.GID);

            // 进行包卡操作
            if (info.SuitName != null && info.SuitName != "")
            {
                MemberCountSuitInfo mi = new MemberCountSuitInfo();
                mi.GID = Utils.GID;
                mi.BillCode = Utils.SafeString(this.txtBillCode.Text); ;
                mi.MemberID = pubmi.GID;
                mi.SuitID = info.GID;
                mi.SuitType = info.SuitType;
                mi.SuitFee = info.SuitFee;
                mi.TotalCount = info.TotalCount;
                // A new package starts full: remaining count equals total count.
                mi.BalanceCount = info.TotalCount;
                mi.ProjectProperty = info.ProjectProperty;
                mi.IsEnabled = 1;
                mi.ExpiredTime = dtpExpiredTime.Value;
                mi.OperatorID = GBL_OperatorID;
                mi.OperatorName = GBL_OperatorName;

                MemberCountSuit mcs_procee = new MemberCountSuit();

                // Duplicate bill numbers are refused before any lock is taken or transaction
                // started.
                if (mcs_procee.IsExist(mi.BillCode))
                {
                    BaseProcess.Msg("单据号已经存在，请更换！");
                    this.txtBillCode.Focus();
                    return;
                }

                DataProcess.Member m_procee = new DataProcess.Member();

                // Only a multi-client setup takes the member lock. Results 0, 2 and 3, and a lock
                // dialog closed without a result, stop the sale before any transaction begins.
                if (!BaseProcess.IsSingleClient)
                {
                    FrmBizLock fbl = new FrmBizLock(pubmi);

                    if (fbl.ShowDialog(this) == DialogResult.OK)
                    {
                        int r = fbl.BizResult;

                        if (r == 0)
                        {
                            BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                            return;
                        }
                        else if (r == 2)
                        {
                            BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                            return;
                        }
                        else if (r == 3)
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

                // Everything from here to the commit shares one transaction. A failed record
                // insert or transfer rolls it back and releases the member lock. The log,
                // deduction and SMS writes that follow are not checked for failure.
                BaseProcess.StartTrans();

                if (mcs_procee.Add(mi))
                {
                    // Takes the package fee off the member and grants the gift points, under the
                    // same bill number as the package record.
                    if (m_procee.TransferOut(
                        pubmi, mi.BillCode, "会员包计次套餐",
                        mi.SuitFee, Score,
                        GBL_OperatorID, GBL_OperatorName))
                    {
                        MemberLog mlp = new MemberLog();
                        MemberLogInfo mlp_mi = new MemberLogInfo();
                        mlp_mi.GID = Utils.GID;
                        mlp_mi.BillCode = mi.BillCode;
                        mlp_mi.MemberID = pubmi.GID;
                        mlp_mi.MemberName = pubmi.MemberName;
                        mlp_mi.CardNumber = pubmi.CardNumber;
                        mlp_mi.LogType = "会员转款";
                        mlp_mi.LogContent = "会员包计次套餐，转出金额：" + mi.SuitFee.ToString("C",GBL_NFI) + "，套餐名称：" + info.SuitName + "，单据号：" +mi.BillCode;
                        mlp_mi.OperatorID = GBL_OperatorID;
                        mlp_mi.OperatorName = GBL_OperatorName;
                        mlp.Add(mlp_mi);

                        #region 业绩分配
                        // Skipped when no staff were picked, since Tag is only set by the picker.
                        if (this.txtStaffList.Tag != null)
                        {
                            StaffInfo[] staffs = (StaffInfo[])this.txtStaffList.Tag;
                            StaffDeduct sd = new StaffDeduct();
                            Staff s = new Staff();
                            // The package's deduction rule is '|'-separated entries of
                            // "grade:percent", as in the sample beside this line.
                            string deduct = info.DeductProperty;//"IC0100:30|IC0100:30|MG0100:45";

                            string[] deductEntries = deduct.Split('|');

                            for (int i = 0; i < staffs.Length; i++)
                            {
                                StaffInfo staffInfo = s.GetItem(staffs[i].GID);
                                if (staffInfo.StaffName != null && staffInfo.StaffName != "")
                                {
                                    decimal scale = 0;

                                    // Every entry containing the staff member's grade is tried, so
                                    // the last match wins, and a grade found in no entry gives a
                                    // scale of 0. With "IC0100:30|MG0100:45" and grade MG0100, the
                                    // second entry splits into two parts and the scale is 45.
                                    for (int j = 0; j < deductEntries.Length; j++)
                                    {
                                        if (deductEntries[j].IndexOf(staffInfo.GradeID) != -1)
                                        {
                                            string[] parts = deductEntries[j].Split(':');

                                            // An entry without exactly one ':' is passed over,
                                            // keeping the scale found so far.
                                            if (parts.Length == 2)
                                            {
                                                scale = Utils.GetDecimal(parts[1]);
                                            }
                                        }
                                    }

                                    StaffDeductInfo sdi = new StaffDeductInfo();
                                    sdi.GID = Utils.GID;
                                    sdi.StaffID = staffInfo.GID;
                                    sdi.StaffName = staffInfo.StaffName;
                                    sdi.BillCode = mi.BillCode;
                                    // The performance amount is this staff member's share as
                                    // returned by the picker in Temp, not the whole package fee.
                                    sdi.TotalPerforAmt = (decimal)staffs[i].Temp;
                                    sdi.DeductScale = scale;
                                    sdi.DeductType = 6;
                                    sdi.DeductAmt = Utils.GetDeductAmt(sdi.TotalPerforAmt, scale);
                                    sd.Add(sdi);
                                }
                            }
                                
                        }
                        #endregion

                        // 发送短信（如果需要）
                        if (this.chkSendSms.Checked &&
                            GBL_IsSmsConnected == true &&
                            Utils.IsValidMobile(pubmi.MobilePhone))
                        {
                            SmsContent sms = new SmsContent();
                            SmsTemplate tm = new SmsTemplate();
                            SmsContentInfo smsinfo = new SmsContentInfo();
                            smsinfo.GID = Utils.GID;
                            smsinfo.MemberID = pubmi.GID;
                            smsinfo.SendType = 0;
                            smsinfo.Status = 0;
                            smsinfo.TargetNumber = pubmi.MobilePhone;
                            smsinfo.PlatSendTime = DateTime.Now;
                            smsinfo.SmsContent = sms.FormatSmsContent(tm.GetItemByTypeName("计次套餐包卡").TempContent,
                                pubmi.MemberName,//{0}会员姓名
                                "", //{1}会员卡号
                                "", //{2}储值次数
                                "", //{3}计次次数
                                "总次数：" + mi.TotalCount + "次", //{4}计次余额
                                "", //{5}最近储值时间
                                (pubmi.Balance - mi.SuitFee).ToString("C", GBL_NFI), //{6}账户余额
                                (pubmi.BalanceScore + Score).ToString(), //{7}积分余额
                                "", //{8}累计储值
                                "", //{9}累计计次
                                mi.ExpiredTime.ToShortDateString(), //{10}到期日
                                pubmi.CardNumber, //{11}卡号
                                "",//{12}生日
                                "",//{13}手机号
                                "",//{14}相对日期类变量
                                info.SuitName,//{15}项目名称
                                mi.SuitFee.ToString("C", GBL_NFI),//{16}本次消费金额
                                pubmi.Gender, //{17}性别
                                "");//{18}备注

                            sms.Add(smsinfo);
                        }

                        // Commit comes before the success message and printing, so a cancelled or
                        // failed print cannot undo the sale.
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("购买计次套餐成功");

                        short printamt = Utils.GetShort(this.txtPrintAmt.Text);
                        // A copy count of 0 skips the print dialog. The print box's tick is passed
                        // on separately to the print form.
                        if (printamt > 0)
                        {
                            // 制作小票内容
                            PrintItemInfo[] items = BuilderPrintEntity(pubmi, mi, info,Score);
                            FrmPrint fp = new FrmPrint(items, printamt, mi.BillCode, this.chkPrint.Checked);
                            fp.ShowDialog(this);
                        }

                        // The lock taken before the transaction is released only after commit and
                        // printing. An unlock failure is reported but does not change the OK
                        // result, because the sale is already saved.
                        if (!BaseProcess.IsSingleClient)
                        {
                            //解锁
                            FrmBizUnlock fbul = new FrmBizUnlock(pubmi);

                            if (fbul.ShowDialog(this) == DialogResult.OK)
                            {
                                int r = fbul.BizResult;
                                if (r == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (r == 2)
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
                        // Releases the member lock taken before the transaction, since this path
                        // never reaches the unlock dialog.
                        FrmBizUnlock.ReleaseAfterRollBack(this, pubmi);
                        BaseProcess.Msg("发生系统错误，包卡失败！操作已经回滚");
                        DialogResult = DialogResult.Cancel;
                    }                    
                }
                else
                {
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, pubmi);
                    BaseProcess.Msg("发生系统错误，包卡失败！操作已经回滚");
                    DialogResult = DialogResult.Cancel;
                }
                
            }
            else
            {
                BaseProcess.Msg("套餐已经不存在");
            }
        }

        /// <summary>
        /// 创建打印内容
        /// </summary>
        /// <param name="mi"></param>
        /// <param name="msci"></param>
        /// <param name="csi"></param>
        /// <param name="Score"></param>
        /// <returns></returns>
        private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, MemberCountSuitInfo msci, CountSuitInfo csi,int Score)
        {
            // Builds six left-aligned Arial 8 lines: receipt type, member name, card number,
            // package name, package fee and gift points. The configured receipt header and footer,
            // the footer carrying the operator name, are then wrapped around them.
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            // 头部
            PrintItemInfo ptype = new PrintItemInfo();
            ptype.Align = PrintItemInfo.Aligns.Left;
            ptype.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            ptype.PrintString = "小票类型: 购买套餐";
            list.Add(ptype);
            PrintItemInfo pname = new PrintItemInfo();
            pname.Align = PrintItemInfo.Aligns.Left;
            pname.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            pname.PrintString = "会员姓名：" + mi.MemberName;
            list.Add(pname);
            PrintItemInfo pcardNumber = new PrintItemInfo();
            pcardNumber.Align = PrintItemInfo.Aligns.Left;
            pcardNumber.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            pcardNumber.PrintString = "会员卡号：" + mi.CardNumber;
            list.Add(pcardNumber);
            PrintItemInfo suitName = new PrintItemInfo();
            suitName.Align = PrintItemInfo.Aligns.Left;
            suitName.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            suitName.PrintString = "套餐名称：" + csi.SuitName;
            list.Add(suitName);
            PrintItemInfo sCurrentAmount = new PrintItemInfo();
            sCurrentAmount.Align = PrintItemInfo.Aligns.Left;
            sCurrentAmount.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            sCurrentAmount.PrintString = "套餐金额：" + msci.SuitFee.ToString("C", GBL_NFI);
            list.Add(sCurrentAmount);
            PrintItemInfo score = new PrintItemInfo();
            score.Align = PrintItemInfo.Aligns.Left;
            score.PrintFont = new Font("Arial", 8.0F, FontStyle.Regular);
            score.PrintString = "赠送积分：" + Score.ToString("C", GBL_NFI);
            list.Add(score);

            PrintItemInfo[] result = (PrintItemInfo[])list.ToArray(typeof(PrintItemInfo));
            SoftConfigInfo sci = SoftConfig.ConfigInfo;
            result = SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(result, sci), sci, GBL_OperatorName);

            return result;
        }
    }
}
