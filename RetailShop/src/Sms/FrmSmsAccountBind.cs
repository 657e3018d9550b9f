/*
 * Lets the user bind, replace or unbind the shop's SMS account, and shows the current account and
 * remaining message count. Load reads the connection state and balance from inherited globals and
 * the account name from the local SmsAccount record. Binding checks the entered credentials
 * against the server on a background thread, then stores the server-returned account both in
 * GBL_SmsAccount and locally. The IsBinding flag blocks a second bind while one runs, and
 * UpdateReport moves status text back to the UI thread. Unbinding clears the local record and the
 * globals.
 */
using System;
using System.Windows.Forms;

using ControlLibs;
using Entity;
using DataProcess;
using PublicEntity;
using FuncUtility;
using System.Threading;

namespace RetailShop.Sms
{
    /// <summary>
    /// 短信账户绑定界面
    /// </summary>
    public partial class FrmSmsAccountBind : BaseForm
    {
        public FrmSmsAccountBind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSmsAccountBind_Load(object sender, EventArgs e)
        {
            // When offline, binding is disabled because the credential check needs the server; the
            // bound account name is still read from the local record below.
            if (!GBL_IsConntectServer)
            {
                btnBind.Enabled = false;
                lblReport.Text = "未联机，无法绑定！";
                lblCurruntBalance.Text = "无法读取";
            }
            else
            {
                if (GBL_IsSmsConnected && GBL_SmsAccount != null)
                {
                    lblCurruntBalance.Text = GBL_SmsAccount.Balance.ToString() + "条";
                }
                else
                {
                    lblCurruntBalance.Text = "查询失败";
                }
            }

            //显示当前已绑定短信账户信息
            SmsAccount sa = new SmsAccount();
            Entity.SmsAccountInfo sai = sa.GetItem();

            // Otherwise the label keeps its designer text showing that no account is bound.
            if (sai.AccountName != null && sai.AccountName != "")
            {
                lblCurrentAccount.Text = sai.AccountName;
            }
        }


        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Set on the UI thread before the worker starts and cleared by the worker when it ends, so
        /// clicks in between only get a wait message.
        /// </summary>
        bool IsBinding = false;
        private void btnBind_Click(object sender, EventArgs e)
        {
            if (IsBinding)
            {
                BaseProcess.Msg("正在检校账户和绑定，请稍等。。。");
                return;
            }
            // Confirmation comes before validation, so an empty field is reported only after the
            // user agrees.
            if (BaseProcess.Confirm("确定绑定吗？此操作将替换当前已经绑定的短信账户。"))
            {
                PublicSmsAccountInfo psai = new PublicSmsAccountInfo();
                psai.AccountName = txtSmsAccountName.Text;
                psai.AccountPass = txtSmsAccountPass.Text;

                if (psai.AccountName == null || psai.AccountName == "")
                {
                    BaseProcess.Msg("请填写短信账户名");
                    txtSmsAccountName.Focus();
                    return;
                }
                if (psai.AccountPass == null || psai.AccountPass == "")
                {
                    BaseProcess.Msg("请填写短信账户的密码");
                    txtSmsAccountPass.Focus();
                    return;
                }

                // The Utils.MD5 result replaces the typed password before anything is sent or
                // stored.
                psai.AccountPass = Utils.MD5(psai.AccountPass);//密码MD5加密

                IsBinding = true;
                // The network call runs off the UI thread so the form stays responsive;
                // IsBackground lets the process exit without waiting for it.
                Thread thr = new Thread(new ParameterizedThreadStart(BindAccount));
                thr.IsBackground = true;
                thr.Start(psai);
            }
        }

        /// <summary>
        /// 绑定账户
        /// </summary>
        /// <param name="obj"></param>
        private void BindAccount(object obj)
        {
            //1、检查此账户在服务器端的余额等
            UpdateReport("正在检查账户信息...");

            PublicSmsAccountInfo psai = (PublicSmsAccountInfo)obj;

            PublicDataInfo pdf = new PublicDataInfo();
            pdf.AccountObj = GBL_SoftAccount;
            // The action name selects the server's account check; on success the reply carries the
            // verified account in Obj.
            pdf.Action = "SmsAccountCheck";
            pdf.Obj = psai;
            pdf.Query = "";
            pdf.Time = DateTime.Now;

            HttpWebRequestUtils ub = new HttpWebRequestUtils();
            PublicMessageInfo pmi = ub.SentData(pdf);

            if (pmi.IsSuccess)//验证成功，绑定
            {
                // On success the server-returned account, not the typed input, becomes the global
                // account and supplies the name and password that are saved.
                GBL_IsSmsConnected = true;
                //更新原来的短信账户
                GBL_SmsAccount = (PublicSmsAccountInfo)pmi.Obj;

                SmsAccount sa = new SmsAccount();
                // The existing local record is loaded and overwritten, so a single stored account
                // is replaced rather than added to.
                Entity.SmsAccountInfo smsAccount = sa.GetItem();

                smsAccount.AccountName = GBL_SmsAccount.AccountName;
                smsAccount.AccountPass = GBL_SmsAccount.AccountPass;

                // A GID is generated only when no local record exists yet; otherwise the existing
                // one is kept.
                if (smsAccount.GID == null || smsAccount.GID == "")
                {
                    smsAccount.GID = Utils.GID;
                }

                if (sa.Bind(smsAccount))
                {
                    UpdateReport("绑定短信账户成功");
                    BaseProcess.Msg("绑定短信账户成功，当前剩余短信：" + GBL_SmsAccount.Balance);
                }
                else
                {
                    UpdateReport("绑定短信账户失败");
                    BaseProcess.Msg("绑定短信账户失败，无法保存数据！");
                }
            }
            else//验证失败，不绑定
            {
                // A failed check clears the globals but leaves the local record as it was;
                // pmi.Title carries the error text shown to the user.
                GBL_IsSmsConnected = false;
                GBL_SmsAccount = null;

                UpdateReport("绑定短信账户失败");
                //提示错误信息
                BaseProcess.Msg(pmi.Title);
            }

            //绑定结束，设置绑定状态
            IsBinding = false;
        }

        private delegate void UpdateReportCallBack(string report);
        /// <summary>
        /// 单独一个线程更新界面提示
        /// </summary>
        /// <param name="report"></param>
        private void UpdateReport(string report)
        {
            // When called from the worker thread, the method re-invokes itself on the UI thread
            // through the delegate; Invoke waits until the label is set.
            if (this.InvokeRequired)
            {
                UpdateReportCallBack ucb = new UpdateReportCallBack(UpdateReport);
                Invoke(ucb, new object[] { report });
                return;
            }

            lblReport.Text = report;
        }

        /// <summary>
        /// 解绑当前账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnBind_Click(object sender, EventArgs e)
        {
            if (BaseProcess.Confirm("确认解除当前账户的绑定吗？"))
            {
                SmsAccount sa = new SmsAccount();
                // A false result is reported as there being no account to unbind.
                if (sa.UnBind())
                {
                    BaseProcess.Msg("解除绑定成功");
                    lblCurrentAccount.Text = "未绑定";
                    lblCurruntBalance.Text = "无法读取";

                    // The globals are reset to match the not-bound state now shown in the labels.
                    GBL_SmsAccount = null;
                    GBL_IsSmsConnected = false;
                }
                else
                {
                    BaseProcess.Msg("当前没有绑定任何账户，无需解绑！");
                }
            }
        }
    }
}
