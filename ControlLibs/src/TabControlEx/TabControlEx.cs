/*
 * Extends TabControl so that a Permission string can stop left-button clicks or double-clicks on
 * it. When the window handle is created, OnHandleCreated attaches a NativeWindow subclass to it,
 * and from then on every message passes through NativeTabControl.WndProc. That method parses
 * Permission again for each message and drops WM_LBUTTONDOWN or WM_LBUTTONDBLCLK when an option
 * names them. All other messages go on to the default window procedure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ControlLibs.TabControlEx
{
    [ToolboxBitmap(typeof(TabControl))]
    public class TabControlEx : TabControl
    {
        private string _Permission = "";
        /// <summary>
        /// 窗体类
        /// </summary>
        private NativeTabControl tabcontrol = new NativeTabControl();
        public TabControlEx()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The back-reference must be set before AssignHandle, because WndProc reads it on the
            // first message it receives.
            tabcontrol.tce = this;
            tabcontrol.AssignHandle(this.Handle);
        }
        /// <summary>
        /// The format is entries split by '|', each "name:options" with comma-separated options,
        /// for example "x:click,doubleclick".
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

        #region private class

        internal class NativeTabControl : NativeWindow
        {
            private const int WM_LBUTTONDOWN = 0x201;
            private const int WM_LBUTTONDBLCLK = 0x203;
            public TabControlEx tce;

            /// <summary>
            /// 窗口消息
            /// </summary>
            /// <param name="message"></param>
            protected override void WndProc(ref Message message)
            { 
                // A null, empty or whitespace-only Permission blocks nothing, and the message goes
                // straight to base.WndProc.
                if (tce.Permission != null && tce.Permission.Trim() != "")
                {
                    string[] ss = tce.Permission.Split('|');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        // Empty entries, for example from "a:click||", are skipped.
                        if (ss[i] != "")
                        {
                            string[] ss2 = ss[i].Split(':');
                            // An entry with no colon, or with more than one colon (e.g. "a:b:c"),
                            // throws from inside message processing.
                            if (ss2.Length != 2)
                                throw new Exception("Incorrect Permission Parameters [" + ss[i] + "]");

                            // Only the text after the colon is read. Options are compared in
                            // lowercase, and surrounding spaces are not trimmed, so " click"
                            // matches nothing.
                            foreach (string optionValue in ss2[1].Split(','))
                            {
                                switch (optionValue.ToLower())
                                {
                                    case "doubleclick":
                                        if (message.Msg == WM_LBUTTONDBLCLK)
                                        {
                                            // Returning without calling base.WndProc swallows the
                                            // message, so the control never sees the click.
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
