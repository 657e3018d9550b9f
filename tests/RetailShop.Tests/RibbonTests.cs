/*
 * Tests that a ribbon answers mouse clicks. AddTab builds the tab, panel and button chain, and
 * Show hosts the ribbon in a visible form so layout gives each element its Bounds. Click then
 * replays a left-button press and release at the centre of those bounds. The tests check that
 * button and quick-access handlers run, and that selecting another tab lays out that tab's buttons
 * in place of the first tab's.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RibbonLib;
using Xunit;

namespace RetailShop.Tests
{
    public class RibbonTests
    {
        // Builds a ribbon the way FrmMain's InitializeComponent does: tabs of captioned panels of buttons.
        private static RibbonTab AddTab(Ribbon ribbon, string text, string panelText, RibbonButton button)
        {
            RibbonTab tab = new RibbonTab();
            RibbonPanel panel = new RibbonPanel();
            panel.Items.Add(button);
            panel.Text = panelText;
            tab.Panels.Add(panel);
            tab.Text = text;
            ribbon.Tabs.Add(tab);
            return tab;
        }

        // Delivers a left click at a point as the window messages a user's click arrives as.
        private static void Click(Control c, Rectangle r)
        {
            // WndProc is protected on Control, so it is reached through reflection; the messages
            // go straight to the ribbon and never pass through the real input queue.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // The lParam packs y into the high word and x into the low word. For bounds (10, 20,
            // 40, 30) the centre is x = 30, y = 35, giving (35 << 16) | 30.
            IntPtr at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
            // 0x0201 and 0x0202 are the Win32 left-button down and up messages. The down message
            // carries wParam 1, the left-button flag, and the up message carries 0.
            foreach (int msg in new[] { 0x0201, 0x0202 })
                wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)(msg == 0x0201 ? 1 : 0), at) });
            // Lets any messages or repaints raised by the click run before the caller asserts.
            Application.DoEvents();
        }

        private static Form Show(Ribbon ribbon)
        {
            Form form = new Form { ClientSize = new Size(764, 300) };
            ribbon.Font = new Font("微软雅黑", 9F);
            ribbon.Size = new Size(764, 143);
            form.Controls.Add(ribbon);
            form.Show();
            // Pumps messages so the ribbon lays itself out; before that its items have empty
            // bounds.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ClickingButtonsAndQuickAccessItemsRunsTheirHandlers()
        {
            Ribbon ribbon = new Ribbon();
            RibbonButton bill = new RibbonButton { Text = "营业单据", Style = RibbonButtonStyle.Normal };
            RibbonButton help = new RibbonButton { Text = "帮助文档", MaxSizeMode = RibbonElementSizeMode.Compact };
            string clicked = null;
            bill.Click += (s, e) => clicked = "bill";
            help.Click += (s, e) => clicked = "help";
            AddTab(ribbon, "日常操作", "店内业务查询", bill);
            ribbon.QuickAcessToolbar.Items.Add(help);
            using (Form form = Show(ribbon))
            {
                // Guards the click: with empty bounds the centre would be the ribbon's top-left
                // corner.
                Assert.False(bill.Bounds.IsEmpty);
                Click(ribbon, bill.Bounds);
                Assert.Equal("bill", clicked);
                Click(ribbon, help.Bounds);
                Assert.Equal("help", clicked);
            }
        }

        [Fact]
        public void ClickingATabShowsItsPanels()
        {
            Ribbon ribbon = new Ribbon();
            RibbonButton sign = new RibbonButton { Text = "会员登记" }, stockIn = new RibbonButton { Text = "商品入库" };
            string clicked = null;
            sign.Click += (s, e) => clicked = "sign";
            stockIn.Click += (s, e) => clicked = "in";
            AddTab(ribbon, "会员管理", "会员业务", sign);
            RibbonTab depot = AddTab(ribbon, "进销存", "库存业务", stockIn);
            using (Form form = Show(ribbon))
            {
                // Saves the first tab's button position. After switching tabs, the second tab's
                // single button is expected to sit at the same spot, so clicking there must reach
                // stockIn.
                Rectangle place = sign.Bounds;
                // Only the active tab's buttons get laid out, so the second tab's button has no
                // bounds yet.
                Assert.True(stockIn.Bounds.IsEmpty);
                Click(ribbon, depot.Bounds);
                Assert.Same(depot, ribbon.ActiveTab);
                Assert.True(sign.Bounds.IsEmpty);
                Click(ribbon, place);
                Assert.Equal("in", clicked);
            }
        }
    }
}
