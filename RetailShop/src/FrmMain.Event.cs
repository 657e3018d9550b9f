/*
 * Builds the main retail window's behaviour: the constructor fills in session globals when no
 * account is passed, opens the desktop as the first MDI child and titles the window from the
 * account's agent. Nearly every ribbon handler follows one of two patterns: list and report
 * screens are given this form as MdiParent and passed to ShowMDI, while editing and settings
 * screens open as modal dialogs owned by this window. Several buttons repeat another tab's entry
 * and forward to its handler. After settings dialogs close, helper methods find the desktop child
 * by name or type and tell it to reload.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using ControlLibs;
using DataProcess;
using RetailShop.Member;
using RibbonLib;
using PublicEntity;
using Entity;

namespace RetailShop
{
    public partial class FrmMain : BaseForm
    {
        /// <summary>
        /// sai and oi describe the signed-in account and operator; the constructor must run
        /// InitializeComponent first so the ribbon and MDI container exist before any child form is
        /// attached.
        /// </summary>
        public FrmMain(SoftAccountInfo sai, OperatorInfo oi)
        {
            InitializeComponent();

            SoftAccount bllSoftAccount;
            // A null account means the caller supplies only the operator, so the session globals
            // are filled here and the account is loaded locally; when sai is given, this branch is
            // skipped and the globals are left as they are.
            if (sai == null)
            {
                // oi is dereferenced here without a check, so a caller passing a null account must
                // pass a non-null operator.
                GBL_OperatorID = oi.GID;
                GBL_OperatorName = oi.AccountName;
                GBL_IsConntectServer = false;
                bllSoftAccount = new SoftAccount();
                GBL_SoftAccount = bllSoftAccount.GetItem();
                // Replacing sai with the loaded account lets the desktop and the agent lookup
                // below use it in both cases.
                sai = GBL_SoftAccount;
            }

            // The desktop is the first MDI child; FlashDesktop, FlashBillMode and FlashBrands
            // later look for it among MdiChildren.
            FrmDeskTop desk = new FrmDeskTop(sai, oi);
            desk.MdiParent = this;
            ShowMDI(desk);

            Agent bllAgent = new Agent();
            // The agent is looked up by the account's AgentID; when it is not found, the title set
            // in InitializeComponent stays.
            AgentInfo agent = bllAgent.GetItem(sai.AgentID);
            if (agent != null)
            {
                this.Text = agent.AgentName;
            }
        }

        private void FrmRibbon_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs for a real close and, with e null, from the exit button. On confirmation the whole
        /// message loop of this thread is ended; on refusal a real close is cancelled.
        /// </summary>
        private void FrmRibbon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BaseProcess.Confirm("确认退出吗？"))
            {
                // ExitThread ends the message loop and closes every window on this thread, not
                // just the main form.
                Application.ExitThread();
            }
            else if (e != null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Passing nulls routes the exit button through the same confirmation as closing the
        /// window.
        /// </summary>
        private void rbExitSys_Click(object sender, EventArgs e)
        {
            FrmRibbon_FormClosing(null, null);
        }

        /// <summary>
        /// For list screens, MdiParent is set before ShowMDI so the new form opens inside this
        /// window instead of as a separate top-level window; every click builds a new instance.
        /// </summary>
        private void rbBillList_Click(object sender, EventArgs e)
        {
            Business.FrmBillList frm = new Business.FrmBillList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbMemberBiz_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceList frm = new Business.FrmFinanceBalanceList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        /// <summary>
        /// Modal pattern: ShowDialog(this) blocks until the dialog closes and keeps it owned by,
        /// and above, the main window.
        /// </summary>
        private void rbMemberSign_Click(object sender, EventArgs e)
        {
            FrmMemberOP frm = new FrmMemberOP();
            frm.ShowDialog(this);
        }

        private void rbMemberStore_Click(object sender, EventArgs e)
        {
            FrmStoreMoney frm = new FrmStoreMoney();
            frm.ShowDialog(this);
        }

        private void rbMemberQuery_Click(object sender, EventArgs e)
        {
            FrmMemberInfo frm = new FrmMemberInfo();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Unlike the other dialogs, this one is shown without an owner argument.
        /// </summary>
        private void rbCountSuitSign_Click(object sender, EventArgs e)
        {
            ActSuit.FrmCountSuitBuy frm = new RetailShop.ActSuit.FrmCountSuitBuy();
            frm.ShowDialog();
        }

        private void rbDiscountSuitSign_Click(object sender, EventArgs e)
        {
            ActSuit.FrmDiscountSuitBuy frm = new RetailShop.ActSuit.FrmDiscountSuitBuy();
            frm.ShowDialog(this);
        }

        private void rbSmsList_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsList frm = new Sms.FrmSmsList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbCustBalanceList_Click(object sender, EventArgs e)
        {
            Business.FrmCustBalanceList frm = new Business.FrmCustBalanceList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbLockSys_Click(object sender, EventArgs e)
        {
            CommForms.FrmSysLock frm = new RetailShop.CommForms.FrmSysLock();
            frm.ShowDialog(this);
        }

        private void rbHelp_Click(object sender, EventArgs e)
        {
            // Process.Start with an address hands it to the shell, which opens the default
            // browser. With no handler for the scheme nothing opens.
            try
            {
                Process.Start("http://www.vendor.example/help/?a=3");
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        private void rbCalc_Click(object sender, EventArgs e)
        {
            // When calc.exe cannot be found or started, the Win32Exception is swallowed and the
            // click shows nothing to the user.
            try
            {
                Process.Start("calc.exe");
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        private void rbService_Click(object sender, EventArgs e)
        {
            // Same shell launch as rbHelp_Click: a missing handler is swallowed silently.
            try
            {
                Process.Start("http://www.vendor.example/Channel-Service.aspx");
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        private void rbVisitSite_Click(object sender, EventArgs e)
        {
            // Same shell launch as rbHelp_Click.
            try
            {
                Process.Start("http://www.vendor.example/");
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        /// <summary>
        /// Opens the same dialog type as rbAboutSoft_Click on the System tab.
        /// </summary>
        private void rbAbout_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmAoutSoft frm = new RetailShop.ParaConfig.FrmAoutSoft();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The Member tab repeats the daily-work buttons; these forward with null arguments, which
        /// the target handlers never read.
        /// </summary>
        private void rbMemberSign2_Click(object sender, EventArgs e)
        {
            rbMemberSign_Click(null, null);
        }

        private void rbMemberStore2_Click(object sender, EventArgs e)
        {
            rbMemberStore_Click(null, null);
        }

        private void rbMemberBackMoney_Click(object sender, EventArgs e)
        {
            FrmRepay frm = new FrmRepay();
            frm.ShowDialog(this);
        }

        private void rbMemberGetMoney_Click(object sender, EventArgs e)
        {
            FrmMoneyBack frm = new FrmMoneyBack();
            frm.ShowDialog(this);
        }

        private void rbMemberQuery2_Click(object sender, EventArgs e)
        {
            rbMemberQuery_Click(null, null);
        }

        private void rbMemberUpgrade_Click(object sender, EventArgs e)
        {
            FrmMemberUpgradeOP frm = new FrmMemberUpgradeOP();
            frm.ShowDialog(this);
        }

        private void rbMemberList_Click(object sender, EventArgs e)
        {
            Member.FrmMemberList frm = new RetailShop.Member.FrmMemberList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbMemberBizLog_Click(object sender, EventArgs e)
        {
            Business.FrmMemberBusinessList frm = new Business.FrmMemberBusinessList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbProjectDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmProjectDeduct frm = new RetailShop.DeductConfig.FrmProjectDeduct();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbProductDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmProductDeduct frm = new RetailShop.DeductConfig.FrmProductDeduct();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbStoreDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmMemberStoreDeduct frm = new RetailShop.DeductConfig.FrmMemberStoreDeduct();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbOpenCardDeduct_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmMemberOpenDeduct frm = new RetailShop.DeductConfig.FrmMemberOpenDeduct();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbBaseWage_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffWageList frm = new RetailShop.DeductConfig.FrmStaffWageList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbWageBill_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffPayroll frm = new RetailShop.DeductConfig.FrmStaffPayroll();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbPerfor_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffDeductList frm = new RetailShop.DeductConfig.FrmStaffDeductList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbDeductSum_Click(object sender, EventArgs e)
        {
            DeductConfig.FrmStaffDeductSum frm = new RetailShop.DeductConfig.FrmStaffDeductSum();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        /// <summary>
        /// The finance tab's detail button opens the same balance list as rbMemberBiz_Click.
        /// </summary>
        private void rbBalance_Click(object sender, EventArgs e)
        {
            rbMemberBiz_Click(null, null);
        }

        private void rbCashSum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceCashSum frm = new Business.FrmFinanceBalanceCashSum();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbPrePaySum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceAdvSum frm = new Business.FrmFinanceBalanceAdvSum();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbMemberPaySum_Click(object sender, EventArgs e)
        {
            Business.FrmFinanceBalanceMemberSum frm = new Business.FrmFinanceBalanceMemberSum();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        /// <summary>
        /// Repeats rbCustBalanceList_Click from the daily tab.
        /// </summary>
        private void rbCustBalance_Click(object sender, EventArgs e)
        {
            rbCustBalanceList_Click(null, null);
        }

        private void rbDepotConfig_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductDepot frm = new RetailShop.ProductDepot.FrmProductDepot();
            frm.ShowDialog(this);
        }

        private void rbSuppConfig_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductProvider frm = new RetailShop.ProductDepot.FrmProductProvider();
            frm.ShowDialog(this);
        }

        private void rbProductBalance_Click(object sender, EventArgs e)
        { 
            ProductDepot.FrmProductBalance frm = new RetailShop.ProductDepot.FrmProductBalance();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbProductBillCheck_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBillQuery frm = new RetailShop.ProductDepot.FrmProductBillQuery();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbProductCost_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductStat frm = new RetailShop.ProductDepot.FrmProductStat();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbProductIn_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductIn frm = new RetailShop.ProductDepot.FrmProductIn();
            frm.ShowDialog(this);
        }

        private void rbProductBack_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBack frm = new RetailShop.ProductDepot.FrmProductBack();
            frm.ShowDialog(this);
        }

        private void rbProductUse_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductUse frm = new RetailShop.ProductDepot.FrmProductUse();
            frm.ShowDialog(this);
        }

        private void rbProductTrans_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductAlloc frm = new RetailShop.ProductDepot.FrmProductAlloc();
            frm.ShowDialog(this);
        }

        private void rbProductLoss_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductLoss frm = new RetailShop.ProductDepot.FrmProductLoss();
            frm.ShowDialog(this);
        }

        private void rbProductCheck_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductCheck frm = new RetailShop.ProductDepot.FrmProductCheck();
            frm.ShowDialog(this);
        }

        private void rbProductSplit_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductSplit frm = new RetailShop.ProductDepot.FrmProductSplit();
            frm.ShowDialog(this);
        }

        private void rbProductBind_Click(object sender, EventArgs e)
        {
            ProductDepot.FrmProductBind frm = new RetailShop.ProductDepot.FrmProductBind();
            frm.ShowDialog(this);
        }

        private void rbCountSuitList_Click(object sender, EventArgs e)
        {
            ActSuit.FrmCountSuitRecord frm = new RetailShop.ActSuit.FrmCountSuitRecord();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbCountSuitConfig_Click(object sender, EventArgs e)
        {
            ActSuit.FrmCountSuitList frm = new RetailShop.ActSuit.FrmCountSuitList();
            frm.ShowDialog(this);
        }

        private void rbDiscountSuitList_Click(object sender, EventArgs e)
        {
            ActSuit.FrmDiscountSuitRecord frm = new RetailShop.ActSuit.FrmDiscountSuitRecord();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbDiscountSuitConfig_Click(object sender, EventArgs e)
        {
            ActSuit.FrmDiscountSuitList frm = new RetailShop.ActSuit.FrmDiscountSuitList();
            frm.ShowDialog(this);
        }

        private void rbPloyBirth_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyBirthList frm = new RetailShop.PloyConfig.FrmPloyBirthList();
            frm.ShowDialog(this);
        }

        private void rbPloyDiscount_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyDiscountList frm = new RetailShop.PloyConfig.FrmPloyDiscountList();
            frm.ShowDialog(this);
        }

        private void rbPloyScore_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyScoreList frm = new RetailShop.PloyConfig.FrmPloyScoreList();
            frm.ShowDialog(this);
        }

        private void rbPloyStore_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyStoreList frm = new RetailShop.PloyConfig.FrmPloyStoreList();
            frm.ShowDialog(this);
        }

        private void rbPloyUpgrade_Click(object sender, EventArgs e)
        {
            PloyConfig.FrmPloyUpdateGradeList frm = new RetailShop.PloyConfig.FrmPloyUpdateGradeList();
            frm.ShowDialog(this);
        }

        private void rbSmsSend_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsOP frm = new RetailShop.Sms.FrmSmsOP();
            frm.ShowDialog(this);
        }

        private void rbSmsBatSend_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsBatchSend frm = new RetailShop.Sms.FrmSmsBatchSend();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Repeats rbSmsList_Click from the daily tab.
        /// </summary>
        private void rbSmsList2_Click(object sender, EventArgs e)
        {
            rbSmsList_Click(null, null);
        }

        private void rbSmsImport_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsImport frm = new RetailShop.Sms.FrmSmsImport();
            frm.ShowDialog(this);
        }

        private void rbSmsTemplate_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsTemplateList frm = new RetailShop.Sms.FrmSmsTemplateList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbBindSmsAccount_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsAccountBind frm = new RetailShop.Sms.FrmSmsAccountBind();
            frm.ShowDialog(this);
        }

        private void rbSmsBalance_Click(object sender, EventArgs e)
        {
            Sms.FrmSmsAccountInfo frm = new RetailShop.Sms.FrmSmsAccountInfo();
            frm.ShowDialog(this);
        }

        private void rbMemberReport_Click(object sender, EventArgs e)
        {
            ReportData.MemberReport.FrmMemberReport frm = new RetailShop.ReportData.MemberReport.FrmMemberReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbUnMemberReport_Click(object sender, EventArgs e)
        {
            ReportData.UnMemberReport.FrmUnMemberReport frm = new RetailShop.ReportData.UnMemberReport.FrmUnMemberReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbStaffReport_Click(object sender, EventArgs e)
        {
            ReportData.StaffReport.FrmStaffReport frm = new RetailShop.ReportData.StaffReport.FrmStaffReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbShopReport_Click(object sender, EventArgs e)
        {
            ReportData.ShopReport.FrmShopReport frm = new RetailShop.ReportData.ShopReport.FrmShopReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbShopGrapReport_Click(object sender, EventArgs e)
        {
            ReportData.SumReport.FrmSumReport frm = new RetailShop.ReportData.SumReport.FrmSumReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbDepotReport_Click(object sender, EventArgs e)
        {
            ProductDepot.Report.FrmDepotReport frm = new RetailShop.ProductDepot.Report.FrmDepotReport();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbMyPass_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmMyPassword frm = new RetailShop.ParaConfig.FrmMyPassword();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The desktop's bill mode is refreshed only when the dialog returns OK, so cancelling
        /// leaves the desktop as it was.
        /// </summary>
        private void rbBillModelConfig_Click(object sender, EventArgs e)
        {
            FrmSetBillModule frm = new FrmSetBillModule();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                FlashBillMode();
            }
        }

        private void rbPrintConfig_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmPrintConfig frm = new RetailShop.ParaConfig.FrmPrintConfig();
            frm.ShowDialog(this);
        }

        private void rbCardImport_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmCardList frm = new RetailShop.ParaConfig.FrmCardList();
            frm.MdiParent = this;
            ShowMDI(frm);
        }

        private void rbAboutSoft_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmAoutSoft frm = new RetailShop.ParaConfig.FrmAoutSoft();
            frm.ShowDialog(this);
        }

        private void rbShopInfo_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmRegisterInfo frm = new RetailShop.ParaConfig.FrmRegisterInfo();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Unlike the bill-mode dialog, the desktop is refreshed here whatever result the settings
        /// dialog returns, so changes saved inside it show up on the desktop.
        /// </summary>
        private void rbSysConfig_Click(object sender, EventArgs e)
        {
            ParaConfig.FrmConfig frm = new RetailShop.ParaConfig.FrmConfig();
            frm.ShowDialog(this);

            FlashDesktop();
        }

        /// <summary>
        /// Finds the desktop child by its Name and rebinds its brands; when no desktop is open it
        /// does nothing.
        /// </summary>
        private void FlashDesktop()
        {
            Form[] ms = this.MdiChildren;
            FrmDeskTop form = null;
            // The loop does not stop at a match, so if several children share the name, only the
            // last one is refreshed.
            for (int i = 0; i < ms.Length; i++)
            {
                if (ms[i].Name == "FrmDeskTop")
                {
                    // The cast assumes any child named FrmDeskTop is a FrmDeskTop; a different
                    // form type with that name would throw here.
                    form = (FrmDeskTop)ms[i];
                }
            }

            if (form != null)
            {
                form.BindBrands();
            }
        }

        /// <summary>
        /// Same search as FlashDesktop, but it asks the desktop to reload its bill mode instead of
        /// its brands.
        /// </summary>
        private void FlashBillMode()
        {
            Form[] ms = this.MdiChildren;
            FrmDeskTop form = null;
            for (int i = 0; i < ms.Length; i++)
            {
                if (ms[i].Name == "FrmDeskTop")
                {
                    form = (FrmDeskTop)ms[i];
                }
            }

            if (form != null)
            {
                form.FlashBillMode();
            }
        }

        /// <summary>
        /// Public so that other forms can ask for a brand refresh. Unlike FlashDesktop, it matches
        /// by exact type and refreshes every desktop child found, and any exception from the loop
        /// or from BindBrands is discarded.
        /// </summary>
        public void FlashBrands()
        {
            try
            {
                Form[] ms = this.MdiChildren;
                for (int i = 0; i < ms.Length; i++)
                {
                    // GetType equality matches FrmDeskTop itself only; a subclass of it would be
                    // skipped.
                    if (ms[i].GetType() == typeof(FrmDeskTop))
                    {
                        FrmDeskTop frm = (FrmDeskTop)ms[i];
                        frm.BindBrands();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
