/*
 * Shows a member's account details and promotes the member to a new grade. The member comes either
 * from the second constructor, which also takes the upgrade policy and locks the lookup controls,
 * or from an Enter-key lookup in the card box, which asks PloyUpdateGrade for the policy.
 * BindMemberInfo then fills the labels. It offers only the grades listed in the policy's
 * TargetGradeIDS and enables saving only when a policy exists. Saving runs the upgrade, the member
 * log and an optional SMS record in one transaction, and reports the outcome through DialogResult.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FuncUtility;
using DataProcess;
using Entity;
using ControlLibs;


namespace RetailShop.Member
{
    public partial class FrmMemberUpgradeOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// Member being upgraded; a null member or one with an empty MemberName is treated as "no
        /// member" throughout.
        /// </summary>
        private Entity.MemberInfo mi;
        /// <summary>
        /// Upgrade policy the member meets; null or an empty PloyName means none, and saving stays
        /// disabled.
        /// </summary>
        private Entity.PloyUpdateGradeInfo pugi = null;
        public FrmMemberUpgradeOP()
        {
            InitializeComponent();
            this.cboSearchType.Text = "正常刷卡";
        }
        /// <summary>
        /// Preset-member entry: lookup controls are disabled so the member cannot be replaced, and
        /// binding happens before the form is shown.
        /// </summary>
        public FrmMemberUpgradeOP(Entity.MemberInfo _mi, Entity.PloyUpdateGradeInfo _pugi)
        {
            InitializeComponent();
            this.mi = _mi;
            this.pugi = _pugi;
            this.cboSearchType.Text = "正常刷卡";
            this.cboSearchType.Enabled = false;
            this.txtCardCode.Enabled = false;
            this.BindMemberInfo();
        }
        #region 窗体事件
        private void FrmMemberUpgradeOP_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
        private void BindMemberInfo()//绑定会员信息
        {
            // With no valid member nothing is touched, so the labels keep their earlier text.
            if (this.mi != null&&this.mi.MemberName != null && this.mi.MemberName != "")
            {
                this.lblMemberName.Text = this.mi.MemberName+"【"+this.mi.GradeName+"】";
                this.lblMemberCode.Text = this.mi.MemberCode;
                this.lblCardNumber.Text = this.mi.CardNumber;
                this.lblBalance.Text = this.mi.Balance.ToString("C", GBL_NFI);
                this.lblDiscount.Text = this.mi.DiscountScale.ToString("0.0000");
                this.lblScore.Text = this.mi.BalanceScore.ToString();
                this.lblTotalConsume.Text = this.mi.TotalConsume.ToString("C",GBL_NFI);
                this.lblTotalStore.Text = this.mi.TotalStore.ToString("C", GBL_NFI);
                this.lblMemberTimeLen.Text = this.mi.MemberTimeLen.ToString() + "天";
                // No policy clears and disables the grade list and the save button, then returns
                // before any grades are loaded.
                if (this.pugi == null||this.pugi.PloyName==null||this.pugi.PloyName=="")
                {
                    this.lblPloyName.Text="未达成任何晋级策略";
                    this.cboTargetGrade.Items.Clear();
                    this.cboTargetGrade.Enabled = false;
                    this.btnSave.Enabled = false;
                    return;
                }
                this.btnSave.Enabled = true;
                this.cboTargetGrade.Enabled=true;
                this.lblPloyName.Text = this.pugi.PloyName;
                // The score cost is shown only when it is positive; zero adds nothing.
                if (this.pugi.ScoreDecrease > 0)
                {
                    this.lblPloyName.Text = this.lblPloyName.Text + "【需扣[" + this.pugi.ScoreDecrease + "]积分】";
                }
                //绑定目标等级
                MemberGrade mg = new MemberGrade();
                MemberGradeInfo[] mgis = mg.GetList();
                ArrayList al = new ArrayList();
                // Placeholder with an empty GID, placed first and passed to FillComboBox as the
                // default item; btnSave_Click rejects it.
                MemberGradeInfo mgi = new MemberGradeInfo();
                mgi.GID="";
                mgi.GradeName="请选择晋级目标";
                al.Add(mgi);
                for (int i = 0; i < mgis.Length; i++)
                {
                    // Both sides of the GID are wrapped in commas, so "A" cannot match inside
                    // "AB". The stored list must therefore carry leading and trailing commas:
                    // ",A,B," matches GID "B" through ",B,".
                    if (this.pugi.TargetGradeIDS.IndexOf("," + mgis[i].GID + ",") > -1)
                    {
                        al.Add(mgis[i]);
                    }
                }
                // FillComboBox receives a typed MemberGradeInfo array, so the ArrayList is
                // converted here.
                MemberGradeInfo[] mgis2 = (MemberGradeInfo[])al.ToArray(typeof(MemberGradeInfo));
                BaseProcess.FillComboBox(this.cboTargetGrade, "GradeName", "GID", mgis2, null, mgi);
            }            
        }
        #region 工具栏事件
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Covers the default constructor before any successful lookup, and a lookup that
            // failed after an earlier success.
            if (this.mi == null||this.mi.MemberName==null||this.mi.MemberName=="")//说明还没刷卡
            {
                this.txtCardCode.Focus();
                BaseProcess.Msg("请先刷卡");
                return;
            }
            // Grade items are MemberGradeInfo objects, so the cast holds; only the placeholder has
            // an empty GID.
            MemberGradeInfo target_mgi = (MemberGradeInfo)this.cboTargetGrade.SelectedItem;
            if (target_mgi.GID == null || target_mgi.GID == "")//会员等级
            {
                BaseProcess.Msg("请选择晋级会员等级");
                this.cboTargetGrade.Focus();
                return;
            }
            // Choosing the member's current grade is refused.
            if (target_mgi.GID == this.mi.GradeID)//晋级等级与原来相同
            {
                BaseProcess.Msg("晋级等级选择无效！请重新选择");
                this.cboTargetGrade.Focus();
                return;
            }
            string msg = "确认将会员【" + this.mi.MemberName + "】晋级到【" + target_mgi.GradeName + "】吗？";
            // pugi is non-null here because the save button is enabled only after BindMemberInfo
            // found a policy.
            if (this.pugi.ScoreDecrease > 0)
            {
                msg += "\r\n注意：将扣除会员【" + this.pugi.ScoreDecrease + "】积分";
            }
            if (BaseProcess.Confirm(msg))
            {
                // One bill code is shared by the upgrade record and the member log, which ties the
                // two together.
                string billcode = Utils.CreateSNNumber("JJ-" + GBL_SoftAccount.ID.ToString());
                DataProcess.Member member = new DataProcess.Member();
                // The transaction opens before Upgrade so the grade change, log and SMS record
                // commit or roll back as one. Any exception rolls back and is rethrown to the
                // caller.
                BaseProcess.StartTrans();
                try
                {
                if (member.Upgrade(this.mi, target_mgi.GID,billcode,"会员晋级",this.pugi.ScoreDecrease, GBL_OperatorID, GBL_OperatorName))
                {
                    //写会员日志
                    MemberLog log = new MemberLog();
                    MemberLogInfo li = new MemberLogInfo();
                    li.GID = Utils.GID;
                    li.BillCode = billcode;
                    li.MemberID = this.mi.GID;
                    li.MemberName = this.mi.MemberName;
                    li.CardNumber = this.mi.CardNumber;
                    li.LogType = "会员晋级";
                    li.LogContent = "会员晋级，满足晋级策略：" + this.pugi.PloyName;
                    li.OperatorID = GBL_OperatorID;
                    li.OperatorName = GBL_OperatorName;
                    log.Add(li);
                    //发送短信
                    if (this.chkSendSms.Checked && GBL_IsSmsConnected)//若接收短信，且短信猫已经连接，且手机号有效
                    {
                        // An invalid mobile number skips the SMS silently; the upgrade still
                        // commits.
                        if (Utils.IsValidMobile(this.mi.MobilePhone))
                        {
                            SmsContent sc = new SmsContent();
                            SmsTemplate st = new SmsTemplate();
                            SmsContentInfo sci = new SmsContentInfo();
                            sci.GID = Utils.GID;
                            sci.MemberID = this.mi.GID;
                            sci.SendType = 0;//直接发送显字
                            sci.Status = 0;//未发送
                            sci.TargetNumber = this.mi.MobilePhone;
                            sci.PlatSendTime = DateTime.Now;
                            // Template text is looked up by type name and filled positionally;
                            // only the name, card code, gender and new grade name are supplied.
                            sci.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("会员晋级").TempContent, this.mi.MemberName, "", "", "", "", "", "", "", "", "", "", this.mi.CardCode, "", "", "", "", "", this.mi.Gender, "", target_mgi.GradeName);//格式化内容
                            sc.Add(sci);
                        }
                    }
                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("会员晋级成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A false result from Upgrade rolls back and closes the form with Cancel
                    // rather than leaving it open.
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("发生系统错误，晋级失败！");
                    this.DialogResult = DialogResult.Cancel;
                }
                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    throw;
                }
            }
        }
        #endregion
        #region 控件事件
        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers a lookup, which suits readers that type the card and then send
            // Enter.
            if (e.KeyChar == '\r')//回车
            {
                string cardcode = Utils.SafeString(this.txtCardCode.Text);
                // Blank input does nothing, leaving the current member and labels unchanged.
                if(cardcode==null||cardcode=="")
                {
                    return;
                }
                DataProcess.Member member = new DataProcess.Member();
                // The combo text picks the lookup. Card swipes go through Utils.GetHexCode before
                // the card-code search, while card number and mobile are used as typed.
                switch (this.cboSearchType.Text)
                {
                    case "正常刷卡":
                        string cc = Utils.GetHexCode(cardcode);
                        this.mi = member.GetItemByCardCode(cc);
                        break;
                    case "会员卡号":
                        this.mi = member.GetItemByCardNumber(cardcode);
                        break;
                    case "手机号码":
                        this.mi = member.GetItemByMobile(cardcode);
                        break;
                }
                // mi now holds the failed result, so a later save prompts for a swipe even though
                // the old labels remain.
                if (this.mi == null || this.mi.MemberName == null || this.mi.MemberName == "")
                {
                    this.txtCardCode.Focus();
                    BaseProcess.Msg("检索不到相应的会员");
                    return;
                }
                PloyUpdateGrade pug = new PloyUpdateGrade();
                // The policy is recomputed on every lookup, so it always belongs to the member
                // just found.
                this.pugi = pug.IsMemberCanUpgrade(this.mi);
                this.BindMemberInfo();
            }
        }
        #endregion
    }
}
