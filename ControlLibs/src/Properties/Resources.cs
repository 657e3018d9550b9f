using System.Drawing;

namespace ControlLibs.Properties
{
    /// <summary>
    /// The tab images of TabbedMDI. The shipped pictures are not available: each is a blank
    /// opaque placeholder, large enough for the tab slicing in TabbedMDI.SetBackGroudImage (which
    /// cuts away fully transparent pixels, so the placeholder must not be transparent).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            Bitmap bmp = new Bitmap(100, 50);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
            }
            return bmp;
        }
        internal static Bitmap picNormal_NET2008_Image { get { return Blank(); } }
        internal static Bitmap picOver_NET2008_Image { get { return Blank(); } }
        internal static Bitmap picPressed_NET2008_Image { get { return Blank(); } }
        internal static Bitmap picBgImg_NET2008_Image { get { return Blank(); } }
        internal static Bitmap picNormal_NET2005_Image { get { return Blank(); } }
        internal static Bitmap picOver_NET2005_Image { get { return Blank(); } }
        internal static Bitmap picPressed_NET2005_Image { get { return Blank(); } }
        internal static Bitmap picBgImg_NET2005_Image { get { return Blank(); } }
        internal static Bitmap picNormal_NET2003_Image { get { return Blank(); } }
        internal static Bitmap picOver_NET2003_Image { get { return Blank(); } }
        internal static Bitmap picPressed_NET2003_Image { get { return Blank(); } }
        internal static Bitmap picBgImg_NET2003_Image { get { return Blank(); } }
        internal static Bitmap picNormal_Browser_Image { get { return Blank(); } }
        internal static Bitmap picOver_Browser_Image { get { return Blank(); } }
        internal static Bitmap picPressed_Browser_Image { get { return Blank(); } }
        internal static Bitmap picBgImg_Browser_Image { get { return Blank(); } }
    }
}
