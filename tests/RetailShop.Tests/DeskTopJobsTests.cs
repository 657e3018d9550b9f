/*
 * Runs in the ShopDb collection against one shared shop database, using the Sql, Scalar and Modal
 * helpers imported from ConfigFormsTests. Each test seeds its own product, staff and member under
 * a distinct code, then opens the real forms. It drives them by setting non-public fields and
 * invoking non-public handlers through reflection. Modal wraps an action that opens dialogs, takes
 * callbacks that act on each dialog in turn, and its result is compared with the expected message
 * texts. The assertions then read stored bills, members, stock, commission and ledger rows back
 * through the DataProcess classes and plain SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataProcess;
using Xunit;
using static RetailShop.Tests.ConfigFormsTests;

namespace RetailShop.Tests
{
    using Member = DataProcess.Member;

    // The desktop's daily jobs: the till (FrmBillingProductSale with FrmEasyCheckOut), member
    // swipe, open bills, notices; each run through the forms on the shared shop database.
    [Collection("ShopDb")]
    public class DeskTopJobsTests
    {
        /// <summary>
        /// Resets the static login globals for every test, because xUnit builds the class per test
        /// and the desk test changes the account before restoring it in its finally.
        /// </summary>
        public DeskTopJobsTests()
        {
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, ShopName = "本店" };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
            ControlLibs.BaseForm.GBL_OperatorID = "op";
            BaseProcess.IsSaleNeedBalance = true;
            ControlLibs.BaseForm.GBL_OperatorPowerAll = null;
            ControlLibs.BaseForm.GBL_OperatorPower = null;
        }

        /// <summary>
        /// Field reads a non-public instance field by name and casts it; Call invokes a non-public
        /// instance method; Click presses a button field with PerformClick. A wrong name leaves
        /// GetField or GetMethod returning null, so the call throws NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args); }
        static void Click(object form, string button) { Field<Button>(form, button).PerformClick(); }

        // A default depot, a product at price 10 with stock, a staff member earning 10% on it,
        // a member grade at 80% and a member; returns (product code, member GID, staff GID).
        static string[] Seed(string code, decimal stock, decimal balance)
        {
            // A default depot is added only when none exists, so repeated seeding keeps just one.
            if (Convert.ToInt64(Scalar("select count(*) from FZ_ProductDepot where IsDefault=1")) == 0)
                Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'总仓',1,{1})", FuncUtility.Utils.GID, ShopDb.Account);
            // New GIDs are made on each call; grade serves as the GID of both the product type and
            // the member grade.
            string product = FuncUtility.Utils.GID, grade = FuncUtility.Utils.GID, sgrade = FuncUtility.Utils.GID, staff = FuncUtility.Utils.GID, member = FuncUtility.Utils.GID;
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},'饮品',{1})", grade, ShopDb.Account);
            // List price 10 with score scale 1.
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,SalePrice,ScoreScale,CanSale,AccountID) values({0},{1},{2},'X',{3},'瓶',10,1,1,{4})", product, code, "饮料" + code, grade, ShopDb.Account);
            // stock in every depot, so whichever the till picks holds it
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) select GID||{0},{0},GID,{1},5,{2} from FZ_ProductDepot", product, stock, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'收银',{1})", sgrade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},{1},{2},{3})", staff, "店员" + code, sgrade, ShopDb.Account);
            Sql("insert into FZ_ProductDeduct(GID,ProductID,StaffGradeID,DeductScale,AccountID) values({0},{1},{2},0.1,{3})", FuncUtility.Utils.GID, product, sgrade, ShopDb.Account);
            // ProductDiscount 0.8 prices the 10 product at 8 for this grade, and ProjectDiscount 1
            // leaves projects unchanged.
            Sql("insert into FZ_MemberGrade(GID,GradeName,ProductDiscount,ProjectDiscount,AccountID) values({0},{1},0.8,1,{2})", grade, "银卡" + code, ShopDb.Account);
            // The member can be found by card number "N" + code, by mobile "139" + code, or
            // through the card code stored as GetHexCode of "9" + code, which the swipes below
            // enter as "9" + code. The expiry is set a year ahead.
            Sql("insert into FZ_Member(GID,MemberName,CardNumber,CardCode,MobilePhone,GradeID,Balance,Status,ExpireTime,AccountID) values({0},{1},{2},{3},{4},{5},{6},'正常',{7},{8})",
                member, "会员" + code, "N" + code, FuncUtility.Utils.GetHexCode("9" + code), "139" + code, grade, balance, DateTime.Now.AddYears(1), ShopDb.Account);
            return new[] { code, member, staff };
        }

        /// <summary>
        /// Puts a code into the scan box and calls its key handler with Enter, as a scanner ending
        /// in Enter would.
        /// </summary>
        static void Scan(Form pos, string code)
        {
            Field<TextBox>(pos, "txtScan").Text = code;
            Call(pos, "txtScan_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void TillSaleToAMemberPaysByCardAndCashAndMovesStockPointsCommissionAndLedger()
        {
            // Stock of 5 and a member balance of 100.
            string[] s = Seed("5501", 5, 100);
            // Sets a printer name and DPI in the shop config before checkout, since checkout
            // prints.
            Sql("update FZ_SoftConfig set PrinterName='PDF',PrinterDPI=203");
            // The till opens with this member already on the bill.
            using (var pos = new RetailShop.Business.FrmBillingProductSale(new Entity.BrandInfo { GID = "", BillID = "" }, s[1]))
            {
                pos.Show();
                // an empty bill is refused by the checkout form
                Assert.Contains("当前单据没有任何项目或产品信息！", Modal(() => Call(pos, "btnCheckOut_Click", null, null)));
                Scan(pos, "5501");
                // Scanning the same code twice gives one line with quantity 2, shown by the 16.0
                // total.
                Scan(pos, "5501");
                DataGridView grid = Field<DataGridView>(pos, "dgvItemList");
                // List price 10 at the grade's 0.8 discount gives 8 per unit, or 16 for two.
                Assert.Equal(8m, Convert.ToDecimal(grid.Rows[0].Cells["DeductPrice"].Value));
                Assert.Equal("16.0", Field<Label>(pos, "lblSalePrice").Text);
                ComboBox staff = Field<ComboBox>(pos, "cboSaleStaff");
                // A staff member is chosen so that commission is recorded on the sale.
                staff.SelectedItem = staff.Items.Cast<Entity.StaffInfo>().First(x => x.GID == s[2]);
                string code = Field<TextBox>(pos, "txtBillCode").Text;
                // Payment is split into 10 cash and 6 card against 16 due; the empty result below
                // means no message box appeared.
                var texts = Modal(() => Call(pos, "btnCheckOut_Click", null, null), co =>
                {
                    Field<TextBox>(co, "txtCashPay").Text = "10";
                    Field<TextBox>(co, "txtMemberCardPay").Text = "6";
                    Click(co, "btnSave");
                }, null);
                Assert.Empty(texts);
                Entity.BillMainInfo bill = new BillMain().GetItemByBillCode(code);
                Assert.Equal(1, bill.Status);
                Assert.Equal(6m, bill.MemberCardPay);
                Assert.Equal(20m, bill.OrigPrice); // list price times quantity: 10 x 2
                Entity.MemberInfo m = new Member().GetItem(s[1]);
                // The balance is 100 - 6 card payment = 94, and 16 points match the 16 paid at
                // score scale 1.
                Assert.Equal(94m, m.Balance);
                Assert.Equal(16, m.BalanceScore);
                // Stock of 5 minus 2 sold leaves 3 in the depot the bill used.
                Assert.Equal(3m, Convert.ToDecimal(Scalar("select Balance from FZ_ProductBalance where DepotID={0} and ProductID=(select GID from FZ_Product where ProductCode='5501')", bill.DepotID)));
                // Commission is 10% of 16 = 1.6.
                Assert.Equal(1.6m, Convert.ToDecimal(Scalar("select sum(DeductAmt) from FZ_StaffDeduct where BillCode={0}", code)));
                // Ledger income equals the 16 paid.
                Assert.Equal(16m, Convert.ToDecimal(Scalar("select sum(Income) from FZ_FinanceBalance where BillCode={0}", code)));
                // after the refused checkout above, the till's next held bill keeps its hand tag, so the bill lists can read it
                Scan(pos, "5501");
                string next = Field<TextBox>(pos, "txtBillCode").Text;
                Modal(() => Call(pos, "btnSaveBill_Click", null, null));
                // The held bill stores an empty string, not null, as its BrandID.
                Assert.Equal("", new BillMain().GetItemByBillCode(next).BrandID);
            }
        }

        [Fact]
        public void TillCheckoutRefusedForAFailedMemberLockCanBeTriedAgain()
        {
            string[] s = Seed("5504", 5, 100);
            Sql("update FZ_SoftConfig set PrinterName='PDF',PrinterDPI=203");
            // The test creates Subbranch.dat next to the executable to put the shop in chain mode,
            // and the finally always removes it.
            string chain = System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat");
            // Without a server connection, the member lock fails while the file exists.
            ControlLibs.BaseForm.GBL_IsConntectServer = false;
            try
            {
                using (var pos = new RetailShop.Business.FrmBillingProductSale(new Entity.BrandInfo { GID = "", BillID = "" }, s[1]))
                {
                    pos.Show();
                    Scan(pos, "5504");
                    string code = Field<TextBox>(pos, "txtBillCode").Text;
                    System.IO.File.WriteAllText(chain, "");
                    // a chain shop off line cannot lock the member; once a single shop, the same checkout goes through
                    var texts = Modal(() => Call(pos, "btnCheckOut_Click", null, null), co =>
                    {
                        Field<TextBox>(co, "txtCashPay").Text = "8";
                        Click(co, "btnSave");
                        System.IO.File.Delete(chain);
                        Click(co, "btnSave");
                    }, null, null);
                    Assert.Equal(new[] { "通信失败，会员业务加锁不成功，不能进行一下步操作" }, texts);
                    Assert.Equal(1, new BillMain().GetItemByBillCode(code).Status);
                }
            }
            finally { System.IO.File.Delete(chain); }
        }

        /// <summary>
        /// The deducted unit price of the first bill line.
        /// </summary>
        static decimal Price(Form pos) { return Convert.ToDecimal(Field<DataGridView>(pos, "dgvItemList").Rows[0].Cells["DeductPrice"].Value); }

        /// <summary>
        /// Puts a card value into the card box and calls its key handler with Enter.
        /// </summary>
        static void Swipe(Form pos, string card)
        {
            Field<TextBox>(pos, "txtCardPush").Text = card;
            Call(pos, "txtCardPush_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void TillTakesTheLowestOfOnSiteBirthdayGradeAndSingleItemPrices()
        {
            // Stock of 9 and balance 0; this till opens without a member, so the first price is a
            // non-member price.
            string[] s = Seed("5502", 9, 0);
            string grade = (string)Scalar("select GradeID from FZ_Member where GID={0}", s[1]);
            string ploy = FuncUtility.Utils.GID, birth = FuncUtility.Utils.GID;
            // one policy of a kind is in force at a time
            Sql("update FZ_PloyDiscount set IsEnabled=0");
            Sql("update FZ_PloyBirth set IsEnabled=0");
            // EffectHours holds the current hour between colons, so the on-site 0.9 discount
            // applies right now.
            Sql("insert into FZ_PloyDiscount(GID,PloyName,EffectHours,IsEnabled,ProductDiscount,ProductProperty,AccountID) values({0},'现场九折',{1},1,0.9,'all',{2})", ploy, ":" + DateTime.Now.Hour + ":", ShopDb.Account);
            try
            {
                using (var pos = new RetailShop.Business.FrmBillingProductSale(new Entity.BrandInfo { GID = "", BillID = "" }, ""))
                {
                    pos.Show();
                    Scan(pos, "5502");
                    // Non-member price: on-site 0.9 * 10 = 9.
                    Assert.Equal(9m, Price(pos));
                    Swipe(pos, "95502");
                    Assert.Equal("会员5502", Field<Label>(pos, "lblMemberName").Text);
                    // The grade's 0.8 gives 8, lower than 9, so it wins once the member is swiped.
                    Assert.Equal(8m, Price(pos));
                    Assert.Equal("8.0", Field<Label>(pos, "lblSalePrice").Text); // the panel follows the repriced lines
                    // A single-item discount of 0.7 for this grade and product; swiping again
                    // reprices the line to 7.
                    Sql("insert into FZ_ProductDiscount(GID,GradeID,ProductID,Scale,AccountID) values({0},{1},(select GID from FZ_Product where ProductCode='5502'),0.7,{2})", FuncUtility.Utils.GID, grade, ShopDb.Account);
                    Swipe(pos, "95502");
                    Assert.Equal(7m, Price(pos));
                    // A 0.5 birthday policy, with the member's birth month set to this month,
                    // gives 5, the lowest price so far.
                    Sql("insert into FZ_PloyBirth(GID,PloyName,IsBirthMonth,IsEnabled,ProductDiscount,ProductProperty,AccountID) values({0},'生日半价',1,1,0.5,'all',{1})", birth, ShopDb.Account);
                    Sql("update FZ_Member set BirthType='Solar',BirthMonth={0},BirthDay=1 where GID={1}", DateTime.Now.Month, s[1]);
                    Swipe(pos, "95502");
                    Assert.Equal(5m, Price(pos));
                    // a day window matches whole dates: billed on 3-14, a birthday on 3-14 has it, one on 3-1 not
                    Sql("update FZ_PloyBirth set IsBirthMonth=0,Interval=0 where GID={0}", birth);
                    // The bill date is set directly, and the birthday is then set to the same
                    // month and day, so the zero-day window (Interval 0) applies.
                    Field<DateTimePicker>(pos, "dtpBillDate").Value = new DateTime(2024, 3, 14);
                    Sql("update FZ_Member set BirthMonth=3,BirthDay=14 where GID={0}", s[1]);
                    Swipe(pos, "95502");
                    Assert.Equal(5m, Price(pos));
                    Sql("update FZ_Member set BirthDay=1 where GID={0}", s[1]);
                    Swipe(pos, "95502");
                    // A birthday on the 1st falls outside the zero-day window, so the price falls
                    // back to the 0.7 item price, 7.
                    Assert.Equal(7m, Price(pos));
                    // An unknown card shows the not-found message and resets the member label to
                    // the non-member text.
                    Assert.Contains("检索不到相应的会员", Modal(() => Swipe(pos, "123")));
                    Assert.Equal("非会员", Field<Label>(pos, "lblMemberName").Text);
                }
            }
            finally { Sql("delete from FZ_PloyDiscount where GID={0}", ploy); Sql("delete from FZ_PloyBirth where GID={0}", birth); }
        }

        [Fact]
        public void TillFindsAProductFromAStartPriceAlone()
        {
            Seed("5503", 9, 0);
            using (var pos = new RetailShop.Business.FrmBillingProductSale(new Entity.BrandInfo { GID = "", BillID = "" }, ""))
            {
                pos.Show();
                // Only a start price of 5 is entered, with no upper price, yet the 10-priced
                // product must still be listed and can be picked.
                Modal(() => Call(pos, "btnSearchProduct_Click", null, null), d =>
                {
                    Field<TextBox>(d, "txtStartPrice").Text = "5";
                    DataGridView grid = Field<DataGridView>(d, "dgvProductLst");
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ProductCode"].Value == "5503").Selected = true;
                    Click(d, "btnSave");
                });
                // No member is set, so the line keeps the list price of 10.
                Assert.Equal(10m, Price(pos));
            }
        }

        [Fact]
        public void TillEditsLinesHoldsRecallsOpensAndReprintsABill()
        {
            Seed("5601", 9, 0);
            Sql("update FZ_SoftConfig set PrinterName='PDF',PrinterDPI=203");
            using (var pos = new RetailShop.Business.FrmBillingProductSale(new Entity.BrandInfo { GID = "", BillID = "" }, ""))
            {
                pos.Show();
                Scan(pos, "5601");
                DataGridView grid = Field<DataGridView>(pos, "dgvItemList");
                // The current cell chooses which line the change dialogs edit.
                grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                // Each change method opens a number dialog, where the value is typed and
                // confirmed.
                Action<string, string> change = (method, value) => Modal(() => Call(pos, method), d => { Field<TextBox>(d, "txtNumber").Text = value; Click(d, "btnConfirm"); });
                change("ChangeAmt", "3");
                change("ChangeUnitPrice", "8");
                // 3 units at 8 make 24.
                Assert.Equal("24.0", Field<Label>(pos, "lblSalePrice").Text);
                change("ChangeDiscount", "0.5");
                // 15.0 is 3 * 10 * 0.5, so the discount is taken from the list price of 10, not
                // from the 8 typed before; 3 * 8 * 0.5 would give 12.
                Assert.Equal("15.0", Field<Label>(pos, "lblSalePrice").Text);
                // deleting a line refreshes the totals
                Seed("5602", 9, 0);
                Scan(pos, "5602");
                Assert.NotEqual("15.0", Field<Label>(pos, "lblSalePrice").Text);
                // Selecting the second line and deleting it brings the total back to 15.0.
                grid.CurrentCell = grid.Rows[1].Cells["ProductCode"];
                Modal(() => Call(pos, "btnDeleteBill_Click", null, null));
                Assert.Equal("15.0", Field<Label>(pos, "lblSalePrice").Text);
                string code = Field<TextBox>(pos, "txtBillCode").Text;
                Assert.Contains("保存成功", Modal(() => Call(pos, "btnSaveBill_Click", null, null)));
                // Holding a bill clears the grid for the next customer.
                Assert.Equal(0, grid.Rows.Count);
                Entity.BillMainInfo held = new BillMain().GetItemByBillCode(code);
                // In this file, held bills have status 0 and checked-out bills status 1.
                Assert.Equal(0, held.Status);
                Assert.Equal(15m, held.ShouldPay);

                // Picks the held bill by its GID in the list and opens it; its code and quantity
                // of 3 come back into the till.
                Modal(() => Call(pos, "btnGetBill_Click", null, null), d =>
                {
                    DataGridView bills = Field<DataGridView>(d, "dgvBillList");
                    bills.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["GID"].Value == held.GID).Selected = true;
                    Click(d, "btnOpen");
                });
                Assert.Equal(code, Field<TextBox>(pos, "txtBillCode").Text);
                Assert.Equal(3m, Convert.ToDecimal(grid.Rows[0].Cells["UnitAmt"].Value));
                // Saving the checkout dialog without typing any amounts still checks the bill out.
                Modal(() => Call(pos, "btnCheckOut_Click", null, null), co => Click(co, "btnSave"), null);
                Assert.Equal(1, new BillMain().GetItem(held.GID).Status);
                // the till then holds its next bill as a plain save, and a second hold stores no copy of it
                Scan(pos, "5601");
                string next = Field<TextBox>(pos, "txtBillCode").Text;
                Assert.Equal(new[] { "保存成功" }, Modal(() => Call(pos, "btnSaveBill_Click", null, null)));
                Assert.Equal(0, grid.Rows.Count);
                Scan(pos, "5601");
                Modal(() => Call(pos, "btnSaveBill_Click", null, null));
                // Holding the same bill twice leaves a single FZ_BillMain row for its code.
                Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from FZ_BillMain where BillCode={0}", next)));

                Modal(() => Call(pos, "btnOpenBill_Click", null, null), d =>
                {
                    DataGridView bills = Field<DataGridView>(d, "dgvBillList");
                    bills.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["GID"].Value == held.GID).Selected = true;
                    Click(d, "btnOpen");
                });
                // A checked-out bill opens with reprint enabled and checkout disabled.
                Assert.True(Field<Button>(pos, "btnPrintAgain").Enabled);
                Assert.False(Field<Button>(pos, "btnCheckOut").Enabled);
                Form reprint = null;
                // The reprint dialog is closed with OK; no message box appears, and the dialog
                // shown is FrmPrint.
                Assert.Empty(Modal(() => Click(pos, "btnPrintAgain"), d => { reprint = d; d.DialogResult = DialogResult.OK; }));
                Assert.IsType<RetailShop.CommForms.FrmPrint>(reprint);
            }
        }

        [Fact]
        public void DeskTopSwipeOpensASaleRefusesBadCardsAndListsModifiesAndDeletesOpenBills()
        {
            string[] s = Seed("5701", 9, 0);
            // The desk needs an account row, which is added only if the table is empty.
            if (Convert.ToInt64(Scalar("select count(*) from FZ_SoftAccount")) == 0)
                Sql("insert into FZ_SoftAccount(GID,AccountID,AccountName,ShopName) values('acc',{0},'shop','本店')", ShopDb.Account);
            var desk = new RetailShop.FrmDeskTop(null, new Entity.OperatorInfo { GID = "op", AccountName = "admin" });
            // Delegates to the same target and named methods compare equal to the ones the desk
            // attached, so these lines remove its global exception handlers while the test runs.
            Application.ThreadException -= (System.Threading.ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(System.Threading.ThreadExceptionEventHandler), desk, "OnThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), desk, "UnhandledExceptionFunction");
            try
            {
                desk.Show();
                // swipe sets the push type and text and presses Return on the desk. If a till
                // opens, it records the member label, scans one product, holds the bill and
                // cancels; any messages come back with that label last.
                Func<string, string, List<string>> swipe = (type, text) =>
                {
                    Field<ComboBox>(desk, "cboPushType").Text = type;
                    Field<TextBox>(desk, "txtCardPush").Text = text;
                    string member = null;
                    var texts = Modal(() => Call(desk, "FrmDeskTop_KeyDown", null, new KeyEventArgs(Keys.Return)), pos =>
                    {
                        member = Field<Label>(pos, "lblMemberName").Text;
                        Scan(pos, "5701");
                        Call(pos, "btnSaveBill_Click", null, null);
                        pos.DialogResult = DialogResult.Cancel;
                    });
                    if (member != null) texts.Add(member);
                    return texts;
                };
                // The first swipe, by card code, opens a bill for the member, and holding it shows
                // the save message.
                Assert.Equal(new[] { "保存成功", "会员5701" }, swipe("正常刷卡", "95701"));
                Entity.BillMainInfo open = new BillMain().GetMemberUnCheckOutItem(s[1]);
                // One product at 10 under the 0.8 grade.
                Assert.Equal(10m * 0.8m, open.ShouldPay);
                // the member's open bill is taken up again, by card number or mobile
                Assert.Equal(new[] { "保存成功", "会员5701" }, swipe("会员卡号", "N5701"));
                Assert.Equal(new[] { "保存成功", "会员5701" }, swipe("手机号码", "1395701"));
                // The three swipes each added one unit to the same open bill, so its lines total
                // 3.
                Assert.Equal(3m, new BillItem().GetList(open.GID).Sum(i => i.UsageAmt));
                // For an unknown card no till opens, and only the not-found message comes back.
                Assert.Equal(new[] { "检索不到会员" }, swipe("会员卡号", "N0"));
                // With the expiry set to yesterday, the single message starts with the expired-on
                // text and no till opens.
                Sql("update FZ_Member set ExpireTime={0} where GID={1}", DateTime.Now.AddDays(-1), s[1]);
                Assert.StartsWith("此会员已经于【", swipe("会员卡号", "N5701").Single());
                Sql("update FZ_Member set Status='注销' where GID={0}", s[1]);
                // Cancelled and lost cards are each refused with their own message.
                Assert.Equal(new[] { "此会员已注销，不允许开单" }, swipe("会员卡号", "N5701"));
                Sql("update FZ_Member set Status='挂失' where GID={0}", s[1]);
                Assert.Equal(new[] { "此会员已挂失，不允许开单" }, swipe("会员卡号", "N5701"));

                // recent bills and the day's figures; the open bill is modified, then deleted
                Field<ComboBox>(desk, "cboBillStatus").Text = "未结账业务单";
                DataGridView grid = Field<DataGridView>(desk, "dgvLastBill");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["BillID"].Value == open.GID);
                Assert.Equal("会员5701", row.Cells["MemberName"].Value);
                // The day's count and fee labels match the BillMain queries, with the fee
                // formatted as currency using the shared number format.
                Assert.Equal(new BillMain().GetTodayCheckedOutBillCount() + "个", Field<Label>(desk, "lblBrandRest").Text);
                Assert.Equal(new BillMain().GetTodayCheckedOutBillFee().ToString("C", ControlLibs.BaseForm.GBL_NFI), Field<Label>(desk, "lblBrandCount").Text);
                grid.CurrentCell = row.Cells["BillCode"];
                string shown = null;
                Modal(() => Click(desk, "btnModifyBill"), pos => { shown = Field<TextBox>(pos, "txtBillCode").Text; pos.DialogResult = DialogResult.Cancel; });
                Assert.Equal(open.BillCode, shown);
                // The row is looked up again by GID, so the delete targets the open bill even if
                // the list was refilled after the modify dialog.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["BillID"].Value == open.GID).Cells["BillCode"];
                Assert.Contains("撤销成功", Modal(() => Click(desk, "btnDeleteBill")));
                Assert.Empty(new BillItem().GetList(open.GID));
                // Revoking removes the bill's lines and clears its BillCode, while the main row
                // can still be fetched by GID.
                Assert.Null(new BillMain().GetItem(open.GID).BillCode);
            }
            finally
            {
                desk.Dispose();
                // Restores the account globals that the desk may have changed, for later tests in
                // the same collection.
                ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, ShopName = "本店" };
                BaseProcess.SoftAccountID = ShopDb.Account;
            }
        }
    }
}
