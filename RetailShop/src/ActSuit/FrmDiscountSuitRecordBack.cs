/*
 * Refunds a member's discount suit. The constructor fills the labels and both grids from the given
 * MemberDiscountSuitInfo and keeps it, with the refund amount, in fields. On confirmation,
 * btnBack_Click does the following in one transaction: it deletes the suit, transfers the amount
 * to the member card, writes a member log entry and, if chosen, queues an SMS. Outside
 * single-client mode, a business lock on the member is taken before the transaction. The lock is
 * released after commit, or through ReleaseAfterRollBack when a step fails.
 */
using System;
using FuncUtility;
using ControlLibs;
using System.Windows.Forms;
using DataProcess;
using Entity;
using RetailShop.CommForms;

namespace RetailShop.ActSuit
{
    public partial class FrmDiscountSuitRecordBack : BaseForm
    {
        /// <summary>
        /// Amount returned to the card. It is set once in the constructor and reused for the
        /// transfer, the log text and the SMS.
        /// </summary>
        private decimal BackFee = 0;
        /// <summary>
        /// Suit being refunded. btnBack_Click shows a message and cancels when this is null.
        /// </summary>
        private MemberDiscountSuitInfo mdsi = null;
        public FrmDiscountSuitRecordBack(MemberDiscountSuitInfo _mdsi)
        {
            // Must run before the label assignments below, since the labels are created here.
            InitializeComponent();

            lblSuitTypeName.Text = "折扣套餐";
            lblBillCode.Text = _mdsi.BillCode;
            lblSuitName.Text = _mdsi.SuitName;
            // Only the suit fee and the refund amount are currency-formatted with GBL_NFI;
            // balance, discount and expiry use plain ToString.
            lblSuitFee.Text = _mdsi.SuitFee.ToString("C", GBL_NFI);
            lblMemberName.Text = _mdsi.MemberName;
            lblBalanceFee.Text = _mdsi.BalanceFee.ToString();
            lblCardNumber.Text = _mdsi.CardNumber;
            lblDiscount.Text = _mdsi.Discount.ToString();
            lblExpiredTime.Text = _mdsi.ExpiredTime.ToString();

            mdsi = _mdsi;
            // The whole remaining balance is refunded; a suit with BalanceFee 120.50 returns
            // 120.50 to the card.
            BackFee = _mdsi.BalanceFee;

            //项目列表
            if (_mdsi.ProjectProperty == "all")
            {
                // "all" means the suit covers every project, so the grid stays empty and the group
                // box is disabled.
                grbProject.Text = "所有项目适用";
                grbProject.Enabled = false;
            }
            else
            {
                // ProjectProperty is a '|'-separated list of project IDs. The full project list is
                // fetched once with an empty filter, and each ID's name, pinyin and code are
                // looked up in it.
                ProjectInfo[] project = new Project().GetList("");
                string[] aProjectID = _mdsi.ProjectProperty.Split('|');
                for (int i = 0; i < aProjectID.Length; i++)
                {
                    // Splitting "a|b|" yields "a", "b" and "", so blank or whitespace entries are
                    // skipped instead of added as empty rows.
                    if (aProjectID[i].Trim() != "")
                    {
                        // Values follow the column order: hidden ProjectID, then name, pinyin,
                        // code.
                        dgvProjectList.Rows.Add(
                            aProjectID[i],
                            Project.GetProjectName(project, aProjectID[i]),
                            Project.GetProjectPinYin(project, aProjectID[i]),
                            Project.GetProjectCode(project, aProjectID[i])
                        );
                    }
                }
            }
            //产品列表
            if (_mdsi.ProductProperty == "all")
            {
                // Product rule matches the project one, and the same caption text is reused here.
                grbProduct.Text = "所有项目适用";
                grbProduct.Enabled = false;
            }
            else
            {
                // ProductProperty uses the same '|'-separated ID format as ProjectProperty.
                ProductInfo[] product = new Product().GetList("");
                string[] aProductID = _mdsi.ProductProperty.Split('|');
                for (int i = 0; i < aProductID.Length; i++)
                {
                    if (aProductID[i].Trim() != "")
                    {
                        dgvProductList.Rows.Add(
                            aProductID[i],
                            Product.GetProductName(product, aProductID[i]),
                            Product.GetProductPinYin(product, aProductID[i]),
                            Product.GetProductCode(product, aProductID[i])
                        );
                    }
                }
            }
            lblBackAmt.Text = BackFee.ToString("C", GBL_NFI);

            //如果短信接口没有开通
            if (!GBL_IsSmsConnected)
            {
                // The connection flag is tested again before sending, so an SMS is never queued
                // without it.
                chkSendSms.Enabled = false;
            }
        }

