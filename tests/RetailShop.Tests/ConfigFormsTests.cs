/*
 * Tests the parameter and list forms by opening them non-modally, finding controls by name and
 * answering the dialogs and message boxes they raise. Modal runs a timer-driven pump that hands
 * each new modal window to the next queued handler, answers message boxes and collects their
 * texts, so a test can assert on the messages a form showed. Records are seeded with raw SQL and
 * read back through the data classes. The constructor replaces the static BaseForm login fields
 * with the seeded shop, an admin operator and no rights lists, and Dispose puts the saved values
 * back, because those statics are shared with other tests.
 */
using System;
using System.Collections.Generic;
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
    // The parameter forms opened the way their callers open them, on the seeded shop database: the
    // caller's button shows the dialog, the dialog is filled and confirmed, the record is read back.
    [Collection("ShopDb")]
    public class ConfigFormsTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is built so that Dispose can restore them; GBL_OperatorID is
        /// saved as well because the password test changes it.
        /// </summary>
        private readonly PublicEntity.SoftAccountInfo account = BaseForm.GBL_SoftAccount;
        private readonly string operatorName = BaseForm.GBL_OperatorName, operatorID = BaseForm.GBL_OperatorID;

        public ConfigFormsTests()
        {
            // Rows the forms write carry ShopDb.Account as their shop ID.
            BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, IsFlagShip = 1 };
            BaseForm.GBL_OperatorName = "admin";
            // Null rights lists here; the rights test sets its own lists.
            BaseForm.GBL_OperatorPowerAll = null;
            BaseForm.GBL_OperatorPower = null;
        }

        public void Dispose()
        {
            BaseForm.GBL_SoftAccount = account;
            BaseForm.GBL_OperatorName = operatorName;
            BaseForm.GBL_OperatorID = operatorID;
            // The rights lists are reset to null rather than to saved values.
            BaseForm.GBL_OperatorPowerAll = null;
            BaseForm.GBL_OperatorPower = null;
        }

        internal static void Sql(string sql, params object[] args)
        {
            BaseProcess.GetDbUtility().ExecuteNonQuery(sql, args);
        }

        internal static object Scalar(string sql, params object[] args)
        {
            return BaseProcess.GetDbUtility().ExecuteScalar(sql, args);
        }

        internal static T Ctl<T>(Control f, string name) where T : Control
        {
            // Find searches nested controls as well. Single throws if the name is missing or
            // appears more than once, so a renamed control fails the test at lookup.
            return (T)f.Controls.Find(name, true).Single();
        }

        internal static void Set(Control f, string name, string text)
        {
            // Sets Text through the base Control, which serves text boxes and combo boxes alike.
            Ctl<Control>(f, name).Text = text;
        }

        internal static void Click(Control f, string name)
        {
            Ctl<Button>(f, name).PerformClick();
        }

        // Selects the grid row of a record, as the user does before a modify or delete.
        internal static void Select(Control f, string grid, string key)
        {
            // Clearing first leaves exactly one row selected, the way a user's click does.
            DataGridView dgv = Ctl<DataGridView>(f, grid);
            dgv.ClearSelection();
            // string.Equals(object) matches only a cell whose value is a string with the same
            // content. Single throws unless exactly one row has such a cell, which may be a GID
            // column the user never sees.
            dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => key.Equals(c.Value))).Selected = true;
        }

        internal static bool Shows(Control f, string grid, string text)
        {
            // Like Select, but only reports whether any row has a cell equal to the text.
            return Ctl<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => text.Equals(c.Value)));
        }

        internal static T Open<T>(T f) where T : Form
        {
            // The form is shown non-modally and DoEvents lets its Load handling run, so its grids
            // are filled before the test reads them. The Modal pump skips it because it is not
            // modal.
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Runs act; each modal window it opens goes to the next handler in turn (null: left to close
        // itself), message boxes are answered OK and their texts returned; a window left open past
        // 30 s is cancelled. A handler that throws cancels its window and its exception is rethrown
        // once act returns.
        internal static List<string> Modal(Action act, params Action<Form>[] dialogs)
        {
            // texts collects message-box texts, queue holds the handlers in order, and seen makes
            // sure each window is dispatched only once.
            var texts = new List<string>();
            var queue = new Queue<Action<Form>>(dialogs);
            var seen = new HashSet<Form>();
            Exception error = null;
            DateTime until = DateTime.Now.AddSeconds(30);
            // A WinForms timer ticks on the UI thread. It keeps ticking inside the nested message
            // loop that ShowDialog runs in act, so open dialogs can be reached from there.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because handlers close or open forms while the loop
                // runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible) continue;
                    // After the deadline, every modal window is cancelled on each tick, including
                    // windows already dispatched.
                    if (DateTime.Now > until) { f.DialogResult = DialogResult.Cancel; continue; }
                    if (!seen.Add(f)) continue;
                    // A window whose type has a private instance field named msgbox_text is
                    // treated as a message box: its text is recorded and it is closed with OK.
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
                        // A null entry uses up its turn and leaves the window to close itself or
                        // wait for the deadline. Windows that arrive after the queue is empty are
                        // cancelled at once.
                        if (handler != null) f.BeginInvoke(new Action(() =>
                        {
                            // BeginInvoke drops what its delegate throws, so it is kept here.
                            try { handler(f); }
                            catch (Exception ex) { error = error ?? ex; f.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                    else
                        f.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // act runs on the calling thread; finally stops the timer even if act throws.
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            // ExceptionDispatchInfo rethrows the handler's exception with its original stack
            // trace.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            return texts;
        }

        internal static Action<Form> Fill(string box, string text)
        {
            // Builds a queue entry: for example, Fill("txtGradeName", " ") types a blank name and
            // then confirms.
            return f => { Set(f, box, text); Save(f); };
        }

        // Confirms a dialog; one that refuses the input and stays open is then cancelled.
        internal static void Save(Form f)
        {
            Click(f, "btnSave");
            // A dialog that rejects the input shows a message box and keeps DialogResult at None.
            // Setting Cancel closes it so that ShowDialog in act returns.
            if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
        }

        [Fact]
        public void StaffGradeListAddsAndRenamesGradesThroughTheGradeDialog()
        {
            int before = new StaffGrade().GetList().Length;
            using (var list = Open(new FrmStaffGradeList()))
            {
                // A blank name is refused with a message, Save cancels the dialog, and the count
                // stays as it was before.
                Assert.Contains("请填写等级名称", Modal(() => Click(list, "btnStaffTypeAdd"), Fill("txtGradeName", " ")));
                Assert.Equal(before, new StaffGrade().GetList().Length);
                Modal(() => Click(list, "btnStaffTypeAdd"), Fill("txtGradeName", "美发师"));
                StaffGradeInfo g = new StaffGrade().GetList().Single(x => x.GradeName == "美发师");

                Select(list, "dgvStaffGradeList", g.GID);
                Modal(() => Click(list, "btnStaffTypeModify"), f =>
                {
                    // The modify dialog must open with the selected grade's current name already
                    // filled in.
                    Assert.Equal("美发师", Ctl<Control>(f, "txtGradeName").Text);
                    Fill("txtGradeName", "高级美发师")(f);
                });
                Assert.Equal("高级美发师", new StaffGrade().GetItem(g.GID).GradeName);
                // The list grid must be refreshed after the dialog closes.
                Assert.True(Shows(list, "dgvStaffGradeList", "高级美发师"));
            }
        }

        [Fact]
        public void TypeListsAddTypesThroughTheirDialogs()
        {
            // Each list's add button opens its type dialog; the Single checks below expect exactly
            // one type of each name.
            using (var f = Open(new FrmProductTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "饮料类"));
            using (var f = Open(new FrmProjectTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "洗浴类"));
            using (var f = Open(new FrmBrandTypeList()))
                Modal(() => Click(f, "btnTypeAdd"), Fill("txtTypeName", "男宾牌"));
            Assert.Single(new ProductType().GetList(), t => t.TypeName == "饮料类");
            Assert.Single(new ProjectType().GetList(), t => t.TypeName == "洗浴类");
            Assert.Single(new BrandType().GetList(), t => t.TypeName == "男宾牌");
        }

        [Fact]
        public void RunningTypeListKeepsATypeThatHasEntries()
        {
            // A running type with one entry that refers to it, so the delete must be refused and
            // the type must survive.
            Sql("insert into FZ_RunningType(GID,TypeName,AccountID) values('CFG-RT','男宾',{0})", ShopDb.Account);
            Sql("insert into FZ_Running(GID,RunningCode,TypeID,AccountID) values('CFG-R1','A01','CFG-RT',{0})", ShopDb.Account);
            using (var f = Open(new FrmRunningTypeList()))
            {
                Select(f, "dgvRunningTypeList", "CFG-RT");
                Assert.Contains("当前类型下有手牌，不能删除！", Modal(() => Click(f, "btnTypeDelete")));
            }
            Assert.Equal("男宾", new RunningType().GetItem("CFG-RT").TypeName);
        }

        [Fact]
        public void DiscountListsSaveOneRatePerMemberGrade()
        {
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values('CFG-G1','金卡',{0})", ShopDb.Account);
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values('CFG-T1','饮料',{0})", ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductName,TypeID,AccountID) values('CFG-P1','矿泉水','CFG-T1',{0})", ShopDb.Account);
            Sql("insert into FZ_ProjectType(GID,TypeName,AccountID) values('CFG-T2','洗浴',{0})", ShopDb.Account);
            Sql("insert into FZ_Project(GID,ProjectName,TypeID,AccountID) values('CFG-J1','足浴','CFG-T2',{0})", ShopDb.Account);

            using (var f = Open(new RetailShop.SellProduct.FrmProductDiscountList(new Product().GetItem("CFG-P1"))))
            {
                Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "0.8"));
                // The second add for the same grade is refused with a message, so the stored rate
                // stays at the first value, 0.8.
                Assert.Contains("该会员等级的单项打折已经存在！", Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "0.5")));
            }
            Assert.Equal(0.8m, new ProductDiscount().GetList("CFG-P1").Single().Scale);

            using (var f = Open(new FrmProjectDiscountList(new Project().GetItem("CFG-J1"))))
            {
                Modal(() => Click(f, "btnDiscountAdd"), Fill("txtScale", "25"));
                // The project's one discount row is selected by its GID; after the modify, the
                // stored rate must be 0.9.
                Select(f, "dgvDiscountList", new ProjectDiscount().GetList("CFG-J1").Single().GID);
                Modal(() => Click(f, "btnDiscountModify"), Fill("txtScale", "0.9"));
            }
            Assert.Equal(0.9m, new ProjectDiscount().GetList("CFG-J1").Single().Scale);
        }

        [Fact]
        public void StaffWageListSetsTheBaseWage()
        {
            Sql("insert into FZ_StaffGrade(GID,GradeName,AccountID) values('CFG-SG','技师',{0})", ShopDb.Account);
            Sql("insert into FZ_Staff(GID,StaffName,StaffCode,GradeID,AccountID) values('CFG-S1','张三','C01','CFG-SG',{0})", ShopDb.Account);
            using (var f = Open(new RetailShop.DeductConfig.FrmStaffWageList()))
            {
                // The staff row is selected by its GID before the wage button is clicked.
                Select(f, "dgvWageList", "CFG-S1");
                Modal(() => Click(f, "btnSetWage"), Fill("txtWage", "3000"));
            }
            Assert.Equal(3000m, new Staff().GetItem("CFG-S1").Wage);
        }

        [Fact]
        public void MyPasswordChecksTheOldPasswordAndStoresTheNewOne()
        {
            Sql("insert into FZ_PowerGroup(GID,GroupName,AccountID) values('CFG-PG','收银',{0})", ShopDb.Account);
            // The stored password is the MD5 of 123456, and the form must compare against that
            // hash.
            Sql("insert into FZ_Operator(GID,AccountName,AccountPass,GroupID,AccountID) values('CFG-O1','cashier',{0},'CFG-PG',{1})", Utils.MD5("123456"), ShopDb.Account);
            // FrmMyPassword acts on this operator ID; Dispose restores the previous one.
            BaseForm.GBL_OperatorID = "CFG-O1";
            using (var f = Open(new FrmMyPassword()))
            {
                // The same form stays open across three saves, so only the boxes changed between
                // attempts differ. The tries are a wrong old password, then a mismatched repeat of
                // the new one, and finally the correct input.
                Set(f, "txtOldPass", "654321");
                Set(f, "txtNewPass", "abcdef");
                Set(f, "txtNewPassRe", "abcdef");
                Assert.Contains("原密码不正确！", Modal(() => Click(f, "btnSave")));
                Set(f, "txtOldPass", "123456");
                Set(f, "txtNewPassRe", "abcdeg");
                Assert.Contains("两次输入密码不相同！", Modal(() => Click(f, "btnSave")));
                // After the two refused saves, the stored hash must still be the old one.
                Assert.Equal(Utils.MD5("123456"), new Operator().GetItem("CFG-O1").AccountPass);
                Set(f, "txtNewPassRe", "abcdef");
                Assert.Contains("密码修改成功！", Modal(() => Click(f, "btnSave")));
            }
            Assert.Equal(Utils.MD5("abcdef"), new Operator().GetItem("CFG-O1").AccountPass);
        }

        [Fact]
        public void CardListAddsACardDeletesItAndShowsTheImportExample()
        {
            using (var f = Open(new FrmCardList()))
            {
                Modal(() => Click(f, "btnAdd"), d =>
                {
                    Set(d, "txtCardNumber", "89990001");
                    Set(d, "txtCardID", "8999000123");
                    Save(d);
                });
                MemberCardInfo card = new MemberCard().GetItemByCardNumber("89990001");
                Assert.Equal("8999000123", card.CardCode);
                Assert.True(Shows(f, "dgvCardList", "89990001"));

                // The new card is selected by its GID, then deleted, and must be gone from both
                // the database and the grid.
                Select(f, "dgvCardList", card.GID);
                Modal(() => Click(f, "btnDelete"));
                Assert.Empty(new MemberCard().Search("89990001"));
                Assert.False(Shows(f, "dgvCardList", "89990001"));

                int rows = -1;
                // The import dialog's handler calls its private example-link handler through
                // reflection. That opens the example window as a modal dialog, which the pump
                // gives to the second handler, and the import dialog is then cancelled.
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
        public void CardImportTakesAnotherFileAfterAnUnreadableOne()
        {
            List<string> texts = null;
            using (var f = Open(new FrmCardList()))
                texts = Modal(() => Click(f, "btnAddBatch"), import =>
                {
                    // Setting a file name that does not exist must throw out of the form's text
                    // handling. Picking another file through btnSelectFile is then tried in the
                    // same dialog.
                    Assert.ThrowsAny<Exception>(() => Set(import, "txtCardFile", "missing-cards.xls"));
                    Click(import, "btnSelectFile");
                    import.DialogResult = DialogResult.Cancel;
                });
            // The message saying the card file is being read must not have been shown.
            Assert.DoesNotContain("正在读取卡库文件，请稍等...", texts);
        }

        // Picks a member grade in a dialog's grade box.
        static void Grade(Control d, string box, string gid)
        {
            ComboBox cbo = Ctl<ComboBox>(d, box);
            // The combo's items are MemberGradeInfo objects; Single throws if no item has the
            // given GID.
            cbo.SelectedItem = cbo.Items.Cast<MemberGradeInfo>().Single(g => g.GID == gid);
        }

        [Fact]
        public void ScoreRuleKeepsAllProductsCheckedAfterAProductType()
        {
            Sql("insert into FZ_ProductType(GID,TypeName,AccountID) values('CFG-PT','坚果',{0})", ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductName,TypeID,AccountID) values('CFG-PP','腰果','CFG-PT',{0})", ShopDb.Account);
            using (var f = Open(new RetailShop.PloyConfig.FrmPloyScoreList()))
                Modal(() => Click(f, "btnPloyAdd"), d =>
                {
                    // The first root node holds the product types. One type is checked and then
                    // the root, and the saved rule must keep only "all".
                    TreeNode all = Ctl<TreeView>(d, "tvProductProperty").Nodes[0];
                    all.Nodes.Cast<TreeNode>().Single(n => n.Text == "坚果").Checked = true;
                    all.Checked = true;
                    Set(d, "txtPloyName", "全场积分");
                    Ctl<CheckBox>(d, "chkTime9").Checked = true;
                    Save(d);
                });
            Assert.Equal(new[] { "all" }, new PloyScore().GetList().Where(p => p.PloyName == "全场积分").Select(p => p.ProductProperty));
        }

        [Fact]
        public void DepositRuleNeedsAnUpperBoundAboveTheLowerOne()
        {
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values('CFG-D1','储值卡',{0})", ShopDb.Account);
            using (var f = Open(new RetailShop.PloyConfig.FrmPloyStoreList()))
                Assert.Contains("存款上界不能于小存款下界", Modal(() => Click(f, "btnPloyAdd"), d =>
                {
                    Set(d, "txtPloyName", "存一送一");
                    Grade(d, "cboEffectGrade", "CFG-D1");
                    Save(d);
                }));
            // 0L matches the type in which count(*) comes back here.
            Assert.Equal(0L, Scalar("select count(*) from FZ_PloyStore where PloyName='存一送一'"));
        }

        [Fact]
        public void UpgradeRuleEditMayNotTakeAGradeThatHasARule()
        {
            Sql("insert into FZ_MemberGrade(GID,GradeName,AccountID) values('CFG-U1','普卡',{0}),('CFG-U2','银卡',{0})", ShopDb.Account);
            // Both grades get an upgrade rule through the data class, without any form.
            foreach (string g in new[] { "CFG-U1", "CFG-U2" })
                Assert.True(new PloyUpdateGrade().Add(ShopDb.Blank(new PloyUpdateGradeInfo { GID = "R-" + g, PloyName = "晋级" + g, DefineGradeID = g, TargetGradeIDS = ",CFG-U2,", StoreRequire = 100 })));
            using (var f = Open(new RetailShop.PloyConfig.FrmPloyUpdateGradeList()))
            {
                Select(f, "dgvPloyList", "R-CFG-U1");
                // Moving U1's rule onto U2, which already has a rule, must be refused and leave
                // the rule on CFG-U1.
                Assert.Contains("当前等级已经存在晋级策略！", Modal(() => Click(f, "btnPloyModify"), d => { Grade(d, "cboDefineGrade", "CFG-U2"); Save(d); }));
            }
            Assert.Equal("CFG-U1", new PloyUpdateGrade().GetItem("R-CFG-U1").DefineGradeID);
        }

        [Fact]
        public void ConfigHubAddsAndDeletesMemberGradesAndKeepsTheRootOperator()
        {
            using (var f = Open(new FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                // The member tab is selected before its buttons are used.
                tc.SelectedTab = tc.TabPages["tpMember"];
                Modal(() => Click(f, "btnMemberGradeAdd"), d =>
                {
                    Set(d, "txtGradeName", "银卡会员");
                    Set(d, "txtCardFee", "20");
                    Save(d);
                });
                MemberGradeInfo grade = new MemberGrade().GetList().Single(g => g.GradeName == "银卡会员");
                // The card fee typed as 20 must be stored as 20.
                Assert.Equal(20m, grade.CardFee);
                Assert.True(Shows(f, "dgvMemberGrade", "银卡会员"));

                Select(f, "dgvMemberGrade", grade.GID);
                Modal(() => Click(f, "btnDeleteMemberGrade"));
                Assert.DoesNotContain(new MemberGrade().GetList(), g => g.GID == grade.GID);

                // The root operator is found by IsRoot and must survive a delete attempt with its
                // name unchanged.
                OperatorInfo root = new Operator().GetList().First(o => o.IsRoot == (int)BaseEnum.FILT_IS_ROOT.ISROOT_ROOT);
                tc.SelectedTab = tc.TabPages["tpManger"];
                Select(f, "dgvOperator", root.GID);
                Assert.Contains("不允许删除超级管理员！", Modal(() => Click(f, "btnOperatorDelete")));
                Assert.Equal("admin", new Operator().GetItem(root.GID).AccountName);
            }
        }

        [Fact]
        public void ConfigHubAppliesTheOperatorsRightsToTabsAndButtons()
        {
            // Builds a rights entry whose GID and ModuleCode both equal the control name. Tabs
            // here use ModuleType 0 and buttons use 1.
            Func<string, string, int, int, PowerItemInfo> item = (code, parent, type, action) =>
                new PowerItemInfo { GID = code, ModuleCode = code, ParentCode = parent, ModuleType = type, NonPowerAction = action, NonPowerRelative = "" };
            PowerItemInfo tpBrand = item("tpBrand", "FrmConfig", 0, 3);
            // Three entries are defined in all, but the operator holds only tpBrand. tpRunning,
            // held with action 3, must be removed, and btnBrandAdd, held with action 1, must be
            // disabled.
            BaseForm.GBL_OperatorPowerAll = new[] { tpBrand, item("btnBrandAdd", "tpBrand", 1, 1), item("tpRunning", "FrmConfig", 0, 3) };
            BaseForm.GBL_OperatorPower = new[] { tpBrand };
            BaseForm.GBL_OperatorName = "clerk";
            using (var f = Open(new FrmConfig()))
            {
                TabControl tc = Ctl<TabControl>(f, "tcConfig");
                Assert.Contains(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpBrand");
                Assert.DoesNotContain(tc.TabPages.Cast<TabPage>(), p => p.Name == "tpRunning");
                Assert.False(Ctl<Button>(f, "btnBrandAdd").Enabled);
                // btnBrandModify appears in neither list, so it must stay enabled.
                Assert.True(Ctl<Button>(f, "btnBrandModify").Enabled);
            }
        }
    }
}
