using System;
using System.Windows.Forms;
using ControlLibs.Win32Imports;

namespace ControlLibs
{
    /// <summary>
    /// Message filter shared by the Ex controls that have no filter of their own. It applies the
    /// same Permission rules as TextBoxEx: entries "name:action,action" split by '|', where
    /// "click" drops WM_LBUTTONDOWN (and the space key on a button) and "doubleclick" drops
    /// WM_LBUTTONDBLCLK.
    /// </summary>
    internal class PermissionWindow : NativeWindow
    {
        private readonly Func<string> permission;
        private readonly bool button;

        public PermissionWindow(Control owner, Func<string> permission)
        {
            this.permission = permission;
            this.button = owner is ButtonBase;
            // A recreated handle is hooked again, like the other Ex controls do in
            // OnHandleCreated.
            owner.HandleCreated += delegate { this.AssignHandle(owner.Handle); };
            owner.HandleDestroyed += delegate { this.ReleaseHandle(); };
        }

        protected override void WndProc(ref Message message)
        {
            string p = permission();
            if (p != null && p.Trim() != "")
            {
                foreach (string item in p.Split('|'))
                {
                    if (item == "")
                        continue;
                    string[] kv = item.Split(':');
                    if (kv.Length != 2)
                        throw new Exception("Incorrect Permission Parameters [" + item + "]");
                    foreach (string action in kv[1].Split(','))
                    {
                        switch (action.ToLower())
                        {
                            case "doubleclick":
                                if (message.Msg == Win32.WM_LBUTTONDBLCLK)
                                    return;
                                break;
                            case "click":
                                if (message.Msg == Win32.WM_LBUTTONDOWN)
                                    return;
                                if (button && (message.Msg == Win32.WM_KEYDOWN || message.Msg == Win32.WM_KEYUP) && message.WParam.ToInt64() == Win32.VK_SPACE)
                                    return;
                                break;
                        }
                    }
                }
            }
            base.WndProc(ref message);
        }
    }
}
