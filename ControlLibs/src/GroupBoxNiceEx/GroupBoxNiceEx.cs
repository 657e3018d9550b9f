using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlLibs.GroupBoxNiceEx
{
    /// <summary>
    /// Group box drawn by hand: a rounded border with an optional shadow, a plain or gradient
    /// background, and a title (with an optional image) in a small rounded box on the top edge.
    /// </summary>
    [ToolboxBitmap(typeof(GroupBox))]
    public class GroupBoxNiceEx : UserControl
    {
        public enum GroupBoxGradientMode
        {
            None = 4,
            BackwardDiagonal = 3,
            ForwardDiagonal = 2,
            Horizontal = 0,
            Vertical = 1
        }

        private Color _BackgroundColor = Color.White;
        private Color _BackgroundGradientColor = Color.White;
        private GroupBoxGradientMode _BackgroundGradientMode = GroupBoxGradientMode.None;
        private Color _BorderColor = Color.Black;
        private float _BorderThickness = 1;
        private Color _CustomGroupBoxColor = Color.White;
        private Image _GroupImage = null;
        private string _GroupTitle = "";
        private bool _PaintGroupBox = false;
        private int _RoundCorners = 10;
        private Color _ShadowColor = Color.DarkGray;
        private bool _ShadowControl = false;
        private int _ShadowThickness = 3;

        public GroupBoxNiceEx()
        {
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(368, 288);
            this.Padding = new Padding(20);
        }

        #region 属性
        [Category("Appearance"), Description("背景色")]
        public Color BackgroundColor { get { return _BackgroundColor; } set { _BackgroundColor = value; Invalidate(); } }
        [Category("Appearance"), Description("渐变的第二种背景色")]
        public Color BackgroundGradientColor { get { return _BackgroundGradientColor; } set { _BackgroundGradientColor = value; Invalidate(); } }
        [Category("Appearance"), Description("背景渐变方式")]
        public GroupBoxGradientMode BackgroundGradientMode { get { return _BackgroundGradientMode; } set { _BackgroundGradientMode = value; Invalidate(); } }
        [Category("Appearance"), Description("边框颜色")]
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }
        [Category("Appearance"), Description("边框粗细")]
        public float BorderThickness { get { return _BorderThickness; } set { _BorderThickness = Math.Max(1, Math.Min(value, 3)); Invalidate(); } }
        [Category("Appearance"), Description("标题框的背景色")]
        public Color CustomGroupBoxColor { get { return _CustomGroupBoxColor; } set { _CustomGroupBoxColor = value; Invalidate(); } }
        [Category("Appearance"), Description("标题前的图片(16x16)")]
        public Image GroupImage { get { return _GroupImage; } set { _GroupImage = value; Invalidate(); } }
        [Category("Appearance"), Description("标题")]
        public string GroupTitle { get { return _GroupTitle; } set { _GroupTitle = value; Invalidate(); } }
        [Category("Appearance"), Description("是否用 CustomGroupBoxColor 填充标题框")]
        public bool PaintGroupBox { get { return _PaintGroupBox; } set { _PaintGroupBox = value; Invalidate(); } }
        [Category("Appearance"), Description("圆角半径")]
        public int RoundCorners { get { return _RoundCorners; } set { _RoundCorners = Math.Max(1, Math.Min(value, 10)); Invalidate(); } }
        [Category("Appearance"), Description("阴影颜色")]
        public Color ShadowColor { get { return _ShadowColor; } set { _ShadowColor = value; Invalidate(); } }
        [Category("Appearance"), Description("是否显示阴影")]
        public bool ShadowControl { get { return _ShadowControl; } set { _ShadowControl = value; Invalidate(); } }
        [Category("Appearance"), Description("阴影宽度")]
        public int ShadowThickness { get { return _ShadowThickness; } set { _ShadowThickness = Math.Max(1, Math.Min(value, 5)); Invalidate(); } }
        #endregion

        private GraphicsPath RoundRect(float x, float y, float w, float h, float r)
        {
            GraphicsPath path = new GraphicsPath();
            float d = r * 2;
            path.AddArc(x + w - d, y, d, d, 270, GroupBoxConstants.SweepAngle);
            path.AddArc(x + w - d, y + h - d, d, d, 0, GroupBoxConstants.SweepAngle);
            path.AddArc(x, y + h - d, d, d, 90, GroupBoxConstants.SweepAngle);
            path.AddArc(x, y, d, d, 180, GroupBoxConstants.SweepAngle);
            path.CloseFigure();
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Width < GroupBoxConstants.MinControlWidth || this.Height < GroupBoxConstants.MinControlHeight)
                return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            SizeF titleSize = g.MeasureString(_GroupTitle, this.Font);
            int imageWidth = _GroupImage == null ? 0 : 16 + 2;
            // The frame starts halfway down the title box, so the title sits on the top edge.
            float top = (titleSize.Height + 6) / 2;
            float w = this.Width - 1 - (_ShadowControl ? _ShadowThickness : 0);
            float h = this.Height - 1 - top - (_ShadowControl ? _ShadowThickness : 0);
            if (_ShadowControl)
            {
                using (GraphicsPath shadow = RoundRect(_ShadowThickness, top + _ShadowThickness, w, h, _RoundCorners))
                using (Brush b = new SolidBrush(_ShadowColor))
                    g.FillPath(b, shadow);
            }
            using (GraphicsPath frame = RoundRect(0, top, w, h, _RoundCorners))
            {
                RectangleF area = new RectangleF(0, top, w, h);
                if (_BackgroundGradientMode == GroupBoxGradientMode.None)
                {
                    using (Brush b = new SolidBrush(_BackgroundColor))
                        g.FillPath(b, frame);
                }
                else
                {
                    using (Brush b = new LinearGradientBrush(area, _BackgroundColor, _BackgroundGradientColor, (LinearGradientMode)_BackgroundGradientMode))
                        g.FillPath(b, frame);
                }
                using (Pen p = new Pen(_BorderColor, _BorderThickness))
                    g.DrawPath(p, frame);
            }
            if (_GroupTitle != "" || _GroupImage != null)
            {
                RectangleF titleBox = new RectangleF(10, 0, titleSize.Width + imageWidth + 10, titleSize.Height + 6);
                using (GraphicsPath tp = RoundRect(titleBox.X, titleBox.Y, titleBox.Width, titleBox.Height, Math.Min(_RoundCorners, (int)titleBox.Height / 2)))
                {
                    using (Brush b = new SolidBrush(_PaintGroupBox ? _CustomGroupBoxColor : _BackgroundColor))
                        g.FillPath(b, tp);
                    using (Pen p = new Pen(_BorderColor, _BorderThickness))
                        g.DrawPath(p, tp);
                }
                if (_GroupImage != null)
                    g.DrawImage(_GroupImage, titleBox.X + 5, titleBox.Y + (titleBox.Height - 16) / 2, 16, 16);
                using (Brush b = new SolidBrush(this.ForeColor))
                    g.DrawString(_GroupTitle, this.Font, b, titleBox.X + 5 + imageWidth, titleBox.Y + 3);
            }
        }
    }
}
