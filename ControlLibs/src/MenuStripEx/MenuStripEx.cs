/*
 * Extends MenuStrip with a Permission string in the form name:click,doubleclick|…, which BaseForm
 * fills in for withheld items. Once the handle exists, a NativeWindow hooked onto it reads that
 * string for each message, and it swallows left-button down or double-click messages when any
 * entry lists click or doubleclick. Everything else passes on to the strip.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ControlLibs.MenuStripEx
{
	/// <summary>
	/// 安全菜单控件,设定Permission属性的值来屏蔽菜单的单击或双击
	/// </summary>
	[ToolboxBitmap(typeof(MenuStripEx))]
	public class MenuStripEx:System.Windows.Forms.MenuStrip
	{
		#region 权限码
		private string _Permission="";
		#endregion

		private NativeMenuStrip menustrip = new NativeMenuStrip();

		#region 重构自的父窗体消息
		internal class NativeMenuStrip : NativeWindow  
		{
			/// <summary>
			/// These are the Win32 values for WM_LBUTTONDOWN (0x0201) and WM_LBUTTONDBLCLK
			/// (0x0203).
			/// </summary>
			private const int WM_LBUTTONDOWN = 513;
			private const int WM_LBUTTONDBLCLK = 515;
			public MenuStripEx mse=null;

			protected override void WndProc(ref Message message)
			{   
				//取得权限码，分解 
				if(mse.Permission!=null && mse.Permission.Trim()!="")
				{
					string[] controls=mse.Permission.Split('|');
					for(int i=0;i<controls.Length;i++)
					{
						if(controls[i]!="")
						{
                            string[] ControlItem = controls[i].Split(':');
							// Each non-empty entry must have exactly one colon, otherwise this
							// throws inside message handling. The name before the colon is not
							// compared here, so the actions of every entry apply to this strip.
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

		/// <summary>
		/// 构造方法
		/// </summary>
		public MenuStripEx()
		{
		}
		/// <summary>
		/// 重写句柄创建事件
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHandleCreated(EventArgs e) 
		{            
			base.OnHandleCreated(e);
			menustrip.mse=this;

			// The hook is attached only once the handle exists. mse is set first, because WndProc
			// dereferences it for each message.
			menustrip.AssignHandle(this.Handle);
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
