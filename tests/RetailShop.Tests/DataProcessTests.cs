/*
 * Runs the DataProcess layer against a temporary SQLite shop database. ShopDb is shared by every
 * class in the "ShopDb" xUnit collection. It builds the database from the schema script through
 * the sqlite3 command-line tool, points Config and BaseProcess at it through their private static
 * fields, and seeds it once. Each test then drives members, finance entries, bills, stock,
 * payroll, SMS queueing, promotion policies and sync jobs through their DataProcess classes and
 * reads the results back. Nothing is reset between tests, so tests filter by their own bill codes
 * or card numbers, or compare against counts taken before acting.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;

using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;
using Xunit;

namespace RetailShop.Tests
{
    // RetailShop.Member and RetailShop.ProductDepot are namespaces of the referenced program.
    using Member = DataProcess.Member;
    using ProductDepot = DataProcess.ProductDepot;

    /// <summary>
    /// A fresh shop database built from RetailShop/data/esdata.sql with sqlite3 and seeded
    /// with SoftAccount.InitInfo() the way the first start does; BaseProcess is pointed at it.
    /// </summary>
    public class ShopDb : IDisposable
    {
        /// <summary>
        /// Shop account every test acts as: Open stores it in BaseProcess.SoftAccountID, and tests
        /// build bill codes such as "GS-1001-1" from it.
        /// </summary>
        public const long Account = 1001;
        /// <summary>
        /// Path of the temporary database file. It is static because Open is static, and Dispose
        /// deletes this file.
        /// </summary>
        static string db;

        /// <summary>
        /// xUnit calls this once, after all tests of the collection have finished.
        /// </summary>
        public void Dispose() { File.Delete(db); }

        public ShopDb()
        {
            // Walks up from the test binary folder to the source tree root, the first folder
            // holding RetailShop/data/esdata.sql. At the filesystem root GetDirectoryName returns
            // null and Path.Combine throws, so a missing script ends in an exception rather than
            // an endless loop.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "RetailShop", "data", "esdata.sql")))
                dir = Path.GetDirectoryName(dir);
            // the program reads config.xml beside its exe; here it comes from the source tree, set
            // before BaseProcess (which reads it when first touched) is used in Open
            typeof(Config).GetField("ConfigPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, Path.Combine(dir, "RetailShop", "config.xml"));
            // Runs only after ConfigPath has been set on the line above, because Open is the first
            // code to touch BaseProcess.
            Open(Path.Combine(dir, "RetailShop", "data", "esdata.sql"));
        }

        /// <summary>
        /// NoInlining keeps Open's references to BaseProcess out of the constructor's compiled
        /// body. BaseProcess is therefore not initialised, and config.xml not read, before
        /// ConfigPath is set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Open(string schema)
        {
            // A GUID in the name gives every run its own database file in the temp folder.
            db = Path.Combine(Path.GetTempPath(), "esdata-" + Guid.NewGuid().ToString("N") + ".db3");
            // Needs sqlite3 on PATH. The path is quoted because the temp folder may contain
            // spaces, and the schema goes in through standard input.
            var psi = new ProcessStartInfo("sqlite3", "\"" + db + "\"") { RedirectStandardInput = true, UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(schema));
                // Closing standard input ends sqlite3's script, so the process can exit.
                p.StandardInput.Close();
                // Waits until the whole schema is applied before the connection string is switched
                // to this file.
                p.WaitForExit();
            }
            // From here on every DataProcess query uses the new file through this private static
            // connection string.
            typeof(BaseProcess).GetField("DbConnectString", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, "Data Source=" + db);
            BaseProcess.SoftAccountID = Account;
            // the first start's seed, as the program's start runs it
            RetailShop.Program.InitData(new SoftAccount());
        }

        /// <summary>Empty text for every string property left null, as the forms fill them.</summary>
        public static T Blank<T>(T o)
        {
            // Reflects over the public properties of the static type T, not the runtime type. Only
            // writable string properties that are still null are filled; any existing text, even
            // whitespace, is kept.
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
                if (p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(o, null) == null)
                    p.SetValue(o, "", null);
            // Returns the same instance, so it can wrap an object initializer inline.
            return o;
        }
    }

    /// <summary>
    /// Classes tagged with this collection share one ShopDb instance, and xUnit runs them one after
    /// another, never in parallel, as they all rely on the same static connection string.
    /// </summary>
    [CollectionDefinition("ShopDb")]
    public class ShopDbCollection : ICollectionFixture<ShopDb> { }

    [Collection("ShopDb")]
    public class DataProcessTests
    {
        /// <summary>
        /// The window runs from yesterday to tomorrow, so it covers anything the tests write now.
        /// It is computed once, when the class is first used.
        /// </summary>
        static readonly DateTime From = DateTime.Now.AddDays(-1), To = DateTime.Now.AddDays(1);

        static MemberInfo NewMember(string card, decimal balance)
        {
            // Each member gets its own grade named after the card, with both discounts set to 1,
            // so grade-based lookups in a test match only that member.
            var grade = ShopDb.Blank(new MemberGradeInfo { GID = Utils.GID, GradeName = "金卡" + card, ProductDiscount = 1, ProjectDiscount = 1 });
            Assert.True(new MemberGrade().Add(grade));
            var m = ShopDb.Blank(new MemberInfo { GID = Utils.GID, GradeID = grade.GID, MemberName = "张三", CardNumber = card, CardCode = card, Balance = balance, Status = "正常", ExpireTime = DateTime.Now.AddYears(1) });
            Assert.True(new Member().Add(m));
            // Reads the member back, so the returned copy carries fields the query fills in, such
            // as GradeName, which is checked later.
            return new Member().GetItem(m.GID);
        }

        [Fact]
        public void MemberSignUpUsesStockCardAndReadsBackByCard()
        {
            var card = new MemberCardInfo { GID = Utils.GID, CardNumber = "80001", CardCode = "C80001", HexCode = "A1", CardType = 0 };
            Assert.True(new MemberCard().Add(card));
            // A second card with the same CardNumber is expected to be refused, so card numbers
            // must be unique.
            Assert.False(new MemberCard().Add(new MemberCardInfo { GID = Utils.GID, CardNumber = "80001", CardCode = "C9", HexCode = "B2" }));
            Assert.Equal("C80001", new MemberCard().GetItemByCardNumber("80001").CardCode);

            MemberInfo m = NewMember("80001", 0);
            MemberInfo found = new Member().GetItemByCardNumber("80001");
            Assert.Equal(m.GID, found.GID);
            Assert.Equal("金卡80001", found.GradeName);
            // Only checks that the status moves away from "正常", not what it becomes.
            Assert.True(new Member().SetCardMiss(m.GID));
            Assert.NotEqual("正常", new Member().GetItem(m.GID).Status);
        }

        [Fact]
        public void MemberMoneyMovesBalanceAndLedger()
        {
            MemberInfo m = NewMember("80002", 100);
            Member op = new Member();
            // Trace: the starting balance 100 plus the deposit 200 plus the extra 20 gives the 320
            // asserted below.
            Assert.True(op.Store(m, "CZX-1", "会员存款", 200, 20, 0, "op", "admin"));
            m = op.GetItem(m.GID);
            Assert.Equal(320m, m.Balance);
            // Consuming 50 takes the balance from 320 to 270, and the 5 is expected to land in
            // BalanceScore.
            Assert.True(op.Consume(m, "KD-1", "消费", 50, 5, "op", "admin"));
            m = op.GetItem(m.GID);
            Assert.Equal(270m, m.Balance);
            Assert.Equal(5, m.BalanceScore);

            FinanceBalance fb = new FinanceBalance();
            // One deposit row plus three rows for bill KD-1: a 60 cash receipt, a 10 cash outlay
            // and a 50 card receipt.
            Assert.True(fb.Add(ShopDb.Blank(new FinanceBalanceInfo { GID = Utils.GID, BillCode = "CZX-1", Income = 200, Payment = "现金", BalanceType = "会员存款", FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.CashOrCardIO, MemberID = m.GID, MemberName = m.MemberName })));
            Assert.True(fb.Add(ShopDb.Blank(new FinanceBalanceInfo { GID = Utils.GID, BillCode = "KD-1", Income = 60, Payment = "现金", BalanceType = "会员消费", FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt })));
            Assert.True(fb.Add(ShopDb.Blank(new FinanceBalanceInfo { GID = Utils.GID, BillCode = "KD-1", Outlay = 10, Payment = "现金", BalanceType = "会员消费", FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.营业收付 })));
            Assert.True(fb.Add(ShopDb.Blank(new FinanceBalanceInfo { GID = Utils.GID, BillCode = "KD-1", Income = 50, Payment = "会员卡", BalanceType = "会员消费", FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt })));

            // the list form passes its combo placeholders; the summaries pass "" for no filter
            Func<FinanceBalanceInfo[], FinanceBalanceInfo[]> mine = a => Array.FindAll(a, f => f.BillCode == "CZX-1" || f.BillCode == "KD-1");
            Assert.Equal(4, mine(fb.GetList(From, To, "所有类型", "收支类型", "支付方式")).Length);
            // Of the four rows, only the deposit maps to FinanceType "预存款".
            FinanceBalanceInfo adv = Assert.Single(mine(fb.GetList(From, To, "预存款", "", "")));
            Assert.Equal(200m, adv.Income);
            Assert.Equal("预存款", adv.FinanceType);
            // Three rows were paid "现金": the 200 deposit, the 60 receipt and the 10 outlay. The 50
            // card payment is left out.
            Assert.Equal(3, mine(fb.GetList(From, To, "", "", "现金")).Length);
            // Both cash KD-1 rows, the receipt and the outlay, are expected to count as "营业收支".
            Assert.Equal(2, mine(fb.GetList(From, To, "营业收支", "会员消费", "现金")).Length);
            // The range starts tomorrow, so rows written now fall outside it.
            Assert.Empty(mine(fb.GetList(To, To.AddDays(1), "", "", "")));

            // Deletes all three KD-1 rows at once, which leaves only the deposit.
            Assert.True(fb.DeleteByBillCode("KD-1"));
            Assert.Single(mine(fb.GetList(From, To, "", "", "")));
        }

        [Fact]
        public void CheckoutSettlesOnceAndCountsInTodaysTotals()
        {
            BillMain bm = new BillMain();
            // Baselines are taken first because other tests may already have added bills today.
            long open = bm.GetUnCheckOut(), done = bm.GetTodayCheckedOutBillCount();
            double fee = bm.GetTodayCheckedOutBillFee();
            var bill = ShopDb.Blank(new BillMainInfo { GID = Utils.GID, BillCode = Utils.CreateSNNumber("KD-" + ShopDb.Account), ShouldPay = 85, InputTime = DateTime.Now, CreateTime = DateTime.Now });
            Assert.True(bm.Add(bill));
            Assert.True(new BillItem().Add(ShopDb.Blank(new BillItemInfo { GID = Utils.GID, BillID = bill.GID, ItemName = "可乐", UsageAmt = 1, TotalFee = 85 })));
            Assert.Equal(open + 1, bm.GetUnCheckOut());

            bill.ActualPay = 100; bill.CashPay = 100;
            Assert.True(bm.CheckOut(bill));
            // A second checkout of the same bill is expected to fail, so a bill settles only once.
            Assert.False(bm.CheckOut(bill));
            BillMainInfo read = bm.GetItemByBillCode(bill.BillCode);
            Assert.Equal(1, read.Status);
            Assert.Equal(100m, read.CashPay);
            Assert.Equal(open, bm.GetUnCheckOut());
            Assert.Equal(done + 1, bm.GetTodayCheckedOutBillCount());
            // Today's fee rises by ShouldPay (85), not by the 100 actually paid.
            Assert.Equal(fee + 85, bm.GetTodayCheckedOutBillFee());
            Assert.Single(new BillItem().GetList(bill.GID));
        }

        [Fact]
        public void StockInBillRaisesDepotBalance()
        {
            // Uses the first depot from the seeded data.
            ProductDepotInfo depot = new ProductDepot().GetList()[0];
            var type = ShopDb.Blank(new ProductTypeInfo { GID = Utils.GID, TypeName = "饮料" });
            Assert.True(new ProductType().Add(type));
            var prod = ShopDb.Blank(new ProductInfo { GID = Utils.GID, ProductName = "可乐", ProductCode = "6901", PinYin = Pinyin.Convert("可乐", 10, 1), TypeID = type.GID, SalePrice = 3 });
            Assert.True(new Product().Add(prod));
            // Expects the pinyin initials of the product name.
            Assert.Equal("KL", prod.PinYin);

            string code = "GS-" + ShopDb.Account + "-1";
            Assert.True(new ProductTransferBill().AddExecuted(ShopDb.Blank(new ProductTransferBillInfo { GID = Utils.GID, BillCode = code, BillType = 0, InDepotID = depot.GID, TotalFee = 25, InputTime = DateTime.Now }), "op", "admin"));
            Assert.True(new ProductTransferItem().Add(ShopDb.Blank(new ProductTransferItemInfo { GID = Utils.GID, BillCode = code, BillType = 0, ProductID = prod.GID, ProductName = "可乐", TransferAmt = 10, UnitPrice = 2.5m, TotalPrice = 25, InputTime = DateTime.Now })));
            ProductBalance pb = new ProductBalance();
            // Balance acts as a change: +10 here and −4 next leaves 6.
            Assert.True(pb.Update(new ProductBalanceInfo { ProductID = prod.GID, DepotID = depot.GID, Balance = 10, LastCostPrice = 2.5m, AvgCostPrice = 2.5m }, code, 0, 3));
            Assert.True(pb.Update(new ProductBalanceInfo { ProductID = prod.GID, DepotID = depot.GID, Balance = -4, LastCostPrice = 2.5m, AvgCostPrice = 2.5m }, code, 0, 3));

            Assert.Equal(6m, pb.GetBalance(depot.GID, prod.GID));
            // Stock value is 6 left × 2.5 cost = 15.
            Assert.Equal(15m, pb.GetItem(prod.GID, depot.GID).StoreCostValue);
            // The bill header keeps its total of 25 after stock leaves.
            Assert.Equal(25m, new ProductTransferBill().GetItemByBillCode(code).TotalFee);
            Assert.Single(new ProductTransferItem().GetList(code));
        }

        [Fact]
        public void CommissionSumsIntoPayrollAndBlocksOverlap()
        {
            string staff = Utils.GID;
            StaffDeduct sd = new StaffDeduct();
            Assert.True(sd.Add(ShopDb.Blank(new StaffDeductInfo { GID = Utils.GID, BillCode = "KD-2", StaffID = staff, StaffName = "李四", TotalPerforAmt = 100, CashPerforAmt = 80, DeductScale = 0.1m, DeductAmt = 10 })));
            Assert.True(sd.Add(ShopDb.Blank(new StaffDeductInfo { GID = Utils.GID, BillCode = "KD-3", StaffID = staff, StaffName = "李四", TotalPerforAmt = 50, CashPerforAmt = 50, DeductScale = 0.1m, DeductAmt = 5 })));
            decimal perfor = 0, deduct = 0, cash = 0;
            sd.SumInfo(staff, From, To, ref perfor, ref deduct, ref cash);
            // Sums: performance 100+50 = 150, deduction 10+5 = 15, cash 80+50 = 130.
            Assert.Equal(new[] { 150m, 15m, 130m }, new[] { perfor, deduct, cash });
            Assert.True(sd.DeleteByBillCode("KD-3"));
            // The ref values are overwritten, not added to: after KD-3 is removed, the deduction
            // is 10 alone.
            sd.SumInfo(staff, From, To, ref perfor, ref deduct, ref cash);
            Assert.Equal(10m, deduct);

            StaffPayroll sp = new StaffPayroll();
            DateTime start = DateTime.Today.AddDays(-30), end = DateTime.Today;
            // ShouldTransmit 2010 is the basic wage 2000 plus the deduction of 10.
            var slip = ShopDb.Blank(new StaffPayrollInfo { GID = Utils.GID, StaffID = staff, StaffName = "李四", StartTime = start, EndTime = end, BasicWage = 2000, DeductAmt = deduct, ShouldTransmit = 2010, RealTransmit = 2010 });
            Assert.True(sp.Add(slip));
            Assert.Equal(end, sp.GetLastEndTime(staff));
            // A date inside the slip's period counts as a repeat for any other slip GID.
            Assert.True(sp.IsRepeat(staff, end.AddDays(-1), Utils.GID));
            // Passing the slip's own GID excludes it, so a slip does not conflict with itself when
            // edited.
            Assert.False(sp.IsRepeat(staff, end.AddDays(-1), slip.GID));
            Assert.True(sp.SetCheck(slip.GID, "op", "admin"));
            Assert.Equal(1, sp.GetItem(slip.GID).IsCheck);
        }

        [Fact]
        public void QueuedSmsIsPickedUntilSent()
        {
            SmsContent sc = new SmsContent();
            // The arguments fill template slots by position. Only the member name is checked in
            // the result.
            string text = sc.FormatSmsContent(new SmsTemplate().GetItemByTypeName("会员存款").TempContent, "张三", "", "", "", "", "", "¥100.00", "", "", "", "", "", "", "", "", "", "", "男", "");
            Assert.Contains("张三", text);
            var sms = ShopDb.Blank(new SmsContentInfo { GID = Utils.GID, TargetNumber = "13800000000", SmsContent = text, PlatSendTime = DateTime.Now });
            Assert.True(sc.Add(sms));
            // Whitespace-only content is expected to be refused.
            Assert.False(sc.Add(new SmsContentInfo { GID = Utils.GID, SmsContent = "  " }));
            Assert.Equal(sms.GID, sc.GetNextItem().GID);
            // Status 1 takes the message out of the pick, so the next pick returns a different
            // message.
            Assert.True(sc.SetStatus(sms.GID, 1));
            Assert.NotEqual(sms.GID, sc.GetNextItem().GID);
        }

        [Fact]
        public void PoliciesDecideDepositBonusAndUpgrade()
        {
            MemberInfo m = NewMember("80003", 0);
            Assert.True(new PloyStore().Add(ShopDb.Blank(new PloyStoreInfo { GID = Utils.GID, PloyName = "存500送50", EffectGradeID = m.GradeID, MinStore = 500, MaxStore = 1000, OfferScale = 0.1m, IsEnabled = 1 })));
            // Only enabled policies for the given grade are returned.
            PloyStoreInfo ploy = Assert.Single(new PloyStore().GetEnabledList(m.GradeID));
            Assert.Equal(0.1m, ploy.OfferScale);

            var rule = ShopDb.Blank(new PloyUpdateGradeInfo { GID = Utils.GID, PloyName = "储值升级", DefineGradeID = m.GradeID, TargetGradeIDS = m.GradeID, StoreRequire = 500, StoreRequireFlg = 0 });
            Assert.True(new PloyUpdateGrade().Add(rule));
            // No upgrade before any deposit, since the rule needs a deposit of 500.
            Assert.Null(new PloyUpdateGrade().IsMemberCanUpgrade(m));
            // The 500 deposit meets StoreRequire, and the rule is then expected to match.
            Assert.True(new Member().Store(m, "CZX-2", "会员存款", 500, 50, 0, "op", "admin"));
            Assert.Equal("储值升级", new PloyUpdateGrade().IsMemberCanUpgrade(new Member().GetItem(m.GID)).PloyName);
        }

        [Fact]
        public void TransferJobsQueueChangesAndApplyDownloads()
        {
            // Adding a finance row is expected to queue a transfer job that carries a copy of the
            // row.
            var fbi = ShopDb.Blank(new FinanceBalanceInfo { GID = Utils.GID, BillCode = "ZX-9", Income = 9, Payment = "现金" });
            Assert.True(new FinanceBalance().Add(fbi));
            TransferJobs tj = new TransferJobs();
            TransferJobsInfo job = null;
            // the upload thread takes the queue 30 at a time and marks each job sent
            for (TransferJobsInfo[] batch = tj.GetNextJobs(); job == null && batch.Length > 0; batch = tj.GetNextJobs())
                foreach (TransferJobsInfo j in batch)
                {
                    Assert.True(tj.SetSuccess(j.GID));
                    if (j.RecordID == fbi.GID) job = j;
                }
            Assert.NotNull(job);
            Assert.Equal("FZ_FinanceBalance", job.EffectTableName);
            // The job's DataTable holds the row as written, so Income reads back as 9.
            Assert.Equal(9m, (decimal)job.EffectDataTable.Rows[0]["Income"]);

            // the same row comes back from another shop after it was removed here
            Assert.True(new FinanceBalance().DeleteByBillCode("ZX-9"));
            var down = new TransDownJobsInfo { GID = 77, AccountID = ShopDb.Account, EffectTableName = "FZ_FinanceBalance", EffectAction = "insert", RecordID = fbi.GID, EffectDataTable = job.EffectDataTable };
            // Execute reports "GID:1" for each applied job.
            Assert.Equal(new[] { "77:1" }, new TransDownJobs().Execute(new[] { down }));
            Assert.Contains(new FinanceBalance().GetList(From, To, "", "", ""), f => f.GID == fbi.GID && f.Income == 9);
            // Applying the same insert again also reports success, so replaying a download is
            // tolerated.
            Assert.Equal(new[] { "77:1" }, new TransDownJobs().Execute(new[] { down }));
            Assert.True(new TransDownJobs().Delete(77));

            // a batch with a failing job is undone as a whole
            DataTable bad = job.EffectDataTable.Copy();
            // The extra column makes the insert fail.
            bad.Columns.Add("NoSuchColumn");
            var delete = new TransDownJobsInfo { GID = 78, AccountID = ShopDb.Account, EffectTableName = "FZ_FinanceBalance", EffectAction = "delete", RecordID = fbi.GID };
            var failing = new TransDownJobsInfo { GID = 79, AccountID = ShopDb.Account, EffectTableName = "FZ_FinanceBalance", EffectAction = "insert", RecordID = Utils.GID, EffectDataTable = bad };
            // The delete comes first and the failing insert second in one batch.
            Assert.ThrowsAny<Exception>(() => new TransDownJobs().Execute(new[] { delete, failing }));
            // The row deleted first is still present, so the whole batch was rolled back.
            Assert.Contains(new FinanceBalance().GetList(From, To, "", "", ""), f => f.GID == fbi.GID);
        }
    }
}
