/*
 * Runs the start-up path on the shop database that the fixture seeded. Each bad login must leave
 * the dialog open with one message: blank account, wrong password, or a locked operator. The right
 * credentials close it with OK and expose the operator. That operator then opens the main window,
 * which must carry the desktop as an MDI child.
 */
using System.Linq;
using System.Windows.Forms;
using DataProcess;
using Entity;
using RetailShop;
using Xunit;

namespace RetailShop.Tests
{
    // The start on the shop database that the fixture seeded through Program.InitData.
    [Collection("ShopDb")]
    public class StartTests
    {
        private static void Sql(string sql)
        {
            // The shop account is passed as the only format argument, so {0} in each statement
            // stands for it.
            BaseProcess.GetDbUtility().ExecuteNonQuery(sql, ShopDb.Account);
        }

        private static string LogIn(FrmLogin login, string account, string password)
        {
            login.Controls.Find("txtAccount", true).Single().Text = account;
            login.Controls.Find("txtPassword", true).Single().Text = password;
            // Joins every message box text, so an empty string means the click raised no message
            // at all.
            return string.Join("|", ConfigFormsTests.Modal(() => ((Button)login.Controls.Find("btnOK", true).Single()).PerformClick()));
        }

        [Fact]
        public void SeededAdministratorLogsInAndOpensTheMainWindowWithTheDesktop()
        {
            Assert.False(new SoftAccount().IsFirstAccess());
            OperatorInfo admin;
            using (FrmLogin login = new FrmLogin())
            {
                login.Show();
                // An account of a single space counts as no account entered.
                Assert.Equal("请输入操作员账号", LogIn(login, " ", "123456"));
                Assert.Equal("操作员账号或密码不正确", LogIn(login, "admin", "654321"));
                Sql("update FZ_Operator set IsLocked=1 where AccountName='admin' and AccountID={0}");
                Assert.Equal("该操作员已被锁定，不能登录", LogIn(login, "admin", "123456"));
                Sql("update FZ_Operator set IsLocked=0 where AccountName='admin' and AccountID={0}");
                // The failed attempts must not have set a dialog result.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Equal("", LogIn(login, "admin", "123456"));
                Assert.Equal(DialogResult.OK, login.DialogResult);
                admin = login.Operator;
            }
            Assert.Equal("admin", admin.AccountName);

            // The main window needs a soft-account row for this account. The finally block deletes
            // that row and clears the operator power globals, so later tests in the shared
            // collection see neither.
            Sql("insert into FZ_SoftAccount(GID,AccountID,AccountName,ShopName) values('START-A',{0},'shop','测试店')");
            try
            {
                using (FrmMain main = new FrmMain(null, admin))
                    Assert.Contains(main.MdiChildren, f => f is FrmDeskTop);
            }
            finally
            {
                Sql("delete from FZ_SoftAccount where GID='START-A' and AccountID={0}");
                ControlLibs.BaseForm.GBL_OperatorPowerAll = null;
                ControlLibs.BaseForm.GBL_OperatorPower = null;
            }
        }
    }
}
