using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.ComboBoxEx
{
    /// <summary>
    /// Combo box with Permission-based click blocking. With AutoCompleteName set it remembers the
    /// texts typed into it in a file under the startup folder and offers them again in its list.
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    public class ComboBoxEx : ComboBox
    {
        string _Permission = "";
        string _AutoCompleteName = "";
        PermissionWindow window;
        public ComboBoxEx()
            : base()
        {
            window = new PermissionWindow(this, delegate { return this.Permission; });
        }

        [DefaultValue("")]
        [Description("权限选项，请不要在设计时给它赋值")]
        public string Permission
        {
            get { return _Permission; }
            set { _Permission = value; }
        }

        /// <summary>
        /// Combo boxes that share a name read and write the same file,
        /// StartupPath\AutoComplete\&lt;name&gt;.dic, one text a line.
        /// </summary>
        [DefaultValue("")]
        [Description("记忆输入名称，为空时不记忆")]
        public string AutoCompleteName
        {
            get { return _AutoCompleteName; }
            set { _AutoCompleteName = value; }
        }

        private string AutoCompletePath
        {
            get { return Path.Combine(Application.StartupPath, "AutoComplete", AutoCompleteName + ".dic"); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (AutoCompleteName != null && AutoCompleteName != "" && File.Exists(AutoCompletePath))
            {
                foreach (string line in File.ReadAllLines(AutoCompletePath, Encoding.UTF8))
                {
                    if (line != "" && !this.Items.Contains(line))
                        this.Items.Add(line);
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            string text = this.Text.Trim();
            // Only texts the list does not hold yet are remembered.
            if (AutoCompleteName != null && AutoCompleteName != "" && text != "" && !this.Items.Contains(text))
            {
                this.Items.Add(text);
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(AutoCompletePath));
                    File.AppendAllText(AutoCompletePath, text + Environment.NewLine, Encoding.UTF8);
                }
                catch
                {
                    MessageBox.Show("磁盘读写错误，请确认有足够权限");
                }
            }
        }

        /// <summary>
        /// 装载组合框
        /// </summary>
        /// <param name="DisplayMember">显示属性</param>
        /// <param name="ValueMember">值属性</param>
        /// <param name="Entity">实体数组</param>
        /// <param name="AllEntity">放在最前面的“全部”项，可为空</param>
        /// <param name="DefaultEntity">默认选中项，须是前两者中的同一个对象</param>
        public void FillComboBox(string DisplayMember, string ValueMember, object[] Entity, object AllEntity, object DefaultEntity)
        {
            this.Items.Clear();
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;
            if (AllEntity != null)
            {
                this.Items.Add(AllEntity);
                if (AllEntity == DefaultEntity)
                {
                    this.SelectedItem = AllEntity;
                }
            }
            if (Entity != null)
            {
                for (int i = 0; i < Entity.Length; i++)
                {
                    this.Items.Add(Entity[i]);
                    // Selection uses reference equality, as in BaseProcess.FillComboBox.
                    if (Entity[i] == DefaultEntity && DefaultEntity != null)
                    {
                        this.SelectedItem = DefaultEntity;
                    }
                }
            }
        }
    }
}
