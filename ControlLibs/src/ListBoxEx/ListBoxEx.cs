/*
 * List box whose left-button presses and double-clicks can be dropped according to the Permission
 * string. OnHandleCreated points the nested NativeListBox at this control and attaches it to the
 * new handle. Its WndProc parses Permission on every message and either returns early, which
 * swallows the message, or passes the message to default handling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.ListBoxEx
{
    [ToolboxBitmap(typeof(ListBox))]
    public class ListBoxEx : ListBox
    {
        #region 成员变量和构造
        string _Permission = "";
        /// <summary>
        /// One wrapper lasts for the control's lifetime; each handle creation reassigns it to the
        /// current handle.
        /// </summary>
        NativeListBox listbox = new NativeListBox();
        public ListBoxEx()
            : base()
        { }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Must come before AssignHandle, because WndProc reads lb.Permission for the very
            // first message.
            listbox.lb = this;
            listbox.AssignHandle(this.Handle);
        }
        #endregion

        #region NativeListBox
        internal class NativeListBox : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public ListBoxEx lb;
            protected override void WndProc(ref Message message)
            {
                if (lb.Permission != null && lb.Permission.Trim() != "")
                {
                    // Uses the same name:action,action|... format: only the text after ':'
                    // matters. For example, "x:click" drops left-button presses. A non-empty entry
                    // without exactly one ':' throws.
                    string[] entries = lb.Permission.Split('|');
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
                                            // Only these two mouse messages are matched; keyboard
                                            // and all other messages reach the list box.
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
