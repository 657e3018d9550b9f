/*
 * Runs the stock, wage and finance jobs end to end through their forms. MakeSlip, Execute and
 * Shown chain together: MakeSlip saves a slip and returns its bill code, Execute finds that code
 * in the review grid, audits it and executes it, and Shown reads the resulting balance in the
 * stock query. Every test seeds its own GIDs, names and bill codes so it can share the database
 * with the other collection members. Expected values are traced through the seeded amounts and
 * prices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataProcess;
using Xunit;
using static RetailShop.Tests.ConfigFormsTests;
using static RetailShop.Tests.SalesStockFormsTests;
using FinanceTypeEnum = Entity.FinanceBalanceInfo.FinanceTypeEnum;

namespace RetailShop.Tests
{
    // The stock, wage and finance jobs run through their own forms on the shared shop database:
    // each slip is made in its form, audited and executed in the review form, and its stock read
    // back in the stock query.
    [Collection("ShopDb")]
    public class StockWageJobsTests
    {
        /// <summary>
        /// Runs before every test and sets the same account and operator globals that the forms
        /// read.
        /// </summary>
        public StockWageJobsTests()
        {
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
        }

        private static string Gid() { return FuncUtility.Utils.GID; }

        // Fills a slip form's header, saves it empty (refused), adds the line and saves it;
        // returns the slip's bill code.
        private static string MakeSlip(Form f, string ok, object[] line, params string[] combos)
        {
            f.Show();
            for (int i = 0; i < combos.Length; i += 2)
                Select(Ctl<ComboBox>(f, combos[i]), combos[i + 1]);
            Ctl<ComboBox>(f, "cboStaff").SelectedIndex = 1;
            // The bill code is read before saving, because the form is disposed once the slip is
            // saved.
            string code = Ctl<TextBox>(f, "txtBillCode").Text;
            // Saving before any line is added must be refused with the no-products message.
            Assert.Contains("没有添加任何产品", Modal(() => Click(f, "btnSave")));
            Ctl<DataGridView>(f, "dgvItemList").Rows.Add(line);
            // The texts are joined because the success message is searched among everything the
            // save raised.
            Assert.Contains(ok, string.Join("|", Modal(() => Click(f, "btnSave"))));
            f.Dispose();
            return code;
        }

        // Audits and executes a slip in 单据审核.
        private static void Execute(string code)
        {
            using (var q = new RetailShop.ProductDepot.FrmProductBillQuery())
            {
                q.Show();
                // The review grid stays empty until this search button loads the bills.
                Click(q, "btnStartSearc");
                DataGridView grid = Ctl<DataGridView>(q, "dgvBillList");
                // A function rather than a stored row, so the row is looked up afresh after the
                // audit instead of reusing the earlier row object.
                Func<DataGridViewRow> row = () => Row(grid, "BillCode", code);
                grid.CurrentCell = row().Cells["BillCode"];
                // Executing before the audit must be refused.
                Assert.Contains("单据未审核，不能允许执行库存变更", Modal(() => Click(q, "btnExecuteBill")));
                Assert.Contains("审核成功", Modal(() => Click(q, "btnCheckBill")));
                grid.CurrentCell = row().Cells["BillCode"];
                // The execute messages are not checked; IsSignIn read back as 1 is the proof that
                // the slip ran.
                Modal(() => Click(q, "btnExecuteBill"));
                Assert.Equal(1, new ProductTransferBill().GetItemByBillCode(code).IsSignIn);
            }
        }

        private static decimal Shown(string depot, string product)
        {
            using (var q = new RetailShop.ProductDepot.FrmProductBalance())
            {
                q.Show();
                Select(Ctl<ComboBox>(q, "cboDepot"), depot);
                Click(q, "btnSearch");
                DataGridViewRow r = Row(Ctl<DataGridView>(q, "dgvBalanceList"), "ProductCode", product);
                // A product with no row in the depot reads as 0, so a stock emptied or never
                // stocked there compares as zero.
                return r == null ? 0 : Convert.ToDecimal(r.Cells["Balance"].Value);
            }
        }

        private static void Pick(DataGridView grid, string column, object value)
        {
            // Clears the selection first so only the wanted row ends up selected. Row returns null
            // when nothing matches, and setting Selected on it then throws.
            grid.ClearSelection();
            Row(grid, column, value).Selected = true;
        }

        private static Action<Form> Fill(params string[] boxes)
        {
            // Returns a dialog callback for Modal. It writes the text-box name and value pairs,
            // then saves.
            return d =>
            {
                for (int i = 0; i < boxes.Length; i += 2)
                    Ctl<TextBox>(d, boxes[i]).Text = boxes[i + 1];
                Click(d, "btnSave");
            };
        }

        [Fact]
        public void ProvidersAndDepotsAreAddedChangedAndDeletedUnlessInUse()
        {
            using (var f = new RetailShop.ProductDepot.FrmProductProvider())
            {
                f.Show();
                DataGridView grid = Ctl<DataGridView>(f, "dgvProviderList");
                Assert.Contains("保存成功", Modal(() => Click(f, "btnProviderAdd"), Fill("txtProviderName", "Acme", "txtContactTel", "555")));
                Pick(grid, "ProviderName", "Acme");
                Assert.Contains("保存成功", Modal(() => Click(f, "btnModifyProvider"), Fill("txtProviderName", "Acme2")));
                string gid = new ProductProvider().GetList().Single(p => p.ProviderName == "Acme2" && p.ContactTel == "555").GID;
                // A transfer bill that names the provider must block its deletion. Once the bill
                // is removed, the same delete succeeds.
                Sql("insert into FZ_ProductTransferBill(GID,BillCode,ProviderID,AccountID) values({0},'RK-P1',{1},{2})", Gid(), gid, ShopDb.Account);
                Pick(grid, "ProviderName", "Acme2");
                Assert.Contains("与当前供应商存在业务往来，不允许删除！", Modal(() => Click(f, "btnDeleteProvider")));
                Sql("delete from FZ_ProductTransferBill where BillCode='RK-P1'");
                Assert.Contains("删除成功", Modal(() => Click(f, "btnDeleteProvider")));
                Assert.Null(Row(grid, "ProviderName", "Acme2"));
            }
            using (var f = new RetailShop.ProductDepot.FrmProductDepot())
            {
                f.Show();
                DataGridView grid = Ctl<DataGridView>(f, "dgvDepotList");
                Assert.Contains("保存成功", Modal(() => Click(f, "btnDepotAdd"), Fill("txtDepotName", "DepotB")));
                Pick(grid, "DepotName", "DepotB");
                Assert.Contains("保存成功", Modal(() => Click(f, "btnModifyDepot"), Fill("txtDepotName", "DepotC", "txtChargeMan", "Wang")));
                string gid = new DataProcess.ProductDepot().GetList().Single(d => d.DepotName == "DepotC" && d.ChargeMan == "Wang").GID;
                // A balance row of 3 in the depot blocks deletion. Zeroing it allows the delete,
                // and the count below shows the zero-balance row is removed together with the
                // depot.
                Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AccountID) values('pb-d1','x',{0},3,{1})", gid, ShopDb.Account);
                Pick(grid, "DepotName", "DepotC");
                Assert.Contains("当前仓库有库存。不能删除！", Modal(() => Click(f, "btnDeleteDepot")));
                Sql("update FZ_ProductBalance set Balance=0 where GID='pb-d1'");
                Assert.Contains("删除成功", Modal(() => Click(f, "btnDeleteDepot")));
                Assert.Null(Row(grid, "DepotName", "DepotC"));
                Assert.Equal(0L, Scalar("select count(*) from FZ_ProductBalance where DepotID={0}", gid));
            }
        }

        [Fact]
        public void BillReviewDeletesAnOpenSlipWithItsLinesButNotAnExecutedOne()
        {
            // RK-D1 is open and has one item line; RK-D2 is marked executed (IsSignIn 1).
            Sql("insert into FZ_ProductTransferBill(GID,BillCode,BillType,AccountID) values('tb-d1','RK-D1',0,{0})", ShopDb.Account);
            Sql("insert into FZ_ProductTransferBill(GID,BillCode,BillType,IsSignIn,AccountID) values('tb-d2','RK-D2',0,1,{0})", ShopDb.Account);
            Sql("insert into FZ_ProductTransferItem(GID,BillCode,ProductName,AccountID) values('ti-d1','RK-D1','X',{0})", ShopDb.Account);
            using (var q = new RetailShop.ProductDepot.FrmProductBillQuery())
            {
                q.Show();
                Click(q, "btnStartSearc");
                DataGridView grid = Ctl<DataGridView>(q, "dgvBillList");
                Pick(grid, "BillCode", "RK-D2");
                Assert.Contains("不能删除已经执行库存变更的单据", Modal(() => Click(q, "btnDeleteBill")));
                Pick(grid, "BillCode", "RK-D1");
                Assert.Contains("删除成功", Modal(() => Click(q, "btnDeleteBill")));
                Assert.Null(Row(grid, "BillCode", "RK-D1"));
                Assert.NotNull(Row(grid, "BillCode", "RK-D2"));
            }
            // Deleting the open slip must also remove its item lines.
            Assert.Equal(0L, Scalar("select count(*) from FZ_ProductTransferItem where BillCode='RK-D1'"));
        }

        [Fact]
        public void BillReviewRefusesToExecuteASalesSlipAndLeavesNoTransactionOpen()
        {
            // A sales slip (BillType 7) that is already audited, so only the execute step itself
            // can refuse it.
            Sql("insert into FZ_ProductTransferBill(GID,BillCode,BillType,IsChecked,AccountID) values('tb-s7','XS-S7',7,1,{0})", ShopDb.Account);
            using (var q = new RetailShop.ProductDepot.FrmProductBillQuery())
            {
                q.Show();
                Click(q, "btnStartSearc");
                Pick(Ctl<DataGridView>(q, "dgvBillList"), "BillCode", "XS-S7");
                Assert.Contains("销售单无此操作", Modal(() => Click(q, "btnExecuteBill")));
            }
            // Outside a transaction each call gets its own connection.
            Assert.NotSame(BaseProcess.GetDbUtility(), BaseProcess.GetDbUtility());
        }

        [Fact]
        public void StockStatCountsStockThatDidNotMoveInTheMonth()
        {
            string depot = Gid();
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'四号库',0,{1})", depot, ShopDb.Account);
            // A single stock change in March 2001: 5 units come in, leaving a balance of 5 at an
            // average cost of 2.
            Sql("insert into FZ_ProductBalanceChange(GID,ProductID,DepotID,Increase,CurrentBalance,AvgCostPrice,InputTime,AccountID) values({0},'p-st1',{1},5,5,2,{2},{3})", Gid(), depot, new DateTime(2001, 3, 10), ShopDb.Account);
            using (var f = new RetailShop.ProductDepot.FrmProductStat())
            {
                f.Show();
                Select(Ctl<ComboBox>(f, "cboDepot"), depot);
                foreach (string box in new[] { "nudStartYear", "nudEndYear" }) Ctl<NumericUpDown>(f, box).Value = 2001;
                // Both ends of the range are April 2001, a month in which nothing moved.
                foreach (string box in new[] { "nudStartMonth", "nudEndMonth" }) Ctl<NumericUpDown>(f, box).Value = 4;
                Click(f, "btnStat");
                DataGridViewRow april = Ctl<DataGridView>(f, "dgvList").Rows[0];
                // April still shows the balance of 5 carried over from March, valued at 5 × 2 =
                // 10.
                Assert.Equal(new[] { 5m, 10m }, new[] { (decimal)april.Cells["ProductBalance"].Value, (decimal)april.Cells["BalanceTotalValue"].Value });
            }
        }

        [Fact]
        public void FinanceSummariesShowWhatDepositSaleAndMiscIncomeWrote()
        {
            // Writes one finance entry per call and returns the data layer's success flag.
            // ShopDb.Blank is applied to the entity before it is added.
            Func<string, decimal, string, FinanceTypeEnum, string, bool> add = (code, amt, pay, type, kind) => new FinanceBalance().Add(ShopDb.Blank(new Entity.FinanceBalanceInfo { GID = Gid(), BillCode = code, Income = amt, Payment = pay, FinanceTypeValue = type, BalanceType = kind }));
            Assert.True(add("CZ-S1", 100, "现金", FinanceTypeEnum.CashOrCardIO, "会员存款"));
            Assert.True(add("KD-S1", 50, "现金", FinanceTypeEnum.ConsumeReceipt, "会员消费"));
            // The sale KD-S1 is split into 50 in cash and 20 by card.
            Assert.True(add("KD-S1", 20, "会员卡", FinanceTypeEnum.ConsumeReceipt, "会员消费"));
            Assert.True(add("ZX-S1", 30, "现金", FinanceTypeEnum.单位往来账收支, "房租"));
            // Moves all four entries to 2001-02-03, inside the 2001-02-02 to 2001-02-05 range the
            // forms search, so only these rows are summed.
            Sql("update FZ_FinanceBalance set CreateTime='2001-02-03 10:00:00' where BillCode in ('CZ-S1','KD-S1','ZX-S1')");
            Func<Form, object[]> total = f =>
            {
                f.Show();
                Ctl<DateTimePicker>(f, "dtpStartTime").Value = new DateTime(2001, 2, 2);
                Ctl<DateTimePicker>(f, "dtpEndTime").Value = new DateTime(2001, 2, 5);
                Click(f, "btnSearch");
                DataGridView grid = Ctl<DataGridView>(f, "dgvBalanceList");
                // Takes the cells of the single total row, whose first cell is the total label.
                object[] r = grid.Rows.Cast<DataGridViewRow>().Single(x => Equals(x.Cells[0].Value, "合计")).Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                f.Dispose();
                return r;
            };
            // The cash sum counts the three cash rows. Its groups give 50 for the sale, 100 for
            // the deposit and 30 for the misc income, and 180 = 50 + 100 + 30 overall; the 20 paid
            // by card is left out.
            Assert.Equal(new object[] { "合计", 3, 50m, 0m, 50m, 100m, 0m, 100m, 30m, 0m, 30m, 180m, 0m, 180m }, total(new RetailShop.Business.FrmFinanceBalanceCashSum()));
            Assert.Equal(new object[] { "合计", 1, 100m, 0m, 100m }, total(new RetailShop.Business.FrmFinanceBalanceAdvSum()));
            // The member sum counts both rows of KD-S1, so its count is per entry rather than per
            // bill, and its total is 50 + 20 = 70.
            Assert.Equal(new object[] { "合计", 2, 70m, 0m, 70m }, total(new RetailShop.Business.FrmFinanceBalanceMemberSum()));
        }

        [Fact]
        public void CashSummaryByMonthListsEachMonthInDateOrder()
        {
            // The dates are added out of order, and all six fall between 2002-01-20 and
            // 2002-12-15.
            foreach (string day in new[] { "2002-11-08", "2002-03-10", "2002-10-05", "2002-01-25", "2002-02-10", "2002-12-01" })
            {
                string code = "XJ-" + day;
                Assert.True(new FinanceBalance().Add(ShopDb.Blank(new Entity.FinanceBalanceInfo { GID = Gid(), BillCode = code, Income = 10, Payment = "现金", FinanceTypeValue = FinanceTypeEnum.Operating, BalanceType = "营业收入" })));
                Sql("update FZ_FinanceBalance set CreateTime={0} where BillCode={1}", day + " 10:00:00", code);
            }
            using (var f = new RetailShop.Business.FrmFinanceBalanceCashSum())
            {
                f.Show();
                // Setting the text picks grouping by month.
                Ctl<ComboBox>(f, "cboSumType").Text = "月";
                Ctl<DateTimePicker>(f, "dtpStartTime").Value = new DateTime(2002, 1, 20);
                Ctl<DateTimePicker>(f, "dtpEndTime").Value = new DateTime(2002, 12, 15);
                Click(f, "btnSearch");
                // Months must come in date order. A plain text sort would put "2002-10" before
                // "2002-2".
                Assert.Equal(new object[] { "2002-1", "2002-2", "2002-3", "2002-10", "2002-11", "2002-12", "合计" },
                    Ctl<DataGridView>(f, "dgvBalanceList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            }
        }

        [Fact]
        public void ProductCommissionRuleFromItsDialogIsTheOneTheSaleReads()
        {
            string sg = Gid(), type = Gid(), p = Gid();
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'SalesA',{1})", sg, ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},'Tea',{1})", type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7201','GreenTea','GT',{1},'box',1,{2})", p, type, ShopDb.Account);
            Func<string, Action<Form>> fill = v => d =>
            {
                // The combos are filled only while enabled, so one callback serves both the add
                // and the modify dialog.
                if (Ctl<ComboBox>(d, "cboStaffGrade").Enabled)
                {
                    Select(Ctl<ComboBox>(d, "cboStaffGrade"), sg);
                    Select(Ctl<ComboBox>(d, "cboProductType"), type);
                    Select(Ctl<ComboBox>(d, "cboProduct"), p);
                }
                Ctl<TextBox>(d, "txtDeductScale").Text = v;
                Click(d, "btnSave");
            };
            using (var f = new RetailShop.DeductConfig.FrmProductDeduct())
            {
                f.Show();
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAddDeduct"), fill("0.05")));
                Assert.Equal(0.05m, new ProductDeduct().GetItem(sg, p).DeductScale);
                DataGridView grid = Ctl<DataGridView>(f, "dgvDeductList");
                Pick(grid, "ProductName", "GreenTea");
                Assert.Contains("保存成功", Modal(() => Click(f, "btnModifyDeduct"), fill("0.08")));
                Assert.Equal(0.08m, new ProductDeduct().GetItem(sg, p).DeductScale);
                Pick(grid, "ProductName", "GreenTea");
                Assert.Contains("删除成功", Modal(() => Click(f, "btnDeleteDeduct")));
                // After deletion GetItem returns an item with an empty GID rather than null.
                Assert.True(string.IsNullOrEmpty(new ProductDeduct().GetItem(sg, p).GID));
            }
        }

        [Fact]
        public void PayrollSlipTakesTheCommissionAndIsAuditedThenPaid()
        {
            string grade = Gid(), staff = Gid();
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'导购',{1})", grade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,Wage,AccountID) values({0},'赵六',{1},2500,{2})", staff, grade, ShopDb.Account);
            // The commission line is 300 × 0.1 = 30.
            Assert.True(new StaffDeduct().Add(ShopDb.Blank(new Entity.StaffDeductInfo { GID = Gid(), BillCode = "KD-W1", StaffID = staff, StaffName = "赵六", TotalPerforAmt = 300, CashPerforAmt = 300, DeductScale = 0.1m, DeductAmt = 30, CreateTime = DateTime.Now })));
            using (var list = new RetailShop.DeductConfig.FrmStaffDeductList())
            {
                list.Show();
                Ctl<DateTimePicker>(list, "dtpEndTime").Value = DateTime.Now.AddDays(1);
                Click(list, "btnSearch");
                // The end date is moved a day ahead so the entry just created falls inside the
                // searched range.
                Assert.Equal(30m, Convert.ToDecimal(Row(Ctl<DataGridView>(list, "dgvDeductList"), "BillCode", "KD-W1").Cells["DeductAmt"].Value));
            }
            using (var sum = new RetailShop.DeductConfig.FrmStaffDeductSum())
            {
                sum.Show();
                Select(Ctl<ComboBox>(sum, "cboStaff"), staff);
                Ctl<DateTimePicker>(sum, "dtpEndTime").Value = DateTime.Now.AddDays(1);
                Click(sum, "btnSearch");
                DataGridViewRow r = Ctl<DataGridView>(sum, "dgvDeductList").Rows.Cast<DataGridViewRow>().Single();
                // Cell 5 of the staff's single summary row holds the commission total of 30.
                Assert.Equal(30m, Convert.ToDecimal(r.Cells[5].Value));
            }
            using (var f = new RetailShop.DeductConfig.FrmStaffPayroll())
            {
                f.Show();
                string basic = null, deduct = null;
                Action<Form> fill = d =>
                {
                    Ctl<DateTimePicker>(d, "dtpStartTime").Value = DateTime.Today.AddDays(-1);
                    Ctl<DateTimePicker>(d, "dtpEndTime").Value = DateTime.Today.AddDays(1);
                    Select(Ctl<ComboBox>(d, "cboStaff"), staff);
                    basic = Ctl<TextBox>(d, "txtBasicWage").Text;
                    deduct = Ctl<TextBox>(d, "txtDeductAmt").Text;
                    Save(d);
                };
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAdd"), fill));
                // A second slip for the same staff member and period is refused.
                Assert.Contains("当前员工的结算时间段与其他工资单存在重叠区间！", Modal(() => Click(f, "btnAdd"), fill));
                Assert.Equal(1L, Scalar("select count(*) from FZ_StaffPayroll where StaffID={0}", staff));
                // The dialog filled in the staff's seeded wage of 2500 and the commission of 30.
                Assert.Equal(new[] { 2500m, 30m }, new[] { decimal.Parse(basic), decimal.Parse(deduct) });
                Ctl<DateTimePicker>(f, "dtpEndTime").Value = DateTime.Now.AddDays(2);
                Click(f, "btnSearch");
                DataGridView grid = Ctl<DataGridView>(f, "dgvPayrollList");
                // The row is selected again before each action button, because the grid may have
                // been reloaded.
                StaffPayrollInfoRow(grid, staff).Selected = true;
                Assert.Contains("审核成功", Modal(() => Click(f, "btnCheck")));
                StaffPayrollInfoRow(grid, staff).Selected = true;
                Assert.Contains("领取工资成功", Modal(() => Click(f, "btnGetPayroll")));
            }
            Entity.StaffPayrollInfo slip = new StaffPayroll().GetItem((string)Scalar("select GID from FZ_StaffPayroll where StaffID={0}", staff));
            Assert.Equal(new[] { 1, 1 }, new[] { slip.IsCheck, slip.IsGet });
            // The amount to pay is the basic wage plus the commission: 2500 + 30 = 2530.
            Assert.Equal(2530m, slip.ShouldTransmit);
        }

        private static DataGridViewRow StaffPayrollInfoRow(DataGridView grid, string staff)
        {
            grid.ClearSelection();
            // Matches a row holding the staff GID in any cell, or the seeded staff name. Single
            // throws when no row matches or more than one does.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => staff.Equals(c.Value)) || Equals(r.Cells["StaffName"].Value, "赵六"));
        }

        [Fact]
        public void SplitAndBundleSlipsMoveBothProductsOnceExecuted()
        {
            string depot = Gid(), type = Gid(), grade = Gid(), box = Gid(), can = Gid(), gift = Gid();
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'三号库',0,{1})", depot, ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},'饮品',{1})", type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7101','整箱可乐','ZXKL',{1},'箱',1,{2})", box, type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7102','罐装可乐','GZKL',{1},'罐',1,{2})", can, type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7103','礼盒可乐','LHKL',{1},'盒',1,{2})", gift, type, ShopDb.Account);
            // Only the case product 7101 is stocked: 5 units at an average cost of 24. The can
            // product 7102 and the gift product 7103 start with no stock.
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values({0},{1},{2},5,24,{3})", Gid(), box, depot, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'理货',{1})", grade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},'孙七',{1},{2})", Gid(), grade, ShopDb.Account);
            // Picks the source product with an amount of 1.
            Action<Form, string> pick = (f, code) => Modal(() => Click(f, "btnSelectProduct"), d =>
            {
                DataGridView grid = Ctl<DataGridView>(d, "dgvProductList");
                grid.CurrentCell = Row(grid, "ProductCode", code).Cells["ProductCode"];
                Ctl<TextBox>(d, "txtAmt").Text = "1";
                Click(d, "btnConfirm");
            });
            // Both lines are for cans at a price of 2. The first has amount 12 and total 24, the
            // second amount 6 and total 12.
            object[] cans = { can, "7102", 0m, "罐装可乐", "罐", "", "", 2m, 12m, 24m };
            object[] half = { can, "7102", 0m, "罐装可乐", "罐", "", "", 2m, 6m, 12m };

            var split = new RetailShop.ProductDepot.FrmProductSplit();
            split.Show();
            Select(Ctl<ComboBox>(split, "cboOutStore"), depot);
            pick(split, "7101");
            Execute(MakeSlip(split, "拆分制单成功", cans, "cboInStore", depot));
            // Splitting one case into 12 cans takes the cases from 5 to 4 and the cans from 0 to
            // 12.
            Assert.Equal(new[] { 4m, 12m }, new[] { Shown(depot, "7101"), Shown(depot, "7102") });

            var bind = new RetailShop.ProductDepot.FrmProductBind();
            bind.Show();
            Select(Ctl<ComboBox>(bind, "cboOutStore"), depot);
            pick(bind, "7101");
            Execute(MakeSlip(bind, "捆绑制单成功", half, "cboInStore", depot));
            // Bundling 6 cans into one case brings the cases back to 5 and leaves 6 cans.
            Assert.Equal(new[] { 5m, 6m }, new[] { Shown(depot, "7101"), Shown(depot, "7102") });

            // A bundle into a product with no stock row in the depot yet creates its row there.
            bind = new RetailShop.ProductDepot.FrmProductBind();
            bind.Show();
            Select(Ctl<ComboBox>(bind, "cboOutStore"), depot);
            pick(bind, "7103");
            string code = MakeSlip(bind, "捆绑制单成功", half, "cboInStore", depot);
            Entity.ProductTransferBillInfo bill = new ProductTransferBill().GetItemByBillCode(code);
            // The slip records the target product as ItemID and names it in its remark.
            Assert.Equal(new[] { gift, "捆绑成【礼盒可乐】" }, new[] { bill.ItemID, bill.Remark });
            Execute(code);
            // The remaining 6 cans go into one gift box, so the cans read 0 and the new gift row
            // reads 1.
            Assert.Equal(new[] { 5m, 0m, 1m }, new[] { Shown(depot, "7101"), Shown(depot, "7102"), Shown(depot, "7103") });
            // The gift product's new balance row must carry both its product and its depot.
            Assert.Equal(0L, Scalar("select count(*) from FZ_ProductBalance where ProductID is null or DepotID is null"));
        }

        [Fact]
        public void CommissionRulesAreAddedOncePerGradePairChangedAndDeleted()
        {
            string mg = Gid(), sg = Gid();
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values({0},'钻石卡',{1})", mg, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'收银员',{1})", sg, ShopDb.Account);
            Action<Form> pair = d => { Select(Ctl<ComboBox>(d, "cboMemberGrade"), mg); Select(Ctl<ComboBox>(d, "cboStaffGrade"), sg); };
            // When the dialog is still open after saving (DialogResult None), for example after a
            // refusal, it is cancelled so the dialog closes. The first lambda parameter is not
            // used.
            Func<Form, string, string, Action<Form>> fill = (d0, box, v) => d => { pair(d); Ctl<TextBox>(d, box).Text = v; Click(d, "btnSave"); if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel; };
            using (var f = new RetailShop.DeductConfig.FrmMemberStoreDeduct())
            {
                f.Show();
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAddDeduct"), fill(f, "txtStoreDeduct", "0.05")));
                // A second rule for the same member and staff grade pair is refused.
                Assert.Contains("相应的会员等级和员工等级的设置已经存在！", Modal(() => Click(f, "btnAddDeduct"), fill(f, "txtStoreDeduct", "0.08")));
                Entity.MemberStoreDeductInfo rule = new MemberStoreDeduct().GetList().Single(r => r.MemberGradeID == mg);
                DataGridView grid = Ctl<DataGridView>(f, "dgvDeductList");
                // Modify and delete act on the current cell's row, so the cell is set on the
                // rule's row before each of them.
                grid.CurrentCell = Row(grid, "GID", rule.GID).Cells["GID"];
                Modal(() => Click(f, "btnModifyDeduct"), fill(f, "txtStoreDeduct", "0.06"));
                Assert.Equal(0.06m, new MemberStoreDeduct().GetItem(rule.GID).StoreDeduct);
                grid.CurrentCell = Row(grid, "GID", rule.GID).Cells["GID"];
                Assert.Contains("删除成功", Modal(() => Click(f, "btnDeleteDeduct")));
                Assert.DoesNotContain(new MemberStoreDeduct().GetList(), r => r.GID == rule.GID);
            }
            using (var f = new RetailShop.DeductConfig.FrmMemberOpenDeduct())
            {
                f.Show();
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAddDeduct"), fill(f, "txtCardFeeDeduct", "0.1")));
                Assert.Equal(0.1m, new MemberOpenDeduct().GetList().Single(r => r.MemberGradeID == mg).CardFeeDeduct);
            }
        }

        [Fact]
        public void EachExecutedSlipMovesTheStockTheQueryShows()
        {
            string a = Gid(), b = Gid(), type = Gid(), p = Gid(), provider = Gid(), grade = Gid();
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'一号库',0,{1})", a, ShopDb.Account);
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'二号库',0,{1})", b, ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},'零食',{1})", type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7001','薯片','SP',{1},'包',1,{2})", p, type, ShopDb.Account);
            Sql("insert into FZ_ProductProvider(GID,ProviderName,AccountID) values({0},'食品厂',{1})", provider, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'库管',{1})", grade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},'王五',{1},{2})", Gid(), grade, ShopDb.Account);
            // Every line costs 2 per unit, so its total is 2 × n.
            Func<decimal, object[]> line = n => new object[] { p, "7001", 0m, "薯片", "包", "", "", 2m, n, 2m * n };

            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductIn(), "入库制单成功", line(20), "cboProvider", provider, "cboInStore", a));
            Assert.Equal(20m, Shown(a, "7001"));
            // The return and the use take 2 and then 3, leaving 20 − 2 − 3 = 15 in depot a.
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductBack(), "退库制单成功", line(2), "cboProvider", provider, "cboOutStore", a));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductUse(), "领用制单成功", line(3), "cboOutStore", a));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductAlloc(), "调拔制单成功", line(5), "cboOutStore", a, "cboInStore", b));
            // The transfer moves 5 to depot b, leaving 10 in a and 5 in b.
            Assert.Equal(new[] { 10m, 5m }, new[] { Shown(a, "7001"), Shown(b, "7001") });
            using (var r = new RetailShop.ProductDepot.Report.FrmProductAllocReport())
            {
                r.Show();
                Click(r, "btnSearch");
                // The transfer report values those 5 units at 5 × 2 = 10.
                Assert.Equal(10m, Row(Ctl<DataGridView>(r, "dgvReport"), "vProductName", "薯片").Cells["TotalFee"].Value);
            }
            var loss = new RetailShop.ProductDepot.FrmProductLoss();
            loss.Show();
            // Setting the text chooses the loss type for the slip.
            Ctl<ComboBox>(loss, "cboType").Text = "产品报损";
            Execute(MakeSlip(loss, "损溢制单保存成功", line(1), "cboStore", a));
            Assert.Equal(9m, Shown(a, "7001"));
            // The stock-check line carries a book amount of 9 and a counted amount of 7, with a
            // difference of 2; executing it sets the stock to the counted 7.
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductCheck(), "盘点制单完成", new object[] { p, "7001", "薯片", "包", "", "", 9m, 7m, 2m, 0m }, "cboStore", a));
            Assert.Equal(7m, Shown(a, "7001"));
        }
    }
}
