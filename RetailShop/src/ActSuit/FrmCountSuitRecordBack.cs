/*
 * Refunds a member's count-based package to the member card. The constructor fills the read-only
 * labels from the passed record, works out the refund as the unused share of the package fee, and
 * keeps the record and amount in fields. The confirm button checks that the member still exists
 * and asks for a final confirmation. When several clients share data, it takes a business lock
 * through a dialog. Inside one transaction it deletes the package record, credits the refund to
 * the card, writes a member log and may add an SMS record, then commits and releases the lock; a
 * failed delete or transfer rolls back instead.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using ControlLibs;
using RetailShop.CommForms;

namespace RetailShop.ActSuit
{
    //计次套餐退卡业务编辑页面
    public partial class FrmCountSuitRecordBack : BaseForm
    {
        /// <summary>
        /// Refund amount computed once in the constructor and reused for the transfer, the log text
        /// and the SMS, so all three quote the same figure.
        /// </summary>
        private decimal BackFee;                    //退款金额
        /// <summary>
        /// Package record passed to the constructor; the confirm handler reads its GID, MemberID,
        /// BillCode and SuitName and refuses to run when it is null.
        /// </summary>
        MemberCountSuitInfo mcsi = null;
        //初始化页面
        public FrmCountSuitRecordBack(MemberCountSuitInfo _mcsi)
        {
            InitializeComponent();
            #region 赋值
            lblSuitTypeName.Text = _mcsi.SuitTypeName;          //会员绑定的套餐类型名称
            lblBillCode.Text = _mcsi.BillCode;                  //会员绑定的套餐单据号
            lblSuitName.Text = _mcsi.SuitName;                  //会员绑定的套餐名称
            lblSuitFee.Text = _mcsi.SuitFee.ToString("C",GBL_NFI); 
            lblMemberName.Text = _mcsi.MemberName;              //当前会员名称
            lblTotalCount.Text = _mcsi.TotalCount.ToString();   //计次套餐总次数
            lblCardNumber.Text = _mcsi.CardNumber;              //会员卡号
            lblBalanceCount.Text = _mcsi.BalanceCount.ToString();   //会员剩余计次数
            lblExpiredTime.Text = _mcsi.ExpiredTime.ToString();     //计次套餐卡有效期至
            // Only the 项目计次 package type labels the last grid column as remaining count; every
            // other type relabels it as used count.
            if (_mcsi.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
                dgvProjectList.Columns["ProjectCount"].HeaderText = "剩余次数";
            else
                dgvProjectList.Columns["ProjectCount"].HeaderText = "已用次数";
            // The fee is spread evenly over all counts: SuitFee 300 with TotalCount 10 gives 30
            // per use, and BalanceCount 4 then refunds 120. A TotalCount of 0 makes this decimal
            // division throw DivideByZeroException.
            decimal OnceFee = _mcsi.SuitFee / _mcsi.TotalCount;             //计算单次服务的价格
            decimal BackFee = OnceFee * _mcsi.BalanceCount;                 //计算当前需要退款的金额
            // The local of the same name is copied into the field here; without this line the
            // field stays 0 and the handler would transfer nothing.
            this.BackFee = BackFee;                                 //退款金额赊值给类变量
            lblBackAmt.Text = BackFee.ToString("C", GBL_NFI);

            this.mcsi = _mcsi;

            // Without an SMS connection the checkbox is disabled, and the send step also rechecks
            // the connection, so no SMS record is added either way.
            if (!GBL_IsSmsConnected)
                this.chkSendSms.Enabled = false;
            #endregion
        }

        private void FrmCountSuitRecordBack_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and returns Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (mcsi == null)
            {
                BaseProcess.Msg("无效的数据");
                DialogResult = DialogResult.Cancel;
                return;
            }
            
            MemberCountSuit bll = new MemberCountSuit();
            DataProcess.Member memberBll = new DataProcess.Member();
            // A member whose loaded name is null or empty is treated as gone, and the refund is
            // refused before any lock or transaction.
            MemberInfo memberInfo = memberBll.GetItem(mcsi.MemberID);
            if (memberInfo.MemberName == null || memberInfo.MemberName == "")
            {
                BaseProcess.Msg("会员已经不存在");
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (BaseProcess.Confirm("确认执行退卡吗？这是最后一次确认操作！\n\n确认操作请点击“确定”，取消操作请点击“取消”"))
            {
                #region 会员业务加锁
                // The business lock is only taken when several clients share the data. Results 0,
                // 2 and 3, and a lock dialog closed without a result, stop before any transaction
                // starts; any other outcome continues.
                if (!BaseProcess.IsSingleClient)
                {
                    FrmBizLock fbl = new FrmBizLock(memberInfo);
                    if (fbl.ShowDialog(this) == DialogResult.OK)
                    {
                        int ret = fbl.BizResult;
                        if (ret == 0)
                        {
                            BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                            return;
                        }
                        if (ret == 2)
                        {
                            BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                            return;
                        }
                        if (ret == 3)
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
                #endregion

                // Deleting the package, crediting the card, logging and adding the SMS record all
                // run inside this one transaction, so a false result from the delete or the
                // transfer undoes both.
                BaseProcess.StartTrans();
                if (bll.Delete(mcsi.GID))
                {
                    // Runs only after the delete succeeded, so a failed transfer must also roll
                    // back that delete.
                    if (memberBll.TransferIn(memberInfo, mcsi.BillCode,"记次套餐退卡" , BackFee,0, GBL_OperatorID, GBL_OperatorName))       //处理退回的款项
                    {
                        #region 会员日志
                        MemberLog bllLog = new MemberLog();
                        MemberLogInfo infoLog = new MemberLogInfo();
                        infoLog.GID = Utils.GID;
                        infoLog.BillCode = mcsi.BillCode;
                        infoLog.MemberID = memberInfo.GID;
                        infoLog.MemberName = memberInfo.MemberName;
                        infoLog.CardNumber = memberInfo.CardNumber;
                        infoLog.LogType = "会员转款";
                        infoLog.LogContent = "会员计次套餐退卡，转入金额：" + BackFee.ToString("C", GBL_NFI) + "，套餐名称：" + mcsi.SuitName + "，单据号：" + mcsi.BillCode;
                        infoLog.OperatorID = GBL_OperatorID;
                        infoLog.OperatorName = GBL_OperatorName;
                        bllLog.Add(infoLog);
                        #endregion

                        #region 发送短信
                        // An SMS record is added only when the box is ticked, SMS is connected and
                        // the phone passes the mobile-number check; otherwise the refund still
                        // completes without a message.
                        if (chkSendSms.Checked && GBL_IsSmsConnected && Utils.IsValidMobile(memberInfo.MobilePhone))
                        {
                            SmsContent bllCont = new SmsContent();
                            SmsTemplate bllTemp = new SmsTemplate();
                            SmsContentInfo infoCont = new SmsContentInfo();
                            infoCont.GID = Utils.GID;
                            infoCont.MemberID = memberInfo.GID;
                            infoCont.SendType = 0;
                            infoCont.Status = 0;
                            infoCont.TargetNumber = memberInfo.MobilePhone;
                            infoCont.PlatSendTime = DateTime.Now;
                            // Template arguments are positional, with empty strings filling unused
                            // slots. The balance slot is the member's Balance plus BackFee, so
                            // with Balance 50 and BackFee 120 the message quotes 170.
                            infoCont.SmsContent = bllCont.FormatSmsContent(bllTemp.GetItemByTypeName("计次套餐退卡").TempContent, memberInfo.MemberName,
                                "", "", "", "", "",
                                (memberInfo.Balance + BackFee).ToString("C", GBL_NFI), memberInfo.BalanceScore.ToString(),
                                "", "", "", memberInfo.CardNumber, "", "", "", mcsi.SuitName,
                                BackFee.ToString("C", GBL_NFI), memberInfo.Gender, "");

                            bllCont.Add(infoCont);
                        }
                        #endregion

                        BaseProcess.Msg("记次套餐退卡成功");
                        BaseProcess.CommitTrans();
                        #region 会员业务解锁
                        // Unlock runs after the commit. Results 0 and 2 only warn that the lock
                        // remains, because the refund is already saved and the form still returns
                        // OK.
                        if (!BaseProcess.IsSingleClient)
                        {
                            FrmBizUnlock fbl = new FrmBizUnlock(memberInfo);
                            if (fbl.ShowDialog(this) == DialogResult.OK)
                            {
                                int ret = fbl.BizResult;
                                if (ret == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n" +
                                        "您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (ret == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n" +
                                        "您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        #endregion

                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        // The lock taken before the transaction is released here, since the unlock
                        // step after the commit is skipped on this path.
                        FrmBizUnlock.ReleaseAfterRollBack(this, memberInfo);
                        BaseProcess.Msg("将套餐余额退回到会员卡执行失败，操作已经回滚！");
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, memberInfo);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
