/*
 * Date picker that shows dates as yyyy-MM-dd, moves assigned values to the start or end of their
 * day according to ValueType, and drops left clicks or double clicks according to the Permission
 * string. The message filtering is done by a nested NativeWindow that subclasses the control's
 * window once its handle exists. That subclass reads Permission again on every message, so changes
 * take effect immediately.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ControlLibs.DateTimePickerEx
{
    /// <summary>
    /// To disable mouse click event on a DateTimePicker
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.DateTimePicker))]
    public class DateTimePickerEx : DateTimePicker
    {
        /// 属性支持
        private string _Permission = "";
        private string _ValueType = "normal";
        private DateTime _value = DateTime.Now;

        /// <summary>
        /// 基础成员支持
        /// </summary>
        private NativeDateTimePicker datetimepicker = new NativeDateTimePicker();
        public DateTimePickerEx()
            : base()
        {
            // CustomFormat is only used while Format is Custom, so both are set here.
            base.CustomFormat = "yyyy-MM-dd";
            base.Format = DateTimePickerFormat.Custom;
            _value = base.Value;
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // dtp is set before AssignHandle because WndProc dereferences dtp on every message it
            // receives from then on.
            this.datetimepicker.dtp = this;
            this.datetimepicker.AssignHandle(this.Handle);
        }
        #region 属性
        #region [权限选项]
        [DefaultValue("")]
        [Description("权限选项，请不要在设计时给它赋值")]
        public string Permission
        {
            get { return _Permission; }
            set { _Permission = value; }
        }
        #endregion [权限选项]

        #region [时间类型]
        /* 
         * 时间类型, 原来的DateTimePicker类似Value的属性的数据类型为DateTime, 在实际运用中常常只想让表示日期的
         * 控件就表示日期好了(date)， 表示日期时间的控件就表示日期和时间(datetime). 当然，你可以单纯将时间设置成
         * 对应的时间， 也可以将时间值设置为下面说的时间类型(如start, end, normal),但是，为了方便， 
         * 为了避免忘记对应的时间类型数据如此设置， 所以新增该属性， 让所有的DateTimePickerXXX设置时间属性
         * 时， 都要设置此属性，以便不对 非对应的时间类型的数据进 设置
        */

        [DefaultValue("")]
        [Description("设置时间类型，normal为正常,start为日期的起始时间，end为日期的最后时间")]
        public string ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }
        #endregion
        /// <summary>
        /// This hides rather than overrides the base property, so the day adjustment applies only
        /// when the control is accessed through a DateTimePickerEx reference.
        /// </summary>
        public new DateTime Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // The incoming value is stored first, and then the day-adjusted copy is built from
                // it and stored again.
                base.Value = value;
                if (ValueType != null )
                {
                    // ValueType is matched case-insensitively, and any other text keeps the value
                    // unchanged. For example, with "start" any time on a day becomes 00:00:01 of
                    // that day, and with "end" it becomes 23:59:59.
                    if (ValueType.ToLower() == "start")
                    {
                        base.Value = new DateTime(base.Value.Year, base.Value.Month, base.Value.Day, 0, 0, 1);
                    }
                    else if (ValueType.ToLower() == "end")
                    {
                        base.Value = new DateTime(base.Value.Year, base.Value.Month, base.Value.Day, 23, 59, 59);
                    }
                    else
                    {
                        _value = base.Value;
                    }
                }
                _value = base.Value;
            }
        }
        #endregion


        internal class NativeDateTimePicker : NativeWindow
        {
            // Constant values were found in the "windows.h" header file.
            private const int WM_LBUTTONDOWN = 0x0201;
            private const int WM_LBUTTONDBLCLK = 0x0203;
            public DateTimePickerEx dtp;

            protected override void WndProc(ref
                    Message message)
            {
                // When Permission is null, empty or whitespace, nothing is parsed and every
                // message reaches the control.
                if (dtp.Permission != null && dtp.Permission.Trim() != "")
                {

                    // Entries are separated by '|' and take the form "name:types", where types is
                    // comma-separated and only the part after the colon is read. For example,
                    // "x:click,doubleclick" blocks both mouse messages.
                    string[] opers = dtp.Permission.Split('|');
                    for (int i = 0; i < opers.Length; i++)
                    {
                        // Empty entries, such as one left by a trailing '|', are skipped.
                        if (opers[i] != "")
                        {
                            string[] commands = opers[i].Split(':');
                            // An entry without exactly one colon throws here, from inside message
                            // processing, on every message.
                            if (commands.Length != 2) throw new Exception("Incorrect Permission Parameters [" + opers[i] + "]");
                            string[] types = commands[1].Split(',');
                            foreach (string type in types)
                            {
                                // Returning without calling base.WndProc drops the message, so the
                                // control never sees it. Unknown type names are ignored.
                                switch (type.ToLower())
                                {
                                    case "doubleclick":
                                        if (message.Msg == WM_LBUTTONDBLCLK)
                                        {
                                            //Ignore this message.
                                            return;
                                        }
                                        break;
                                    case "click":
                                        if (message.Msg == WM_LBUTTONDOWN)
                                        {
                                            return;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                // All messages that were not dropped above are passed on to the control.
                base.WndProc(ref message);
            }
        }
    }
}
