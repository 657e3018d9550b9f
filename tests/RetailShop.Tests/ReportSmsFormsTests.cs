/*
 * Seeds members, bills, deposits, logs, staff deductions, SMS templates and birthday policies
 * through the data classes. It then opens the report and list forms and checks what their grids
 * show. Data is written first, then the static shop account is set, then each form runs inside Sta
 * on its own STA thread. The tests drive the forms by selecting a tab, clicking a button and
 * reading one grid column. When a click opens a modal dialog, a timer started by AnswerDialogs
 * fills in the dialog and records the text of each message box it closes. The tests read that text
 * after the thread ends.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;
using Xunit;

namespace RetailShop.Tests
{
    /// <summary>
    /// The member, non-member and staff reports, the SMS template list and the birthday policy list,
    /// opened as forms over a fresh shop database. Message boxes are answered by a timer.
    /// </summary>
    [Collection("ShopDb")]
    public class ReportSmsFormsTests
    {
        /// <summary>
        /// Runs the action on a new single-threaded-apartment thread, which Windows Forms needs,
        /// and blocks until it ends. An exception on that thread is caught and rethrown on the
        /// caller with its full text, stack trace included, so the test fails instead of the
        /// process crashing.
        /// </summary>
        static void Sta(Action a)
        {
            Exception err = null;
            Thread t = new Thread(() => { try { a(); } catch (Exception e) { err = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (err != null) throw new Exception(err.ToString());
        }

        /// <summary>While the returned timer runs, dialogs that open are handed to onDialog and message boxes are closed.</summary>
        static System.Windows.Forms.Timer AnswerDialogs(List<string> messages, Action<Form> onDialog)
        {
            // A Windows Forms timer ticks only while this thread pumps messages. That happens
            // while a click waits inside a modal dialog's or message box's loop, which is when
            // there is something to answer.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            HashSet<Form> seen = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                // The open forms are copied first because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    // The seen set handles each form once. The main form is added on the first
                    // tick and then ignored, and a dialog is never handed over twice.
                    if (!f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm") { messages.Add(FindMessage(f)); f.Close(); }
                    // posted, so that this tick ends and the next ones can answer the dialog's own message boxes
                    else if (f.Modal && onDialog != null) f.BeginInvoke(onDialog, f);
                }
            };
            timer.Start();
            return timer;
        }

        static string FindMessage(Form box)
        {
            // Returns the first private string field whose name contains "text". If none matches,
            // it falls back to the box's caption.
            foreach (System.Reflection.FieldInfo fi in box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) return (string)fi.GetValue(box);
            return box.Text;
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants. It throws if no control has the name, or if the first
            // match is not a T.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>Selects the tab holding the button, clicks it and returns one column of the grid.</summary>
        static List<string> Search(Form frm, string tab, string button, string grid, string column)
        {
            Find<TabControl>(frm, "tcMain").SelectedTab = Find<TabPage>(frm, tab);
            // Lets the tab change be processed before the click. The grid is read right after
            // PerformClick, so the search must fill it during the click.
            Application.DoEvents();
            Find<Button>(frm, button).PerformClick();
            return Column(Find<DataGridView>(frm, grid), column);
        }

        internal static List<string> Column(DataGridView grid, string column)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow r in grid.Rows)
                if (!r.IsNewRow) values.Add(Convert.ToString(r.Cells[column].Value));
            return values;
        }

        static void OpenAsShop()
        {
            // The account is static on BaseForm, so it stays set for every form opened later in
            // the process.
            BaseForm.GBL_SoftAccount = new SoftAccountInfo { ID = ShopDb.Account, ShopName = "测试店", IsFlagShip = 1 };
        }

        internal static MemberInfo NewMember(string card)
        {
            // A grade is added first so that the member can point at its GID. Building names from
            // the card keeps each test's records apart.
            MemberGradeInfo grade = ShopDb.Blank(new MemberGradeInfo { GID = Utils.GID, GradeName = "报表" + card, ProductDiscount = 1, ProjectDiscount = 1 });
            Assert.True(new MemberGrade().Add(grade));
            MemberInfo m = ShopDb.Blank(new MemberInfo { GID = Utils.GID, GradeID = grade.GID, MemberName = "会员" + card, CardNumber = card, CardCode = card, Status = "正常", ExpireTime = DateTime.Now.AddYears(1) });
            Assert.True(new DataProcess.Member().Add(m));
            // The member is read back from the database rather than returned as built.
            return new DataProcess.Member().GetItem(m.GID);
        }

        /// <summary>A checked-out bill with one product line, for a member or (null) a walk-in customer.</summary>
        internal static string NewBill(MemberInfo m, string item)
        {
            // All amounts are 30 to match the single line below. Input and creation times are one
            // minute back, so the bill already exists when the report is opened.
            BillMainInfo bill = ShopDb.Blank(new BillMainInfo { GID = Utils.GID, BillCode = Utils.CreateSNNumber("KD-" + ShopDb.Account), ShouldPay = 30, ActualPay = 30, CashPay = 30, CustNum = 1, InputTime = DateTime.Now.AddMinutes(-1), CreateTime = DateTime.Now.AddMinutes(-1) });
            if (m != null) { bill.MemberID = m.GID; bill.MemberName = m.MemberName; }
            Assert.True(new BillMain().Add(bill));
            Assert.True(new BillItem().Add(ShopDb.Blank(new BillItemInfo { GID = Utils.GID, BillID = bill.GID, ItemType = 1, ItemName = item, UsageAmt = 1, OrignFee = 30, DeductFee = 30, TotalFee = 30, Discount = 1 })));
            // The line is added before CheckOut, so the bill is checked out with its item.
            Assert.True(new BillMain().CheckOut(bill));
            return bill.BillCode;
        }

        [Fact]
        public void MemberReportShowsMemberBillsMoneyAndLogs()
        {
            MemberInfo m = NewMember("R" + Utils.GID.Substring(0, 8));
            string memberBill = NewBill(m, "会员洗发水");
            string walkInBill = NewBill(null, "散客牙膏");
            Assert.True(new DataProcess.Member().Store(m, "CZ-R1", "会员存款", 100, 0, 0, "op", "admin"));
            // The overdraft is given a freshly read member, not m, which was read before the
            // deposit.
            Assert.True(new DataProcess.Member().OverdraftPay(new DataProcess.Member().GetItem(m.GID), 12, "欠款消费", "QK-R1", "op", "admin"));
            Assert.True(new MemberLog().Add(ShopDb.Blank(new MemberLogInfo { GID = Utils.GID, MemberID = m.GID, MemberName = m.MemberName, CardNumber = m.CardNumber, LogType = "会员消费", LogContent = "报表日志" })));
            OpenAsShop();
            Sta(() =>
            {
                using (ReportData.MemberReport.FrmMemberReport frm = new ReportData.MemberReport.FrmMemberReport())
                {
                    frm.Show();
                    List<string> bills = Search(frm, "tpMemberConsume", "btnmcSearch", "dgvmcList", "BillCode");
                    Assert.Contains(memberBill, bills);
                    // The walk-in bill has no member, so it must not appear among member bills.
                    Assert.DoesNotContain(walkInBill, bills);
                    List<string> items = Search(frm, "tpMemberProduct", "btnmpSearch", "dgvmpList", "ItemName");
                    Assert.Contains("会员洗发水", items);
                    Assert.DoesNotContain("散客牙膏", items);
                    Assert.Contains("CZ-R1", Search(frm, "tpMemberFinance", "btnmfSearch", "dgvmfList", "BillCode"));
                    // the business type narrows the finance records
                    Find<ComboBox>(frm, "cbomfBizType").Text = "取款";
                    // Filtering finance records to withdrawals must drop the deposit made above.
                    Assert.DoesNotContain("CZ-R1", Search(frm, "tpMemberFinance", "btnmfSearch", "dgvmfList", "BillCode"));
                    Assert.Contains("QK-R1", Search(frm, "tpMemberOverdraft", "btnmoSearch", "dgvmoList", "BillCode"));
                    Assert.Contains("报表日志", Search(frm, "tpMemberLog", "btnmlSearch", "dgvmlList", "LogContent"));
                    // the count-suit and membership-length reports open inside their tabs
                    Assert.IsType<ReportData.MemberReport.FrmMemberTimeLen>(Find<TabPage>(frm, "tpMemberTimeLen").Controls[0]);
                    Assert.IsType<ReportData.MemberReport.FrmMemberCountConsume>(Find<TabPage>(frm, "tpMemberCountConsume").Controls[0]);
                }
            });
        }

        [Fact]
        public void UnMemberReportShowsOnlyWalkInBills()
        {
            MemberInfo m = NewMember("U" + Utils.GID.Substring(0, 8));
            string memberBill = NewBill(m, "会员香皂");
            string walkInBill = NewBill(null, "散客毛巾");
            OpenAsShop();
            Sta(() =>
            {
                using (ReportData.UnMemberReport.FrmUnMemberReport frm = new ReportData.UnMemberReport.FrmUnMemberReport())
                {
                    frm.Show();
                    List<string> bills = Search(frm, "tpUnMemberConsume", "btnucSearch", "dgvucList", "BillCode");
                    Assert.Contains(walkInBill, bills);
                    // The member bill is the negative case for the walk-in report.
                    Assert.DoesNotContain(memberBill, bills);
                    List<string> items = Search(frm, "tpUnMemberProduct", "btnupSearch", "dgvupList", "ItemName");
                    Assert.Contains("散客毛巾", items);
                    Assert.DoesNotContain("会员香皂", items);
                    // a bill code finds that bill only
                    Find<ComboBox>(frm, "cboupSearchType").Text = "业务单号";
                    Find<TextBox>(frm, "txtupSearchKey").Text = walkInBill;
                    // Searching by this bill code must return exactly one item, the walk-in bill's
                    // own.
                    Assert.Equal(new List<string> { "散客毛巾" }, Search(frm, "tpUnMemberProduct", "btnupSearch", "dgvupList", "ItemName"));
                }
            });
        }

        [Fact]
        public void StaffReportShowsStaffCardOpeningsAndDeposits()
        {
            // Both bill codes share one random key, so rows from this run can be told apart from
            // earlier rows in the shared database.
            string k = Utils.GID.Substring(0, 8), open = "KH-S" + k, store = "CZ-S" + k;
            MemberInfo m = NewMember("S" + k);
            Assert.True(new MemberLog().Add(ShopDb.Blank(new MemberLogInfo { GID = Utils.GID, BillCode = open, MemberID = m.GID, MemberName = m.MemberName, CardNumber = m.CardNumber, LogType = "会员开户", LogContent = "员工开户" })));
            // The test expects the deposit row to show a BalanceIncrease of 220, the sum of the
            // 200 and 20 passed here.
            Assert.True(new DataProcess.Member().Store(m, store, "会员存款", 200, 20, 0, "op", "admin"));
            Assert.True(new StaffDeduct().Add(ShopDb.Blank(new StaffDeductInfo { GID = Utils.GID, BillCode = open, StaffName = "员工甲", DeductType = 2, TotalPerforAmt = 30 })));
            Assert.True(new StaffDeduct().Add(ShopDb.Blank(new StaffDeductInfo { GID = Utils.GID, BillCode = store, StaffName = "员工乙", DeductType = 5, TotalPerforAmt = 200 })));
            OpenAsShop();
            Sta(() =>
            {
                using (ReportData.StaffReport.FrmStaffReport frm = new ReportData.StaffReport.FrmStaffReport())
                {
                    frm.Show();
                    // Each row is found by its bill code. The same index is then read from another
                    // column of the same grid.
                    int row = Search(frm, "tabPage3", "btnsoSearch", "dgvsoList", "BillCode").IndexOf(open);
                    Assert.True(row >= 0);
                    Assert.Equal(30m, Convert.ToDecimal(Column(Find<DataGridView>(frm, "dgvsoList"), "TotalPerforAmt")[row]));
                    row = Search(frm, "tabPage4", "btnssSearch", "dgvssList", "BillCode").IndexOf(store);
                    Assert.True(row >= 0);
                    Assert.Equal(220m, Convert.ToDecimal(Column(Find<DataGridView>(frm, "dgvssList"), "BalanceIncrease")[row]));
                }
            });
        }

        [Fact]
        public void TemplateAddedFromTheListShowsInIt()
        {
            // the first start seeds one template of each type, and a type is added only once
            SmsTemplate templates = new SmsTemplate();
            // Only the existing template of the type being added is removed, so the add is not
            // refused as a duplicate.
            foreach (SmsTemplateInfo t in templates.GetList())
                if (t.TypeName == "会员存款") Assert.True(templates.Delete(t.GID));
            List<string> messages = new List<string>();
            Sta(() =>
            {
                using (Sms.FrmSmsTemplateList frm = new Sms.FrmSmsTemplateList())
                {
                    frm.Show();
                    // The callback fills in and saves the template dialog. It closes the dialog if
                    // saving left it open, so the blocked click can return.
                    System.Windows.Forms.Timer timer = AnswerDialogs(messages, dlg =>
                    {
                        Find<ComboBox>(dlg, "cboTypeName").Text = "会员存款";
                        Find<TextBox>(dlg, "txtTempContent").Text = "{姓名}您好，本次存款{存款金额}元";
                        Find<Button>(dlg, "btnSave").PerformClick();
                        if (dlg.Visible) dlg.Close();
                    });
                    // PerformClick returns only after the modal dialog closes, so the timer can be
                    // stopped right after it.
                    Find<Button>(frm, "btnAdd").PerformClick();
                    timer.Stop();
                    DataGridView grid = Find<DataGridView>(frm, "dgvTemplateList");
                    int row = Column(grid, "TypeName").IndexOf("会员存款");
                    Assert.True(row >= 0);
                    Assert.Equal("{姓名}您好，本次存款{存款金额}元", Convert.ToString(grid.Rows[row].Cells["TempContent"].Value));
                }
            });
            // The message list is read after Sta has joined the thread that filled it.
            Assert.Contains("保存成功", messages);
        }

        [Fact]
        public void ProjectReminderTemplateKeepsItsProjectWhenSavedFromTheList()
        {
            // The template is tied to a new project type ID. The final check looks the template up
            // by that ID.
            SmsTemplateInfo t = ShopDb.Blank(new SmsTemplateInfo { GID = Utils.GID, TypeName = "项目提醒", ProjectTypeID = Utils.GID, TempContent = "{姓名}您好，请按时回店护理", Enabled = 1 });
            Assert.True(new SmsTemplate().Add(t));
            List<string> messages = new List<string>();
            Sta(() =>
            {
                using (Sms.FrmSmsTemplateList frm = new Sms.FrmSmsTemplateList())
                {
                    frm.Show();
                    DataGridView grid = Find<DataGridView>(frm, "dgvTemplateList");
                    // The row holding this template's GID is selected before Modify, so that
                    // template is the one opened for editing.
                    grid.Rows[Column(grid, "GID").IndexOf(t.GID)].Selected = true;
                    System.Windows.Forms.Timer timer = AnswerDialogs(messages, dlg =>
                    {
                        // Saving without changing anything must keep the template's project link.
                        Find<Button>(dlg, "btnSave").PerformClick();
                        if (dlg.Visible) dlg.Close();
                    });
                    Find<Button>(frm, "btnModify").PerformClick();
                    timer.Stop();
                }
            });
            Assert.Contains("保存成功", messages);
            // After the save, a lookup by project type must still find this template.
            Assert.Equal(t.GID, new SmsTemplate().GetProjectTypeItem(t.ProjectTypeID).GID);
        }

        [Fact]
        public void BirthdayListShowsPoliciesAndEnablesOnlyOne()
        {
            PloyBirth ploy = new PloyBirth();
            // All existing policies are deleted, so the two below are the only ones listed.
            foreach (PloyBirthInfo old in ploy.GetList()) ploy.Delete(old.GID);
            // The first policy is added enabled, so enabling the second one must be refused.
            Assert.True(ploy.Add(ShopDb.Blank(new PloyBirthInfo { GID = Utils.GID, PloyName = "生日八折", IsBirthMonth = 1, ProductDiscount = 0.8m, ScoreScale = 2, IsEnabled = 1 })));
            Assert.True(ploy.Add(ShopDb.Blank(new PloyBirthInfo { GID = Utils.GID, PloyName = "生日九折", Interval = 3, ProductDiscount = 0.9m, ScoreScale = 1 })));
            List<string> messages = new List<string>();
            Sta(() =>
            {
                using (PloyConfig.FrmPloyBirthList frm = new PloyConfig.FrmPloyBirthList())
                {
                    frm.Show();
                    DataGridView grid = Find<DataGridView>(frm, "dgvPloyList");
                    List<string> names = Column(grid, "PloyName");
                    Assert.Contains("生日八折", names);
                    int second = names.IndexOf("生日九折");
                    // A policy with Interval 3 is shown as 前后3天.
                    Assert.Equal("前后3天", Convert.ToString(grid.Rows[second].Cells["IntervalName"].Value));
                    // enabling a second policy is refused while one is enabled
                    grid.CurrentCell = grid.Rows[second].Cells["PloyName"];
                    // The current cell and the selection both point at the second policy before
                    // the switch is clicked.
                    grid.Rows[second].Selected = true;
                    // No dialog callback is given, so the timer only records and closes message
                    // boxes.
                    System.Windows.Forms.Timer timer = AnswerDialogs(messages, null);
                    Find<Button>(frm, "btnPloySwitch").PerformClick();
                    timer.Stop();
                    // The row is looked up again by name because the grid may have been reloaded
                    // after the click.
                    Assert.Equal("停用", Convert.ToString(grid.Rows[Column(grid, "PloyName").IndexOf("生日九折")].Cells["IsEnabledName"].Value));
                }
            });
            // The refusal must appear as a message box, and the second policy must still show as
            // disabled.
            Assert.Contains("生日策略只允许启用一个，请先停用已经启用的策略", messages);
        }
    }
}
