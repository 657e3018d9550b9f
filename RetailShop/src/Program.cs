/*
 * Starts the shop client. It registers the shop if needed, records the account ID in
 * BaseProcess.SoftAccountID, and runs first-use seed SQL in one transaction. It then shows the
 * login dialog and opens the main form with the logged-in operator and the result of QueryAccount.
 * QueryAccount gives null in single-client mode, when the server call fails, or when no returned
 * account matches the local ID.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataProcess;
using Entity;
using PublicEntity;

namespace RetailShop
{
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 未注册的店铺必须先注册
            SoftAccount bllSoftAccount = new SoftAccount();
            SoftAccountInfo account = bllSoftAccount.GetItem();
            // A null GID means the shop is not registered. After the register dialog returns OK,
            // the account is read again so the new ID is the one stored.
            if (account.GID == null)
            {
                FrmRegister frmRegister = new FrmRegister();
                // Cancelling registration here, or login below, returns from Main before any main
                // form opens.
                if (frmRegister.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                account = bllSoftAccount.GetItem();
            }
            BaseProcess.SoftAccountID = account.ID;

            // 首次使用时写入初始数据
            if (bllSoftAccount.IsFirstAccess())
            {
                InitData(bllSoftAccount);
            }

            FrmLogin frmLogin = new FrmLogin();
            if (frmLogin.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Application.Run(new FrmMain(QueryAccount(account), frmLogin.Operator));
        }

        /// <summary>
        /// 在一个事务中执行初始化语句
        /// </summary>
        public static void InitData(SoftAccount bllSoftAccount)
        {
            ArrayList sqlList = bllSoftAccount.InitInfo();
            BaseProcess.StartTrans();
            try
            {
                foreach (string sql in sqlList)
                {
                    BaseProcess.ExecuteSQL(sql);
                }
                BaseProcess.CommitTrans();
            }
            catch
            {
                // If any statement fails, the earlier ones are rolled back too and the exception
                // is rethrown, so it propagates out of Main before login.
                BaseProcess.RollBackTrans();
                throw;
            }
        }

        /// <summary>
        /// 连锁版向服务器查询账户，单机版或查询失败时脱机运行（返回null）
        /// </summary>
        public static SoftAccountInfo QueryAccount(SoftAccountInfo account)
        {
            if (BaseProcess.IsSingleClient)
            {
                return null;
            }
            PublicDataInfo pdi = new PublicDataInfo();
            pdi.AccountObj = account;
            pdi.Action = "QueryAccountInfo";
            pdi.Obj = account;
            pdi.Query = "";
            pdi.Time = DateTime.Now;
            PublicMessageInfo pmi = new HttpWebRequestUtils().SentData(pdi);
            if (pmi.IsSuccess)
            {
                // The reply object is cast to an account array and the entry with the local
                // account's ID is returned; if none matches, the method falls through to null.
                foreach (SoftAccountInfo sai in (SoftAccountInfo[])pmi.Obj)
                {
                    if (sai.ID == account.ID)
                    {
                        return sai;
                    }
                }
            }
            return null;
        }
    }
}
