/*
 * Extends the check box in two ways: it can save and restore its checked state through a
 * one-character file, and a nested NativeWindow drops left-button presses, double-clicks and
 * space-key messages named in Permission before the control handles them. OnHandleCreated links
 * that window to the control and, when RecordCheckStatus is on, loads the saved state. OnClick
 * asks the user and then saves the state the click produced. The back reference ckb must be set
 * before AssignHandle, because WndProc reads ckb.Permission on the first message it gets.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using ControlLibs.Win32Imports;
using System.IO;

namespace ControlLibs.CheckBoxEx
{
    [ToolboxBitmap(typeof(CheckBox))]
    public class CheckBoxEx:CheckBox
    {
        #region 成员变量和构造
        bool _RecordCheckStatus;
        string _Permission = "";
        /// <summary>
        /// Base name of the record file. The file read and written is
        /// StartupPath\CheckBoxRecord\&lt;name&gt;.dic, so two boxes with the same name share one
        /// stored state.
        /// </summary>
        string _RecordCheckName = "CheckStatusRecord";
        /// <summary>
        /// Created once per control and reattached on every handle creation; this is the
        /// window-procedure hook that applies Permission.
        /// </summary>
        NativeCheckBox checkbox = new NativeCheckBox();
        public CheckBoxEx()
            : base()
        { }
        #endregion

        #region 记忆属性
        [DefaultValue(false)]
        [Description("是否开启记忆选择")]
        public bool RecordCheckStatus
        {
            get { return _RecordCheckStatus; }
            set { _RecordCheckStatus = value; }
        }
        [DefaultValue("CheckStatusRecord")]
        [Description("记忆选择名称")]
        public string RecordCheckName
        {
            get { return _RecordCheckName; }
            set { _RecordCheckName = value; }
        }
        #endregion

        #region OnHandleCreated
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Set before AssignHandle: once the handle is assigned, messages arrive in WndProc,
            // which dereferences ckb straight away.
            checkbox.ckb = this;
            checkbox.AssignHandle(this.Handle);
            // The state is loaded on every handle creation when RecordCheckStatus is true,
            // so an existing file overrides the designer's Checked value.
            if (this.RecordCheckStatus)
            {
                InitCheckStatus();
            }
        }
        #endregion

        #region 加载初始化
        /// <summary>
        /// Any content other than exactly "0" checks the box, so a file holding "1", nothing, or
        /// "0\r\n" gives Checked = true. With no file, Checked keeps its current value. Setting
        /// Checked here does not go through OnClick, so loading never prompts and never rewrites
        /// the file.
        /// </summary>
        protected void InitCheckStatus()
        {
           string path= Path.Combine(Application.StartupPath, "CheckBoxRecord\\" + RecordCheckName + ".dic");
            if (File.Exists(path))
            {
                StreamReader sread = new StreamReader(path, Encoding.UTF8);
                string resultx = sread.ReadToEnd();
                sread.Close();
                sread.Dispose();
                if (resultx == "0")
                {
                    this.Checked = false;
                }
                else
                {
                    this.Checked = true;
                }
            }
        }
        #endregion

        #region OnClick
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.RecordCheckStatus)
            {
                // base.OnClick has already run, so with AutoCheck on, Checked holds the state this
                // click produced. Cancelling the prompt leaves any earlier file as it was.
                if (MessageBox.Show("希望记住本次选择吗？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    bool current = this.Checked;
                    string resultx = "";
                    if (current)
                    {
                        resultx = "1";
                    }
                    else
                    {
                        resultx = "0";
                    }
                    try
                    {
                        // The folder is created on the first save. InitCheckStatus reads only when
                        // the file exists, so a missing folder just means no saved state.
                        if (!Directory.Exists(Path.Combine(Application.StartupPath, "CheckBoxRecord")))
                        {
                            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "CheckBoxRecord"));
                        }
                        string path = Path.Combine(Application.StartupPath, "CheckBoxRecord\\" + RecordCheckName + ".dic");
                        // Deleting first makes the file hold only the new byte, because
                        // OpenOrCreate opens an existing file without truncating it.
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        FileStream swrite = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        // The bytes are written as UTF-8 with no byte order mark, and
                        // InitCheckStatus reads them back as the same "0" or "1".
                        byte[] tobyte = UTF8Encoding.UTF8.GetBytes(resultx);
                        swrite.Write(tobyte, 0, tobyte.Length);
                        swrite.Close();
                        swrite.Dispose();
                    }
                    catch
                    {
                        // Any failure while creating the folder, deleting or writing ends up here.
                        // The click itself has already taken effect; only the save is lost.
                        MessageBox.Show("磁盘读写错误，请确认有足够权限");
                    }
                }
            }
        }
        #endregion

        #region NativeCheckBox
        internal class NativeCheckBox : NativeWindow
        {
            #region 消息

            // Left mouse button down
            private const int WM_LBUTTONDOWN = 0x0201;
            // Left mouse button double-clicked
            private const int WM_LBUTTONDBLCLK = 0x0203;

            #endregion
            public CheckBoxEx ckb;
            protected override void WndProc(ref Message message)
            {
                // Permission is read and parsed again for each message, so a change at run time
                // applies from the next message. A null, empty or blank value lets every message
                // through.
                if (ckb.Permission != null && ckb.Permission.Trim() != "")
                {
                    // Entries are split on '|', each written as name:actions, with the actions
                    // split on ','. Only the text after ':' is used. Example:
                    // "A:click|B:doubleclick" and "A:click,doubleclick" both drop left-button
                    // presses and double-clicks.
                    string[] entries = ckb.Permission.Split('|');
                    for (int i = 0; i < entries.Length; ++i)
                    {
                        // Empty entries from "||" or a trailing '|' are skipped. Any other entry
                        // without exactly one ':', such as "click" or "a:b:c", throws from inside
                        // the window procedure.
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
                                    // Actions match case-insensitively but are not trimmed, so
                                    // "Click" matches and " click" does not. Unknown actions are
                                    // ignored.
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
                                            // The space key also toggles a check box, so blocking
                                            // "click" drops its key-down and key-up messages too.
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
                // Reached only when no entry matched. Any earlier return skips default handling,
                // so the control never sees that message.
                base.WndProc(ref message);
            }
        }
        #endregion
        #region 属性设置
        /// <summary>
        /// Holds the string that NativeCheckBox.WndProc parses. It is read only at message time, so
        /// it can be set after the handle exists.
        /// </summary>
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
