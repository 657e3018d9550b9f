using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataProcess;
using Xunit;

namespace RetailShop.Tests
{
    // The stock, wage and finance jobs run through their own forms on the shared shop database:
    // each slip is made in its form, audited and executed in the review form, and its stock read
    // back in the stock query.
    [Collection("ShopDb")]
    public class StockWageJobsTests
    {
        public StockWageJobsTests()
        {
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
        }

        private static void Sql(string sql, params object[] args)
        {
            BaseProcess.GetDbUtility().ExecuteNonQuery(sql, args);
        }

        private static object Scalar(string sql, params object[] args)
        {
            return BaseProcess.GetDbUtility().ExecuteScalar(sql, args);
        }

        private static T Ctl<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        private static void Click(Control f, string name)
        {
            Ctl<Button>(f, name).PerformClick();
        }

        private static void Select(ComboBox box, string gid)
        {
            box.SelectedItem = box.Items.Cast<object>().First(i => (string)i.GetType().GetProperty("GID").GetValue(i, null) == gid);
        }

        private static DataGridViewRow Row(DataGridView grid, string column, object value)
        {
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells[column].Value, value));
        }

        // Runs act; each modal window it opens goes to the next handler in turn, message boxes
        // (confirmations too) are answered OK and their texts returned.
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

        private static string Gid() { return FuncUtility.Utils.GID; }

        // Fills a slip form's header, saves it empty (refused), adds the line and saves it;
        // returns the slip's bill code.
        private static string MakeSlip(Form f, string ok, object[] line, params string[] combos)
        {
            f.Show();
            for (int i = 0; i < combos.Length; i += 2)
                Select(Ctl<ComboBox>(f, combos[i]), combos[i + 1]);
            Ctl<ComboBox>(f, "cboStaff").SelectedIndex = 1;
            string code = Ctl<TextBox>(f, "txtBillCode").Text;
            Assert.Contains("没有添加任何产品", Modal(() => Click(f, "btnSave")));
            Ctl<DataGridView>(f, "dgvItemList").Rows.Add(line);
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
                Click(q, "btnStartSearc");
                DataGridView grid = Ctl<DataGridView>(q, "dgvBillList");
                Func<DataGridViewRow> row = () => Row(grid, "BillCode", code);
                grid.CurrentCell = row().Cells["BillCode"];
                Assert.Contains("单据未审核，不能允许执行库存变更", Modal(() => Click(q, "btnExecuteBill")));
                Assert.Contains("审核成功", Modal(() => Click(q, "btnCheckBill")));
                grid.CurrentCell = row().Cells["BillCode"];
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
                return r == null ? 0 : Convert.ToDecimal(r.Cells["Balance"].Value);
            }
        }

        [Fact]
        public void PayrollSlipTakesTheCommissionAndIsAuditedThenPaid()
        {
            string grade = Gid(), staff = Gid();
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'导购',{1})", grade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,Wage,AccountID) values({0},'赵六',{1},2500,{2})", staff, grade, ShopDb.Account);
            Assert.True(new StaffDeduct().Add(ShopDb.Blank(new Entity.StaffDeductInfo { GID = Gid(), BillCode = "KD-W1", StaffID = staff, StaffName = "赵六", TotalPerforAmt = 300, CashPerforAmt = 300, DeductScale = 0.1m, DeductAmt = 30, CreateTime = DateTime.Now })));
            using (var list = new RetailShop.DeductConfig.FrmStaffDeductList())
            {
                list.Show();
                Ctl<DateTimePicker>(list, "dtpEndTime").Value = DateTime.Now.AddDays(1);
                Click(list, "btnSearch");
                Assert.Equal(30m, Convert.ToDecimal(Row(Ctl<DataGridView>(list, "dgvDeductList"), "BillCode", "KD-W1").Cells["DeductAmt"].Value));
            }
            using (var sum = new RetailShop.DeductConfig.FrmStaffDeductSum())
            {
                sum.Show();
                Select(Ctl<ComboBox>(sum, "cboStaff"), staff);
                Ctl<DateTimePicker>(sum, "dtpEndTime").Value = DateTime.Now.AddDays(1);
                Click(sum, "btnSearch");
                DataGridViewRow r = Ctl<DataGridView>(sum, "dgvDeductList").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(30m, Convert.ToDecimal(r.Cells[5].Value));
            }
            using (var f = new RetailShop.DeductConfig.FrmStaffPayroll())
            {
                f.Show();
                string basic = null, deduct = null;
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAdd"), d =>
                {
                    Ctl<DateTimePicker>(d, "dtpStartTime").Value = DateTime.Today.AddDays(-1);
                    Ctl<DateTimePicker>(d, "dtpEndTime").Value = DateTime.Today.AddDays(1);
                    Select(Ctl<ComboBox>(d, "cboStaff"), staff);
                    basic = Ctl<TextBox>(d, "txtBasicWage").Text;
                    deduct = Ctl<TextBox>(d, "txtDeductAmt").Text;
                    Click(d, "btnSave");
                }));
                Assert.Equal(new[] { 2500m, 30m }, new[] { decimal.Parse(basic), decimal.Parse(deduct) });
                Ctl<DateTimePicker>(f, "dtpEndTime").Value = DateTime.Now.AddDays(2);
                Click(f, "btnSearch");
                DataGridView grid = Ctl<DataGridView>(f, "dgvPayrollList");
                StaffPayrollInfoRow(grid, staff).Selected = true;
                Assert.Contains("审核成功", Modal(() => Click(f, "btnCheck")));
                StaffPayrollInfoRow(grid, staff).Selected = true;
                Assert.Contains("领取工资成功", Modal(() => Click(f, "btnGetPayroll")));
            }
            Entity.StaffPayrollInfo slip = new StaffPayroll().GetItem((string)Scalar("select GID from FZ_StaffPayroll where StaffID={0}", staff));
            Assert.Equal(new[] { 1, 1 }, new[] { slip.IsCheck, slip.IsGet });
            Assert.Equal(2530m, slip.ShouldTransmit);
        }

        private static DataGridViewRow StaffPayrollInfoRow(DataGridView grid, string staff)
        {
            grid.ClearSelection();
            return grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => staff.Equals(c.Value)) || Equals(r.Cells["StaffName"].Value, "赵六"));
        }

        [Fact]
        public void SplitAndBundleSlipsMoveBothProductsOnceExecuted()
        {
            string a = Gid(), type = Gid(), grade = Gid(), box = Gid(), can = Gid();
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},'三号库',0,{1})", a, ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values({0},'饮品',{1})", type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7101','整箱可乐','ZXKL',{1},'箱',1,{2})", box, type, ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},'7102','罐装可乐','GZKL',{1},'罐',1,{2})", can, type, ShopDb.Account);
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values({0},{1},{2},5,24,{3})", Gid(), box, a, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'理货',{1})", grade, ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,GradeID,AccountID) values({0},'孙七',{1},{2})", Gid(), grade, ShopDb.Account);
            Action<Form, string> pick = (f, code) => Modal(() => Click(f, "btnSelectProduct"), d =>
            {
                DataGridView grid = Ctl<DataGridView>(d, "dgvProductList");
                grid.CurrentCell = Row(grid, "ProductCode", code).Cells["ProductCode"];
                Ctl<TextBox>(d, "txtAmt").Text = "1";
                Click(d, "btnConfirm");
            });
            object[] cans = { can, "7102", 0m, "罐装可乐", "罐", "", "", 2m, 12m, 24m };

            var split = new RetailShop.ProductDepot.FrmProductSplit();
            split.Show();
            Select(Ctl<ComboBox>(split, "cboOutStore"), a);
            pick(split, "7101");
            Execute(MakeSlip(split, "拆分制单成功", cans, "cboInStore", a));
            Assert.Equal(new[] { 4m, 12m }, new[] { Shown(a, "7101"), Shown(a, "7102") });

            var bind = new RetailShop.ProductDepot.FrmProductBind();
            bind.Show();
            Select(Ctl<ComboBox>(bind, "cboOutStore"), a);
            pick(bind, "7101");
            Execute(MakeSlip(bind, "捆绑制单成功", cans, "cboInStore", a));
            Assert.Equal(new[] { 5m, 0m }, new[] { Shown(a, "7101"), Shown(a, "7102") });
        }

        [Fact]
        public void CommissionRulesAreAddedOncePerGradePairChangedAndDeleted()
        {
            string mg = Gid(), sg = Gid();
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values({0},'钻石卡',{1})", mg, ShopDb.Account);
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values({0},'收银员',{1})", sg, ShopDb.Account);
            Action<Form> pair = d => { Select(Ctl<ComboBox>(d, "cboMemberGrade"), mg); Select(Ctl<ComboBox>(d, "cboStaffGrade"), sg); };
            Func<Form, string, string, Action<Form>> fill = (d0, box, v) => d => { pair(d); Ctl<TextBox>(d, box).Text = v; Click(d, "btnSave"); if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel; };
            using (var f = new RetailShop.DeductConfig.FrmMemberStoreDeduct())
            {
                f.Show();
                Assert.Contains("保存成功", Modal(() => Click(f, "btnAddDeduct"), fill(f, "txtStoreDeduct", "0.05")));
                Assert.Contains("相应的会员等级和员工等级的设置已经存在！", Modal(() => Click(f, "btnAddDeduct"), fill(f, "txtStoreDeduct", "0.08")));
                Entity.MemberStoreDeductInfo rule = new MemberStoreDeduct().GetList().Single(r => r.MemberGradeID == mg);
                DataGridView grid = Ctl<DataGridView>(f, "dgvDeductList");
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
            Func<decimal, object[]> line = n => new object[] { p, "7001", 0m, "薯片", "包", "", "", 2m, n, 2m * n };

            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductIn(), "入库制单成功", line(20), "cboProvider", provider, "cboInStore", a));
            Assert.Equal(20m, Shown(a, "7001"));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductBack(), "退库制单成功", line(2), "cboProvider", provider, "cboOutStore", a));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductUse(), "领用制单成功", line(3), "cboOutStore", a));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductAlloc(), "调拔制单成功", line(5), "cboOutStore", a, "cboInStore", b));
            Assert.Equal(new[] { 10m, 5m }, new[] { Shown(a, "7001"), Shown(b, "7001") });
            var loss = new RetailShop.ProductDepot.FrmProductLoss();
            loss.Show();
            Ctl<ComboBox>(loss, "cboType").Text = "产品报损";
            Execute(MakeSlip(loss, "损溢制单保存成功", line(1), "cboStore", a));
            Assert.Equal(9m, Shown(a, "7001"));
            Execute(MakeSlip(new RetailShop.ProductDepot.FrmProductCheck(), "盘点制单完成", new object[] { p, "7001", "薯片", "包", "", "", 9m, 7m, 2m, 0m }, "cboStore", a));
            Assert.Equal(7m, Shown(a, "7001"));
        }
    }
}
