/*
 * Radio button that can ignore left-button presses, double-clicks and the space key according to
 * Permission. OnHandleCreated gives the nested NativeRadioButton a reference to this control and
 * attaches it to the handle. From then on every message passes through its WndProc, which parses
 * Permission afresh and returns early on a match, so the control never processes that message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ControlLibs.Win32Imports;

namespace ControlLibs.RadioButtonEx
{
    /// <summary>
    /// Button that swallows left-button down, space key or double-click messages named in
    /// Permission before the control sees them.
    /// </summary>
    [ToolboxBitmap(typeof(RadioButton))]
    public class RadioButtonEx : RadioButton
    {
        #region 成员变量和构造
        string _Permission = "";
        /// <summary>
        /// One hook per control, reattached to each new handle.
        /// </summary>
        NativeRadioButton radiobutton = new NativeRadioButton();
        public RadioButtonEx()
            : base()
        { }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Assigned before AssignHandle, because WndProc reads rbe.Permission immediately.
            radiobutton.rbe = this;
            radiobutton.AssignHandle(this.Handle);
        }
        #endregion

        #region NativeRadioButton
        internal class NativeRadioButton : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public RadioButtonEx rbe;
            protected override void WndProc(ref Message message)
            {
                // A null or blank Permission passes everything. Otherwise entries are split on
                // '|', and each must split on ':' into exactly two parts or an exception is
                // thrown. The actions after ':' are split on ',' and compared in lower case, so
                // "r:Click" blocks presses.
                if (rbe.Permission != null && rbe.Permission.Trim() != "")
                {
                    string[] entries = rbe.Permission.Split('|');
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
                                            if (message.Msg == WM_LBUTTONDOWN)
                                            {
                                                return;
                                            }
                                            // Space selects a radio button from the keyboard, so
                                            // "click" also drops its key-down and key-up messages.
                                            if ((message.Msg == Win32.WM_KEYDOWN || message.Msg == Win32.WM_KEYUP) && message.WParam.ToInt64() == Win32.VK_SPACE)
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
                // Default processing runs only for messages that no entry matched.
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
