/*
 * Drives the sales, finance, stock and printing dialogs the way a user does. Private controls are
 * read through reflection on instance fields by name. Data is seeded with Sql and read back with
 * Scalar. Modal runs an action that opens dialogs or message boxes, hands each dialog to a
 * callback and returns the message texts it collected; the tests assert on those texts. Each test
 * then checks the form's fields, its result properties or the rows left in the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataProcess;
using Xunit;
using static RetailShop.Tests.ConfigFormsTests;

namespace RetailShop.Tests
{
    // Opens the sales and stock dialogs the way their callers do, on the shared shop database.
    [Collection("ShopDb")]
    public class SalesStockFormsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so these static globals are set to the shop
        /// account and operator before each test's forms read them.
        /// </summary>
        public SalesStockFormsTests()
        {
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
        }

        private static T Field<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name ends in a
            // NullReferenceException rather than an assertion failure.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Click(object form, string button)
        {
            // PerformClick raises the button's Click handler just as a mouse click would.
            Field<Button>(form, button).PerformClick();
        }

        internal static void Select(ComboBox box, string gid)
        {
            // Combo items are of varied entity types, so the GID property is read by reflection.
            // First throws if no item carries the GID, which stops the test at the seeding step.
            box.SelectedItem = box.Items.Cast<object>().First(i => (string)i.GetType().GetProperty("GID").GetValue(i, null) == gid);
        }

        internal static DataGridViewRow Row(DataGridView grid, string column, object value)
        {
            // Returns null when no row matches. The static Equals compares boxed values by value,
            // but only when their types agree: a boxed int never equals a boxed decimal.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells[column].Value, value));
        }

        // A default depot holding one saleable product; returns the depot's GID.
        private static string SeedDepotAndProduct(string code, decimal balance, int alert)
        {
            string depot = FuncUtility.Utils.GID, type = FuncUtility.Utils.GID, product = FuncUtility.Utils.GID;
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},{1},1,{2})", depot, "仓库" + code, ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},{1},{2})", type, "饮料", ShopDb.Account);
            // The product is saleable (CanSale 1) and its alert threshold comes from the argument.
            // Its balance row below sets the stock at an average cost of 1.5, which priced tests
            // rely on.
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,AlertThreshold,CanSale,AccountID) values({0},{1},{2},{3},{4},{5},{6},1,{7})", product, code, "矿泉水" + code, "KQS", type, "瓶", alert, ShopDb.Account);
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values({0},{1},{2},{3},{4},{5})", FuncUtility.Utils.GID, product, depot, balance, 1.5m, ShopDb.Account);
            return depot;
        }

        private static string SeedProviderAndStaff()
        {
            string provider = FuncUtility.Utils.GID, grade = FuncUtility.Utils.GID;
            Sql("insert into FZ_ProductProvider(GID,ProviderName,AccountID) values({0},{1},{2})", provider, "供货商", ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},{1},{2})", grade, "店员", ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},{1},{2},{3})", FuncUtility.Utils.GID, "张三", grade, ShopDb.Account);
            return provider;
        }

        [Fact]
        public void MiscIncomeListManagesItemsAndRecordsAnEntryThroughTheAddDialog()
        {
            using (var frm = new RetailShop.Business.FrmCustBalanceList())
            {
                frm.Show();
                // Opening type management must show the gbType group box before a type can be
                // typed in.
                Click(frm, "btnManageType");
                Assert.True(Field<Control>(frm, "gbType").Visible);
                Field<TextBox>(frm, "txtTypeName").Text = "房租";
                Click(frm, "btnTypeAdd");
                Assert.Contains(new FinanceCustom().GetList(), t => t.TypeName == "房租");
                // Adding the same name a second time must raise the duplicate-item message instead
                // of inserting again.
                Assert.Contains("杂项条目已经存在", Modal(() => Click(frm, "btnTypeAdd")));

                // The callback fills the Add dialog: it picks the type just created and an outlay
                // of 800, then saves. The list must then show that row with Outlay 800.
                var texts = Modal(() => Click(frm, "btnAdd"), add =>
                {
                    ComboBox type = Field<ComboBox>(add, "cboType");
                    type.SelectedItem = type.Items.Cast<Entity.FinanceCustomInfo>().First(t => t.TypeName == "房租");
                    Field<TextBox>(add, "txtOutLay").Text = "800";
                    Click(add, "btnSave");
                });
                Assert.Contains("录入成功", texts);
                DataGridViewRow row = Row(Field<DataGridView>(frm, "dgvBalanceList"), "BalanceType", "房租");
                Assert.Equal(800m, Convert.ToDecimal(row.Cells["Outlay"].Value));
            }
        }

        [Fact]
        public void MiscIncomeListAddsAnItemNameThatAnotherShopUses()
        {
            // Seeds the same item name under a different account, ShopDb.Account + 1.
            Sql("insert into FZ_FinanceCustom(GID,TypeName,AccountID) values({0},{1},{2})", FuncUtility.Utils.GID, "水电", ShopDb.Account + 1);
            using (var frm = new RetailShop.Business.FrmCustBalanceList())
            {
                frm.Show();
                Click(frm, "btnManageType");
                Field<TextBox>(frm, "txtTypeName").Text = "水电";
                // No message box at all is expected, so the duplicate check only counts names
                // within the current account.
                Assert.Empty(Modal(() => Click(frm, "btnTypeAdd")));
            }
            Assert.Contains(new FinanceCustom().GetList(), t => t.TypeName == "水电");
        }

        [Fact]
        public void NumberChangeReturnsTheRoundedNumberOnConfirm()
        {
            using (var f = new RetailShop.Business.FrmNumberChange(2, 3m, "修改数量"))
            {
                Modal(() => f.ShowDialog(), d =>
                {
                    // 2.456 is typed in and 2.46 is expected back, so the value is rounded to two
                    // places on confirm.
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
            string done = FuncUtility.Utils.GID, held = FuncUtility.Utils.GID;
            // One checked-out bill (Status 1, entered five minutes ago) and one held bill (Status
            // 0).
            Sql("insert into FZ_BillMain(GID,BillCode,Status,AccountID,InputTime) values({0},{1},1,{2},{3})", done, "XS-" + done, ShopDb.Account, DateTime.Now.AddMinutes(-5));
            Sql("insert into FZ_BillMain(GID,BillCode,Status,AccountID) values({0},{1},0,{2})", held, "XS-" + held, ShopDb.Account);
            using (var open = new RetailShop.Business.FrmProductSaleBill())
            using (var hold = new RetailShop.Business.FrmProductSaleBillUnCheckout())
            {
                // Runs both pickers through one loop. Each entry pairs a form with the bill it
                // should return and the bill it must not list.
                foreach (var pick in new[] { new { Form = (Form)open, Gid = done, Other = held }, new { Form = (Form)hold, Gid = held, Other = done } })
                {
                    DataGridViewRow other = null;
                    Modal(() => pick.Form.ShowDialog(), d =>
                    {
                        DataGridView grid = Field<DataGridView>(d, "dgvBillList");
                        other = Row(grid, "GID", pick.Other);
                        Row(grid, "GID", pick.Gid).Selected = true;
                        Click(d, "btnOpen");
                    });
                    // The other bill's status must be filtered out of this picker's grid.
                    Assert.Null(other);
                    Assert.Equal(DialogResult.OK, pick.Form.DialogResult);
                }
                Assert.Equal(done, open.BillID);
                Assert.Equal(held, hold.BillID);
            }
        }

        [Fact]
        public void SystemErrorShowsTheExceptionAndShopThenCloses()
        {
            Exception ex;
            // Throwing the exception, rather than only constructing it, gives it a real stack
            // trace for the detail box.
            try { throw new InvalidOperationException("库存表损坏"); } catch (Exception e) { ex = e; }
            using (var f = new RetailShop.FrmSystemError(ex, 1234))
            {
                string detail = null, message = null;
                Modal(() => f.ShowDialog(), d =>
                {
                    detail = Field<TextBox>(d, "txtDetail").Text;
                    message = Field<Label>(d, "lblMessage").Text;
                    Click(d, "btnClose");
                });
                // The detail text must carry both the number passed in and the exception's type
                // name.
                Assert.Contains("1234", detail);
                Assert.Contains("InvalidOperationException", detail);
                Assert.Equal("库存表损坏", message);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void CountSuitPrelongMovesTheExpiryByTheDaysGiven()
        {
            string gid = FuncUtility.Utils.GID;
            DateTime expiry = new DateTime(2030, 1, 1);
            Sql("insert into FZ_MemberCountSuit(GID,BillCode,ExpiredTime,AccountID) values({0},{1},{2},{3})", gid, "TC-" + gid, expiry, ShopDb.Account);
            var info = new MemberCountSuit().GetItem(gid);
            using (var f = new RetailShop.ActSuit.FrmCountSuitPrelong(info))
            {
                var texts = Modal(() => f.ShowDialog(), d =>
                {
                    // The first save, with the days box empty, must raise the prompt collected as
                    // texts[0]. The save after typing 30 closes the dialog with OK.
                    Click(d, "btnSave");
                    Field<TextBox>(d, "txtPreLongAmt").Text = "30";
                    Click(d, "btnSave");
                });
                Assert.Equal("请填写需要延长的天数", texts[0]);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // 2030-01-01 plus 30 days gives 2030-01-31, read back from the database.
            Assert.Equal(expiry.AddDays(30), new MemberCountSuit().GetItem(gid).ExpiredTime);
        }

        [Fact]
        public void StockQueryAndAlertListTheDepotsStock()
        {
            // The stock of 3 sits under the alert threshold of 5, so the product should also
            // appear in the alert list.
            string depot = SeedDepotAndProduct("6901", 3, 5);
            using (var q = new RetailShop.ProductDepot.FrmProductBalance())
            {
                q.Show();
                Select(Field<ComboBox>(q, "cboDepot"), depot);
                Click(q, "btnSearch");
                DataGridView grid = Field<DataGridView>(q, "dgvBalanceList");
                Assert.Equal(3m, Convert.ToDecimal(grid.Rows.Cast<DataGridViewRow>().Single().Cells["Balance"].Value));
                // A search key that matches no product must leave the grid with no rows.
                Field<TextBox>(q, "txtSearchKey").Text = "可乐";
                Click(q, "btnSearch");
                Assert.Equal(0, grid.Rows.Count);
            }
            using (var a = new RetailShop.ProductDepot.FrmBalanceAlert())
            {
                int rows = -1;
                DataGridViewRow mine = null;
                Modal(() => a.ShowDialog(), d =>
                {
                    DataGridView grid = Field<DataGridView>(d, "dgvBalanceList");
                    rows = grid.Rows.Count;
                    mine = Row(grid, "ProductCode", "6901");
                    Click(d, "btnClose");
                });
                Assert.NotNull(mine);
                // Other tests add rows to the same database, so the grid's count is compared with
                // the data layer's count for empty filters rather than with a fixed number.
                Assert.Equal(new ProductBalance().CountAlertItem("", ""), rows);
            }
        }

        [Fact]
        public void ProductInBooksAShortfallAsSupplierDebtWhenChosen()
        {
            SeedDepotAndProduct("6902", 0, 0);
            string provider = SeedProviderAndStaff();
            string code;
            using (var f = new RetailShop.ProductDepot.FrmProductIn())
            {
                f.Show();
                code = Field<TextBox>(f, "txtBillCode").Text;
                Select(Field<ComboBox>(f, "cboProvider"), provider);
                Field<ComboBox>(f, "cboStaff").SelectedIndex = 1;
                // The line's last three cells multiply out: price 10 times amount 10 gives a total
                // of 100.
                Field<DataGridView>(f, "dgvItemList").Rows.Add("P", "6902", 0, "矿泉水", "瓶", "", "", 10m, 10m, 100m);
                Field<TextBox>(f, "txtShouldPay").Text = "100";
                // Paying 80 of the 100 owed leaves 20. The confirm dialog shows that shortfall,
                // and confirming books it both on the bill and on the provider's OwnAmt.
                Field<TextBox>(f, "txtHasPay").Text = "80";
                string diff = null;
                var texts = Modal(() => Click(f, "btnSave"), d =>
                {
                    diff = Field<Label>(d, "lblDiffAmt").Text;
                    Click(d, "btnConfirm");
                });
                Assert.Contains("20", diff);
                Assert.Contains("入库制单成功", string.Join("|", texts));
            }
            Assert.Equal(20m, Convert.ToDecimal(Scalar("select OwnAmt from FZ_ProductTransferBill where BillCode={0}", code)));
            Assert.Equal(20m, Convert.ToDecimal(Scalar("select OwnAmt from FZ_ProductProvider where GID={0}", provider)));
        }

        [Fact]
        public void SplitTakesTheSourceProductAndAmountFromThePicker()
        {
            // The depot holds 6 of the product. The picker asks for 2, and the form must then show
            // the code, the amount 2 and the current balance 6.
            string depot = SeedDepotAndProduct("6903", 6, 0);
            using (var f = new RetailShop.ProductDepot.FrmProductSplit())
            {
                f.Show();
                Select(Field<ComboBox>(f, "cboOutStore"), depot);
                Modal(() => Click(f, "btnSelectProduct"), d =>
                {
                    DataGridView grid = Field<DataGridView>(d, "dgvProductList");
                    grid.CurrentCell = Row(grid, "ProductCode", "6903").Cells["ProductCode"];
                    Field<TextBox>(d, "txtAmt").Text = "2";
                    Click(d, "btnConfirm");
                });
                Assert.Equal("6903", Field<TextBox>(f, "txtProdcutCode").Text);
                Assert.Equal("2", Field<TextBox>(f, "txtSplitAmt").Text);
                Assert.Equal("6", Field<Label>(f, "lblCurrentBalance").Text);
            }
        }

        // Picks a product and an amount in the split or bundle form's product picker.
        private static void PickProduct(Form f, string code, string amount)
        {
            Modal(() => Click(f, "btnSelectProduct"), d =>
            {
                DataGridView grid = Field<DataGridView>(d, "dgvProductList");
                grid.CurrentCell = Row(grid, "ProductCode", code).Cells["ProductCode"];
                Field<TextBox>(d, "txtAmt").Text = amount;
                Click(d, "btnConfirm");
            });
        }

        [Fact]
        public void SplitAmountIsCappedToTheStockOfThePickedProductOnly()
        {
            string depot = SeedDepotAndProduct("6905", 2, 0);
            // Adds a second product, 6906, with the first product's type and 6 in stock in the
            // same depot. Product 6905 keeps 2.
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) select 'p6906','6906','矿泉水6906','KQS',TypeID,'瓶',1,AccountID from FZ_Product where ProductCode='6905'");
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values('pb6906','p6906',{0},6,1.5,{1})", depot, ShopDb.Account);
            using (var f = new RetailShop.ProductDepot.FrmProductSplit())
            {
                f.Show();
                Select(Field<ComboBox>(f, "cboOutStore"), depot);
                // Asking for 5 of product 6905 is cut down to its stock of 2.
                PickProduct(f, "6905", "5");
                Assert.Equal("2", Field<TextBox>(f, "txtSplitAmt").Text);
                // Asking for 4 of product 6906 stays at 4, because it is within 6906's stock of 6.
                // A cap still held from the earlier 6905 pick would have cut it to 2.
                PickProduct(f, "6906", "4");
                Assert.Equal("4", Field<TextBox>(f, "txtSplitAmt").Text);
            }
        }

        [Fact]
        public void BundleAmountTypedInIsKeptAndPricesTheBundle()
        {
            string depot = SeedDepotAndProduct("6907", 2, 0);
            using (var f = new RetailShop.ProductDepot.FrmProductBind())
            {
                f.Show();
                Select(Field<ComboBox>(f, "cboOutStore"), depot);
                PickProduct(f, "6907", "1");
                // as the box shows 4 once the cursor leaves it
                Field<TextBox>(f, "txtSplitAmt").Text = "4.0000";
                Assert.Equal("4.0000", Field<TextBox>(f, "txtSplitAmt").Text);
                // The bundle fee is the amount times the seeded average cost: 4 × 1.5 = 6.
                Assert.Equal(6m, decimal.Parse(Field<Label>(f, "lblSplitFee").Text));
            }
        }

        [Fact]
        public void SlipPrintFromProductInPrintsTheWholeSlip()
        {
            SeedDepotAndProduct("6904", 0, 0);
            SeedProviderAndStaff();
            string text = null;
            int length = -1, printed = -2;
            // PreviewPrintController renders the pages in memory instead of sending them to a
            // printer, and GetPreviewPageInfo returns those pages afterwards.
            var preview = new PreviewPrintController();
            using (var f = new RetailShop.ProductDepot.FrmProductIn())
            {
                f.Show();
                // The first callback handles the slip dialog. Its print button opens a further
                // dialog, and the second callback presses that dialog's AcceptButton.
                Modal(() => Click(f, "btnPrint"), d =>
                {
                    var rtb = Field<RichTextBox>(d, "rtbDocument");
                    text = rtb.Text;
                    length = rtb.TextLength;
                    Field<PrintDocument>(d, "printDoc").PrintController = preview;
                    Click(d, "btnPrint");
                    // checkPrint is read after printing and must equal the slip text's length, so
                    // the print loop went through every character.
                    printed = Field<int>(d, "checkPrint");
                    Click(d, "btnClose");
                }, print => print.AcceptButton.PerformClick());
                Assert.Contains("采购进货单", text);
                Assert.Contains(Field<TextBox>(f, "txtBillCode").Text, text);
            }
            Assert.NotEmpty(preview.GetPreviewPageInfo());
            Assert.Equal(length, printed);
        }
    }
}
