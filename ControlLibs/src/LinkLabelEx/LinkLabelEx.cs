/*
 * Suppresses left-button clicks or double-clicks on a LinkLabel according to its Permission
 * string. Once the control has a handle, a NativeWindow subclass is attached to it and sees every
 * window message first. For each message it parses Permission as '|'-separated entries of the form
 * "name:action,action" and drops matching mouse messages before the base window procedure runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ControlLibs.LinkLabelEx
{
    [ToolboxBitmap(typeof(LinkLabel))]
    public class LinkLabelEx : LinkLabel
    {
        internal class NativeLinkLabel : NativeWindow
        {
            private const int WM_LBUTTONDOWN = 0x0201;
            private const int WM_LBUTTONDBLCLK = 0x0203;
            public LinkLabelEx lbl;
            protected override void WndProc(ref Message message)
            {

                // Permission is parsed again on every message; null or whitespace-only means
                // nothing is blocked.
                if (lbl.Permission != null && lbl.Permission.Trim() != "")
                {
                    string[] ss = lbl.Permission.Split('|');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        if (ss[i] != "")
                        {
                            string[] parts = ss[i].Split(':');
                            // Only the text after the colon is used. An entry such as "x:y:click"
                            // has three parts and throws from inside the message loop.
                            if (parts.Length != 2)
                            {
                                throw new Exception("Incorrect Permission Parameters [" + ss[i] + "]");
                            }
                            string[] actions = parts[1].Split(',');
                            foreach (string ps in actions)
                            {
                                // Matching ignores case, so "a:Click,DOUBLECLICK" blocks both
                                // messages; unknown actions are skipped.
                                switch (ps.ToLower())
                                {
                                    case "doubleclick":
                                        if (message.Msg == WM_LBUTTONDBLCLK)
                                        {
                                            // Returning without calling base.WndProc swallows the
                                            // message, so the LinkLabel never sees the
                                            // double-click.
                                            return;
                                        }
                                        break;
                                    case "click":
                                        if (message.Msg == WM_LBUTTONDOWN )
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


        


        private string _Permission = "";
        NativeLinkLabel label = new NativeLinkLabel();
        public LinkLabelEx()
        {
            

        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // lbl must be set before AssignHandle, because WndProc dereferences it on the first
            // message it receives.
            label.lbl = this;
            label.AssignHandle(this.Handle);
        }

        [Description("权限选项，请不要在设计时给它赋值")]
        [DefaultValue("")]
        public string Permission
        {
           get{
               return _Permission;
           }
           set{
               _Permission=value;
           }
        }
	
	

    }
}
