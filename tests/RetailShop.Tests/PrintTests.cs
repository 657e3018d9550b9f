/*
 * Renders a receipt page off-screen and checks its printed lines against the lines it was built
 * from. The till's lines get the shop header and footer appended. The form's private configuration
 * and print document are reached by reflection, and the protected page handler draws onto a
 * bitmap. Each line's expected ink width comes from drawing its text alone in the same font, and
 * the page's ink bands must match those widths one for one, in order, within a pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using Entity;
using Xunit;

namespace RetailShop.Tests
{
    public class PrintTests
    {
        private static PrintItemInfo Line(string text)
        {
            return new PrintItemInfo { Align = PrintItemInfo.Aligns.Left, PrintFont = new Font("Arial", 8, FontStyle.Regular), PrintString = text };
        }

        // Ink width of each printed line, top to bottom: lines are runs of inked rows parted by
        // at least three blank rows.
        private static List<int> InkBands(Bitmap page)
        {
            var bands = new List<int>();
            int left = int.MaxValue, right = -1, blank = 0;
            // The loop runs three rows past the bottom. Those rows skip the inner loop and count
            // as blank, so a line ending on the page's last row is still closed and added.
            for (int y = 0; y < page.Height + 3; y++)
            {
                int l = int.MaxValue, r = -1;
                for (int x = 0; y < page.Height && x < page.Width; x++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5f) { l = Math.Min(l, x); r = x; }
                // Any inked row resets the blank count, so gaps of one or two rows inside a line
                // do not split it. For example, ink on rows 10 to 20 is closed at row 23, and its
                // width spans the leftmost and rightmost ink seen on any of those rows.
                if (r >= 0) { left = Math.Min(left, l); right = Math.Max(right, r); blank = 0; }
                else if (right >= 0 && ++blank == 3) { bands.Add(right - left + 1); left = int.MaxValue; right = -1; }
            }
            return bands;
        }

        private static int InkWidth(string text, Font font)
        {
            using (var bmp = new Bitmap(600, 40))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, 0, 0);
                // Single throws unless the text draws exactly one band, so text that draws nothing
                // or splits apart fails here instead of giving a width.
                return InkBands(bmp).Single();
            }
        }

        [Fact]
        public void ReceiptPagePrintsTheReceiptLinesInOrder()
        {
            // As the till builds it: its own lines between the shop's header and footer. No welcome
            // text is set, so that line prints nothing and takes no room.
            var sci = new SoftConfigInfo { PrinterName = "PDF", PrinterDPI = 203, PrintTitle = "一号店", PrintTel = "88886666", PrintAddress = "文一路1号" };
            PrintItemInfo[] body = { Line("小票类型: 消费小票"), Line("业务单号: XS20261213001"), Line("名称    数量    金额"), Line("可乐  2  ¥6.00"), Line("应付总额: ¥6.00") };
            PrintItemInfo[] pii = DataProcess.SoftConfig.AppendPrintFooter(DataProcess.SoftConfig.AppentPrintHeader(body, sci), sci, "admin");

            using (var frm = new RetailShop.CommForms.FrmPrint(pii, 1, "XS20261213001", true))
            using (var page = new Bitmap(400, 700))
            {
                typeof(RetailShop.CommForms.FrmPrint).GetField("sci", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, sci);
                var doc = (PrintDocument)typeof(RetailShop.CommForms.FrmPrint).GetField("PrintDoc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(0, 0, 400, 700), new Rectangle(0, 0, 400, 700), null);
                    // OnPrintPage raises the document's PrintPage event, so the form's handler
                    // draws one page onto the bitmap without a printer.
                    typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(doc, new object[] { e });
                }

                var expected = pii.Where(p => p.PrintString != null).Select(p => InkWidth(p.PrintString, p.PrintFont)).ToList();
                // After every line with text, the page must end with this separator in Arial 9.
                expected.Add(InkWidth("-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-", new Font("Arial", 9, FontStyle.Regular)));
                List<int> printed = InkBands(page);
                Assert.Equal(expected.Count, printed.Count);
                for (int i = 0; i < expected.Count; i++)
                    Assert.InRange(printed[i], expected[i] - 1, expected[i] + 1);
            }
        }
    }
}
