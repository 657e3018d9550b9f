using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ControlLibs.RichTextBoxPrintEx
{
    /// <summary>
    /// Rich text box that prints its text page by page. The text is drawn in the control's font
    /// within the page margins; formatting inside the text is not reproduced.
    /// </summary>
    [ToolboxBitmap(typeof(RichTextBox))]
    public class RichTextBoxPrintEx : RichTextBox
    {
        /// <summary>
        /// Prints the characters from charFrom up to charTo that fit on the page of e and returns
        /// the offset of the first character not printed (charTo once all is printed). Callers
        /// pass the result back as charFrom for the next page.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = this.Text;
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo)
                return charTo;
            string part = text.Substring(charFrom, charTo - charFrom);
            Rectangle area = e.MarginBounds;
            // Whole lines only: a line cut at the bottom edge goes to the next page.
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                int fitted, lines;
                e.Graphics.MeasureString(part, this.Font, area.Size, format, out fitted, out lines);
                if (fitted <= 0)
                    fitted = Math.Min(part.Length, 1);
                using (Brush brush = new SolidBrush(Color.Black))
                {
                    e.Graphics.DrawString(part.Substring(0, fitted), this.Font, brush, area, format);
                }
                return charFrom + fitted;
            }
        }
    }
}
