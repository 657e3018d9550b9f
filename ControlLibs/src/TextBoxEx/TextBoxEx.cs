/*
 * Extends TextBox in two ways. It turns full-width digits typed by the user into ASCII digits, and
 * a Permission string can stop left-button clicks or double-clicks. OnHandleCreated attaches
 * NativeTextBox to the window handle, and its WndProc parses Permission for each message. It drops
 * WM_LBUTTONDOWN or WM_LBUTTONDBLCLK when a listed option names them and passes everything else to
 * the default procedure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ControlLibs.TextBoxEx
{
    [ToolboxBitmap(typeof(TextBox))]
    public class TextBoxEx : TextBox
    {
        private string _Permission = "";
        /// <summary>
        /// 窗体类
        /// </summary>
        private NativeTextBox textbox = new NativeTextBox();
        public TextBoxEx()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // tbe is read in WndProc, so it must be assigned before AssignHandle starts routing
            // messages there.
            textbox.tbe = this;
            textbox.AssignHandle(this.Handle);
        }
        /// <summary>
        /// Entries are split by '|' and each must be "name:options". The options after the colon
        /// are comma-separated, e.g. "x:click".
        /// </summary>
        [Description("权限选项，请不要在设计时给它赋值"), DefaultValue("")]
        public string Permission
        {
            get
            {
                return _Permission;
            }
            set
            {
                _Permission = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // KeyPress handlers run inside base.OnKeyPress, so they still see the full-width
            // character; only the control receives the converted one.
            base.OnKeyPress(e);

            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                // Full-width digits sit 0xFEE0 above ASCII: '０' (0xFF10) minus 0xFEE0 gives 0x30,
                // which is '0'.
                e.KeyChar = (char)(e.KeyChar - 0xfee0);
            }

        }
        #region private class

        internal class NativeTextBox : NativeWindow
        {
            private const int WM_LBUTTONDOWN = 0x201;
            private const int WM_LBUTTONDBLCLK = 0x203;
            public TextBoxEx tbe;

            /// <summary>
            /// 窗口消息
            /// </summary>
            /// <param name="message"></param>
            protected override void WndProc(ref Message message)
            { 
                // If Permission is null or blank, no message is filtered.
                if (tbe.Permission != null && tbe.Permission.Trim() != "")
                {
                    string[] ss = tbe.Permission.Split('|');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        if (ss[i] != "")
                        {
                            string[] ss2 = ss[i].Split(':');
                            // A malformed entry, such as "abc" or "a:b:c", throws an exception
                            // while a window message is being handled.
                            if (ss2.Length != 2)
                                throw new Exception("Incorrect Permission Parameters [" + ss[i] + "]");

                            foreach (string optionValue in ss2[1].Split(','))
                            {
                                // Matching is case-insensitive but not trimmed. Unknown options
                                // are ignored.
                                switch (optionValue.ToLower())
                                {
                                    case "doubleclick":
                                        if (message.Msg == WM_LBUTTONDBLCLK)
                                        {
                                            // Returning early skips base.WndProc, so the text box
                                            // never processes the suppressed click.
                                            return;
                                        }
                                        break;
                                    case "click":
                                        if (message.Msg == WM_LBUTTONDOWN)
                                        {
                                            return;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                } 
                base.WndProc(ref message);
            }
        }
        #endregion

    }
}
