/*
 * Status strip that can drop left-button presses and double-clicks according to Permission.
 * OnHandleCreated points the nested NativeStatusStrip at this control and attaches it to the
 * strip's handle. Its WndProc parses Permission on every message and, when an action matches,
 * returns early and skips default handling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.StatusStripEx
{
    [ToolboxBitmap(typeof(StatusStrip))]
    public class StatusStripEx : StatusStrip
    {
        #region 成员变量和构造
        string _Permission = "";
        /// <summary>
        /// One hook per control, reattached whenever a new handle is created.
        /// </summary>
        NativeStatusStrip statusstrip = new NativeStatusStrip();
        public StatusStripEx()
            : base()
        { }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Set before AssignHandle, because WndProc reads sse.Permission for the first message.
            statusstrip.sse = this;
            statusstrip.AssignHandle(this.Handle);
        }
        #endregion

        #region NativeStatusStrip
        internal class NativeStatusStrip : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public StatusStripEx sse;
            protected override void WndProc(ref Message message)
            {
                // A blank Permission passes everything. Otherwise, the actions after ':' in each
                // '|' entry apply, e.g. "s:doubleclick" keeps single clicks but drops
                // double-clicks. An entry without exactly one ':' throws.
                if (sse.Permission != null && sse.Permission.Trim() != "")
                {
                    string[] entries = sse.Permission.Split('|');
                    for (int i = 0; i < entries.Length; ++i)
                    {
                        if (entries[i] != "")
                        {
                            string[] parts = entries[i].Split(':');
                            if (parts.Length != 2)
                            {
                                throw new Exception("Incorrect Permission Parameters [" + entries[i] + "]");
                            }
                            else
                            {
                                foreach (string action in parts[1].Split(','))
                                {
                                    switch (action.ToLower())
                                    {
                                        case "doubleclick":
                                            if (message.Msg == WM_LBUTTONDBLCLK)
                                            {
                                                return;
                                            }
                                            break;
                                        case "click":
                                            // Items drawn by the strip share its window, so a
                                            // dropped press reaches none of them. Key messages are
                                            // not matched here.
                                            if (message.Msg == WM_LBUTTONDOWN)
                                            {
                                                return;
                                            }
                                            break;
                                    }//end switch
                                }
                            }
                        }//end if
                    }
                }
                // Only unmatched messages reach the strip's default handling.
                base.WndProc(ref message);
            }
        }
        #endregion
        #region 属性设置
        [DefaultValue("")]
        [Description("权限选项，请不要在设计时给它赋值")]
        public string Permission
        {
            get { return _Permission; }
            set { _Permission = value; }
        }
        #endregion
    }
}
