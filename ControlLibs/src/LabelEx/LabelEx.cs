using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.LabelEx
{
    /// <summary>
    /// Label whose left-button down or double-click messages are dropped according to Permission.
    /// </summary>
    [ToolboxBitmap(typeof(Label))]
    public class LabelEx : Label
    {
        string _Permission = "";
        PermissionWindow window;
        public LabelEx()
            : base()
        {
            window = new PermissionWindow(this, delegate { return this.Permission; });
        }

        [DefaultValue("")]
        [Description("权限选项，请不要在设计时给它赋值")]
        public string Permission
        {
            get { return _Permission; }
            set { _Permission = value; }
        }
    }
}
