/*
 * Describes one printable text item: its string, font, alignment, and owning account and shop.
 * Size gives a rough pixel-style box for the text, computed from the font size and the byte length
 * of each character under Encoding.Default. The width estimate depends on the platform's default
 * encoding, so the same text can measure differently on systems where that encoding differs.
 */
using System;
using System.Text;
using System.Drawing;

namespace Entity
{
    [Serializable]
    public class PrintItemInfo
    {
        /// <summary>
        /// Left is the first member (0), so a new item's Align defaults to Left until it is set.
        /// </summary>
        public enum Aligns
        {
            Left,
            Center,
            Right
        }

        private string _PrintString;
        public string PrintString
        {
            get { return _PrintString; }
            set { _PrintString = value; }
        }
        private Font _PrintFont;
        public Font PrintFont
        {
            get { return _PrintFont; }
            set { _PrintFont = value; }
        }
        private Aligns _Align;
        public Aligns Align
        {
            get { return _Align; }
            set { _Align = value; }
        }
        public Size Size
        {
            get 
            {
                // An empty or null string, or a missing font, gives a 0×0 size instead of an
                // error.
                if ((PrintString == null) || (PrintString == "")) return new Size(0, 0);
                if (PrintFont == null) return new Size(0,0);
                
                Size text;
                text = new Size();
                float width = 0;
                char[]  chars=this.PrintString.ToCharArray();
                for(int i=0;i<chars.Length;i++)
                {
                    // Each character is encoded on its own, so a character that takes two bytes
                    // under the default encoding counts twice as wide as a one-byte character.
                    int byteCount = System.Text.Encoding.Default.GetBytes(chars[i].ToString()).Length;
                    if(byteCount>0)
                    {
                        // With PrintFont.Size 12, a one-byte character adds 6 × 1 × 1.3333334 ≈ 8,
                        // so "AB" measures 16. A two-byte character adds about 16 on its own.
                        width = width+((PrintFont.Size/2)*byteCount)*1.3333334F;
                    }
                }

                // Convert.ToInt32 rounds the float sum to the nearest integer.
                text.Width = Convert.ToInt32(width);
                // Height is the font's own Height, whatever the text length.
                text.Height = PrintFont.Height;
                return text;
            }
        }
        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

    }
}
