/*
 * Provides the base form for the application's windows, along with static session state that every
 * form shares: the operator, the permission items, the account records and a currency number
 * format. When a derived form loads, the load step subtracts the operator's items from the full
 * item list by GID. It then walks the form's control tree, building dotted names such as
 * App.Forms.FrmOrder.panel1.btnSave, and matches each withheld item against those names. A
 * matching item either closes the form, disables the control or hides a form, and it can pass a
 * relation string to named controls through their Permission property. ShowMDI applies the same
 * form-level check before it opens an MDI child, and it brings an already open instance of that
 * form type to the front instead. The GBL_ statics must be filled in before any form loads.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.Globalization;
using System.ComponentModel;

using Entity;
using PublicEntity;
namespace ControlLibs
{
	/// <summary>
	/// 窗体基类
	/// </summary>
	public class BaseForm : System.Windows.Forms.Form
	{
		#region 数字格式化标准
		/// <summary>
		/// The format is shared by every form. It keeps its default settings until the first
		/// BaseForm is constructed, because the constructor is what sets it up.
		/// </summary>
		public static System.Globalization.NumberFormatInfo GBL_NFI = new System.Globalization.NumberFormatInfo();
		/// <summary>
		/// 金额保留的小数位数，与 GBL_NFI 的货币小数位相同
		/// </summary>
		public static int GBL_FeeDecimalRemainLength = 2;
		#endregion
		#region 权限项缓存
		/// <summary>
		/// 当前操作员编号
		/// </summary>
		public static string GBL_OperatorID="ZalroDex";
		/// <summary>
		/// 当前操作员姓名
		/// </summary>
		public static string GBL_OperatorName="ZalroDex";
		/// <summary>
		/// 当前操作员权限
		/// </summary>
		public static PowerItemInfo[] GBL_OperatorPower=null;
		/// <summary>
		/// 全部权限项
		/// </summary>
		public static PowerItemInfo[] GBL_OperatorPowerAll=null;
		#endregion
		#region 系统账号账户信息
		/// <summary>
		/// 系统运行账户信息
		/// </summary>
		public static SoftAccountInfo GBL_SoftAccount=null;
		#endregion
		#region 短信账户信息
		/// <summary>
		/// 短信账户信息
		/// </summary>
		public static PublicSmsAccountInfo GBL_SmsAccount=null;
		public static bool GBL_IsSmsConnected=false;
		#endregion
		#region 服务器是否可以连接
		public static bool GBL_IsConntectServer=false;
		#endregion
		/// <summary>
		/// 下级分店
		/// </summary>
		public static SoftAccountInfo[] GBL_Subbranch=null;
		/// <summary>
		/// Every construction writes the same three settings onto the shared static GBL_NFI, so
		/// constructing more forms changes nothing after the first.
		/// </summary>
		public BaseForm()
		{
			GBL_NFI.CurrencySymbol = NumberFormatInfo.CurrentInfo.CurrencySymbol;  //返回：货币符号
			GBL_NFI.CurrencyDecimalDigits = 2;  //要在小数点右边显示的小数位
			GBL_NFI.CurrencyNegativePattern = 1;  //负值的模式，二选一：0和1
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseForm
			// 
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "BaseForm";
			this.ResumeLayout(false);

		}
		#region 程序字段
			/// <summary>
			/// Set to true in OnLoad and to false in OnFormClosed. ShowMDI reads it so that it only
			/// reuses an MDI child that is still open.
			/// </summary>
			private bool IsOpen;
		#endregion
		#region 程序参数
			public string GBL_GID="";
		#endregion
		#region 主窗体虚方法,子类允许对主窗体进行其他设置
		/// <summary>
		/// 窗体加载后不影响主窗体的设置
		/// 1,设置主程序图标
		/// 2,校验菜单权限
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			{
				//为主程序设置图标
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
                // The icon comes from BaseForm's own resources and is set after the derived form's
                // designer code has run, so it replaces any icon that code set.
                Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

				this.IsOpen=true;
				
				// Holds the items in the full list whose GID the operator does not have. These are
				// the restrictions that the loop below applies.
				PowerItemInfo[] withheld=this.GetWithheldPowerItems(BaseForm.GBL_OperatorPowerAll,
					BaseForm.GBL_OperatorPower );
				//获取主窗体的名称
				string ParentCode=this.Name;
				//得到调用当前窗体的窗体名
				string FindFormName=this.FindForm().GetType().FullName;
				// The list starts with the form itself, whose FullName is its runtime type's full
				// name, because FindForm on a form returns that form. GetAllChildControls then
				// appends every descendant depth-first.
				ArrayList list=new ArrayList();
				ControlItem main=new ControlItem();
				main.Ctrl=this;
				main.ControlName=ParentCode;
				main.FullName=FindFormName;
				list.Add(main);
				//获取窗体中的所有控件包括菜单控件
				GetAllChildControls(main,ref list);
				//为需要对控件加入控制的控件设置权限
				for(int i=0;i<list.Count;i++)
				{
					ControlItem it=(ControlItem)list[i];
					//控件的权限级别
					int Level=-1;
					//无权反应
					int NonPowerAction=0;
					//关联控键组
					string NonPowerRelative="";
					//从当前打开窗体的名称中校验有权限的功能
					if(withheld!=null && withheld.Length>0)
					{
						// An item matches when the control's dotted name ends with ModuleCode and
						// either contains ParentCode or ParentCode is FrmMain. For example,
						// ModuleCode btnDelete with ParentCode FrmOrder matches
						// App.Forms.FrmOrder.panel1.btnDelete. This is a plain suffix test, so
						// btnDelete also matches a control named xbtnDelete. The loop does not
						// stop at a match, so the last matching item sets all three values.
						for(int p=0;p<withheld.Length;p++)
						{
							//权限控件的编号后缀名与窗体的名称后缀对应
							if(it.FullName.EndsWith(withheld[p].ModuleCode))
							{
								//权限项的父节点编号同窗体附节点编号对应
								if(it.FullName.IndexOf(withheld[p].ParentCode)!=-1 || withheld[p].ParentCode=="FrmMain")
								{
									//获取权限的级别
									Level=withheld[p].ModuleType;
									NonPowerAction=withheld[p].NonPowerAction;
									NonPowerRelative=withheld[p].NonPowerRelative;
								}
							}
						}
					}
					//设定范围
					if(Level>-1)
					{
						// Action 0 closes the control, through its parameterless Close, only when
						// the control's type derives from BaseForm. That is true of the form
						// itself, but ordinary controls matched with action 0 are left unchanged.
						if(NonPowerAction==0)
						{
							if(it.Ctrl.GetType().IsSubclassOf(typeof(BaseForm)))
							{
								Type t = it.Ctrl.GetType();
								MethodInfo minfo = t.GetMethod("Close",new Type[0] );
								minfo.Invoke(it.Ctrl,null);
								MessageBox.Show("您没有权限访问当前功能");
							}
						}else if(NonPowerAction==1)
						{
							// Action 1 sets Enabled to false through reflection, which works on
							// any control that exposes a readable and writable Enabled property.
							PropertyInfo pinfo = it.Ctrl.GetType().GetProperty("Enabled");
							if(pinfo!=null && pinfo.CanRead && pinfo.CanWrite)
							{
								pinfo.SetValue(it.Ctrl,false,null);
							}
						}
						else if(NonPowerAction==2)
						{
							// Action 2 hides only controls whose type derives from Form. Non-form
							// controls matched with action 2 stay visible.
							if(it.Ctrl.GetType().IsSubclassOf(typeof(Form)))
							{
								PropertyInfo pinfo = it.Ctrl.GetType().GetProperty("Visible");
								if(pinfo!=null && pinfo.CanRead && pinfo.CanWrite)
								{
									pinfo.SetValue(it.Ctrl,false,null);
								}
							}
						}
					}
					// The relation string has the form name:actions|name:actions. Only the part
					// before each colon is used here, and it selects which controls in the tree
					// receive the string. Every control whose Name equals a key and that has a
					// readable and writable Permission property, such as MenuStripEx or
					// NumberTextBoxEx, gets the whole string. It stays empty unless a withheld
					// item matched.
					if(NonPowerRelative!="")
					{
						ArrayList keys=new ArrayList();
                        string[] kvs = NonPowerRelative.Split('|');
						foreach(string kv in kvs)
						{
                            string[] ov=kv.Split(':');
							//格式正确的关联键值对添加进去
							if(ov[0]!="")
								keys.Add(ov[0]);
						}
                        string[] keyNames=(string[])keys.ToArray(typeof(string));
						//遍历关联键值对
						for(int j=0;j<keyNames.Length;j++)
						{
							for(int k=0;k<list.Count;k++)
							{
								ControlItem co=(ControlItem)list[k];
								if(co.ControlName==keyNames[j])
								{
									PropertyInfo pp=co.Ctrl.GetType().GetProperty("Permission");
									if(pp!=null && pp.CanRead && pp.CanWrite)
									{
										pp.SetValue(co.Ctrl,NonPowerRelative,null);
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Holds one entry in the flattened control tree: the control, its Name, and its dotted
		/// path from the form's type name.
		/// </summary>
		private class ControlItem
		{
			private Control _Ctrl;
			private string _ControlName;
			private string _FullName;
			public Control Ctrl
			{
				get{return _Ctrl;}
				set{_Ctrl=value;}
			}
			public string ControlName
			{
				get{return _ControlName;}
				set{_ControlName=value;}
			}
			public string FullName
			{
				get{return _FullName;}
				set{_FullName=value;}
			}
		}
		/// <summary>
		/// 递归获取父窗体中所有的子窗体和控件
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="list"></param>
		private void GetAllChildControls(ControlItem ctrl,ref ArrayList list)
		{
			// Each child is added before its own children, and its FullName extends the parent's
			// path. For example, panel1 under App.Forms.FrmOrder becomes
			// App.Forms.FrmOrder.panel1, and btnSave inside it becomes
			// App.Forms.FrmOrder.panel1.btnSave. Items on a ToolStrip are not in Controls, so the
			// walk never reaches them.
			for(int i=0;i<ctrl.Ctrl.Controls.Count;i++)
			{
				ControlItem Item=new ControlItem();
				Item.Ctrl=ctrl.Ctrl.Controls[i];
				Item.ControlName=ctrl.Ctrl.Controls[i].Name;
				Item.FullName=ctrl.FullName+"."+Item.ControlName;
				list.Add(Item);
				if(ctrl.Ctrl.Controls[i].Controls.Count>0)
					GetAllChildControls(Item,ref list);
			}
		}

		/// <summary>
		/// 窗体关闭时不影响主窗体的设置
		/// </summary>
		/// <param name="e"></param>
	   protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed (e);
			this.IsOpen=false;
		}
		/// <summary>
		/// 当前窗体以MDI模式打开
		/// </summary>
		/// <param name="form"></param>
		static public  void ShowMDI(Form form)
		{
			// The operator name admin skips the permission check completely.
			if(BaseForm.GBL_OperatorName!="admin")
			{
				//检查当窗体是否有权限打开模块
				BaseForm Base=new BaseForm();
				// A throwaway BaseForm is built only to call the instance method
				// GetWithheldPowerItems, and building it also re-applies the GBL_NFI settings.
				// Because only the form's type name is compared, only form-level items can match.
				PowerItemInfo[] items=Base.GetWithheldPowerItems(BaseForm.GBL_OperatorPowerAll,BaseForm.GBL_OperatorPower);
				string CurrForm=form.GetType().FullName;
				bool denied=false;
				for(int i=0;items!=null && i<items.Length;i++)
				{
                    // Only withheld entries with level 0 and action 0 count. A match sets
                    // denied to true, and the form is then refused and disposed.
                    if (items[i].ModuleType == 0 && items[i].NonPowerAction == 0 && CurrForm.EndsWith(items[i].ModuleCode))
                    {
                        if (CurrForm.IndexOf(items[i].ParentCode) != -1 || items[i].ParentCode == "FrmMain")
                        {
                            denied = true;
                        }
                    }
				}
				// A refused form is disposed here and never shown.
				if(denied)
				{
					form.Dispose() ;
					MessageBox.Show("权限不足访问当前模块");
					return ;
				}
			}
			// The form is shown only when the caller has already set its MdiParent. Otherwise the
			// method returns without showing it.
			if(form.MdiParent!=null)
			{
				Form MainForm=form.MdiParent;
				
				try{
					// If an open child of the same type exists, it is brought to the front and the
					// new form is neither shown nor disposed.
					for(int i=0;i<MainForm.MdiChildren.Length;i++)
					{
						// This cast throws if any MDI child is not a BaseForm. The catch then
						// disposes the new form and shows the failure message.
						BaseForm f=(BaseForm)MainForm.MdiChildren[i];
						if(f.GetType()==form.GetType() && f.IsOpen)
						{
							f.BringToFront() ;
							return ;
						}
					}
					form.Show();
				}
				catch
				{
					form.Dispose() ;
					MessageBox.Show("打开窗体失败，通常由于权限不足访问当前模块");
				}
			}
		}
        /// <summary>
        /// 获取操作员未拥有的权限控件
        /// </summary>
        private PowerItemInfo[] GetWithheldPowerItems(PowerItemInfo[] alls, PowerItemInfo[] has)
        {
            // Computes the set difference by GID. For example, all = {a, b, c} and has = {b} gives
            // {a, c}. The result is null when alls is null and an empty array when the operator
            // has every item. Because has is dereferenced, it must be non-null whenever alls is.
            if (alls == null)
            {
                return null;
            }
            ArrayList result = new ArrayList();
            for (int i = 0; i < alls.Length; i++)
            {
                bool have = false;
                for (int j = 0; j < has.Length; j++)
                {
                    if (alls[i].GID == has[j].GID)
                    {
                        have = true;
                    }
                }
                if (!have)
                {
                    result.Add(alls[i]);
                }
            }
            return (PowerItemInfo[])result.ToArray(typeof(PowerItemInfo));
        }
        /// <summary>
        /// 构建控件的完整名称
        /// </summary>
        private void BuildFullName(Control ctrl, ref string result)
        {
            // Prepends each ancestor's Name in turn. A caller that passes btnSave inside panel1 on
            // FrmOrder, starting from "btnSave", ends with "FrmOrder.panel1.btnSave".
            if (ctrl.Parent != null)
            {
                result = ctrl.Parent.Name + "." + result;
                BuildFullName(ctrl.Parent, ref result);
            }
        }
		#endregion
	}
}
