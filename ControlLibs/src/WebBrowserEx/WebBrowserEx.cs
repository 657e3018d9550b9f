/*
 * A WebBrowser subclass that adds only the WebBrowser toolbox icon.
 */
using System.Drawing;

namespace ControlLibs.WebBrowserEx
{
    [ToolboxBitmapAttribute(typeof(System.Windows.Forms.WebBrowser))]
    public class WebBrowserEx : System.Windows.Forms.WebBrowser
    {
    }
}
