/*
 * Exercises the reusable WinForms controls: ComboBoxEx filling, BirthPicker day lists,
 * NumberTextBoxEx key filtering, NotifyWindow click events, DataGridViewEx filling, key lookup,
 * spreadsheet export and summary-row scrolling, PanelReporter layout and export, and
 * RichTextBoxPrintEx paging. Most tests place the control on a throwaway Form so it has a window
 * handle. Each test then drives the control through public members, or hands window messages and
 * scroll events to it through reflection, and checks the resulting state or the file it wrote. The
 * Click and TypeChar helpers feed messages straight to a control's WndProc. Bills supplies a small
 * two-row table for the grid tests, and exported files go to the temp folder and are deleted once
 * read back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ControlLibs.BirthPickerEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.NotifyEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.PanelReport;
using ControlLibs.RichTextBoxPrintEx;
using Xunit;

namespace RetailShop.Tests
{
    public class ControlLibsTests
    {
        /// <summary>
        /// Minimal item type for the combo box: ShopName is passed as the display member and ID as
        /// the value member.
        /// </summary>
        private class Shop
        {
            public long ID { get; set; }
            public string ShopName { get; set; }
        }

        [Fact]
        public void FillComboBoxPutsAllFirstAndSelectsTheDefaultInstance()
        {
            // The leading "all" entry is passed separately from the list, and the assertions
            // expect it inserted before the shops.
            Shop all = new Shop { ID = 0, ShopName = "全部" };
            Shop[] shops = { new Shop { ID = 1, ShopName = "总店" }, new Shop { ID = 2, ShopName = "分店" } };
            using (ComboBoxEx cbo = new ComboBoxEx())
            {
                // Arguments are display member, value member, items, leading extra item and the
                // item to select; selection is checked with Assert.Same, so it works by instance
                // and shops[1] must be the object from the array.
                cbo.FillComboBox("ShopName", "ID", shops, all, shops[1]);
                Assert.Equal(new object[] { all, shops[0], shops[1] }, new object[] { cbo.Items[0], cbo.Items[1], cbo.Items[2] });
                Assert.Equal("ShopName", cbo.DisplayMember);
                Assert.Same(shops[1], cbo.SelectedItem);

                // Refilling the same control replaces the items rather than appending to them: the
                // count stays 3, not 6.
                cbo.FillComboBox("ShopName", "ID", shops, all, all);
                Assert.Equal(3, cbo.Items.Count);
                Assert.Same(all, cbo.SelectedItem);

                // An equal copy is not the same instance: nothing is selected.
                cbo.FillComboBox("ShopName", "ID", shops, null, new Shop { ID = 1, ShopName = "总店" });
                // With null as the leading item no extra entry is added, so only the two shops
                // remain.
                Assert.Equal(2, cbo.Items.Count);
                Assert.Null(cbo.SelectedItem);
            }
        }

        [Fact]
        public void BirthPickerListsTheDaysOfFebruaryInTheChosenYear()
        {
            // Showing the form creates the picker's handles, so its child combo boxes exist and
            // react to selection changes.
            using (Form f = new Form())
            {
                // The picker starts in a non-leap year, so the later switch to a leap year has to
                // change February from 28 days to 29.
                BirthPicker bp = new BirthPicker { BirthType = false, BirthYear = 2023, BirthMonth = 2, BirthDay = 1 };
                f.Controls.Add(bp);
                f.Show();
                // Find with searchAll true also searches nested controls; Single fails the test if
                // the name is missing or repeated.
                ComboBox year = (ComboBox)bp.Controls.Find("cboBirthYear", true).Single();
                // Picking the ItemInfo whose Value is the leap year sets SelectedItem, and that
                // selection change is what rebuilds the day list.
                year.SelectedItem = year.Items.Cast<FuncUtility.ChineseDate.ItemInfo>().Single(i => i.Value == 2024);
                // the empty entry and the 29 days of February 2024
                Assert.Equal(30, ((ComboBox)bp.Controls.Find("cboBirthDay", true).Single()).Items.Count);
            }
        }

        // Delivers a left click at a point as the window messages a user's click arrives as.
        private static void Click(Control c, int x, int y)
        {
            // WndProc is protected on Control, so it is fetched with NonPublic | Instance;
            // invoking it through reflection still dispatches to the control's own override.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // Packs the point as window messages carry it, y in the high 16 bits and x in the low:
            // (40, 8) gives 8 * 65536 + 40 = 524328.
            IntPtr at = (IntPtr)(y << 16 | x);
            // The button-down message goes first and the button-up message second, as in a real
            // click; wParam is 1 only for the first.
            foreach (int msg in new[] { 0x0201, 0x0202 })
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)(msg == 0x0201 ? 1 : 0), at) });
            // DoEvents runs any messages queued while the click was handled, such as a close or a
            // repaint, before the test checks the outcome.
            Application.DoEvents();
        }

        // Delivers a typed character as the WM_CHAR message a key press arrives as.
        private static void TypeChar(Control c, char ch)
        {
            // Sends only the character message, with no key-down or key-up, so the control's
            // character filtering is reached directly; reading c.Handle creates the handle if it
            // does not exist yet.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) });
        }

        [Fact]
        public void NumberBoxRefusesASecondDotAndTakesFullWidthDigits()
        {
            using (Form form = new Form())
            {
                NumberTextBoxEx box = new NumberTextBoxEx();
                form.Controls.Add(box);
                // CreateControl creates the form's and the box's handles without showing the
                // window.
                form.CreateControl();
                box.Text = "12.5";
                // Puts the caret after "12", just before the existing dot; a second dot is refused
                // wherever it is typed, so the text stays "12.5".
                box.Select(2, 0);
                TypeChar(box, '.');
                Assert.Equal("12.5", box.Text);
                // Puts the caret at the end of "12.5"; the full-width eight must be taken as the
                // digit 8, giving 12.58.
                box.Select(4, 0);
                TypeChar(box, '８');
                Assert.Equal(12.58m, box.Number);
            }
        }

        [Fact]
        public void NotifyWindowRaisesTitleOrTextClickWithItselfAsSender()
        {
            // The payload handed to each notice; it is later compared by reference through
            // NotifyData.
            object data = new object[] { "rule", "member" };
            string raised = null;
            NotifyWindow seen = null;
            // Builds a fresh window for each case, all with the same handlers and a 200 by 100
            // size, so the click points below fall in the same regions every time.
            Func<NotifyWindow> make = delegate
            {
                NotifyWindow nw = new NotifyWindow(data, "会员晋级", "会员【张三(001)】可晋级");
                nw.TitleClicked += delegate(object s, EventArgs e) { raised = "title"; seen = (NotifyWindow)s; };
                nw.TextClicked += delegate(object s, EventArgs e) { raised = "text"; seen = (NotifyWindow)s; };
                nw.SetDimensions(200, 100);
                return nw;
            };

            NotifyWindow w1 = make();
            // The point (40, 8) lies near the top of the window, in the title band.
            Click(w1, 40, 8);
            Assert.Equal("title", raised);
            Assert.Same(w1, seen);
            Assert.Same(data, seen.NotifyData);
            Assert.Equal("会员晋级", seen.Title);

            raised = null;
            // The point (40, 60) lies in the body below the title band, so TextClicked fires
            // instead.
            Click(make(), 40, 60);
            Assert.Equal("text", raised);

            // The close cross closes the notice without raising either event.
            raised = null;
            NotifyWindow w3 = make();
            // The point (190, 10) is in the top-right corner of a window 200 wide, where the close
            // cross sits.
            Click(w3, 190, 10);
            Assert.Null(raised);
        }

        /// <summary>
        /// Two bills, each with a GID key, an operator name and an amount; the first operator name
        /// holds an ampersand so the export test can check XML escaping.
        /// </summary>
        private static DataSet Bills()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GID", typeof(string));
            dt.Columns.Add("OperatorName", typeof(string));
            dt.Columns.Add("ActualPay", typeof(decimal));
            dt.Rows.Add("g1", "A&B", 12.5m);
            dt.Rows.Add("g2", "admin", 3m);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        [Fact]
        public void FillDataGridViewBuildsColumnsHidesTheKeyAndFindsTheSelectedKey()
        {
            using (Form form = new Form())
            {
                DataGridViewEx grid = new DataGridViewEx();
                grid.AllowUserToAddRows = false;
                form.Controls.Add(grid);
                form.CreateControl();
                // Each heading is "column:caption:width" with an optional fourth field, and the
                // first argument names the key column, which ends up hidden. Only OperatorName
                // carries the fourth field (1): it alone comes out editable and gets the
                // auto-filter header cell, while ActualPay stays read-only with a plain header.
                grid.FillDataGridView("GID", new[] { "GID:编号:80", "OperatorName:操作员:100:1", "ActualPay:实付:60" }, Bills(), "OperatorName");

                Assert.Equal(3, grid.Columns.Count);
                Assert.False(grid.Columns["GID"].Visible);
                Assert.False(grid.Columns["OperatorName"].ReadOnly);
                Assert.True(grid.Columns["ActualPay"].ReadOnly);
                Assert.Equal(100, grid.Columns["OperatorName"].Width);
                Assert.IsType<ControlLibs.pubs.DataGridViewAutoFilterColumnHeaderCell>(grid.Columns["OperatorName"].HeaderCell);
                Assert.IsNotType<ControlLibs.pubs.DataGridViewAutoFilterColumnHeaderCell>(grid.Columns["ActualPay"].HeaderCell);
                Assert.Equal(2, grid.Rows.Count);
                // After filling, the first row counts as selected, so the lookup returns its GID.
                Assert.Equal("g1", grid.FindKeyValueFormGridSingle());

                grid.ClearSelection();
                // With no row selected the lookup returns an empty string rather than null.
                Assert.Equal("", grid.FindKeyValueFormGridSingle());
                // Selecting the second row switches the returned key to that row's GID.
                grid.Rows[1].Selected = true;
                Assert.Equal("g2", grid.FindKeyValueFormGridSingle());
            }
        }

        [Fact]
        public void ExcelExportWritesVisibleTextColumnsEscaped()
        {
            // The file is read back and deleted only after the form and grid have been disposed.
            string path = Path.Combine(Path.GetTempPath(), "controllibs-export.xls");
            using (Form form = new Form())
            {
                DataGridViewEx grid = new DataGridViewEx();
                grid.AllowUserToAddRows = false;
                form.Controls.Add(grid);
                form.CreateControl();
                grid.FillDataGridView("GID", new[] { "GID:编号:80", "OperatorName:操作员:100", "ActualPay:实付:60" }, Bills());
                // The first argument becomes both the worksheet name and the merged title cell.
                Assert.True(grid.CreateExcelFileFromDataGrideView("店营业流水账明细", path));
            }
            string xml = File.ReadAllText(path);
            File.Delete(path);
            Assert.Contains("<Worksheet ss:Name=\"店营业流水账明细\">", xml);
            // Two columns because the hidden GID is left out; four rows are the title, the caption
            // row and the two data rows.
            Assert.Contains("ss:ExpandedColumnCount=\"2\" ss:ExpandedRowCount=\"4\"", xml);
            // MergeAcross counts the extra cells a cell spans, so a title over two columns gets 1.
            Assert.Contains("<Cell ss:MergeAcross=\"1\" ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">店营业流水账明细</Data></Cell>", xml);
            Assert.Contains("<Data ss:Type=\"String\">操作员</Data></Cell><Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">实付</Data>", xml);
            // Every value is written as a String cell, the ampersand is escaped as &amp;, and the
            // amount keeps its plain 12.5 form.
            Assert.Contains("<Data ss:Type=\"String\">A&amp;B</Data></Cell><Cell ss:StyleID=\"defaultstyle\"><Data ss:Type=\"String\">12.5</Data>", xml);
            // The hidden key column is not exported.
            Assert.DoesNotContain("g1", xml);
            Assert.DoesNotContain("编号", xml);
        }

        [Fact]
        public void SummaryScrollBarShowsTheFirstAndLastVisibleColumnAtItsEnds()
        {
            // Eight columns of 80 or 100 pixels are far wider than the 150-pixel grid, so the
            // summary row's bar has a range to cover.
            string[] heading = { "GID:GID:80", "ShopName:办理店:100", "BillCode:业务单号:100", "CreateTime:开单时间:100", "MemberName:会员名称:100", "ItemName:项目:100", "Amount:金额:100", "OperatorName:操作员:100" };
            DataSet ds = new DataSet();
            // An empty table: only its columns matter, and the grid ends up with no data rows.
            ds.Tables.Add(new DataTable());
            foreach (string h in heading)
                ds.Tables[0].Columns.Add(h.Split(':')[0]);
            using (Form form = new Form())
            {
                DataGridViewEx grid = new DataGridViewEx();
                grid.Width = 150;
                form.Controls.Add(grid);
                // The test relies on this order: EndInit, then SummaryRowVisible, then filling,
                // and only after that is the handle created.
                grid.EndInit();
                grid.SummaryRowVisible = true;
                grid.FillDataGridView("GID", heading, ds);
                form.CreateControl();

                // The user drags the summary row's bar to the right end, then back to the start.
                ScrollBar bar = (ScrollBar)typeof(DataGridViewEx).GetField("hScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                MethodInfo onScroll = typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance);
                // Steps in SmallChange increments from 0 up to Maximum - LargeChange + 1, the
                // highest value a user can reach by dragging the thumb.
                for (int v = 0; v <= bar.Maximum - bar.LargeChange + 1; v += bar.SmallChange)
                    onScroll.Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbTrack, v) });
                // The closing Last event at that end value is expected to bring the last column,
                // index 7, to the first displayed scrolling position.
                onScroll.Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.Last, bar.Maximum - bar.LargeChange + 1) });
                Assert.Equal(7, grid.FirstDisplayedScrollingColumnIndex);
                onScroll.Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.First, 0) });
                // Column 0 is the hidden key.
                Assert.Equal(1, grid.FirstDisplayedScrollingColumnIndex);
            }
        }

        [Fact]
        public void PanelReportLaysOutNestedHeadersAndExportsThemAsSpreadsheetXml()
        {
            string path = Path.Combine(Path.GetTempPath(), "controllibs-panelreport.xls");
            // Builders for the report's header XML; row headers carry action sum on Amt with a
            // where filter, column headers carry action none, and nested headers go in the
            // children argument.
            Func<string, string, string, string> row = (text, where, children) =>
                "<RowHeader text=\"" + text + "\" width=\"60\" height=\"24\" action=\"sum\" on=\"Amt\" where=\"" + where + "\">" + children + "</RowHeader>";
            Func<string, string, string, string> col = (text, where, children) =>
                "<ColumnHeader text=\"" + text + "\" width=\"80\" height=\"24\" action=\"none\" where=\"" + where + "\">" + children + "</ColumnHeader>";
            DataTable dt = new DataTable();
            dt.Columns.Add("Item");
            dt.Columns.Add("Pay");
            dt.Columns.Add("Amt", typeof(decimal));
            // The two rows with the same Item and Pay (30 and 20) must add up to 50.00 in a single
            // cell; the 200 row has a different Item and Pay.
            dt.Rows.Add("男剪", "现金", 30m);
            dt.Rows.Add("男剪", "现金", 20m);
            dt.Rows.Add("洗吹", "银行卡", 200m);
            using (Form form = new Form())
            {
                PanelReporter report = new PanelReporter();
                // The column headers are a single leaf, then a group whose child group holds two
                // leaves followed by one sibling leaf. The row headers are a group holding a
                // two-leaf group and a leaf, then a top-level leaf.
                report.FormatContent = "<repert><Name text=\"门店营业汇总\" width=\"400\" height=\"30\" align=\"center\"/><SubName text=\"\" width=\"400\" height=\"20\" align=\"center\"/><TableCorner text=\"项目\" width=\"180\" height=\"72\"/>"
                    + col("现金", "Pay='现金'", "") + col("卡", "", col("会员卡", "", col("储值", "Pay='储值'", "") + col("计次", "Pay='计次'", "")) + col("银行卡", "Pay='银行卡'", ""))
                    + row("美发", "", row("剪发", "", row("男", "Item='男剪'", "") + row("女", "Item='女剪'", "")) + row("洗&amp;吹", "Item='洗吹'", "")) + row("美容", "Item='美容'", "")
                    + "</repert>";
                report.Data = dt;
                form.Controls.Add(report);
                form.Show();
                // DrawDataGrid runs only after FormatContent and Data are set and the form is
                // shown; it creates the header controls checked below.
                report.DrawDataGrid();

                // A parent spans its children, and the header after it starts where they end.
                Assert.Equal(new Rectangle(270, 40, 240, 24), report.Controls["卡"].Bounds);
                // A child's control name joins its parent's text, "pos" and its own text; 银行卡
                // starts at 270 + 2 * 80 = 430, after the two leaves of 会员卡, and one level down at
                // y 40 + 24 = 64.
                Assert.Equal(new Rectangle(430, 64, 80, 24), report.Controls["卡pos银行卡"].Bounds);
                // The row headers start at y 112, which is the column headers' top of 40 plus the
                // corner's 72 (three header levels of 24); 剪发 is 48 high, for its two leaves.
                Assert.Equal(new Rectangle(70, 112, 60, 48), report.Controls["美发pos剪发"].Bounds);
                // The &amp; in the XML becomes a literal & in the control name, and this leaf
                // starts at 112 + 48 = 160, just below 剪发.
                Assert.Equal(new Rectangle(70, 160, 60, 24), report.Controls["美发pos洗&吹"].Bounds);
                // The top group spans three leaf rows, 3 * 24 = 72, so the next top-level header
                // 美容 starts at 112 + 72 = 184.
                Assert.Equal(new Rectangle(10, 112, 60, 72), report.Controls["美发"].Bounds);
                Assert.Equal(new Rectangle(10, 184, 60, 24), report.Controls["美容"].Bounds);

                report.ExportExcel(path);
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            File.Delete(path);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // Title, three header rows, then one row per leaf row header: 男, 女, 洗&吹, 美容.
            XmlNodeList rows = doc.SelectNodes("//ss:Row", ns);
            Assert.Equal(8, rows.Count);
            // The first leaf row holds the group label 美发, then 男, then the sums in leaf-column
            // order: the two cash rows give 30 + 20 = 50.00, and the other three columns give
            // 0.00.
            Assert.Equal(new[] { "美发", "男", "50.00", "0.00", "0.00", "0.00" }, rows[4].SelectNodes("ss:Cell", ns).Cast<XmlNode>().Select(c => c.InnerText));
            // This row has five cells against six in the first leaf row, since 美发's label does not
            // appear again; the 200 card payment lands in the last, 银行卡, column.
            Assert.Equal(new[] { "洗&吹", "0.00", "0.00", "0.00", "200.00" }, rows[6].SelectNodes("ss:Cell", ns).Cast<XmlNode>().Select(c => c.InnerText));
        }

        [Fact]
        public void RichTextPrintGoesOnPageByPageUntilTheEnd()
        {
            using (RichTextBoxPrintEx rtf = new RichTextBoxPrintEx())
            using (Bitmap page = new Bitmap(300, 200))
            using (Graphics g = Graphics.FromImage(page))
            {
                // Forty long lines, far more than one 280 by 180 margin box holds, so printing has
                // to take several pages.
                rtf.Text = string.Join("\n", new string('协', 40).ToCharArray().Select((c, i) => "第" + i + "条 本协议的订立、执行和解释均应适用中国法律。").ToArray());
                int from = 0, pages = 0;
                // Each Print call returns the index where the next page starts; the cap of 100
                // pages ends the loop if progress ever stalls.
                while (from < rtf.TextLength && pages < 100)
                {
                    // A new event args object for each page, all drawing on the same bitmap, with
                    // the margin box inset 10 pixels inside the 300 by 200 page.
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(10, 10, 280, 180), new Rectangle(0, 0, 300, 200), new PageSettings());
                    int next = rtf.Print(from, rtf.TextLength, e);
                    Assert.True(next > from);
                    from = next;
                    pages++;
                }
                Assert.Equal(rtf.TextLength, from);
                Assert.True(pages > 1);
            }
        }
    }
}
