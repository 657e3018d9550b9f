// Stands in for the outside ribbon control library: the tabs, panels, buttons and quick-access
// toolbar that the main window's menu is built from, with only the members the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RibbonLib
{
    public enum RibbonArrowDirection
    {
        Up,
        Down,
        Left,
        Right
    }

    public enum RibbonButtonStyle
    {
        Normal
    }

    /// <summary>Large: big image above the text. Compact: small image and text on one line.</summary>
    public enum RibbonElementSizeMode
    {
        Compact,
        Large
    }

    /// <summary>Something the ribbon lays out and the user can click.</summary>
    public abstract class RibbonItem
    {
        public string AltKey { get; set; }
        public Image Image { get; set; }
        public bool ShowFlashImage { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public Image ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public string Value { get; set; }

        /// <summary>Where the owning ribbon last placed the item, in its client coordinates.</summary>
        public Rectangle Bounds { get; internal set; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
            MaxSizeMode = RibbonElementSizeMode.Large;
        }

        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size DropDownArrowSize { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public Image SmallImage { get; set; }
        public RibbonButtonStyle Style { get; set; }
    }

    /// <summary>The row of small buttons above the tabs.</summary>
    public class RibbonQuickAccessToolbar : RibbonItem
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();

        public List<RibbonItem> Items
        {
            get { return items; }
        }
    }

    public class RibbonTab
    {
        private readonly List<RibbonPanel> panels = new List<RibbonPanel>();

        public List<RibbonPanel> Panels
        {
            get { return panels; }
        }

        public object Tag { get; set; }
        public string Text { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>A captioned group of buttons on a tab.</summary>
    public class RibbonPanel
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();

        public List<RibbonItem> Items
        {
            get { return items; }
        }

        public object Tag { get; set; }
        public string Text { get; set; }
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>The application-button menu; the program keeps it hidden (OrbVisible = false).</summary>
    public class RibbonOrbDropDown
    {
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }
}
