/*
 * Moves part of a member's discount-suit balance onto the member's card. The constructor copies
 * the suit record into the labels, fills the project and product grids from '|'-separated id
 * lists, and sets the cap CanBackFee to the suit balance. btnExport_Click checks the amount
 * against that cap and confirms the member still exists. When not single-client, it takes a
 * business lock. Inside one transaction it deducts the suit balance, credits the member, writes a
 * member log and may queue an SMS. A false result from either balance step, or an exception while
 * logging, rolls back and releases the lock; otherwise it commits and then asks to unlock.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ActSuit
{
    public partial class FrmDiscountSuitBalanceExport : ControlLibs.BaseForm
    {

        #region "属性变量"

        /// <summary>
        /// 本单可以转到会员卡的最大金额
        /// </summary>
        private decimal CanBackFee = 0;

        /// <summary>
        /// 当前折扣套餐信息
        /// </summary>
        private MemberDiscountSuitInfo mdsi;

        #endregion

        /// <summary>
        /// _mdsi is dereferenced at once, so a null argument throws before the form can be shown.
        /// </summary>
        public FrmDiscountSuitBalanceExport(MemberDiscountSuitInfo _mdsi)
        {
            InitializeComponent();

            this.lblSuitTypeName.Text = "折扣套餐";
            this.lblBillCode.Text = _mdsi.BillCode;
            this.lblSuitName.Text = _mdsi.SuitName;
            this.lblSuitFee.Text = _mdsi.SuitFee.ToString("C", GBL_NFI);
            this.lblMemberName.Text = _mdsi.MemberName;
            this.lblBalanceFee.Text = _mdsi.BalanceFee.ToString();
            this.lblCardNumber.Text = _mdsi.CardNumber;
            this.lblDiscount.Text = _mdsi.Discount.ToString();
            this.lblExpiredTime.Text = _mdsi.ExpiredTime.ToString();
            // Kept for btnExport_Click, which reads its GID, MemberID, BillCode, SuitName and
            // BalanceFee.
            this.mdsi = _mdsi;
            //初始时最大本转出金额=套餐余额
            this.CanBackFee = _mdsi.BalanceFee;

            //适用项目
            if (_mdsi.ProjectProperty == "all")//所有
            {
                // Only the exact string "all" means every project applies; the grid stays empty
                // and the group box is disabled.
                this.grbProject.Text = "所有项目适用";
                this.grbProject.Enabled = false;
            }
            else
            {
                Project pro = new Project();
                // All projects are loaded once so each id below can be looked up in this array
                // instead of being queried again.
                ProjectInfo[] projectList = pro.GetList("");
                // For example, "p1||p2|" splits into "p1", "", "p2" and "", and the blank check
                // below keeps two rows.
                string[] proList = _mdsi.ProjectProperty.Split('|');
                for (int i = 0; i < proList.Length; i++)//多个适用
                {
                    // Trim is used only for the blank test; the untrimmed id is what goes into the
                    // row and the lookups.
                    if (proList[i].Trim() != "")
                    {
                        // Values follow the grid's column order: hidden ProjectID, then name,
                        // pinyin and code.
                        this.dgvProjectList.Rows.Add(proList[i], 
                            Project.GetProjectName(projectList, proList[i]), 
                            Project.GetProjectPinYin(projectList, proList[i]), 
                            Project.GetProjectCode(projectList, proList[i]));
                    }
                }
            }

            //适用产品
            if (_mdsi.ProductProperty == "all")
            {
                // Applies the same "all" rule to ProductProperty.
                this.grbProduct.Text = "所有项目适用";
                this.grbProduct.Enabled = false;
            }
            else
            {
                Product pro = new Product();
                ProductInfo[] productList = pro.GetList("");
                string[] proList = _mdsi.ProductProperty.Split('|');
                for (int i = 0; i < proList.Length; i++)//多个适用
                {
                    if (proList[i].Trim() != "")
                    {
                        // The first value fills the hidden dataGridViewTextBoxColumn1, so the
                        // product id is kept but not shown.
                        this.dgvProductList.Rows.Add(proList[i],
                            Product.GetProductName(productList, proList[i]),
                            Product.GetProductPinYin(productList, proList[i]),
                            Product.GetProductCode(productList, proList[i]));
                    }
                }
            }

            // Shows the same cap that btnExport_Click enforces.
            this.lblCanExport.Text = CanBackFee.ToString("C",GBL_NFI);
            //短信是否可用判定
            if (!GBL_IsSmsConnected)
            {
                // Only the checkbox is disabled here; btnExport_Click also checks
                // GBL_IsSmsConnected before queuing an SMS.
                chkSendSms.Enabled = false;
            }
        }

        private void FrmDiscountSuitBalanceExport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 确认转出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            #region "数据合法性判定"
            // Guards the export against a missing suit record before any data access.
            if (mdsi == null)
            {
                BaseProcess.Msg("无效的数据");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The amount must be above zero and at most the cap. With a cap of 100, an entry of
            // 100 passes and 120 is rejected.
            decimal expFee = Utils.GetDecimal(txtExportAmt.Text);
            if (expFee <= 0)
            {
                BaseProcess.Msg("请填写转出金额");
                txtExportAmt.Focus();
                return;
            }
            if (expFee > CanBackFee)
            {
                BaseProcess.Msg("转出金额不能大于：" + CanBackFee.ToString("C", GBL_NFI));
                txtExportAmt.Focus();
                return;
            }
            #endregion

            MemberDiscountSuit memsuitprocess = new MemberDiscountSuit();
            
            DataProcess.Member memberProc = new DataProcess.Member();
            // Existence is judged by an empty MemberName, so GetItem must return an object for
            // this to work.
            MemberInfo mi = memberProc.GetItem(mdsi.MemberID);
            if (mi.MemberName == null || mi.MemberName == "")//会员不存在
            {
                BaseProcess.Msg("会员已经不存在");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            #region "转账操作"

            // If the user cancels here, the method ends with no lock taken and no data changed.
            if (BaseProcess.Confirm("确认执行余额转出吗？这是最后一次确认操作！\n\n确认操作请点击“确定”，取消操作请点击“取消”"))
            {
                //业务锁定
                if (!BaseProcess.IsSingleClient)
                {
                    // BizResult 0, 2 or 3 stops the export with a message, and so does closing the
                    // lock dialog without OK. Any other result proceeds.
                    CommForms.FrmBizLock frmbizlock = new CommForms.FrmBizLock(mi);
                    if (frmbizlock.ShowDialog(this) == DialogResult.OK)
                    {
                        switch (frmbizlock.BizResult)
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

                //开启事物
                BaseProcess.StartTrans();

                //1、对折扣套餐余额进行扣除
                if (memsuitprocess.BalaceExport(mdsi.GID, expFee))
                {
                    //2、会员余额转入
                    if (memberProc.TransferIn(mi, mdsi.BillCode, "套餐余额转出", expFee,
                        0,GBL_OperatorID, GBL_OperatorName))
                    {
                        //3、添加会员操作记录
                        try
                        {
                        // Runs after both balance moves and inside the try, so an exception here
                        // rolls back the deduction and the credit as well.
                        MemberLog ml = new MemberLog();
                        MemberLogInfo mli = new MemberLogInfo();
                        // Each log row gets a fresh GID.
                        mli.GID = Utils.GID;
                        mli.BillCode = mdsi.BillCode;
                        mli.MemberID = mi.GID;
                        mli.MemberName = mi.MemberName;
                        mli.CardNumber = mi.CardNumber;
                        mli.LogType = "会员转款";
                        mli.LogContent = "会员折扣套餐余额转出，转入金额：" + expFee.ToString("C", GBL_NFI) +
                            "，套餐名称：" + mdsi.SuitName + "，单据号：" + mdsi.BillCode;
                        mli.OperatorID = GBL_OperatorID;
                        mli.OperatorName = GBL_OperatorName;
                        ml.Add(mli);

                        //3.1添加短信
                        if (chkSendSms.Checked && GBL_IsSmsConnected && Utils.IsValidMobile(mi.MobilePhone))
                        {
                            //发送短信
                            SmsContent smsCenter = new SmsContent();
                            SmsTemplate tempProcess = new SmsTemplate();
                            SmsContentInfo smsInfo = new SmsContentInfo();
                            smsInfo.GID = Utils.GID;
                            smsInfo.MemberID = mi.GID;
                            smsInfo.SendType = 0;
                            smsInfo.Status = 0;
                            smsInfo.TargetNumber = mi.MobilePhone;
                            smsInfo.PlatSendTime = DateTime.Now;
                            // The body is built from the "套餐余额转出" template. With a suit balance of
                            // 300 and expFee 100, it shows 200 left on the suit. The card balance
                            // shows mi.Balance plus 100, because mi was read before TransferIn.
                            smsInfo.SmsContent = smsCenter.FormatSmsContent(
                                tempProcess.GetItemByTypeName("套餐余额转出").TempContent,
                                mi.MemberName, "", "", "",
                                "套餐名称：" + mdsi.SuitName + "，转出金额：" + expFee.ToString() +
                                "，套餐余额：" + (mdsi.BalanceFee - expFee).ToString("C", GBL_NFI),
                                "", (mi.Balance + expFee).ToString("C", GBL_NFI),
                                mi.BalanceScore.ToString(), "", "", "", mi.CardNumber, "",
                                "", "", mdsi.SuitName, "", mi.Gender, "");
                            // This is still inside the try, so a failure while storing the SMS
                            // rolls back the whole transfer.
                            smsCenter.Add(smsInfo);
                        }
                        }
                        catch (Exception)
                        {
                            // The rollback must happen before ReleaseAfterRollBack frees the
                            // member lock.
                            BaseProcess.RollBackTrans();
                            CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            this.DialogResult = DialogResult.Cancel;
                            return;
                        }
                        
                        // The success message is shown before CommitTrans runs.
                        BaseProcess.Msg("折扣套餐余额转出成功");

                        BaseProcess.CommitTrans();

                        //解除业务锁定
                        if (!BaseProcess.IsSingleClient)
                        {
                            // The transfer is already committed here. Unlock results 0 and 2 only
                            // warn that the member stays locked, and the dialog still returns OK.
                            CommForms.FrmBizUnlock frmbizunlock = new CommForms.FrmBizUnlock(mi);
                            if (frmbizunlock.ShowDialog(this) == DialogResult.OK)
                            {
                                switch (frmbizunlock.BizResult)
                                {
                                    case 0:
                                        BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，"
                                            + "期间对此会员不能进行其他操作\n\n您可在会员管理中"
                                            + "对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                    case 2:
                                        BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员"
                                           + "不能进行其他操作\n\n您可在会员管理中"
                                           + "对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                        break;
                                }
                            }
                        }

                        // OK tells the caller the balance was moved.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                    else
                    {
                        // TransferIn returned false; the rollback also undoes the suit deduction
                        // made by BalaceExport.
                        BaseProcess.RollBackTrans();
                        CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // BalaceExport returned false, so nothing was credited; the lock is still
                    // released.
                    BaseProcess.RollBackTrans();
                    CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }

            #endregion
        }
    }
}
