/*
 * Drives the member, money, bill, package, SMS and lock forms end to end against the shared shop
 * database, then checks what they wrote. Each test seeds rows through the data classes (NewGrade,
 * NewMember, Sql) and builds a form inside Run. Run starts an STA thread and passes the job to the
 * statically imported Modal, with one handler per dialog in the order the job opens them, and
 * returns the message texts shown. Controls are reached by field name through F and worked with
 * Set, Click and Swipe. Afterwards the test rereads members, Scalar counts and Income sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataProcess;
using Entity;
using Xunit;
using static RetailShop.Tests.ConfigFormsTests;
using static RetailShop.Tests.ReportSmsFormsTests;

namespace RetailShop.Tests
{
    using MemberInfo = Entity.MemberInfo;
    // The everyday and member jobs run through their forms on the shared shop database, on an
    // STA thread; each dialog a job opens is answered in turn and its message boxes collected.
    [Collection("ShopDb")]
    public class MemberJobsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with this account, shop
        /// name and operator. This also undoes the shop name that MemberFileKeepsTheShopsOwnName
        /// changes.
        /// </summary>
        public MemberJobsTests()
        {
            ControlLibs.BaseForm.GBL_SoftAccount = new PublicEntity.SoftAccountInfo { ID = ShopDb.Account, ShopName = "本店" };
            ControlLibs.BaseForm.GBL_OperatorName = "admin";
        }

        static T F<T>(object o, string name)
        {
            // Reflection finds a private field only on the type that declares it, so the lookup
            // climbs from the runtime type through each base type and the first match wins. A name
            // no type declares ends in MissingFieldException, and a field of a type other than T
            // fails in the cast.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so the form must already
        /// be shown with the button visible and enabled; that is why every form here is shown
        /// before its buttons are clicked.
        /// </summary>
        static void Click(object form, string button) { F<Button>(form, button).PerformClick(); }

        /// <summary>
        /// Typed as Control, so the same helper sets text boxes, combo boxes and other controls;
        /// setting Text also runs any TextChanged handler the form has.
        /// </summary>
        static void Set(object form, string box, string text) { F<Control>(form, box).Text = text; }

        // Types a value into the form's card box and presses Enter, searching by card number.
        static void Swipe(object form, string card)
        {
            // The search type is set first so the lookup treats the text as a card number;
            // LookupAndListsShowWhatTheMoneyJobsWrote switches it to 手机号码 to search by mobile.
            F<ComboBox>(form, "cboSearchType").Text = "会员卡号";
            F<Control>(form, "txtCardCode").Text = card;
            // The key handler is invoked directly with a null sender and a carriage return, the
            // character Enter produces, so the form searches as if Enter had been pressed.
            form.GetType().GetMethod("txtCardCode_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyPressEventArgs('\r') });
        }

        // Pays the amount the payment dialog asks for in cash.
        static void Cash(Form pay) { Click(pay, "btnSave"); }

        // Runs act on an STA thread through the shared dialog driver (ConfigFormsTests.Modal).
        static List<string> Run(Action act, params Action<Form>[] dialogs)
        {
            // Both are written on the STA thread and read only after Join returns.
            List<string> texts = null;
            Exception error = null;
            var th = new Thread(() =>
            {
                // A failed Assert inside the job or a dialog handler lands in this catch too, so
                // it is carried back instead of being lost on the other thread.
                try { texts = Modal(act, dialogs); }
                catch (Exception ex) { error = ex; }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            // Rethrown with the whole ToString so the output keeps the stack from the STA thread;
            // the test fails here.
            if (error != null) throw new Exception(error.ToString());
            return texts;
        }

        static string NewGrade(string name)
        {
            // Each call makes a distinct grade, so a policy or rule keyed on a member's GradeID
            // reaches only the member built on it. Add must report success before the new id is
            // handed back.
            var g = ShopDb.Blank(new MemberGradeInfo { GID = FuncUtility.Utils.GID, GradeName = name, CardFee = 10, ProductDiscount = 1, ProjectDiscount = 1, ExpiredDay = 365 });
            Assert.True(new MemberGrade().Add(g));
            return g.GID;
        }

        static MemberInfo NewMember(string card, decimal balance, decimal overdraft = 0)
        {
            // The mobile is 139 followed by the card padded to eight digits, so card 92001 gives
            // 13900092001. The card number, card code and member code all equal the card, which is
            // what Swipe and the list search look up.
            var m = ShopDb.Blank(new MemberInfo { GID = FuncUtility.Utils.GID, GradeID = NewGrade("卡" + card), MemberName = "会员" + card, MemberCode = card, CardNumber = card, CardCode = card, MobilePhone = "139" + card.PadLeft(8, '0'), Balance = balance, Overdraft = overdraft, Status = "正常", ExpireTime = DateTime.Now.AddYears(1) });
            Assert.True(new DataProcess.Member().Add(m));
            // The member is reread so the returned object holds the stored values; renewal later
            // measures its added days from this ExpireTime.
            return new DataProcess.Member().GetItem(m.GID);
        }

        static decimal Income(string member, string type)
        {
            // Sums incoming minus outgoing for one member and balance type. SUM over no rows is
            // NULL, so ifnull turns an empty ledger into 0, and an outlay of 22 reads as -22.
            return Convert.ToDecimal(Scalar("select ifnull(sum(Income)-sum(Outlay),0) from FZ_FinanceBalance where MemberID={0} and BalanceType={1}", member, type));
        }

        // 会员办卡: a name and a stock card are required; the card fee is paid and the member,
        // log and income row are written; the same card is then refused; one signed up without a
        // card is found by mobile.
        [Fact]
        public void SignUpTakesAStockCardAndTheCardFee()
        {
            // A grade made for this test, picked in the grade combo by its GID.
            string grade = NewGrade("银卡");
            // Puts card 91001 in stock; sign-up accepts this card, and the later sign-up finds it
            // already taken.
            Assert.True(new MemberCard().Add(new MemberCardInfo { GID = FuncUtility.Utils.GID, CardNumber = "91001", CardCode = "91001", HexCode = FuncUtility.Utils.GetHexCode("91001") }));
            // With card set, the stock card is issued and the mobile is left empty, and Cash
            // answers the fee dialog. Otherwise the card box is unchecked, the member is signed up
            // by mobile, and no dialog handler is given.
            Func<string, bool, List<string>> signUpWith = (name, card) => Run(() =>
            {
                using (var frm = new RetailShop.Member.FrmMemberOP())
                {
                    frm.Show();
                    Set(frm, "txtMemberName", name);
                    F<ComboBox>(frm, "cboGender").SelectedIndex = 0;
                    var cbo = F<ComboBox>(frm, "cboGrade");
                    cbo.SelectedItem = cbo.Items.Cast<MemberGradeInfo>().First(g => g.GID == grade);
                    Set(frm, "txtMobilePhone", card ? "" : "13700091001");
                    F<CheckBox>(frm, "chkCardChecked").Checked = card;
                    Set(frm, "txtCardFee", "10");
                    Set(frm, "txtCardCode", "91001");
                    // Enter on the card box looks the typed card up before the save.
                    frm.GetType().GetMethod("txtCardCode_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, new KeyPressEventArgs('\r') });
                    Set(frm, "txtStaffList", "店员");
                    // Printing is switched off so the save does not print.
                    F<CheckBox>(frm, "chkPrint").Checked = false;
                    Click(frm, "btnSave");
                }
            }, card ? Cash : (Action<Form>)null); // without a card no fee is asked; the receipt form closes itself
            Func<string, List<string>> signUp = name => signUpWith(name, true);
            // A name of a single space is rejected with the name prompt, so blank text counts as
            // missing.
            Assert.Contains("请填写会员姓名", signUp(" "));
            Assert.Contains("保存成功！", signUp("王五"));
            MemberInfo m = new DataProcess.Member().GetItemByCardNumber("91001");
            Assert.Equal("王五", m.MemberName);
            // The card fee of 10 is booked as 会员卡费 income.
            Assert.Equal(10m, Income(m.GID, "会员卡费"));
            // Exactly one 会员开户 log row is written for the new member.
            Assert.Equal(1L, Scalar("select count(*) from FZ_MemberLog where MemberID={0} and LogType='会员开户'", m.GID));
            // Once a member holds the stock card, the same card is refused.
            Assert.Contains("此卡已经被其他会员占用，请换新卡", signUp("赵六"));
            // without a card the member is found by mobile
            Assert.Contains("保存成功！", signUpWith("钱七", false));
            Assert.Equal("钱七", new DataProcess.Member().GetItemByMobile("13700091001").MemberName);
        }

        // 会员存款 with the deposit bonus policy, 会员取款 and 会员还款 on found members.
        [Fact]
        public void DepositWithdrawAndRepayMoveBalanceDebtAndLedger()
        {
            MemberInfo m = NewMember("92001", 0);
            // A deposit bonus on this member's own grade: deposits from 100 to 1000 earn 10%
            // extra.
            Assert.True(new PloyStore().Add(ShopDb.Blank(new PloyStoreInfo { GID = FuncUtility.Utils.GID, PloyName = "存百送十", EffectGradeID = m.GradeID, MinStore = 100, MaxStore = 1000, OfferScale = 0.1m, IsEnabled = 1 })));
            // Depositing 200 in cash adds 200 × 0.1 = 20 of bonus, so the balance reads 220.
            Run(Save(() => new RetailShop.Member.FrmStoreMoney(), "92001", "txtTruePay", "200", "txtPrintAmt", "0"), Cash);
            Assert.Equal(220m, new DataProcess.Member().GetItem(m.GID).Balance);
            // Only the cash paid, 200, is income; the 20 of bonus is not in the ledger.
            Assert.Equal(200m, Income(m.GID, "会员存款"));

            string text;
            // With the SMS flag on, the withdrawal queues a text to the member. The finally block
            // turns the flag off and removes the row even when the assertion fails.
            ControlLibs.BaseForm.GBL_IsSmsConnected = true;
            try { Assert.Contains("取款成功", Run(Save(() => new RetailShop.Member.FrmMoneyBack(), "92001", "txtBackAmt", "20", "txtPrintAmt", "0"))); }
            finally
            {
                ControlLibs.BaseForm.GBL_IsSmsConnected = false;
                // taken off the queue, where it would be the next text sent
                text = (string)Scalar("select SmsContent from FZ_SmsContent where MemberID={0}", m.GID);
                Sql("delete from FZ_SmsContent where MemberID={0}", m.GID);
            }
            // the bonus part of the balance is not paid out: 20 in cash takes 20 / (200 / 220)
            Assert.Equal(198m, new DataProcess.Member().GetItem(m.GID).Balance);
            // and the member's text tells the balance left
            Assert.Contains("当前余额" + 198m.ToString("C", ControlLibs.BaseForm.GBL_NFI), text);
            // The ledger shows the 22 taken from the balance as outgoing, not the 20 handed out.
            Assert.Equal(-22m, Income(m.GID, "会员取款"));

            // A member with no balance who owes 50 in overdraft.
            MemberInfo d = NewMember("92002", 0, 50);
            Run(Save(() => new RetailShop.Member.FrmRepay(), "92002", "txtRepayAmt", "30", "txtPrintAmt", "0"), Cash);
            // Repaying 30 in cash leaves 50 − 30 = 20 owed, and the 30 is booked as income.
            Assert.Equal(20m, new DataProcess.Member().GetItem(d.GID).Overdraft);
            Assert.Equal(30m, Income(d.GID, "会员还款"));
        }

        static Action<Form> Fill(string[] boxes, string button)
        {
            return f =>
            {
                // Boxes come as name and text pairs; the i + 1 < Length test skips a trailing name
                // that has no text. The button is clicked only after every box is set.
                for (int i = 0; i + 1 < boxes.Length; i += 2) Set(f, boxes[i], boxes[i + 1]);
                Click(f, button);
            };
        }

        /// <summary>Shows a money form, swipes the card, fills the boxes (name, text, ...) and saves.</summary>
        static Action Save(Func<Form> open, string card, params string[] boxes)
        {
            // Returns the job instead of running it, so Run executes it on the STA thread; the
            // form is disposed once the save returns.
            return () =>
            {
                using (Form frm = open())
                {
                    frm.Show();
                    Swipe(frm, card);
                    Fill(boxes, "btnSave")(frm);
                }
            };
        }

        // 会员续卡 by typing the days: the log carries the expiry the card was given.
        [Fact]
        public void RenewByDaysLogsTheNewExpiry()
        {
            MemberInfo m = NewMember("93101", 0);
            // The renewal form is itself the first dialog and gets 30 days. Its payment dialog
            // comes next and is paid by Cash.
            Run(() => { using (var frm = new RetailShop.Member.FrmRenewCard(m)) frm.ShowDialog(); },
                Fill(new[] { "txtRenewLength", "30", "txtPrintAmt", "0" }, "btnSave"), Cash);
            DateTime expire = new DataProcess.Member().GetItem(m.GID).ExpireTime;
            // Measured from the expiry NewMember read back, so 30 typed days move the expiry by
            // exactly 30.
            Assert.Equal(30, (expire - m.ExpireTime).Days);
            // The expected log text embeds the reread expiry through DateTime's default ToString
            // under the current culture.
            Assert.Equal("会员续卡，续卡时长：30天，到期时间：" + expire, Scalar("select LogContent from FZ_MemberLog where MemberID={0} and LogType='会员续卡'", m.GID));
        }

        // 会员还款 in a chain shop: closing the member lock dialog while it waits on the server
        // stops the repayment before anything is written.
        [Fact]
        public void RepayStopsWhenTheLockDialogIsClosed()
        {
            MemberInfo d = NewMember("92003", 0, 50);
            // Port 0 lets the system pick a free port. The listener accepts connections but never
            // answers.
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start(); // never answers, so the lock dialog waits
            // The chain marker path and the server URL are kept so the finally block can restore
            // both.
            string chain = System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat"), url = BaseProcess.ServerURL;
            try
            {
                // Member lock requests now go to the silent listener.
                BaseProcess.ServerURL = "http://127.0.0.1:" + ((System.Net.IPEndPoint)silent.LocalEndpoint).Port + "/Process.ashx";
                ControlLibs.BaseForm.GBL_IsConntectServer = true;
                // The empty Subbranch.dat beside the program puts it in chain-shop mode for this
                // test; finally deletes it.
                System.IO.File.WriteAllText(chain, "");
                // the server goes away and the dialog is closed while the failure waits to be shown
                Run(Save(() => new RetailShop.Member.FrmRepay(), "92003", "txtRepayAmt", "30", "txtPrintAmt", "0"), Cash, f =>
                {
                    // This handler answers the second dialog, the lock dialog. Stopping the
                    // listener makes the pending request fail, and the two-second sleep gives that
                    // failure time to arrive before the dialog is cancelled.
                    silent.Stop();
                    Thread.Sleep(2000);
                    f.DialogResult = DialogResult.Cancel;
                });
            }
            finally
            {
                // Calling Stop again does no harm if the handler already stopped the listener, and
                // it covers a run where the handler was never reached.
                silent.Stop();
                System.IO.File.Delete(chain);
                ControlLibs.BaseForm.GBL_IsConntectServer = false;
                BaseProcess.ServerURL = url;
            }
            // Nothing was written: 50 is still owed and there is no repayment income.
            Assert.Equal(50m, new DataProcess.Member().GetItem(d.GID).Overdraft);
            Assert.Equal(0m, Income(d.GID, "会员还款"));
        }

        [Fact]
        public void MemberFileKeepsTheShopsOwnName()
        {
            // The name is moved away from the constructor's 本店 so that any overwrite by the member
            // file form would show.
            ControlLibs.BaseForm.GBL_SoftAccount.ShopName = "东门店";
            Run(() => { using (var frm = new RetailShop.Member.FrmMemberList()) frm.Show(); });
            Assert.Equal("东门店", ControlLibs.BaseForm.GBL_SoftAccount.ShopName);
        }

        // 会员档案: search, then on the chosen member loss and unloss, password change and clear,
        // card exchange and renewal, grade change, cancel and reinstate, return with refund.
        [Fact]
        public void MemberFileRunsTheCardJobsOnTheChosenMember()
        {
            // Member 93001 with 100 on the card, refunded in full when the card is returned at the
            // end.
            MemberInfo m = NewMember("93001", 100);
            string gold = NewGrade("金卡93001");
            // Stock card 93002, which the exchange dialog switches the member to.
            Assert.True(new MemberCard().Add(new MemberCardInfo { GID = FuncUtility.Utils.GID, CardNumber = "93002", CardCode = "93002", HexCode = FuncUtility.Utils.GetHexCode("93002") }));
            // Read fresh after each click, so seen records what is stored, not what the grid
            // shows.
            Func<string> status = () => new DataProcess.Member().GetItem(m.GID).Status;
            var seen = new List<string>();
            List<string> texts = Run(() =>
            {
                using (var frm = new RetailShop.Member.FrmMemberList())
                {
                    frm.Show();
                    var grid = F<DataGridView>(frm, "dgvMemberList");
                    // Searches by card and selects the single row; the buttons below act on the
                    // selected member.
                    Action<string> find = card =>
                    {
                        Set(frm, "txtSearchKey", card);
                        Click(frm, "btnSearch");
                        Assert.Equal(1, grid.Rows.Count);
                        grid.Rows[0].Selected = true;
                    };
                    find("93001");
                    // Loss toggles: the first click stores 挂失 and the second restores 正常, and
                    // neither opens a dialog.
                    Click(frm, "btnCardMiss"); seen.Add(status());
                    Click(frm, "btnCardMiss"); seen.Add(status());
                    // Opens the first dialog: the old password is empty and 8888 is entered and
                    // confirmed.
                    Click(frm, "btnModifyPass"); seen.Add(new DataProcess.Member().GetItem(m.GID).MemberPass);
                    // Clearing needs no dialog and leaves the password empty.
                    Click(frm, "btnClearPass"); seen.Add(new DataProcess.Member().GetItem(m.GID).MemberPass);
                    // Opens the second dialog: card 93002 with no fee. The card number changes, so
                    // the next search uses 93002.
                    Click(frm, "btnExchangeCard"); seen.Add(new DataProcess.Member().GetItem(m.GID).CardNumber);
                    find("93002");
                    DateTime expire = new DataProcess.Member().GetItem(m.GID).ExpireTime;
                    // Opens the third dialog, a fee of 5 paid by Cash; the 182 in the expected
                    // list is the number of days added.
                    Click(frm, "btnRenewCard"); seen.Add((new DataProcess.Member().GetItem(m.GID).ExpireTime - expire).Days.ToString());
                    // Opens the grade dialog. The first save, with no grade chosen, gives 请选择会员等级;
                    // the second moves the member to the gold grade.
                    Click(frm, "btnChangeGrade"); seen.Add(new DataProcess.Member().GetItem(m.GID).GradeID == gold ? "金卡" : "");
                    // Cancel and reinstate toggle like loss: 注销, then 正常.
                    Click(frm, "btnSignoutMember"); seen.Add(status());
                    Click(frm, "btnSignoutMember"); seen.Add(status());
                    // Opens the last dialog, which refunds the whole 100.
                    Click(frm, "btnCardBack");
                }
            },
                Fill(new[] { "txtOldPass", "", "txtNewPass", "8888", "txtPassConfirm", "8888" }, "btnSave"),
                Fill(new[] { "txtCardCode", "93002", "txtCardFee", "0", "txtPrintAmt", "0" }, "btnSave"),
                Fill(new[] { "txtCardFee", "5", "txtPrintAmt", "0" }, "btnSave"), Cash,
                f =>
                {
                    var cbo = F<ComboBox>(f, "cboTargetGrade");
                    Assert.Equal("请选择新等级", cbo.Text);
                    Click(f, "btnSave");
                    cbo.SelectedItem = cbo.Items.Cast<MemberGradeInfo>().First(g => g.GID == gold);
                    Click(f, "btnSave");
                },
                Fill(new[] { "txtBackAmt", "100", "txtPrintAmt", "0" }, "btnSave"));
            // The order follows the seen.Add calls above, one entry per job.
            Assert.Equal(new[] { "挂失", "正常", "8888", "", "93002", "182", "金卡", "注销", "正常" }, seen);
            MemberInfo back = new DataProcess.Member().GetItem(m.GID);
            Assert.Equal(0m, back.Balance);
            // The refund is booked as an outlay of 100 under 会员退卡.
            Assert.Equal(-100m, Income(m.GID, "会员退卡"));
            Assert.Contains("请选择会员等级", texts);
            // No message from any of the jobs contained 错误.
            Assert.DoesNotContain(texts, t => t.Contains("错误"));
        }
            // 会员晋级 by the upgrade rule the member meets (its own grade is refused), and the manual
        // points change with its reason.
        [Fact]
        public void UpgradeByRuleAndPointsChange()
        {
            MemberInfo m = NewMember("94001", 0);
            string gold = NewGrade("金卡94001");
            // The rule starts from the member's own grade and lists both that grade and gold as
            // targets, with the ids wrapped in commas. Its store requirement is 100.
            Assert.True(new PloyUpdateGrade().Add(ShopDb.Blank(new PloyUpdateGradeInfo { GID = FuncUtility.Utils.GID, PloyName = "存满升金", DefineGradeID = m.GradeID, TargetGradeIDS = "," + m.GradeID + "," + gold + ",", StoreRequire = 100 })));
            // A deposit of 100 meets the requirement exactly.
            Assert.True(new DataProcess.Member().Store(m, "CK-94001", "会员存款", 100, 0, 0, "op", "admin"));
            Action<string> upgrade = grade => Run(() =>
            {
                using (var frm = new RetailShop.Member.FrmMemberUpgradeOP())
                {
                    frm.Show();
                    Swipe(frm, "94001");
                    var cbo = F<ComboBox>(frm, "cboTargetGrade");
                    cbo.SelectedItem = cbo.Items.Cast<MemberGradeInfo>().First(g => g.GID == grade);
                    Click(frm, "btnSave");
                }
            });
            // Choosing the member's own grade is refused, and the grade stays the same.
            upgrade(m.GradeID);
            Assert.Equal(m.GradeID, new DataProcess.Member().GetItem(m.GID).GradeID);
            upgrade(gold);
            Assert.Equal(gold, new DataProcess.Member().GetItem(m.GID).GradeID);
            // There is one log row, so the refused attempt wrote none.
            Assert.Equal(1L, Scalar("select count(*) from FZ_MemberLog where MemberID={0} and LogType='会员晋级'", m.GID));

            // The first save without a reason gives 请填写变更原因; once a reason is filled in, the
            // second save goes through.
            Assert.Contains("请填写变更原因", Run(() =>
            {
                using (var frm = new RetailShop.Member.FrmMemberScoreChange())
                {
                    frm.Show();
                    Swipe(frm, "94001");
                    Set(frm, "txtScoreBalance", "50");
                    Click(frm, "btnSave");
                    Set(frm, "txtBizReason", "活动奖励");
                    Click(frm, "btnSave");
                }
            }));
            Assert.Equal(50, new DataProcess.Member().GetItem(m.GID).BalanceScore);
            // The points change is recorded as one business row whose bill code starts with ZF-.
            Assert.Equal(1L, Scalar("select count(*) from FZ_MemberBusiness where MemberID={0} and BillCode like 'ZF-%'", m.GID));
        }

        // 营业单据: a checked-out bill's receipt is reprinted from its saved file; a member's bill paid partly by card is undone: card balance and
        // points, debt, ledger, commission, package visits and stock go back and the bill is open again.
        [Fact]
        public void UndoCheckoutReversesTheBillsEffects()
        {
            BaseProcess.IsProductSaleModel = true;
            MemberInfo m = NewMember("95001", 100, 0);
            // The bill code is a serial number prefixed with KD- and the account; its first nine
            // characters also name the receipt folder used below.
            string depot = FuncUtility.Utils.GID, product = FuncUtility.Utils.GID, code = FuncUtility.Utils.CreateSNNumber("KD-" + ShopDb.Account);
            Sql("insert into FZ_ProductDepot(GID,DepotName,IsDefault,AccountID) values({0},{1},0,{2})", depot, "仓库95001", ShopDb.Account);
            Sql("insert into FZ_Product(GID,ProductCode,ProductName,PinYin,TypeID,UnitName,CanSale,AccountID) values({0},{1},{2},{3},{4},{5},1,{6})", product, "95001", "茶叶", "CY", "", "盒", ShopDb.Account);
            // Stock of 8 at an average cost of 10 in the new depot.
            Sql("insert into FZ_ProductBalance(GID,ProductID,DepotID,Balance,AvgCostPrice,AccountID) values({0},{1},{2},{3},{4},{5})", FuncUtility.Utils.GID, product, depot, 8m, 10m, ShopDb.Account);
            // An open bill of 50 for the member on that depot.
            var bill = ShopDb.Blank(new BillMainInfo { GID = FuncUtility.Utils.GID, BillCode = code, MemberID = m.GID, MemberName = m.MemberName, DepotID = depot, ShouldPay = 50, InputTime = DateTime.Now, CreateTime = DateTime.Now });
            Assert.True(new BillMain().Add(bill));
            Assert.True(new BillItem().Add(ShopDb.Blank(new BillItemInfo { GID = FuncUtility.Utils.GID, BillID = bill.GID, ItemID = product, ItemName = "茶叶", ItemType = 1, UsageAmt = 2, TotalFee = 50 })));
            // Paid 50 in total: 30 from the card and 20 as overdraft, with 5 points used.
            bill.ActualPay = 50; bill.MemberCardPay = 30; bill.OverdraftPay = 20; bill.ConsumeScore = 5;
            Assert.True(new BillMain().CheckOut(bill));
            Assert.Equal(1, new BillItem().GetMemberConsume(m.GID).Single().Status); // 会员查询's 消费记录 shows the bill's state
            // a count package with 3 visits of which the bill used 2
            string suit = FuncUtility.Utils.GID, project = FuncUtility.Utils.GID;
            // A count package whose project property lists the project id, 30 and 1 left. Undoing
            // the bill gives back the 2 visits it used, making 3.
            Sql("insert into FZ_MemberCountSuit(GID,BillCode,MemberID,ProjectProperty,BalanceCount,AccountID) values({0},{1},{2},{3},1,{4})", suit, "JC-" + suit, m.GID, project + ":30:1|", ShopDb.Account);
            Assert.True(new BillItem().Add(ShopDb.Blank(new BillItemInfo { GID = FuncUtility.Utils.GID, BillID = bill.GID, ItemID = project, ItemName = "洗头", ItemType = 0, ConsumeType = 1, SuitRefererID = suit, UsageAmt = 2 })));
            // The card pays 30 and 5 points are used; the undo below must restore both.
            Assert.True(new DataProcess.Member().Consume(m, code, "消费", 30, 5, "op", "admin"));
            // Then 20 more as overdraft, on a freshly read member because the balance has just
            // changed.
            Assert.True(new DataProcess.Member().OverdraftPay(new DataProcess.Member().GetItem(m.GID), 20, "消费", code, "op", "admin"));
            // The ledger row, the commission row and the stock sale below all carry the bill code,
            // and the checks after the undo count rows by that code.
            Assert.True(new FinanceBalance().Add(ShopDb.Blank(new FinanceBalanceInfo { GID = FuncUtility.Utils.GID, BillCode = code, Income = 30, Payment = "会员卡", BalanceType = "会员消费", MemberID = m.GID })));
            Assert.True(new StaffDeduct().Add(ShopDb.Blank(new StaffDeductInfo { GID = FuncUtility.Utils.GID, BillCode = code, StaffID = "s1", StaffName = "李四", DeductAmt = 5 })));
            // Sells 2 from the depot, leaving 6 of the 8.
            Assert.True(new ProductBalance().SaleProduct(product, "茶叶", 2, 25, code, DateTime.Now, "", "op", "admin", depot));

            List<string> texts = Run(() =>
            {
                using (var frm = new RetailShop.Business.FrmBillList())
                {
                    frm.Show();
                    Set(frm, "txtBillCode", code);
                    Click(frm, "btnSearch");
                    var grid = F<DataGridView>(frm, "dgvBillList");
                    // The search by code finds exactly this bill.
                    Assert.Equal(new[] { code }, Column(grid, "BillCode"));
                    grid.Rows[0].Selected = true;
                    // 重打小票 reads the receipt file the till's print dialog saved at checkout
                    Click(frm, "btnPrintBill");
                    // The folder is named by the MD5 of the code's first nine characters and the
                    // file by the MD5 of the whole code plus .pt. The file is written only after
                    // the first click, so that click finds nothing.
                    string folder = System.IO.Path.Combine(Application.StartupPath, "PrintsFolder", FuncUtility.Utils.MD5(code.Substring(0, 9)));
                    System.IO.Directory.CreateDirectory(folder);
                    System.IO.File.WriteAllBytes(System.IO.Path.Combine(folder, FuncUtility.Utils.MD5(code) + ".pt"), FuncUtility.Utils.Serialize(new[] { new PrintItemInfo { PrintString = "小票" } }));
                    // The file now exists, so this reprint shows no 打印文件 message.
                    Click(frm, "btnPrintBill");
                    System.IO.Directory.Delete(folder, true);
                    // Undoing the checkout removes the bill from the grid.
                    Click(frm, "btnCancelBill");
                    Assert.Empty(Column(grid, "BillCode"));
                }
            });
            Assert.StartsWith("打印文件不存在", texts[0]);
            // Only the first reprint reported a missing file.
            Assert.Single(texts, t => t.StartsWith("打印文件"));
            Assert.Contains("撤销结账成功", texts);
            MemberInfo after = new DataProcess.Member().GetItem(m.GID);
            // The card balance and the debt are back to 100 and 0. Points return to 0, the bill is
            // open again (status 0), and the ledger and commission rows for the code are gone.
            Assert.Equal(new[] { 100m, 0m }, new[] { after.Balance, after.Overdraft });
            Assert.Equal(0, after.BalanceScore);
            Assert.Equal(0, new BillMain().GetItemByBillCode(code).Status);
            Assert.Equal(0L, Scalar("select count(*) from FZ_FinanceBalance where BillCode={0}", code));
            Assert.Equal(0L, Scalar("select count(*) from FZ_StaffDeduct where BillCode={0}", code));
            // The 2 sold return, so stock is 8 again.
            Assert.Equal(8m, new ProductBalance().GetBalance(depot, product));
            MemberCountSuitInfo back = new MemberCountSuit().GetItem(suit);
            // The 2 visits the bill used are added to the 1 left.
            Assert.Equal(3, back.BalanceCount);
            Assert.StartsWith(project + ":30:3|", back.ProjectProperty);
        }

        // 折扣套餐销售: a swipe that finds nobody after one that found a member leaves no member to sell to.
        [Fact]
        public void DiscountSuitSaleNeedsAMemberFromTheLastSwipe()
        {
            MemberInfo m = NewMember("98001", 100);
            // An enabled package for 50 that gives a 0.9 discount for 30 days.
            var suit = ShopDb.Blank(new DiscountSuitInfo { GID = FuncUtility.Utils.GID, SuitName = "九折卡98001", SuitFee = 50, Discount = 0.9m, ExpireLength = 30, TimeLimit = "all", IsEnabled = 1 });
            Assert.True(new DiscountSuit().Add(suit));
            List<string> texts = Run(() =>
            {
                using (var frm = new RetailShop.ActSuit.FrmDiscountSuitBuy())
                {
                    frm.Show();
                    // The first swipe finds member 98001.
                    Swipe(frm, "98001");
                    // The second finds nobody and shows 检索不到相应的会员, and the member found before no
                    // longer counts, so the save repeats that message instead of selling to 98001.
                    Swipe(frm, "98009");
                    ComboBox list = F<ComboBox>(frm, "cboSuitList");
                    list.SelectedItem = list.Items.Cast<DiscountSuitInfo>().Single(x => x.GID == suit.GID);
                    Click(frm, "btnSave");
                }
            });
            Assert.Equal(new[] { "检索不到相应的会员", "检索不到相应的会员" }, texts);
            // No package row exists for the first member.
            Assert.Equal(0L, Scalar("select count(*) from FZ_MemberDiscountSuit where MemberID={0}", m.GID));
        }

        // 会员查询 by card number and mobile, 会员业务记录 and 收支明细表 after a deposit, and the
        // 短信平台 list editing and deleting a queued message, then closing.
        [Fact]
        public void LookupAndListsShowWhatTheMoneyJobsWrote()
        {
            MemberInfo m = NewMember("96001", 0);
            // A deposit of 80, then its ledger row and a queued text, so each list has something
            // from this member.
            Assert.True(new DataProcess.Member().Store(m, "CK-96001", "会员存款", 80, 0, 0, "op", "admin"));
            Assert.True(new FinanceBalance().Add(ShopDb.Blank(new FinanceBalanceInfo { GID = FuncUtility.Utils.GID, BillCode = "CK-96001", Income = 80, Payment = "现金", BalanceType = "会员存款", FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.CashOrCardIO, MemberID = m.GID, MemberName = m.MemberName })));
            var sms = ShopDb.Blank(new SmsContentInfo { GID = FuncUtility.Utils.GID, MemberID = m.GID, TargetNumber = m.MobilePhone, SmsContent = "存款到账96001", PlatSendTime = DateTime.Now });
            Assert.True(new SmsContent().Add(sms));
            var shown = new List<string>();
            List<string> texts = Run(() =>
            {
                using (var frm = new RetailShop.Member.FrmMemberInfo())
                {
                    frm.Show();
                    Swipe(frm, "96001");
                    // The name field after the card lookup.
                    shown.Add(F<Control>(frm, "txtMemberName").Text);
                    F<ComboBox>(frm, "cboSearchType").Text = "手机号码";
                    F<Control>(frm, "txtCardCode").Text = m.MobilePhone;
                    // Then the lookup by mobile; the total deposited and the business log come
                    // from this second lookup.
                    frm.GetType().GetMethod("txtCardCode_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, new KeyPressEventArgs('\r') });
                    shown.Add(F<Control>(frm, "txtTotalStore").Text);
                    shown.AddRange(Column(F<DataGridView>(frm, "dgvBizLog"), "BillCode"));
                }
                using (var frm = new RetailShop.Business.FrmMemberBusinessList())
                {
                    frm.Show();
                    Set(frm, "txtCardNumber", "96001");
                    Click(frm, "btnSearch");
                    // Business types for card 96001; the deposit shows as 存款.
                    shown.AddRange(Column(F<DataGridView>(frm, "dgvBizList"), "BizType"));
                }
                using (var frm = new RetailShop.Business.FrmFinanceBalanceList())
                {
                    frm.Show();
                    Click(frm, "btnSearch");
                    var grid = F<DataGridView>(frm, "dgvBalanceList");
                    // Income of the ledger row with the deposit's bill code, found by code because
                    // the shared database can hold other rows.
                    shown.Add(Convert.ToString(grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["BillCode"].Value, "CK-96001")).Cells["Income"].Value));
                }
                using (var frm = new RetailShop.Sms.FrmSmsList())
                {
                    frm.Show();
                    Click(frm, "btnSearch");
                    var grid = F<DataGridView>(frm, "dgvSmsList");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SmsContent"].Value, "存款到账96001"));
                    // The selection is cleared first so that only the wanted row is acted on.
                    grid.ClearSelection();
                    row.Selected = true;
                    // Opens the edit dialog, which the only handler answers with the new text.
                    Click(frm, "btnSmsModify");
                    shown.Add(new SmsContent().GetItem(sms.GID).SmsContent);
                    // The row is found again by its new text, because the list shows the edited
                    // content after the save.
                    row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SmsContent"].Value, "存款已到账96001"));
                    grid.ClearSelection();
                    row.Selected = true;
                    // Deleting needs no dialog handler; its message 删除成功 is collected.
                    Click(frm, "btnSmsDelete");
                    Click(frm, "btnClose");
                    // Closing a form opened with Show disposes it.
                    Assert.True(frm.IsDisposed);
                }
            }, Fill(new[] { "txtSmsContent", "存款已到账96001" }, "btnSave"));
            Assert.Equal("会员96001", shown[0]);
            Assert.Contains("80", shown[1]);
            Assert.Contains("CK-96001", shown);
            Assert.Contains("存款", shown);
            // The second-to-last entry is the ledger income and the last is the edited text.
            Assert.Equal(80m, Convert.ToDecimal(shown[shown.Count - 2]));
            Assert.Equal("存款已到账96001", shown.Last());
            Assert.Contains("删除成功", texts);
            // After the deletion, GetItem returns an item with no target number.
            Assert.Null(new SmsContent().GetItem(sms.GID).TargetNumber);
        }
            // 系统锁定: the lock screen opens again only with the operator's own password.
        [Fact]
        public void LockScreenTakesOnlyTheOperatorsPassword()
        {
            OperatorInfo admin = new Operator().GetItemByAccount("admin");
            // The lock form checks the password of the operator with this ID.
            ControlLibs.BaseForm.GBL_OperatorID = admin.GID;
            DialogResult result = DialogResult.None;
            List<string> texts = Run(() =>
            {
                using (var frm = new RetailShop.CommForms.FrmSysLock()) result = frm.ShowDialog();
            }, f =>
            {
                // A wrong password comes first and gives 操作员密码不正确; the right one then closes the
                // dialog with OK.
                Set(f, "txtOperatorPass", "000000");
                // rbOK is reached as a Control, not a Button, so its protected OnClick is invoked
                // through reflection to raise Click.
                F<Control>(f, "rbOK").GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<Control>(f, "rbOK"), new object[] { EventArgs.Empty });
                Set(f, "txtOperatorPass", "123456");
                F<Control>(f, "rbOK").GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<Control>(f, "rbOK"), new object[] { EventArgs.Empty });
            });
            // Exactly one message, because the right password shows none.
            Assert.Equal(new[] { "操作员密码不正确" }, texts);
            Assert.Equal(DialogResult.OK, result);
        }

        // 业务解锁 in a chain shop: a member locked on the central server is released from the
        // member file and the release is logged.
        [Fact]
        public void BizUnlockReleasesTheMembersLockOnTheServer()
        {
            MemberInfo m = NewMember("97001", 0);
            // Starting and stopping a listener on port 0 gives a free port number for the center
            // server to bind.
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // A unique temporary folder for the server's files, removed in finally.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lock-" + Guid.NewGuid().ToString("N")), url = BaseProcess.ServerURL;
            string chain = System.IO.Path.Combine(Application.StartupPath, "Subbranch.dat");
            System.IO.Directory.CreateDirectory(dir);
            // A center server on that port, which the program reaches through ServerURL.
            var server = new CenterServer.Server(port, dir);
            server.Start();
            try
            {
                BaseProcess.ServerURL = "http://127.0.0.1:" + port + "/Process.ashx";
                ControlLibs.BaseForm.GBL_IsConntectServer = true;
                System.IO.File.WriteAllText(chain, "");
                int locked = 0;
                // A handler that does nothing, so each dialog finishes its own round-trip to the
                // server.
                Action<Form> wait = f => { };
                Run(() => { using (var f = new RetailShop.CommForms.FrmBizLock(m)) { f.ShowDialog(); locked = f.BizResult; } }, wait);
                // A BizResult of 1 means the lock request went through.
                Assert.Equal(1, locked);
                List<string> texts = Run(() =>
                {
                    using (var frm = new RetailShop.Member.FrmMemberList())
                    {
                        frm.Show();
                        Set(frm, "txtSearchKey", "97001");
                        Click(frm, "btnSearch");
                        F<DataGridView>(frm, "dgvMemberList").Rows[0].Selected = true;
                        // Unlocking the selected member goes through the server and writes a 会员解锁
                        // log.
                        Click(frm, "btnBizUnlock");
                    }
                }, wait);
                Assert.Contains("解锁成功，您可以对会员进行业务变更了", texts);
                Assert.Equal(1L, Scalar("select count(*) from FZ_MemberLog where MemberID={0} and LogType='会员解锁'", m.GID));
            }
            finally
            {
                // Chain mode and the server URL are restored before the server stops and its
                // folder is deleted.
                System.IO.File.Delete(chain);
                ControlLibs.BaseForm.GBL_IsConntectServer = false;
                BaseProcess.ServerURL = url;
                server.Stop();
                System.IO.Directory.Delete(dir, true);
            }
        }
    }
}
