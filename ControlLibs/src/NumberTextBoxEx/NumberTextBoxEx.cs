/*
 * Provides a TextBox that accepts only non-negative decimal numbers with at most DecimalDigits
 * digits after the point. Typed characters are filtered in WndProc's WM_CHAR handling, using the
 * caret position and any existing dot. A paste is allowed only when the resulting text matches a
 * regex built from DecimalDigits. Full-width digits are converted to ASCII in OnKeyPress, and the
 * text is reformatted to a fixed number of decimals when the box loses focus. A separate
 * NativeWindow, attached when the handle is created, swallows clicks or double-clicks named in the
 * Permission string that BaseForm assigns.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;

namespace ControlLibs.NumberTextBoxEx
{
	/// <summary>
	/// 数字化文本框
	/// </summary>
	[ToolboxBitmap(typeof(TextBox))]
	public class NumberTextBoxEx :TextBox
	{
        // 文本支持正则匹配格式
        private static readonly string MatchStringFormat = "^[0-9]+(\\.[0-9]{{1,{0}}})?$";

        // 消息常量
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;
 
		#region 权限码
		private string _Permission="";
		#endregion

		#region 重构自的父窗体消息
		internal class NativeTextBox : NativeWindow  
		{
			private const int WM_LBUTTONDOWN = 513;
			private const int WM_LBUTTONDBLCLK = 515;
			public NumberTextBoxEx ntb=null;

			/// <summary>
			/// Each non-empty Permission entry must be name:actions, otherwise this throws. A
			/// swallowed click or double-click never reaches the text box's own WndProc.
			/// </summary>
			protected override void WndProc(ref Message message)
			{   
				
				if(ntb.Permission!=null && ntb.Permission.Trim()!="")
				{
                    string[] controls = ntb.Permission.Split('|');
					for(int i=0;i<controls.Length;i++)
					{
						if(controls[i]!="")
						{
                            string[] ControlItem = controls[i].Split(':');
							if(ControlItem.Length!=2)
							{
								throw new Exception("Incorrect Permission Parameters [" +controls[i]+ "]");
							}
                            string[] ContorlAction = ControlItem[1].Split(',');
							foreach(string action in ContorlAction)
							{
								switch(action.ToLower())
								{
									case "doubleclick":
									{
										if(message.Msg==WM_LBUTTONDBLCLK)
										{
											return;
										}
									}
										break;
									case "click":
									{
										if(message.Msg==WM_LBUTTONDOWN)
										{
											return ;
										}
									}
										break;
								}
							}
						}
					}
				}
                base.WndProc(ref message);
				return ;
			}
		}
		#endregion


        // 当前文本框实例
        private NativeTextBox textbox = new NativeTextBox();

        /// 小数位数
        private int _decimalDigits = 4;


        // 根据属性值自动生成的文本匹配格式
        private string _matchString = string.Empty;

        // 根据属性值自动生成的数值格式化模式
        private string _formatString = string.Empty;
        public NumberTextBoxEx()
        {
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        /// <remarks>
        /// 此属性需要与Format属性中的小数位数一致
        /// </remarks>
        [Description("小数的位数。"), DefaultValue(4)]
        public int DecimalDigits
        {
            get
            {
                return _decimalDigits;
            }

            set
            {
                // Clearing both caches makes MatchString and FormatString rebuild from the new
                // digit count the next time they are read.
                if (_decimalDigits != value)
                {
                    _decimalDigits = value;

                    _matchString = string.Empty;
                    _formatString = string.Empty;
                }
            }
        }

        /// <summary>
        /// 格式化过后的数字
        /// </summary>
        [Browsable(false)]
        public decimal Number
        {
            get
            {
                // Empty or unparsable text reads as 0, and parsing uses the current culture.
                if (string.IsNullOrEmpty(Text))
                {
                    return 0;
                }

                decimal result;
                if (!decimal.TryParse(Text, out result))
                {
                    return 0;
                }
                return result;
            }
        }

        /// <summary>
        /// 文本的匹配格式
        /// </summary>
        /// <remarks>
        /// 此格式使用正则表达式来匹配
        /// </remarks>
        private string MatchString
        {
            get
            {
                if (_matchString == string.Empty)
                {
                    // The doubled braces in the template produce a literal quantifier. For 4
                    // digits, the pattern becomes ^[0-9]+(\.[0-9]{1,4})?$, which accepts 12 and
                    // 12.3456 but rejects .5, -1 and 12.34567.
                    _matchString = string.Format(MatchStringFormat, _decimalDigits.ToString());
                }

                return _matchString;
            }
        }

        /// <summary>
        /// 数值转换为字符串时的格式化串
        /// </summary>
        private string FormatString
        {
            get
            {
                if (_formatString == string.Empty)
                {
                    // With 4 digits this gives f4, so 3 is formatted as 3.0000.
                    _formatString = "f" + DecimalDigits.ToString();
                }

                return _formatString;
            }
        }

        /// <summary>
        /// 控件失去焦点时格式化文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Text that does not parse becomes 0 formatted, for example 0.0000.
            if (!string.IsNullOrEmpty(Text))
            {
                Text = Number.ToString(FormatString);
            }
  
        }

        /// <summary>
        /// 按键事件处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // 全角数字转换为半角数字
            if (e.KeyChar >= 0xFF10 && e.KeyChar <= 0xFF19)
            {
                // Full-width digits from U+FF10 to U+FF19 are shifted down by 0xFEE0, so U+FF15
                // becomes '5'.
                e.KeyChar -= (char)(0xFF10 - '0');
            }

        }

        /// <summary>
        /// 窗体消息处理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            int wParam;

            switch (m.Msg)
            {
                // 输入字符控制
                case WM_CHAR:
                    wParam = m.WParam.ToInt32();

                    // 输入的内容是否为数字
                    bool isNumber = (wParam >= '0' && wParam <= '9') || (wParam >= 0xFF10 && wParam <= 0xFF19);

                    // 输入的是否为功能字符
                    bool isCtrl =
                        wParam == '\b'
                        || wParam == '\x1A'   // Ctrl+Z
                        || wParam == '\x03'   // Ctrl+C
                        || wParam == '\x16'   // Ctrl+V
                        || wParam == '\x18';  // Ctrl+X

                    // 输入的是否为小数点
                    bool isDot = wParam == '.';

                    // 小数点位置
                    int dotPosition = Text.IndexOf('.');

                    // A digit is blocked only when the caret is after an existing dot and the
                    // decimals are already full. For example, with 4 digits and text 1.2345, the
                    // dot is at 1 and 6 − 1 = 5 > 4, so it is blocked. With 1.234, the result is
                    // 4, so it is allowed. A selection that would be replaced by the digit is not
                    // considered.
                    if (isNumber)
                    {
                        // 是否允许该数字的输入
                        if (dotPosition != -1 && SelectionStart > dotPosition && Text.Length - dotPosition > _decimalDigits)
                        {
                            m.WParam = IntPtr.Zero;
                        }
                    }
                        // 检查小数点
                    else if (isDot)
                    {
                        // With a dot already present, a new dot passes only when the selection
                        // covers the existing dot, meaning start ≤ dot < start + length, so the
                        // new dot replaces it.
                        if (dotPosition != -1)
                        {
                            // 若原来已存在小数点，则小数点不允许输入
                            if (SelectionStart > dotPosition || dotPosition >= SelectionStart + SelectionLength)
                            {
                                m.WParam = IntPtr.Zero;
                            }
                        }
                        else
                        {
                            // 若原来不存在小数点，则要检查小数点后的文字是否溢出
                            if (Text.Length - SelectionStart > _decimalDigits)
                            {
                                // Inserting a dot is blocked when more than DecimalDigits
                                // characters would follow it. For example, with text 123456 and 4
                                // digits, caret 1 gives 5 and is blocked, while caret 2 gives 4
                                // and yields 12.3456.
                                m.WParam = IntPtr.Zero;
                            }
                        }
                    }
                    else if (!isCtrl)
                    {
                        // Any other character, including a minus sign or a letter, has its code
                        // set to zero before the message is passed on.
                        m.WParam = IntPtr.Zero;
                    }

                    break;

                // 禁止粘贴不符合格式的数字
                case WM_PASTE:
                    IDataObject dataObject = Clipboard.GetDataObject();

                    // A paste with no text on the clipboard is dropped without reaching the base
                    // handler.
                    if (dataObject.GetDataPresent(DataFormats.Text))
                    {
                        
                        string code;
                        code = (string)dataObject.GetData(DataFormats.Text);

                        // The text that would result from the paste must match the pattern.
                        // Returning without calling the base cancels the paste.
                        string result = Text.Substring(0, SelectionStart) + code + Text.Substring(SelectionStart + SelectionLength);
                        // The check uses the text that would result from the paste. For example,
                        // pasting 5 into 1.234 at the end gives 1.2345, which passes with 4
                        // digits. Pasted full-width digits are not converted, so they fail the
                        // pattern.
                        if (!Regex.IsMatch(result, MatchString))
                        {
                            m.Result = IntPtr.Zero;
                            return;
                        }
                    }
                    else
                    {
                        m.Result = IntPtr.Zero;
                        return;
                    }

                    break;
            }
             base.WndProc(ref m);
        }

		/// <summary>
		/// 重写句柄创建事件
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHandleCreated(EventArgs e) 
		{            
			base.OnHandleCreated(e);
			textbox.ntb=this;

			// ntb is set before the handle is assigned, because the hook's WndProc reads it on
			// every message.
			textbox.AssignHandle(this.Handle);
		}
		#region 安全许可属性
		[Description("权限选项，请不要在设计时给它赋值"),DefaultValue("")]
		public string Permission
		{
			get { return _Permission;}
			set {_Permission = value;}
		}
		#endregion
	}
}
