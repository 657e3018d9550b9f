using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibs.NotifyEx
{
    /// <summary>
    /// Small pop-up notice shown at the bottom right of the screen, above the taskbar. A click on
    /// the title raises TitleClicked, a click on the text raises TextClicked, and either closes the
    /// notice; the cross in the corner closes it without raising anything. It closes by itself
    /// after eleven seconds.
    /// </summary>
    public class NotifyWindow : Form
    {
        private object _NotifyData;
        private string _Title;
        private string _Text;
        private Timer timer = new Timer();
        private Font titleFont;

        public event EventHandler TitleClicked;
        public event EventHandler TextClicked;

        public NotifyWindow(object notifyData, string title, string text)
        {
            _NotifyData = notifyData;
            _Title = title;
            _Text = text;
            // No border, no taskbar button and always on top, so the notice floats over other
            // windows.
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.FromArgb(234, 242, 253);
            this.Size = new Size(130, 110);
            titleFont = new Font(this.Font, FontStyle.Bold);
            // 11000 ms is eleven seconds; the tick stops the timer first so Close runs only once.
            timer.Interval = 11000;
            timer.Tick += delegate { timer.Stop(); this.Close(); };
        }

        /// <summary>
        /// 提醒附带的数据，原样交还给点击事件的处理者
        /// </summary>
        public object NotifyData
        {
            get { return _NotifyData; }
        }

        /// <summary>
        /// 标题，点击事件的处理者以它区分提醒的种类
        /// </summary>
        public string Title
        {
            get { return _Title; }
        }

        /// <summary>
        /// Showing the notice does not take focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Call before Notify, because Notify places the window using its current size.
        /// </summary>
        public void SetDimensions(int width, int height)
        {
            this.Size = new Size(width, height);
        }

        /// <summary>
        /// 在屏幕右下角显示提醒
        /// </summary>
        public void Notify()
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            // With a working area whose right is 1920 and bottom is 1040, a 130 x 110 notice goes
            // at (1788, 928), 2 px in from the corner.
            this.Location = new Point(wa.Right - this.Width - 2, wa.Bottom - this.Height - 2);
            this.Show();
            timer.Start();
        }

        private Rectangle TitleRectangle
        {
            // The title stops 20 px short of the right edge, leaving room for the close cross at
            // Width - 18.
            get { return new Rectangle(6, 4, this.Width - 26, titleFont.Height + 4); }
        }

        private Rectangle TextRectangle
        {
            // The text takes the rest of the window below the title, with a 4 px gap.
            get { return new Rectangle(6, TitleRectangle.Bottom + 4, this.Width - 12, this.Height - TitleRectangle.Bottom - 10); }
        }

        private Rectangle CloseRectangle
        {
            get { return new Rectangle(this.Width - 18, 4, 12, 12); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawRectangle(SystemPens.ActiveBorder, 0, 0, this.Width - 1, this.Height - 1);
            g.DrawString(_Title, titleFont, Brushes.Black, TitleRectangle);
            g.DrawString(_Text, this.Font, Brushes.Blue, TextRectangle);
            Rectangle c = CloseRectangle;
            g.DrawLine(Pens.DimGray, c.Left + 2, c.Top + 2, c.Right - 2, c.Bottom - 2);
            g.DrawLine(Pens.DimGray, c.Right - 2, c.Top + 2, c.Left + 2, c.Bottom - 2);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The hand cursor marks all three clickable areas.
            this.Cursor = (TitleRectangle.Contains(e.Location) || TextRectangle.Contains(e.Location) || CloseRectangle.Contains(e.Location)) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
                return;
            EventHandler handler = null;
            // The cross closes the notice without raising an event; a click outside all three
            // areas leaves it open.
            if (CloseRectangle.Contains(e.Location))
                handler = null;
            else if (TitleRectangle.Contains(e.Location))
                handler = TitleClicked;
            else if (TextRectangle.Contains(e.Location))
                handler = TextClicked;
            else
                return;
            // The handler is taken before Close and called after it, so handlers run once the
            // notice is already closed.
            timer.Stop();
            this.Close();
            // The sender is the notice itself: handlers read NotifyData and Title from it.
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and the bold font belong to this window alone and are released with
                // it.
                timer.Dispose();
                titleFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
