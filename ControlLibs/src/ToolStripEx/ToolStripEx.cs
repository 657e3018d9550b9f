/*
 * Tool strip that can drop left-button presses and double-clicks according to Permission.
 * OnHandleCreated gives the nested NativeToolStrip a back reference and attaches it to the strip's
 * handle. Its WndProc parses Permission on every message and returns before default handling when
 * an action matches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.ToolStripEx
{
    [ToolboxBitmap(typeof(ToolStrip))]
    public class ToolStripEx:ToolStrip
    {
        #region 成员变量和构造
        string _Permission = "";
        /// <summary>
        /// One hook for the control's lifetime, reassigned to each new handle.
        /// </summary>
        NativeToolStrip toolstrip = new NativeToolStrip();
        public ToolStripEx()
            : base()
        { }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Must precede AssignHandle, because WndProc dereferences tse on the first message.
            toolstrip.tse = this;
            toolstrip.AssignHandle(this.Handle);
        }
        #endregion 

        #region NativeToolStrip
        internal class NativeToolStrip : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public ToolStripEx tse;
            protected override void WndProc(ref Message message)
            {
                // A null or blank Permission lets all messages through. In
                // "t:click|u:doubleclick", each entry's text after ':' names the actions, matched
                // case-insensitively. A non-empty entry that does not split into exactly two parts
                // throws.
                if (tse.Permission != null && tse.Permission.Trim() != "")
                {
                    string[] entries = tse.Permission.Split('|');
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
                                            // Buttons drawn by the strip live in its window, so
                                            // dropping the press here stops clicks on all of them.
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
                // Only messages that no entry matched get default processing.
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
