using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DataProcess;
using Xunit;

namespace RetailShop.Tests
{
    // Opens the sales and stock dialogs the way their callers do, against a fresh shop database.
    [Collection("Database")]
    public class SalesStockFormsTests : IDisposable
    {
        private readonly string dbFile = Path.Combine(Path.GetTempPath(), "ssf" + Guid.NewGuid().ToString("N") + ".db3");

        public SalesStockFormsTests()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "004_RetailShop", "data", "esdata.sql")))
                dir = Path.GetDirectoryName(dir);
            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + dbFile))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(dir, "004_RetailShop", "data", "esdata.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            // BaseProcess reads config.xml beside the program when it is first touched.
            typeof(Config).GetField("ConfigPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "004_RetailShop", "config.xml"));
            UseDatabase();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UseDatabase()
        {
            typeof(BaseProcess).GetField("DbConnectString", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "Data Source=" + dbFile);
            BaseProcess.SoftAccountID = 1;
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = 1 };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
        }

        public void Dispose()
        {
            File.Delete(dbFile);
        }

        private static void Sql(string sql, params object[] args)
        {
            BaseProcess.GetDbUtility().ExecuteNonQuery(sql, args);
        }

        private static object Scalar(string sql, params object[] args)
        {
            return BaseProcess.GetDbUtility().ExecuteScalar(sql, args);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        // Runs act; each modal window it opens goes to the next handler in turn, message boxes are
        // answered OK and their texts returned.
        private static List<string> Modal(Action act, params Action<Form>[] dialogs)
        {
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(dialogs);
            var seen = new HashSet<Form>();
            DateTime until = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible) continue;
                    if (DateTime.Now > until) { f.DialogResult = DialogResult.Cancel; continue; }
                    if (!seen.Add(f)) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (queue.Count > 0)
                    {
                        // Run outside the tick, so message boxes the handler raises get answered too.
                        Action<Form> handle = queue.Dequeue();
                        f.BeginInvoke(new Action(() => handle(f)));
                    }
                    else
                        f.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static void SeedDepotAndProduct(decimal balance, int alert)
        {
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},{1},1,1)", "D1", "主仓库");
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},{1},1)", "T1", "饮料");
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,AlertThreshold,CanSale,AccountID) values({0},{1},{2},{3},{4},{5},{6},1,1)", "P1", "6901", "矿泉水", "KQS", "T1", "瓶", alert);
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values({0},{1},{2},{3},{4},1)", "B1", "P1", "D1", balance, 1.5m);
        }

        [Fact]
        public void MiscIncomeListManagesItemsAndRecordsAnEntryThroughTheAddDialog()
        {
            using (var frm = new RetailShop.Business.FrmCustBalanceList())
            {
                frm.Show();
                Click(frm, "btnManageType");
                Assert.True(Field<Control>(frm, "gbType").Visible);
                Field<TextBox>(frm, "txtTypeName").Text = "房租";
                Click(frm, "btnTypeAdd");
                Assert.Equal("房租", new FinanceCustom().GetList().Single().TypeName);
                Assert.Contains("杂项条目已经存在", Modal(() => Click(frm, "btnTypeAdd")));

                var texts = Modal(() => Click(frm, "btnAdd"), add =>
                {
                    Field<ComboBox>(add, "cboType").SelectedIndex = 1;
                    Field<TextBox>(add, "txtOutLay").Text = "800";
                    Click(add, "btnSave");
                });
                Assert.Contains("录入成功", texts);
                DataGridView grid = Field<DataGridView>(frm, "dgvBalanceList");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("房租", grid.Rows[0].Cells["BalanceType"].Value);
                Assert.Equal(800m, Convert.ToDecimal(grid.Rows[0].Cells["Outlay"].Value));
            }
        }

        [Fact]
        public void NumberChangeReturnsTheRoundedNumberOnlyOnConfirm()
        {
            using (var f = new RetailShop.Business.FrmNumberChange(2, 3m, "修改数量"))
            {
                Modal(() => f.ShowDialog(), d =>
                {
                    Field<TextBox>(d, "txtNumber").Text = "2.456";
                    Click(d, "btnConfirm");
                });
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(2.46m, f.Result);
            }
        }

        [Fact]
        public void BillPickersReturnTheChosenCheckedOutOrHeldBill()
        {
            Sql("insert into FZ_BillMain(GID,BillCode,Status,AccountID,InputTime) values({0},{1},1,1,{2})", "BC", "XS-1", DateTime.Now.AddMinutes(-5));
            Sql("insert into FZ_BillMain(GID,BillCode,Status,AccountID) values({0},{1},0,1)", "BH", "XS-2");
            using (var open = new RetailShop.Business.FrmProductSaleBill())
            using (var held = new RetailShop.Business.FrmProductSaleBillUnCheckout())
            {
                foreach (Form f in new Form[] { open, held })
                {
                    Modal(() => f.ShowDialog(), d =>
                    {
                        DataGridView grid = Field<DataGridView>(d, "dgvBillList");
                        Assert.Equal(1, grid.Rows.Count);
                        grid.Rows[0].Selected = true;
                        Click(d, "btnOpen");
                    });
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.Equal("BC", open.BillID);
                Assert.Equal("BH", held.BillID);
            }
        }

        [Fact]
        public void SystemErrorShowsTheExceptionAndShopThenCloses()
        {
            Exception ex;
            try { throw new InvalidOperationException("库存表损坏"); } catch (Exception e) { ex = e; }
            using (var f = new RetailShop.FrmSystemError(ex, 1234))
            {
                Modal(() => f.ShowDialog(), d =>
                {
                    Assert.Contains("1234", Field<TextBox>(d, "txtDetail").Text);
                    Assert.Contains("InvalidOperationException", Field<TextBox>(d, "txtDetail").Text);
                    Assert.Equal("库存表损坏", Field<Label>(d, "lblMessage").Text);
                    Click(d, "btnClose");
                });
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void CountSuitPrelongMovesTheExpiryByTheDaysGiven()
        {
            DateTime expiry = new DateTime(2030, 1, 1);
            Sql("insert into FZ_MemberCountSuit(GID,BillCode,ExpiredTime,AccountID) values({0},{1},{2},1)", "S1", "TC-1", expiry);
            var info = new MemberCountSuit().GetItem("S1");
            using (var f = new RetailShop.ActSuit.FrmCountSuitPrelong(info))
            {
                var texts = Modal(() => f.ShowDialog(), d =>
                {
                    Click(d, "btnSave");
                    Field<TextBox>(d, "txtPreLongAmt").Text = "30";
                    Click(d, "btnSave");
                });
                Assert.Equal("请填写需要延长的天数", texts[0]);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(expiry.AddDays(30), new MemberCountSuit().GetItem("S1").ExpiredTime);
        }

        [Fact]
        public void StockQueryAndAlertListTheDepotsStock()
        {
            SeedDepotAndProduct(3, 5);
            using (var q = new RetailShop.ProductDepot.FrmProductBalance())
            {
                q.Show();
                DataGridView grid = Field<DataGridView>(q, "dgvBalanceList");
                Assert.Equal(3m, Convert.ToDecimal(grid.Rows.Cast<DataGridViewRow>().Single().Cells["Balance"].Value));
                Field<TextBox>(q, "txtSearchKey").Text = "可乐";
                Click(q, "btnSearch");
                Assert.Equal(0, grid.Rows.Count);
            }
            Assert.Equal(1, new ProductBalance().CountAlertItem("", ""));
            using (var a = new RetailShop.ProductDepot.FrmBalanceAlert())
            {
                Modal(() => a.ShowDialog(), d =>
                {
                    Assert.Equal("矿泉水", Field<DataGridView>(d, "dgvBalanceList").Rows[0].Cells["ProductName"].Value);
                    Click(d, "btnClose");
                });
            }
        }

        [Fact]
        public void ProductInBooksAShortfallAsSupplierDebtWhenChosen()
        {
            SeedDepotAndProduct(0, 0);
            Sql("insert into FZ_ProductProvider(GID,ProviderName,AccountID) values({0},{1},1)", "V1", "供货商");
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},{1},1)", "G1", "店员");
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},{1},{2},1)", "E1", "张三", "G1");
            using (var f = new RetailShop.ProductDepot.FrmProductIn())
            {
                f.Show();
                Field<ComboBox>(f, "cboStaff").SelectedIndex = 1;
                Field<DataGridView>(f, "dgvItemList").Rows.Add("P1", "6901", 0, "矿泉水", "瓶", "", "", 10m, 10m, 100m);
                Field<TextBox>(f, "txtShouldPay").Text = "100";
                Field<TextBox>(f, "txtHasPay").Text = "80";
                var texts = Modal(() => Click(f, "btnSave"), d =>
                {
                    Assert.Contains("20", Field<Label>(d, "lblDiffAmt").Text);
                    Click(d, "btnConfirm");
                });
                Assert.Contains("入库制单成功", string.Join("|", texts));
            }
            Assert.Equal(20m, Convert.ToDecimal(Scalar("select OwnAmt from FZ_ProductTransferBill")));
            Assert.Equal(20m, Convert.ToDecimal(Scalar("select OwnAmt from FZ_ProductProvider where GID={0}", "V1")));
        }

        [Fact]
        public void SplitTakesTheSourceProductAndAmountFromThePicker()
        {
            SeedDepotAndProduct(6, 0);
            using (var f = new RetailShop.ProductDepot.FrmProductSplit())
            {
                f.Show();
                Modal(() => Click(f, "btnSelectProduct"), d =>
                {
                    DataGridView grid = Field<DataGridView>(d, "dgvProductList");
                    grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                    Field<TextBox>(d, "txtAmt").Text = "2";
                    Click(d, "btnConfirm");
                });
                Assert.Equal("6901", Field<TextBox>(f, "txtProdcutCode").Text);
                Assert.Equal("2", Field<TextBox>(f, "txtSplitAmt").Text);
                Assert.Equal("6", Field<Label>(f, "lblCurrentBalance").Text);
            }
        }

        [Fact]
        public void SlipPrintFromProductInPrintsTheWholeSlip()
        {
            SeedDepotAndProduct(0, 0);
            Sql("insert into FZ_ProductProvider(GID,ProviderName,AccountID) values({0},{1},1)", "V1", "供货商");
            string text = null;
            int length = -1, printed = -2;
            var preview = new PreviewPrintController();
            using (var f = new RetailShop.ProductDepot.FrmProductIn())
            {
                f.Show();
                Modal(() => Click(f, "btnPrint"), d =>
                {
                    var rtb = Field<RichTextBox>(d, "rtbDocument");
                    text = rtb.Text;
                    length = rtb.TextLength;
                    Field<PrintDocument>(d, "printDoc").PrintController = preview;
                    Click(d, "btnPrint");
                    printed = Field<int>(d, "checkPrint");
                    Click(d, "btnClose");
                }, print => print.AcceptButton.PerformClick());
                Assert.Contains(Field<TextBox>(f, "txtBillCode").Text, text);
            }
            Assert.NotEmpty(preview.GetPreviewPageInfo());
            Assert.Equal(length, printed);
        }
    }
}
