using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using RetailShop.ParaConfig;
using Xunit;

namespace RetailShop.Tests
{
    // The parameter forms opened the way their callers open them, on a fresh shop database: the
    // caller's button shows the dialog, the dialog is filled and confirmed, the record is read back.
    [Collection("Database")]
    public class ConfigFormsTests : IDisposable
    {
        private readonly string dbFile = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N") + ".db3");

        public ConfigFormsTests()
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
            // The settings file sits beside the program; the test host runs from elsewhere.
            typeof(Config).GetField("ConfigPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "004_RetailShop", "config.xml"));
            typeof(BaseProcess).GetField("DbConnectString", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "Data Source=" + dbFile);
            UseShop();
        }

        // Kept apart so that BaseProcess is first initialised after the settings path is set.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UseShop()
        {
            BaseProcess.SoftAccountID = 1;
            BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = 1, IsFlagShip = 1 };
            BaseForm.GBL_OperatorName = "admin";
            BaseForm.GBL_OperatorPowerAll = null;
            BaseForm.GBL_OperatorPower = null;
        }

        public void Dispose()
        {
            BaseForm.GBL_OperatorPowerAll = null;
            BaseForm.GBL_OperatorPower = null;
            File.Delete(dbFile);
        }

        private static void Sql(string sql, params object[] args)
        {
            BaseProcess.GetDbUtility().ExecuteNonQuery(sql, args);
        }

        private static T Ctl<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        private static void Set(Control f, string name, string text)
        {
            Ctl<Control>(f, name).Text = text;
        }

        private static void Click(Control f, string name)
        {
            Ctl<Button>(f, name).PerformClick();
        }

        private static void Select(Control f, string grid, int row)
        {
            DataGridView dgv = Ctl<DataGridView>(f, grid);
            dgv.ClearSelection();
            dgv.Rows[row].Selected = true;
        }

        private static T Open<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Runs act; each modal window it opens goes to the next handler in turn, message boxes are
        // answered OK and their texts returned; a window left open past 30 s is cancelled.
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
                        // Run after this tick returns, so message boxes the handler raises are answered.
                        Action<Form> handler = queue.Dequeue();
                        f.BeginInvoke(new Action(() => handler(f)));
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

        private static Action<Form> Fill(string box, string text)
        {
            return f => { Set(f, box, text); Save(f); };
        }

