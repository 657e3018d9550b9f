/*
 * Numeric up-down whose left-button presses and double-clicks can be dropped according to
 * Permission. This applies to the control's own window and, outside Mono, to each child window as
 * well. OnHandleCreated attaches one NativeNumericUpDown to the control's handle and a new one to
 * each child control, and keeps the child wrappers in childWindows. Every wrapper points back at
 * this control and parses the same Permission on each message, so one setting governs all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.NumericUpDownEx
{
    [ToolboxBitmap(typeof(NumericUpDown))]
    public class NumericUpDownEx:NumericUpDown
    {
        #region 成员变量和构造
        string _Permission = "";
        /// <summary>
        /// Wrapper for the control's own handle, reused whenever the handle is recreated.
        /// </summary>
        NativeNumericUpDown nnud = new NativeNumericUpDown();
        /// <summary>
        /// Wrappers for the child windows, rebuilt on each handle creation.
        /// </summary>
        List<NativeNumericUpDown> childWindows = new List<NativeNumericUpDown>();
        public NumericUpDownEx()
            : base()
        { }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            nnud.nud = this;
            nnud.AssignHandle(this.Handle);
            // Clearing first keeps wrappers from an earlier handle out of the list, so it holds
            // only the set built below.
            childWindows.Clear();
            // Clicks land on the edit box and the spin buttons, so their windows are hooked too.
            // Mono gives each message to every window on a handle, the control's own included:
            // a hook there drops nothing and only repeats the default handling (a second wheel
            // step, a second IME character), so the children are not hooked under Mono.
            if (Type.GetType("Mono.Runtime") == null)
            {
                foreach (Control child in this.Controls)
                {
                    NativeNumericUpDown cn = new NativeNumericUpDown();
                    // Set before AssignHandle, because WndProc reads nud.Permission on the first
                    // message.
                    cn.nud = this;
                    cn.AssignHandle(child.Handle);
                    childWindows.Add(cn);
                }
            }
        }
        #endregion

        #region NativeNumericUpDown
        internal class NativeNumericUpDown : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public NumericUpDownEx nud;
            protected override void WndProc(ref Message message)
            {
                // Parsed on every message: in each '|'-separated entry, the text after ':' lists
                // the actions, e.g. "x:click,doubleclick". A blank Permission lets all messages
                // through, and a malformed non-empty entry throws.
                if (nud.Permission != null && nud.Permission.Trim() != "")
                {
                    string[] entries = nud.Permission.Split('|');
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
                                            // The children share this procedure, so "click" drops
                                            // presses on the edit box and on the spin buttons
                                            // alike.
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
                // Only unmatched messages get default processing.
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