        private void FrmDiscountSuitRecordBack_Load(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (mdsi == null)
            {
                BaseProcess.Msg("无效的数据");
                DialogResult = DialogResult.Cancel;
                return;
            }
            MemberDiscountSuit bpWork = new MemberDiscountSuit();
            DataProcess.Member memberBp = new DataProcess.Member();
            // A member record with a null or empty name is treated as deleted, and the refund
            // stops before any lock or transaction.
            MemberInfo mi = memberBp.GetItem(mdsi.MemberID);
            if (mi.MemberName == null || mi.MemberName == "")
            {
                BaseProcess.Msg("会员已经不存在");
                DialogResult = DialogResult.Cancel;
                return;
            }
            // Declining here leaves the dialog open with nothing changed.
            if (BaseProcess.Confirm("确认执行退卡吗？这是最后一次确认操作！\n\n确认操作请点击“确定”，取消操作请点击“取消”"))
            {
                //加锁处理
                if (!BaseProcess.IsSingleClient)
                {
                    // BizResult 0 means a communication failure, 2 a failed lock and 3 an
                    // unfinished job at another shop; each of these aborts. Any other result
                    // proceeds, and closing the lock dialog without OK aborts too.
                    FrmBizLock fb = new FrmBizLock(mi);
                    if (fb.ShowDialog(this) == DialogResult.OK)
                    {
                        int iRes = fb.BizResult;
                        if (iRes == 0)
                        {
                            BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                            return;
                        }
                        else if (iRes == 2)
                        {
                            BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                            return;
                        }
                        else if (iRes == 3)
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

                // Nothing is written for good until CommitTrans, so a failed delete or transfer
                // undoes every step before it.
                BaseProcess.StartTrans();
                //删除折扣套餐
                if (bpWork.Delete(mdsi.GID))
                {
                    //将套餐余额退回到会员卡
                    if (memberBp.TransferIn(mi, mdsi.BillCode, "折扣套餐退卡", BackFee,
                        0, GBL_OperatorID, GBL_OperatorName))
                    {
                        //记录日志
                        MemberLog lBp = new MemberLog();
                        // The log records the transfer amount, suit name and bill code against the
                        // member read before the transfer.
                        MemberLogInfo li = new MemberLogInfo();
                        li.GID = Utils.GID;
                        li.BillCode = mdsi.BillCode;
                        li.MemberID = mi.GID;
                        li.MemberName = mi.MemberName;
                        li.CardNumber = mi.CardNumber;
                        li.LogType = "会员转款";
                        li.LogContent = "会员折扣套餐退卡，转入金额：" + BackFee.ToString("C",GBL_NFI) + "，套餐名称：" + mdsi.SuitName + "，单据号：" + mdsi.BillCode;
                        li.OperatorID = GBL_OperatorID;
                        li.OperatorName = GBL_OperatorName;
                        lBp.Add(li);

                        //发送短信
                        if (chkSendSms.Checked && GBL_IsSmsConnected && Utils.IsValidMobile(mi.MobilePhone))
                        {
                            SmsContent smsBp = new SmsContent();
                            SmsTemplate stBp = new SmsTemplate();
                            SmsContentInfo si = new SmsContentInfo();
                            si.GID = Utils.GID;
                            si.MemberID = mi.GID;
                            si.SendType = 0;
                            si.Status = 0;
                            si.TargetNumber = mi.MobilePhone;
                            si.PlatSendTime = DateTime.Now;
                            // mi was read before the transfer, so the balance shown adds BackFee
                            // by hand; a balance of 50 plus 120.50 prints 170.50.
                            si.SmsContent = smsBp.FormatSmsContent(stBp.GetItemByTypeName("折扣套餐退卡").TempContent,
                                mi.MemberName, "", "", "", "", "", (mi.Balance + BackFee).ToString("C", GBL_NFI), mi.BalanceScore.ToString(), "", "", "",
                                mi.CardNumber,"", "", "", mdsi.SuitName, BackFee.ToString("C", GBL_NFI), mi.Gender,"");
                            smsBp.Add(si);
                        }
                        // Commit comes after the log and the SMS row are added, so both are kept
                        // or lost with the refund.
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("折扣套餐退卡成功");

                        //解除锁定
                        if (!BaseProcess.IsSingleClient)
                        {
                            // Unlock failures only warn, because the refund is already committed;
                            // the member stays locked until unlocked manually or by timeout.
                            FrmBizUnlock fb = new FrmBizUnlock(mi);
                            if (fb.ShowDialog(this) == DialogResult.OK)
                            {
                                int iRes = fb.BizResult;
                                if (iRes == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (iRes == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        // OK tells the caller the suit was refunded.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Rollback undoes the suit deletion, and the member lock taken above is
                        // then released.
                        BaseProcess.Msg("将套餐余额退回到会员卡执行失败，操作已经回滚！");
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // Reached when deleting the suit fails, before any money moves.
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