        // Confirms a dialog; one that refuses the input and stays open is then cancelled.
        private static void Save(Form f)
        {
            Click(f, "btnSave");
            if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void StaffGradeListAddsAndRenamesGradesThroughTheGradeDialog()
        {
            using (var list = Open(new FrmStaffGradeList()))
            {
                Assert.Contains("请填写等级名称", Modal(() => Click(list, "btnStaffTypeAdd"), Fill("txtGradeName", " ")));
                Assert.Empty(new StaffGrade().GetList());
                Modal(() => Click(list, "btnStaffTypeAdd"), Fill("txtGradeName", "技师"));
                Assert.Equal("技师", new StaffGrade().GetList().Single().GradeName);

                Select(list, "dgvStaffGradeList", 0);
                Modal(() => Click(list, "btnStaffTypeModify"), f =>
                {
                    Assert.Equal("技师", Ctl<Control>(f, "txtGradeName").Text);
                    Fill("txtGradeName", "高级技师")(f);
                });
                Assert.Equal("高级技师", new StaffGrade().GetList().Single().GradeName);
            }
        }

        [Fact]
        public void TypeListsAddTypesThroughTheirDialogs()
        {
            using (var f = Open(new FrmProductTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "饮料"));
            using (var f = Open(new FrmProjectTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "洗浴"));
            using (var f = Open(new FrmBrandTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "男宾"));
            Assert.Equal("饮料", new ProductType().GetList().Single().TypeName);
            Assert.Equal("洗浴", new ProjectType().GetList().Single().TypeName);
            Assert.Equal("男宾", new BrandType().GetList().Single().TypeName);
        }

        [Fact]
        public void DiscountListsSaveOneRatePerMemberGrade()
        {
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values('G1','金卡',1)");
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values('T1','饮料',1)");
            Sql("insert into FZ_Product(GID,ProductName,TypeID,AccountID) values('P1','矿泉水','T1',1)");
            Sql("insert into FZ_ProjectType(GID,TypeName,AccountID) values('T2','洗浴',1)");
            Sql("insert into FZ_Project(GID,ProjectName,TypeID,AccountID) values('J1','足浴','T2',1)");

            ProductInfo pi = new Product().GetItem("P1");
            using (var f = Open(new RetailShop.SellProduct.FrmProductDiscountList(pi)))
            {
                Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "0.8"));
                Assert.Contains("该会员等级的单项打折已经存在！", Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "0.5")));
            }
            ProductDiscountInfo pd = new ProductDiscount().GetList("P1").Single();
            Assert.Equal(0.8m, pd.Scale);
            Assert.Equal("G1", pd.GradeID);

            ProjectInfo ji = new Project().GetItem("J1");
            using (var f = Open(new FrmProjectDiscountList(ji)))
            {
                Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "25"));
                Select(f, "dgvDiscountList", 0);
                Modal(() => Click(f, "btnDiscountModify"), Fill("txtScale", "0.9"));
            }
            Assert.Equal(0.9m, new ProjectDiscount().GetList("J1").Single().Scale);
        }

        [Fact]
        public void StaffWageListSetsTheBaseWage()
        {
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values('SG','技师',1)");
            Sql("insert into FZ_Staff(GID,StaffName,StaffCode,GradeID,AccountID) values('S1','张三','01','SG',1)");
            using (var f = Open(new RetailShop.DeductConfig.FrmStaffWageList()))
            {
                Select(f, "dgvWageList", 0);
                Modal(() => Click(f, "btnSetWage"), Fill("txtWage", "3000"));
            }
            Assert.Equal(3000m, new Staff().GetItem("S1").Wage);
        }

        [Fact]
        public void MyPasswordChecksTheOldPasswordAndStoresTheNewOne()
        {
            Sql("insert into FZ_PowerGroup(GID,GroupName,AccountID) values('PG','管理员',1)");
            Sql("insert into FZ_Operator(GID,AccountName,AccountPass,GroupID,IsRoot,AccountID) values('O1','admin',{0},'PG',1,1)", Utils.MD5("123456"));
            BaseForm.GBL_OperatorID = "O1";
            using (var f = Open(new FrmMyPassword()))
            {
                Set(f, "txtOldPass", "654321");
                Set(f, "txtNewPass", "abcdef");
                Set(f, "txtNewPassRe", "abcdef");
                Assert.Contains("原密码不正确！", Modal(() => Click(f, "btnSave")));
                Set(f, "txtOldPass", "123456");
                Set(f, "txtNewPassRe", "abcdeg");
                Assert.Contains("两次输入密码不相同！", Modal(() => Click(f, "btnSave")));
                Assert.Equal(Utils.MD5("123456"), new Operator().GetItem("O1").AccountPass);
                Set(f, "txtNewPassRe", "abcdef");
                Assert.Contains("密码修改成功！", Modal(() => Click(f, "btnSave")));
            }
            Assert.Equal(Utils.MD5("abcdef"), new Operator().GetItem("O1").AccountPass);
        }

        [Fact]
        public void CardListAddsACardDeletesItAndShowsTheImportExample()
        {
            using (var f = Open(new FrmCardList()))
            {
                Modal(() => Click(f, "btnAdd"), d =>
                {
                    Set(d, "txtCardNumber", "80000001");
                    Set(d, "txtCardID", "12345");
                    Save(d);
                });
                MemberCardInfo card = new MemberCard().Search("").Single();
                Assert.Equal("80000001", card.CardNumber);
                Assert.Equal(1, Ctl<DataGridView>(f, "dgvCardList").Rows.Count);

                Select(f, "dgvCardList", 0);
                Modal(() => Click(f, "btnDelete"));
                Assert.Empty(new MemberCard().Search(""));
                Assert.Equal(0, Ctl<DataGridView>(f, "dgvCardList").Rows.Count);

                int rows = -1;
                Modal(() => Click(f, "btnAddBatch"), import =>
                {
                    import.GetType().GetMethod("llblExample_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, new object[] { null, null });
                    import.DialogResult = DialogResult.Cancel;
                }, ex =>
                {
                    Assert.IsType<FrmCardInputExample>(ex);
                    rows = Ctl<DataGridView>(ex, "dgvExample").Rows.Count;
                    Click(ex, "btnClose");
                });
                Assert.Equal(4, rows);
            }
        }

        [Fact]
        public void ConfigHubAddsAndDeletesMemberGradesAndKeepsTheRootOperator()
        {
            Sql("insert into FZ_PowerGroup(GID,GroupName,AccountID) values('PG','管理员',1)");
            Sql("insert into FZ_Operator(GID,AccountName,GroupID,IsRoot,AccountID) values('O1','admin','PG',1,1)");
            using (var f = Open(new FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                tc.SelectedTab = tc.TabPages["tpMember"];
                Modal(() => Click(f, "btnMemberGradeAdd"), d =>
                {
                    Set(d, "txtGradeName", "银卡");
                    Set(d, "txtCardFee", "20");
                    Save(d);
                });
                Assert.Equal(20m, new MemberGrade().GetList().Single().CardFee);
                Assert.Equal(1, Ctl<DataGridView>(f, "dgvMemberGrade").Rows.Count);

                Select(f, "dgvMemberGrade", 0);
                Modal(() => Click(f, "btnDeleteMemberGrade"));
                Assert.Empty(new MemberGrade().GetList());

                tc.SelectedTab = tc.TabPages["tpManger"];
                Select(f, "dgvOperator", 0);
                Assert.Contains("不允许删除超级管理员！", Modal(() => Click(f, "btnOperatorDelete")));
                Assert.Single(new Operator().GetList());
            }
        }

        [Fact]
        public void ConfigHubAppliesTheOperatorsRightsToTabsAndButtons()
        {
            Func<string, string, int, int, PowerItemInfo> item = (code, parent, type, action) =>
                new PowerItemInfo { GID = code, ModuleCode = code, ParentCode = parent, ModuleType = type, NonPowerAction = action, NonPowerRelative = "" };
            PowerItemInfo tpBrand = item("tpBrand", "FrmConfig", 0, 3);
            BaseForm.GBL_OperatorPowerAll = new[] { tpBrand, item("btnBrandAdd", "tpBrand", 1, 1), item("tpRunning", "FrmConfig", 0, 3) };
            BaseForm.GBL_OperatorPower = new[] { tpBrand };
            BaseForm.GBL_OperatorName = "clerk";
            using (var f = Open(new FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                Assert.Contains(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpBrand");
                Assert.DoesNotContain(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpRunning");
                Assert.False(Ctl<Button>(f, "btnBrandAdd").Enabled);
                Assert.True(Ctl<Button>(f, "btnBrandModify").Enabled);
            }
        }
    }
}
