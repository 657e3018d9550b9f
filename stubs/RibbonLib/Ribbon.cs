// Stands in for the outside ribbon control library: the ribbon control itself. It lays out the
// quick-access toolbar, the tabs, and the selected tab's captioned panels of buttons, draws them,
// switches tabs on click and raises a button's Click when it is clicked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RibbonLib
{
    public class Ribbon : Control
    {
        private static readonly Color BackTop = Color.FromArgb(227, 239, 255);
        private static readonly Color BackBottom = Color.FromArgb(191, 219, 255);
        private static readonly Color Border = Color.FromArgb(141, 178, 227);
        private static readonly Color Hot = Color.FromArgb(255, 231, 162);
        private static readonly Color HotBorder = Color.FromArgb(219, 180, 90);

        private readonly List<RibbonTab> tabs = new List<RibbonTab>();
        private readonly RibbonQuickAccessToolbar quickAccess = new RibbonQuickAccessToolbar();
        private readonly RibbonOrbDropDown orbDropDown = new RibbonOrbDropDown();
        private RibbonTab activeTab;
        private object hot;
        private object pressed;

        public Ribbon()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Dock = DockStyle.Top;
            Height = 143;
            TabsMargin = new Padding(12, 26, 20, 0);
            TabSpacing = 6;
        }

        public List<RibbonTab> Tabs
        {
            get { return tabs; }
        }

        public RibbonQuickAccessToolbar QuickAcessToolbar
        {
            get { return quickAccess; }
        }

        public RibbonOrbDropDown OrbDropDown
        {
            get { return orbDropDown; }
        }

        /// <summary>
        /// OrbImage, OrbVisible, IsCollapsed and the orb drop-down are only stored in this stub and
        /// are never drawn or acted on. The library's ribbon shows an orb button with its drop-down
        /// when OrbVisible is set.
        /// </summary>
        public Image OrbImage { get; set; }
        public bool OrbVisible { get; set; }
        public bool IsCollapsed { get; set; }
        public bool Minimized { get; set; }
        public Padding TabsMargin { get; set; }
        public int TabSpacing { get; set; }

        /// <summary>The tab whose panels are shown; the first tab until another is chosen.</summary>
        public RibbonTab ActiveTab
        {
            get { return tabs.Contains(activeTab) ? activeTab : (tabs.Count > 0 ? tabs[0] : null); }
            set
            {
                activeTab = value;
                Arrange();
                Invalidate();
            }
        }

        private int TextWidth(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : TextRenderer.MeasureText(text, Font).Width;
        }

        /// <summary>Works out the bounds of every visible toolbar item, tab, panel and button.</summary>
        private void Arrange()
        {
            int x = TabsMargin.Left;
            int h = Math.Max(TabsMargin.Top - 4, 20);
            foreach (RibbonItem item in quickAccess.Items)
            {
                int w = 24 + TextWidth(item.Text) + (string.IsNullOrEmpty(item.Text) ? 0 : 6);
                item.Bounds = new Rectangle(x, 2, w, h);
                x += w + 2;
            }

            int tabTop = TabsMargin.Top, tabHeight = Font.Height + 8;
            x = TabsMargin.Left;
            foreach (RibbonTab tab in tabs)
            {
                int w = TextWidth(tab.Text) + 20;
                tab.Bounds = new Rectangle(x, tabTop, w, tabHeight);
                x += w + TabSpacing;
                foreach (RibbonPanel panel in tab.Panels)
                {
                    panel.Bounds = Rectangle.Empty;
                    foreach (RibbonItem item in panel.Items)
                        item.Bounds = Rectangle.Empty;
                }
            }

            RibbonTab active = ActiveTab;
            if (active == null || Minimized)
                return;
            int top = tabTop + tabHeight + 3;
            int panelHeight = Height - top - 3;
            int buttonHeight = panelHeight - (Font.Height + 4) - 4;
            x = 4;
            foreach (RibbonPanel panel in active.Panels)
            {
                int bx = x + 3;
                foreach (RibbonItem item in panel.Items)
                {
                    int w = Math.Max(40, TextWidth(item.Text) + 10);
                    item.Bounds = new Rectangle(bx, top + 2, w, buttonHeight);
                    bx += w + 2;
                }
                int pw = Math.Max(bx - x + 1, TextWidth(panel.Text) + 12);
                panel.Bounds = new Rectangle(x, top, pw, panelHeight);
                x += pw + 3;
            }
        }

        /// <summary>The toolbar item, tab or shown button at the point, or null.</summary>
        private object HitTest(Point p)
        {
            foreach (RibbonItem item in quickAccess.Items)
                if (item.Bounds.Contains(p))
                    return item;
            foreach (RibbonTab tab in tabs)
                if (tab.Bounds.Contains(p))
                    return tab;
            RibbonTab active = ActiveTab;
            if (active != null)
                foreach (RibbonPanel panel in active.Panels)
                    foreach (RibbonItem item in panel.Items)
                        if (item.Bounds.Contains(p))
                            return item;
            return null;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Arrange();
            pressed = e.Button == MouseButtons.Left ? HitTest(e.Location) : null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            object target = pressed;
            pressed = null;
            if (target == null || e.Button != MouseButtons.Left || HitTest(e.Location) != target)
                return;
            if (target is RibbonTab)
                ActiveTab = (RibbonTab)target;
            else
                ((RibbonItem)target).RaiseClick();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object now = HitTest(e.Location);
            if (now != hot)
            {
                hot = now;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Arrange();
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;
            if (all.Width <= 0 || all.Height <= 0)
                return;
            using (Brush back = new LinearGradientBrush(all, BackTop, BackBottom, LinearGradientMode.Vertical))
                g.FillRectangle(back, all);

            foreach (RibbonItem item in quickAccess.Items)
                DrawItem(g, item, true);

            RibbonTab active = ActiveTab;
            if (active != null && !Minimized)
            {
                Rectangle area = new Rectangle(1, active.Bounds.Bottom, Width - 3, Height - active.Bounds.Bottom - 2);
                using (Brush b = new SolidBrush(BackTop))
                    g.FillRectangle(b, area);
                using (Pen p = new Pen(Border))
                    g.DrawRectangle(p, area);
            }
            foreach (RibbonTab tab in tabs)
            {
                Rectangle r = tab.Bounds;
                if (tab == active || tab == hot)
                {
                    using (Brush b = new SolidBrush(tab == active ? BackTop : Hot))
                        g.FillRectangle(b, r.X, r.Y, r.Width, r.Height + (tab == active ? 1 : 0));
                    using (Pen p = new Pen(Border))
                    {
                        g.DrawLine(p, r.Left, r.Bottom, r.Left, r.Top);
                        g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                        g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    }
                }
                TextRenderer.DrawText(g, tab.Text, Font, r, Color.FromArgb(21, 66, 139), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            if (active == null || Minimized)
                return;
            foreach (RibbonPanel panel in active.Panels)
            {
                Rectangle r = panel.Bounds;
                Rectangle caption = new Rectangle(r.X + 1, r.Bottom - Font.Height - 4, r.Width - 1, Font.Height + 4);
                using (Brush b = new SolidBrush(BackBottom))
                    g.FillRectangle(b, caption);
                using (Pen p = new Pen(Border))
                    g.DrawRectangle(p, r);
                TextRenderer.DrawText(g, panel.Text, Font, caption, Color.FromArgb(62, 106, 170), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                foreach (RibbonItem item in panel.Items)
                    DrawItem(g, item, false);
            }
        }

        private void DrawItem(Graphics g, RibbonItem item, bool onToolbar)
        {
            Rectangle r = item.Bounds;
            if (item == hot)
            {
                using (Brush b = new SolidBrush(Hot))
                    g.FillRectangle(b, r);
                using (Pen p = new Pen(HotBorder))
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            RibbonButton button = item as RibbonButton;
            Image small = button != null && button.SmallImage != null ? button.SmallImage : item.Image;
            Image large = item.Image != null ? item.Image : small;
            if (onToolbar || (button != null && button.MaxSizeMode == RibbonElementSizeMode.Compact))
            {
                if (small != null)
                    g.DrawImage(small, r.X + 4, r.Y + (r.Height - 16) / 2, 16, 16);
                Rectangle text = new Rectangle(r.X + 22, r.Y, r.Width - 22, r.Height);
                TextRenderer.DrawText(g, item.Text, Font, text, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            else
            {
                if (large != null)
                    g.DrawImage(large, r.X + (r.Width - 32) / 2, r.Y + 4, 32, 32);
                Rectangle text = new Rectangle(r.X, r.Y + 40, r.Width, r.Height - 40);
                TextRenderer.DrawText(g, item.Text, Font, text, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
            }
        }
    }
}
