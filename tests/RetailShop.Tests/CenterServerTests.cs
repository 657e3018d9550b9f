/*
 * Runs a center server in-process on a free loopback port and drives it through the client-side
 * request helpers and the money-form lock dialogs. Each test instance gets its own server and a
 * temporary directory seeded with one SMS account, and points the static BaseProcess.ServerURL at
 * that server. Dispose stops the server and deletes the directory. The tests cover refused
 * registration actions, member locking between shops, SMS charging and the outbox file, and
 * transfer jobs that pass from one shop to another in the same group through upload, download and
 * acknowledgement.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DataProcess;
using FuncUtility;
using PublicEntity;
using Xunit;

namespace RetailShop.Tests
{
    /// <summary>
    /// Shares the ShopDb collection so these tests never run in parallel with others that use the
    /// shop database and the static BaseForm and BaseProcess fields.
    /// </summary>
    [Collection("ShopDb")]
    public class CenterServerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class afresh for each test, so each test gets its own directory name.
        /// </summary>
        private string dir = Path.Combine(Path.GetTempPath(), "center-" + Guid.NewGuid().ToString("N"));
        private CenterServer.Server server;

        public CenterServerTests(ShopDb db)
        {
            Directory.CreateDirectory(dir);
            // The seeded account has ID 5, name shop, password pw and balance 1; the SMS test
            // counts on that balance of 1 being used up by one message.
            File.WriteAllText(Path.Combine(dir, "SmsAccounts.xml"), "<ArrayOfPublicSmsAccountInfo><PublicSmsAccountInfo><ID>5</ID>" +
                "<AccountName>shop</AccountName><AccountPass>pw</AccountPass><Balance>1</Balance></PublicSmsAccountInfo></ArrayOfPublicSmsAccountInfo>");
            // Port 0 lets the system choose a free port, which is read back and released so the
            // server can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = new CenterServer.Server(port, dir);
            server.Start();
            // Every HttpWebRequestUtils call in these tests posts to this server.
            BaseProcess.ServerURL = "http://127.0.0.1:" + port + "/Process.ashx";
        }

        public void Dispose()
        {
            server.Stop();
            Directory.Delete(dir, true);
        }

        private static SoftAccountInfo Shop(long id, long group)
        {
            SoftAccountInfo s = new SoftAccountInfo();
            s.ID = id;
            s.GroupID = group;
            return s;
        }

        /// <summary>
        /// Wraps obj with the sending shop, the action name and the query, stamps the current time,
        /// posts it and returns the server's reply.
        /// </summary>
        private static PublicMessageInfo Send(SoftAccountInfo shop, string action, object obj, string query = "")
        {
            PublicDataInfo pdi = new PublicDataInfo();
            pdi.AccountObj = shop;
            pdi.Action = action;
            pdi.Obj = obj;
            pdi.Query = query;
            pdi.Time = DateTime.Now;
            return new HttpWebRequestUtils().SentData(pdi);
        }

        [Fact]
        public void RegistrationAndAccountChecksAreRefused()
        {
            foreach (string action in new[] { "RegisterClient", "GroupAccountRegCheck", "ShopAccountRegCheck", "GroupAccountCheck" })
            {
                // RegisterClient is sent a GroupInfo and the other actions an account name; each
                // reply must be a refusal whose title does not contain 服务器.
                PublicMessageInfo pmi = Send(new SoftAccountInfo(), action, action == "RegisterClient" ? (object)new GroupInfo() : "acc", "0");
                Assert.False(pmi.IsSuccess);
                Assert.DoesNotContain("服务器", pmi.Title);
            }
        }

        private static string Lock(string mid, long shop, int act)
        {
            // The sign is the MD5 of mid, shop and act joined as text; for m1, shop 1 and act 1
            // that is MD5("m111").
            string para = "mid=" + mid + "&aid=" + shop + "&act=" + act + "&sign=" + Utils.MD5(mid + shop + act);
            return new HttpBizLock().SendBizLock(Encoding.UTF8.GetBytes(para));
        }

        [Fact]
        public void MemberLockedByOneShopIsLockedForAnotherUntilReleased()
        {
            // Shop 1 can lock m1 twice and shop 2 is refused with "locked". m2 stays free, and act
            // 0 from shop 1 releases m1 so that shop 2 can then take it.
            Assert.Equal("yes", Lock("m1", 1, 1));
            Assert.Equal("yes", Lock("m1", 1, 1));
            Assert.Equal("locked", Lock("m1", 2, 1));
            Assert.Equal("yes", Lock("m2", 2, 1));
            Assert.Equal("yes", Lock("m1", 1, 0));
            Assert.Equal("yes", Lock("m1", 2, 1));
        }

        // The money forms (e.g. FrmStoreMoney) open FrmBizLock before the job and FrmBizUnlock after it.
        private static int LockForm(long shop, bool unlock)
        {
            // Each call sets the global account first, so the dialog's request carries that shop's
            // ID for the same member GID mf.
            ControlLibs.BaseForm.GBL_SoftAccount = new SoftAccountInfo { ID = shop, SessionCode = "s" + shop };
            Entity.MemberInfo mi = new Entity.MemberInfo { GID = "mf", MemberName = "甲" };
            int result = -1;
            // The single null handler leaves the dialog to close itself; BizResult is read once
            // ShowDialog returns, and -1 remains if it is never set.
            ConfigFormsTests.Modal(() =>
            {
                if (unlock) { var f = new CommForms.FrmBizUnlock(mi); f.ShowDialog(); result = f.BizResult; }
                else { var f = new CommForms.FrmBizLock(mi); f.ShowDialog(); result = f.BizResult; }
            }, (Action<System.Windows.Forms.Form>)null);
            return result;
        }

        [Fact]
        public void MoneyFormLockRefusesTheMemberAtAnotherShopUntilReleased()
        {
            // Both statics are shared with other tests, so they are saved here and restored in
            // finally.
            SoftAccountInfo saved = ControlLibs.BaseForm.GBL_SoftAccount;
            bool connected = ControlLibs.BaseForm.GBL_IsConntectServer;
            ControlLibs.BaseForm.GBL_IsConntectServer = true;
            try
            {
                // Shop 1001 gets the lock (1) and shop 1002 gets 3 while 1001 holds it. After
                // 1001's unlock returns 1, shop 1002 gets 1.
                Assert.Equal(1, LockForm(1001, false));
                Assert.Equal(3, LockForm(1002, false));
                Assert.Equal(1, LockForm(1001, true));
                Assert.Equal(1, LockForm(1002, false));
            }
            finally
            {
                ControlLibs.BaseForm.GBL_SoftAccount = saved;
                ControlLibs.BaseForm.GBL_IsConntectServer = connected;
            }
        }

        [Fact]
        public void SmsSentLandsInOutboxAndIsCharged()
        {
            PublicSmsAccountInfo who = new PublicSmsAccountInfo();
            who.AccountName = "shop";
            // A wrong password hash must be refused before the right one is tried.
            who.AccountPass = Utils.MD5("wrong");
            Assert.False(Send(Shop(1, 1), "SmsAccountCheck", who).IsSuccess);
            who.AccountPass = Utils.MD5("pw");
            PublicMessageInfo pmi = Send(Shop(1, 1), "SmsAccountCheck", who);
            Assert.True(pmi.IsSuccess);
            PublicSmsAccountInfo acc = (PublicSmsAccountInfo)pmi.Obj;
            Assert.Equal(1, acc.Balance);

            PublicSmsContentInfo sms = new PublicSmsContentInfo();
            sms.Account = acc;
            sms.AccountID = acc.ID;
            sms.TargetNumber = "13800000000";
            sms.SmsContent = "您好";
            // A successful send must add a line to SmsOutbox.txt in the server directory, with the
            // number and the content separated by a tab.
            Assert.True(Send(Shop(1, 1), "SmsSend", sms).IsSuccess);
            string outbox = File.ReadAllText(Path.Combine(dir, "SmsOutbox.txt"));
            Assert.Contains("13800000000\t您好", outbox);
            Assert.Equal(0, ((PublicSmsAccountInfo)Send(Shop(1, 1), "SmsAccountCheck", who).Obj).Balance);
            Assert.False(Send(Shop(1, 1), "SmsSend", sms).IsSuccess);
        }

        [Fact]
        public void JobUploadedByOneShopComesDownToAnotherOfItsGroupUntilAcknowledged()
        {
            // a and b share group 7 and other is in group 8.
            SoftAccountInfo a = Shop(1, 7), b = Shop(2, 7), other = Shop(3, 8);
            string gid = Utils.GID;
            DataAccess.DbUtility du = BaseProcess.GetDbUtility();
            // The row is written locally only so that GetData can build the upload table. The row
            // and its transfer-job rows are then deleted, so that this database plays shop B,
            // which does not have it yet.
            du.ExecuteNonQuery("insert into FZ_Project(GID,AccountID,ProjectName,CostPrice) values({0},1,'洗车',5)", gid);
            // the row as shop A uploads it; shop B (this database) does not have it yet
            DataTable row = new TransferJobs().GetData("FZ_Project", gid, 0);
            du.ExecuteNonQuery("delete from FZ_Project where GID={0}", gid);
            du.ExecuteNonQuery("delete from FZ_TransferJobs where RecordID={0}", gid);

            TransferJobsInfo tji = new TransferJobsInfo();
            tji.GID = 41;
            tji.EffectTableName = "FZ_Project";
            tji.RecordID = gid;
            tji.EffectDataTable = row;
            // The reply holds one entry per uploaded job, here the job GID 41 followed by ":1".
            Assert.Equal(new[] { "41:1" }, (string[])Send(a, "UploadInfo", new[] { tji }).Obj);
            // Neither the uploading shop nor a shop of another group gets the job back.
            Assert.Empty((TransDownJobsInfo[])Send(a, "DownInfo", "").Obj);
            Assert.Empty((TransDownJobsInfo[])Send(other, "DownInfo", "").Obj);

            TransDownJobsInfo[] down = (TransDownJobsInfo[])Send(b, "DownInfo", "").Obj;
            Assert.Equal("insert", Assert.Single(down).EffectAction);
            // Execute applies the job to this database and returns the values that DownInfoBack
            // sends. The server answers with the down job's GID, and after that nothing more comes
            // down.
            string[] values = new TransDownJobs().Execute(down);
            Assert.Equal("洗车", du.ExecuteScalar("select ProjectName from FZ_Project where GID={0}", gid));
            Assert.Equal(new[] { down[0].GID.ToString() }, (string[])Send(b, "DownInfoBack", values).Obj);
            Assert.Empty((TransDownJobsInfo[])Send(b, "DownInfo", "").Obj);

            // a later version comes down as the change: the price difference is added to B's row
            DataTable row2 = row.Copy();
            row2.Rows[0]["CostPrice"] = 8m;
            tji.GID = 42;
            tji.EffectDataTable = row2;
            Send(a, "UploadInfo", new[] { tji });
            down = (TransDownJobsInfo[])Send(b, "DownInfo", "").Obj;
            Assert.Equal("update", Assert.Single(down).EffectAction);
            // B's own row goes from 5 to 6 before the update job is applied.
            du.ExecuteNonQuery("update FZ_Project set CostPrice=CostPrice+1 where GID={0}", gid);
            du.ExecuteNonQuery("update FZ_TransferJobs set Status=3 where RecordID={0}", gid);
            Send(b, "DownInfoBack", new TransDownJobs().Execute(down));
            // The upload raised the price from 5 to 8, a change of 3, so B ends at 6 + 3 = 9
            // rather than at 8.
            Assert.Equal(9m, du.ExecuteScalar("select CostPrice from FZ_Project where GID={0}", gid));
        }
    }
}
