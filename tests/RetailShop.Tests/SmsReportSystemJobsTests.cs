/*
 * Drives the SMS, report and settings screens of the desktop program the way a user would, against
 * the shared seeded database of the "ShopDb" collection. It uses the Open, Set, Click, Modal, Ctl,
 * Save, Shows and Sql helpers imported statically from ConfigFormsTests. The constructor signs in
 * as operator "admin" on a flagship account with both power lists set to null. Dispose restores
 * the previous account and SMS globals and deletes the messages this class queued. Results are
 * checked on the form's controls and in the database, and test data comes from
 * ReportSmsFormsTests.NewMember and NewBill.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using Xunit;
using static RetailShop.Tests.ConfigFormsTests;

namespace RetailShop.Tests
{
    // The jobs of the SMS, report and system tabs, each run through the form its ribbon button opens,
    // on the seeded shop database; message boxes are answered and their texts kept.
    [Collection("ShopDb")]
    public class SmsReportSystemJobsTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so it captures the account that
        /// was in place before this test.
        /// </summary>
        private readonly PublicEntity.SoftAccountInfo account = BaseForm.GBL_SoftAccount;

        public SmsReportSystemJobsTests()
        {
            // xUnit creates a new instance for each test, so every test starts from these globals.
            BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, ShopName = "测试店", IsFlagShip = 1 };
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_OperatorPowerAll = null;
            BaseForm.GBL_OperatorPower = null;
        }

        public void Dispose()
        {
            BaseForm.GBL_SoftAccount = account;
            BaseForm.GBL_IsSmsConnected = false;
            BaseForm.GBL_SmsAccount = null;
            // queued messages left here would be picked before those of the other tests
            Sql("delete from FZ_SmsContent where TargetNumber like '1390000000_'");
        }

        private static List<string> Grid(Control f, string grid, int column)
        {
            // Returns one column's cell values as strings, skipping the grid's new-row
            // placeholder. Convert.ToString turns null cells into "".
            return Ctl<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static List<SmsContentInfo> Queued(string number)
        {
            var list = new List<SmsContentInfo>();
            // Collects only Status 0 rows, the state the tests treat as still waiting, and rereads
            // each one through SmsContent.GetItem.
            using (var dr = BaseProcess.GetDbUtility().ExecuteReader("select GID from FZ_SmsContent where TargetNumber={0} and Status=0", number))
                while (dr.Read()) list.Add(new SmsContent().GetItem(dr.GetString(0)));
            return list;
        }

        [Fact]
        public void SmsAccountBoundOnTheStandInQueuesSentSingleBatchAndImportedMessages()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sms-" + Guid.NewGuid().ToString("N"));
            // Binding port 0 picks a free port, which is released again for the server to take.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Directory.CreateDirectory(dir);
            // The server's files go into the temporary folder, which is deleted in the finally
            // block.
            var server = new CenterServer.Server(port, dir);
            server.Start();
            string url = BaseProcess.ServerURL;
            // The client is pointed at the local server. The previous URL is restored in finally.
            BaseProcess.ServerURL = "http://127.0.0.1:" + port + "/Process.ashx";
            try
            {
                // 绑定账户: the stand-in's demo account is checked and stored
                BaseForm.GBL_IsConntectServer = true;
                using (var f = Open(new RetailShop.Sms.FrmSmsAccountBind()))
                {
                    Set(f, "txtSmsAccountName", "demo");
                    Set(f, "txtSmsAccountPass", "123456");
                    DateTime until = DateTime.Now.AddSeconds(20);
                    // Clicks Bind, then pumps the message loop until the account is saved as
                    // "demo" or 20 seconds pass.
                    Modal(() => { Click(f, "btnBind"); while (new SmsAccount().GetItem().AccountName != "demo" && DateTime.Now < until) Application.DoEvents(); });
                }
                Assert.True(BaseForm.GBL_IsSmsConnected);
                Assert.Equal("demo", new SmsAccount().GetItem().AccountName);
                // 账户余额 shows the balance the check brought back
                using (var f = Open(new RetailShop.Sms.FrmSmsAccountInfo()))
                    Assert.Equal("100条", Ctl<Control>(f, "lblBalance").Text);
            }
            finally
            {
                BaseForm.GBL_IsConntectServer = false;
                BaseProcess.ServerURL = url;
                server.Stop();
                Directory.Delete(dir, true);
            }

            // 短信发送: one message queued for the desktop's SMS thread
            using (var f = Open(new RetailShop.Sms.FrmSmsOP()))
            {
                Set(f, "txtTargetNumber", "13900000001");
                Set(f, "txtSmsContent", "店庆八折");
                // Modal returns the texts of the message boxes it answered.
                Assert.Contains("短信保存成功", Modal(() => Click(f, "btnSave")));
            }
            Assert.Equal("店庆八折", Assert.Single(Queued("13900000001")).SmsContent);

            // 短信群发: one message for each member of the grade with a valid mobile
            MemberInfo m = ReportSmsFormsTests.NewMember("S" + Utils.GID.Substring(0, 8));
            Sql("update FZ_Member set MobilePhone='13900000002' where GID={0}", m.GID);
            // A second member is moved into the first member's grade without a mobile number set
            // here. The summary counts it as badly formatted.
            Sql("update FZ_Member set GradeID={0} where GID={1}", m.GradeID, ReportSmsFormsTests.NewMember("S" + Utils.GID.Substring(0, 8)).GID);
            using (var f = Open(new RetailShop.Sms.FrmSmsBatchSend()))
            {
                ComboBox grades = Ctl<ComboBox>(f, "cboMemberGrade");
                grades.SelectedItem = grades.Items.Cast<MemberGradeInfo>().Single(g => g.GID == m.GradeID);
                Set(f, "txtSmsContent", "会员日");
                DateTime until = DateTime.Now.AddSeconds(20);
                // Once the message is queued, it waits 300 ms and pumps again so the completion
                // message box shows before Modal returns.
                var texts = Modal(() => { Click(f, "btnSend"); while (Queued("13900000002").Count == 0 && DateTime.Now < until) Application.DoEvents(); System.Threading.Thread.Sleep(300); Application.DoEvents(); });
                Assert.Contains("生成短信完成，成功：1条，失败：0条，手机号格式不正确：1条", texts);
            }
            Assert.Equal(m.GID, Assert.Single(Queued("13900000002")).MemberID);

            // 批量导入: the rows the Excel read leaves in the grid are checked and queued
            using (var f = Open(new RetailShop.Sms.FrmSmsImport()))
            {
                DataGridView g = Ctl<DataGridView>(f, "dgvSmsList");
                // Columns are number, send type, content and send time.
                g.Rows.Add("13900000003", "即时短信", "新品到店", "无");
                g.Rows.Add("1390000", "即时短信", "号码不对", "无");
                // One bad number rejects the whole grid, so the valid row is not queued either.
                Assert.Contains("发现手机号码格式不正确的记录！请修改！", Modal(() => Click(f, "btnConfirm")));
                Assert.Empty(Queued("13900000003"));
                g.Rows.RemoveAt(1);
                // A scheduled row carries tomorrow's date as its send time.
                g.Rows.Add("13900000004", "计划发送", "明日特价", DateTime.Today.AddDays(1).ToString());
                Assert.Contains("成功导入2条短信", Modal(() => Click(f, "btnConfirm")));
            }
            // An instant message is expected to get SmsType 0.
            Assert.Equal(0, Assert.Single(Queued("13900000003")).SmsType);
            Assert.Equal(DateTime.Today.AddDays(1), Assert.Single(Queued("13900000004")).PlatSendTime);
        }


        [Fact]
        public void ShopSumAndDepotReportsShowWhatSalesAndStockWrote()
        {
            string bill = ReportSmsFormsTests.NewBill(null, "报表毛巾");
            using (var f = Open(new RetailShop.ReportData.ShopReport.FrmShopReport()))
            {
                Click(f, "btnswSearch");
                Assert.True(Shows(f, "dgvswBillList", bill));
                // the daily category summary ends with the end date's day (today by default)
                Ctl<TabControl>(f, "tcMain").SelectedTab = Ctl<TabPage>(f, "tpProductSum");
                Click(f, "btnProductSum");
                // The last non-empty date cell must be today, in the grid's 年月日 format.
                Assert.Equal(DateTime.Now.ToString("yyyy年M月d日"), Grid(f, "dgvProductSum", 0).Last(x => x != ""));
                // the monthly one ends with the end date's month too, from a later day of last month
                Set(f, "cbopsSumType", "月");
                // The 1st of last month plus 27 days is the 28th, a date every month has.
                Ctl<DateTimePicker>(f, "dtppsStartTime").Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1).AddDays(27);
                Click(f, "btnProductSum");
                Assert.Equal(DateTime.Now.ToString("yyyy年M月"), Grid(f, "dgvProductSum", 0).Last(x => x != ""));
            }

            // 汇总报表: this month's takings chart rises by a new bill's 30 on today's point
            using (var f = Open(new RetailShop.ReportData.SumReport.FrmSumReport()))
            {
                var zgc = Ctl<ZedGraph.ZedGraphControl>(f, "zgcss");
                Set(f, "cbossSearchType", "本月");
                Click(f, "btnssSearch");
                // Point index Day−1 is today's point on this month's curve.
                double before = zgc.GraphPane.CurveList[0].Points[DateTime.Now.Day - 1].Y;
                ReportSmsFormsTests.NewBill(null, "报表牙刷");
                Click(f, "btnssSearch");
                // The new bill's 30 is added to today's point.
                Assert.Equal(before + 30, zgc.GraphPane.CurveList[0].Points[DateTime.Now.Day - 1].Y);
            }

            // 仓库报表: a stock-in slip and its line under 入库明细
            ProductDepotInfo depot = new DataProcess.ProductDepot().GetList()[0];
            // A random suffix keeps this code apart from the stock bill that DataProcessTests
            // writes.
            string code = "GS-" + ShopDb.Account + "-R" + Utils.GID.Substring(0, 6);
            Assert.True(new ProductTransferBill().AddExecuted(ShopDb.Blank(new ProductTransferBillInfo { GID = Utils.GID, BillCode = code, BillType = 0, InDepotID = depot.GID, TotalFee = 25, InputTime = DateTime.Now }), "op", "admin"));
            Assert.True(new ProductTransferItem().Add(ShopDb.Blank(new ProductTransferItemInfo { GID = Utils.GID, BillCode = code, BillType = 0, ProductID = Utils.GID, ProductName = "报表可乐", TransferAmt = 10, UnitPrice = 2.5m, TotalPrice = 25, InputTime = DateTime.Now })));
            using (var f = Open(new RetailShop.ProductDepot.Report.FrmDepotReport()))
            {
                // Modal answers any message box the search shows.
                Modal(() => Click(f, "btninSearch"));
                // Column 1 holds the bill code and column 3 the product name.
                Assert.Contains(code, Grid(f, "dgvinReport", 1));
                Assert.Contains("报表可乐", Grid(f, "dgvinReport", 3));
            }
        }

        [Fact]
        public void ConfigHubAddsStaffAndProductsAndSetsThePointsRatio()
        {
            string k = Utils.GID.Substring(0, 6);
            // Fixed GIDs built from k let the dialogs' combo boxes select these entries.
            Assert.True(new StaffGrade().Add(ShopDb.Blank(new StaffGradeInfo { GID = "SG" + k, GradeName = "店员" + k })));
            Assert.True(new ProductType().Add(ShopDb.Blank(new ProductTypeInfo { GID = "PT" + k, TypeName = "日用" + k })));
            using (var f = Open(new RetailShop.ParaConfig.FrmConfig()))
            {
                // The second lambda fills in the dialog that the click opens.
                Modal(() => Click(f, "btnStaffAdd"), d =>
                {
                    Set(d, "txtStaffName", "王五");
                    Set(d, "txtStaffCode", "W" + k);
                    Ctl<ComboBox>(d, "cboStaffGrade").SelectedItem = Ctl<ComboBox>(d, "cboStaffGrade").Items.Cast<StaffGradeInfo>().Single(g => g.GID == "SG" + k);
                    Save(d);
                });
                StaffInfo staff = new Staff().GetList("SG" + k, ShopDb.Account).Single(x => x.StaffCode == "W" + k);
                // Expects the pinyin initials of "王五".
                Assert.Equal("WW", staff.PinYin);
                Assert.True(Shows(f, "dgvStaffList", "W" + k));

                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                tc.SelectedTab = tc.TabPages["tpProduct"];
                Modal(() => Click(f, "btnProductAdd"), d =>
                {
                    Set(d, "txtProductName", "牙膏" + k);
                    Set(d, "txtProductCode", "69" + k);
                    Ctl<ComboBox>(d, "cboTypeID").SelectedItem = Ctl<ComboBox>(d, "cboTypeID").Items.Cast<ProductTypeInfo>().Single(t => t.GID == "PT" + k);
                    Set(d, "cboUnitName", "支");
                    Set(d, "txtSalePrice", "8");
                    Save(d);
                });
                ProductInfo p = new Product().GetItemByProductCode("69" + k);
                Assert.Equal(8m, p.SalePrice);
                Assert.True(Shows(f, "dgvProduct", "69" + k));

                // 批量修改积分比例: the product found is added to the batch and saved with the new ratio;
                // the form closes itself once its save thread reports. No reads meanwhile: while that
                // thread's transaction is open, every thread's queries share its connection.
                var texts = Modal(() => Click(f, "btnProductScoreScale"), d =>
                {
                    Set(d, "txtKey", "69" + k);
                    Click(d, "btnSearch");
                    Click(d, "btnAllAdd");
                    Set(d, "txtScale", "2");
                    Click(d, "btnSave");
                });
                // Checks the success text for one product and the ratio 2 together.
                Assert.Contains("成功将【1】个产品积分比例修改为：2", texts);
                Assert.Equal(2m, new Product().GetItem(p.GID).ScoreScale);
            }
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth-first, each node before its children.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void PowerGroupMadeInTheHubLimitsItsOperatorsTabsAndButtons()
        {
            string k = Utils.GID.Substring(0, 6);
            // Tree nodes are named by power-item GID, so gid maps a module code to its node name.
            PowerItemInfo[] all = new PowerItem().GetList("");
            Func<string, string> gid = code => all.First(p => p.ModuleCode == code).GID;
            using (var f = Open(new RetailShop.ParaConfig.FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                tc.SelectedTab = tc.TabPages["tpManger"];
                // The handlers answer the dialogs in the order they appear: the list dialog clicks
                // Add and cancels itself, and the second handler fills in the editor that Add
                // opens.
                Modal(() => Click(f, "btnPowerGroup"), list =>
                {
                    Click(list, "btnPowerGroupAdd");
                    list.DialogResult = DialogResult.Cancel;
                }, d =>
                {
                    Set(d, "txtPowerGroupName", "收银" + k);
                    TreeView tv = Ctl<TreeView>(d, "tvPowerItem");
                    TreeNode member = Nodes(tv.Nodes).Single(n => n.Name == gid("tpMember"));
                    // Checks the member tab's node and every ancestor up to the root.
                    for (TreeNode n = member; n != null; n = n.Parent) n.Checked = true;
                    foreach (TreeNode n in Nodes(tv.Nodes).Where(n => n.Name == gid("tpBrand") || n.Name == gid("btnDeleteMemberGrade"))) n.Checked = false;
                    // a button checked under its unchecked tab
                    Nodes(tv.Nodes).Single(n => n.Name == gid("tpStaff")).Checked = false;
                    Nodes(tv.Nodes).Single(n => n.Name == gid("btnStaffAdd")).Checked = true;
                    Save(d);
                });
                PowerGroupInfo group = new PowerGroup().GetList().Single(g => g.GroupName == "收银" + k);
                // PowerString is comma-separated with a comma at each end, so ",GID," matches
                // whole entries only.
                Assert.Contains("," + gid("btnMemberGradeAdd") + ",", group.PowerString);
                Assert.DoesNotContain(gid("btnDeleteMemberGrade"), group.PowerString);
                // A button stays in the group even though its tab was unchecked.
                Assert.Contains("," + gid("btnStaffAdd") + ",", group.PowerString);

                Modal(() => Click(f, "btnOperatorAdd"), d =>
                {
                    Ctl<ComboBox>(d, "cboGroup").SelectedItem = Ctl<ComboBox>(d, "cboGroup").Items.Cast<PowerGroupInfo>().Single(g => g.GID == group.GID);
                    Set(d, "txtAccountName", "cash" + k);
                    Set(d, "txtPassWord", "111111");
                    Set(d, "txtPassWordRe", "111111");
                    Save(d);
                });
                OperatorInfo op = new Operator().GetItemByAccount("cash" + k);
                Assert.Equal(group.GID, op.GroupID);
                // The password is stored as the MD5 of the typed text.
                Assert.Equal(Utils.MD5("111111"), op.AccountPass);

                // his rights as the desktop loads them at login
                BaseForm.GBL_OperatorPowerAll = all;
                // Turns ",a,b," into "'a','b'" for the IN-list that PowerItem.GetList takes.
                BaseForm.GBL_OperatorPower = new PowerItem().GetList("'" + string.Join("','", group.PowerString.Trim(',').Split(',')) + "'");
                BaseForm.GBL_OperatorName = op.AccountName;
            }
            // A fresh form applies the new operator's rights: a kept tab stays, an unchecked tab
            // is removed and an unchecked button is disabled.
            using (var f = Open(new RetailShop.ParaConfig.FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                Assert.Contains(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpMember");
                Assert.DoesNotContain(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpBrand");
                Assert.True(Ctl<Button>(f, "btnMemberGradeAdd").Enabled);
                Assert.False(Ctl<Button>(f, "btnDeleteMemberGrade").Enabled);
            }
        }
    }
}
