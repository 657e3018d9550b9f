/*
 * Edits one on-site discount strategy: its name, a project discount, a product discount, the
 * projects and products it covers, and the hours of day it applies. The edit constructor copies a
 * PloyDiscountInfo into the controls and fields. The Load handler then builds both check trees and
 * ticks the items whose GID appears in the stored strings. The AfterCheck handlers keep each
 * tree's root "all" node consistent with its descendants. Save turns the controls back into
 * colon-delimited strings, validates them, and calls PloyDiscount.Add when GBL_GID is empty or
 * Update otherwise.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;


namespace RetailShop.PloyConfig
{
	/// <summary>
	/// 现场策略操作
	/// </summary>
	public class FrmPloyDiscountOP : ControlLibs.BaseForm
	{		
		private ControlLibs.TreeViewEx.TreeViewEx tvProductProperty;
		private ControlLibs.TreeViewEx.TreeViewEx tvProjectProperty;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
		private ControlLibs.LabelEx.LabelEx labelEx8;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductDiscount;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProjectDiscount;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.TextBoxEx.TextBoxEx txtPloyName;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx3;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime23;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime22;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime21;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime20;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime19;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime18;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime17;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime16;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime15;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime14;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime13;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime12;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime11;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime10;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime9;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime8;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime7;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime6;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime5;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime4;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime3;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime2;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime1;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkTime0;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Carried unchanged from the loaded record into the saved one; with the parameterless
		/// constructor it keeps the int default 0.
		/// </summary>
		private int IsEnabled;
		/// <summary>
		/// Either "all" or a run of "GID:" pieces. It is read only by BindProductTree to pre-tick
		/// nodes, so it must be set before Load fires.
		/// </summary>
		private string ProductProperty="";
		private string ProjectProperty="";

		public FrmPloyDiscountOP()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Every field set here must be in place before Load, because the tree builders read
		/// ProductProperty and ProjectProperty when they run.
		/// </summary>
		public FrmPloyDiscountOP(PloyDiscountInfo _pdi)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.GBL_GID = _pdi.GID;
			this.txtPloyName.Text = _pdi.PloyName;
			this.txtProductDiscount.Text =_pdi.ProductDiscount.ToString();
			this.txtProjectDiscount.Text =_pdi.ProjectDiscount.ToString();
			this.ProductProperty=_pdi.ProductProperty;
			this.ProjectProperty = _pdi.ProjectProperty;
			this.IsEnabled=_pdi.IsEnabled;
			// EffectHours has the form ":8:9:10:". Each hour is searched with a colon on both
			// sides so that hours sharing digits stay apart. For example, ":1:" is not found in
			// ":10:21:", so only boxes 10 and 21 are ticked.
			string times=_pdi.EffectHours;
			if(times.IndexOf(":0:")!=-1)
				this.chkTime0.Checked = true;
			else 
				this.chkTime0.Checked = false;

			if(times.IndexOf(":1:")!=-1)
				this.chkTime1.Checked = true;
			else 
				this.chkTime1.Checked = false;

			if(times.IndexOf(":2:")!=-1)
				this.chkTime2.Checked = true;
			else 
				this.chkTime2.Checked = false;

			if(times.IndexOf(":3:")!=-1)
				this.chkTime3.Checked = true;
			else 
				this.chkTime3.Checked = false;

			if(times.IndexOf(":4:")!=-1)
				this.chkTime4.Checked = true;
			else 
				this.chkTime4.Checked = false;

			if(times.IndexOf(":5:")!=-1)
				this.chkTime5.Checked = true;
			else 
				this.chkTime5.Checked = false;

			if(times.IndexOf(":6:")!=-1)
				this.chkTime6.Checked = true;
			else 
				this.chkTime6.Checked = false;

			if(times.IndexOf(":7:")!=-1)
				this.chkTime7.Checked = true;
			else 
				this.chkTime7.Checked = false;

			if(times.IndexOf(":8:")!=-1)
				this.chkTime8.Checked = true;
			else 
				this.chkTime8.Checked = false;

			if(times.IndexOf(":9:")!=-1)
				this.chkTime9.Checked = true;
			else 
				this.chkTime9.Checked = false;

			if(times.IndexOf(":10:")!=-1)
				this.chkTime10.Checked = true;
			else 
				this.chkTime10.Checked = false;

			if(times.IndexOf(":11:")!=-1)
				this.chkTime11.Checked = true;
			else 
				this.chkTime11.Checked = false;

			if(times.IndexOf(":12:")!=-1)
				this.chkTime12.Checked = true;
			else 
				this.chkTime12.Checked = false;

			if(times.IndexOf(":13:")!=-1)
				this.chkTime13.Checked = true;
			else 
				this.chkTime13.Checked = false;

			if(times.IndexOf(":14:")!=-1)
				this.chkTime14.Checked = true;
			else 
				this.chkTime14.Checked = false;

			if(times.IndexOf(":15:")!=-1)
				this.chkTime15.Checked = true;
			else 
				this.chkTime15.Checked = false;

			if(times.IndexOf(":16:")!=-1)
				this.chkTime16.Checked = true;
			else 
				this.chkTime16.Checked = false;

			if(times.IndexOf(":17:")!=-1)
				this.chkTime17.Checked = true;
			else 
				this.chkTime17.Checked = false;

			if(times.IndexOf(":18:")!=-1)
				this.chkTime18.Checked = true;
			else 
				this.chkTime18.Checked = false;

			if(times.IndexOf(":19:")!=-1)
				this.chkTime19.Checked = true;
			else 
				this.chkTime19.Checked = false;

			if(times.IndexOf(":20:")!=-1)
				this.chkTime20.Checked = true;
			else 
				this.chkTime20.Checked = false;

			if(times.IndexOf(":21:")!=-1)
				this.chkTime21.Checked = true;
			else 
				this.chkTime21.Checked = false;

			if(times.IndexOf(":22:")!=-1)
				this.chkTime22.Checked = true;
			else 
				this.chkTime22.Checked = false;

			if(times.IndexOf(":23:")!=-1)
				this.chkTime23.Checked = true;
			else 
				this.chkTime23.Checked = false;
		}

		/// <summary>
		/// The trees are built here rather than in the constructor so that the stored property
		/// strings are already assigned.
		/// </summary>
		private void FrmPloyDiscountOP_Load(object sender, System.EventArgs e)
		{
			BindProjectTree();
			BindProductTree();
		}

		/// <summary>
		/// 绑定项目树
		/// </summary>
		private void BindProjectTree()
		{
			// The root node has level 0 and Tag "". Type nodes are level 1 with Tag "", and
			// project nodes are level 2 with their GID as Tag. GetCheckString relies on this,
			// since only non-empty tags are collected.
			TreeNode tnParent=new TreeNode();
			tnParent.Text="所有项目";
			tnParent.Tag="";
			if(this.ProjectProperty=="all")
			{
				tnParent.Checked=true;
			}
			this.tvProjectProperty.CheckBoxes=true;
			DataProcess.ProjectType ptDp=new DataProcess.ProjectType();
			DataProcess.Project pDp=new Project();
			ProjectTypeInfo[] ptInfos=ptDp.GetList();
			for(int i=0;i<ptInfos.Length;i++)
			{
				TreeNode tnSon=new TreeNode();
				tnSon.Text=ptInfos[i].TypeName;
				tnSon.Tag="";
				ProjectInfo[] pInfos=pDp.GetList(ptInfos[i].GID);
				for(int j=0;j<pInfos.Length;j++)
				{
					TreeNode tnBaby=new TreeNode();
					tnBaby.Text=pInfos[j].ProjectName;
					tnBaby.Tag=pInfos[j].GID;
					// The GID plus a trailing colon is matched against the stored string. When the
					// string is "all", no leaf matches and only the root is ticked.
					if(this.ProjectProperty.IndexOf(pInfos[j].GID+":")!=-1)
					{
						tnBaby.Checked=true;						
					}
					tnSon.Nodes.Add(tnBaby); 
				}

				tnParent.Nodes.Add(tnSon);
			}
			tnParent.Expand();
			tvProjectProperty.Nodes.Add(tnParent);
		}
		/// <summary>
		/// 绑定产品树
		/// </summary>
		private void BindProductTree()
		{
			// Same three-level shape and Tag rules as BindProjectTree, but filled from product
			// types and products.
			TreeNode tnParent=new TreeNode();
			tnParent.Text="所有产品";
			tnParent.Tag="";
			if(this.ProductProperty=="all")
			{
				tnParent.Checked=true;
			}
			this.tvProductProperty.CheckBoxes=true;
			DataProcess.ProductType ptDp=new DataProcess.ProductType();
			DataProcess.Product pDp=new Product();
			Entity.ProductTypeInfo[] ptInfos=ptDp.GetList();
			for(int i=0;i<ptInfos.Length;i++)
			{
				TreeNode tnSon=new TreeNode();
				tnSon.Text=ptInfos[i].TypeName;
				tnSon.Tag="";
				ProductInfo[] pInfos=pDp.GetList(ptInfos[i].GID);
				for(int j=0;j<pInfos.Length;j++)
				{
					TreeNode tnBaby=new TreeNode();
					tnBaby.Text=pInfos[j].ProductName;
					tnBaby.Tag=pInfos[j].GID;
					if(this.ProductProperty.IndexOf(pInfos[j].GID+":")!=-1)
					{
						tnBaby.Checked=true;						
					}
					tnSon.Nodes.Add(tnBaby); 
				}

				tnParent.Nodes.Add(tnSon);
			}
			tnParent.Expand();
			tvProductProperty.Nodes.Add(tnParent);
		}

		/// <summary>
		/// Setting Checked in code raises AfterCheck again, so the cascades below re-enter this
		/// handler once for every node they change.
		/// </summary>
		private void tvProjectProperty_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeNode tn=e.Node;
			//如果不是所有项目，并且是取消选中的
			if(tn.Level>0 && tn.Checked==false)
			{
				// Clearing any lower node clears the root. The root's own AfterCheck then does
				// nothing, because its branch acts only when the root is checked.
				tvProjectProperty.Nodes[0].Checked=false;
			}
			if(tn.Level>0)
			{
				if(tn.Checked==true)
				{
					// Ticking a type node ticks its whole subtree, and each child's own AfterCheck
					// repeats this further down.
					NodeChildCheck(tn);
				}
				else
				{
					NodeChildUnCheck(tn);
				}
			}
			else
			{
				if(tn.Checked==true)
				{
					// Choosing "all" clears every descendant, so the saved value is just "all".
					// Each cleared child re-enters this handler and clears the root through the
					// first branch.
					NodeChildUnCheck(tn);
					// Puts back the root tick that the child cascade removed. The re-entry that
					// follows finds no ticked children and stops.
					if(tn.Checked==false) tn.Checked=true;
				}
			}
		}

		private void tvProductProperty_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeNode tn=e.Node;
			//如果不是所有产品，并且是取消选中的
			if(tn.Level>0 && tn.Checked==false)
			{
				tvProductProperty.Nodes[0].Checked=false;
			}
			if(tn.Level>0)
			{
				if(tn.Checked==true)
				{
					NodeChildCheck(tn);
				}
				else
				{
					NodeChildUnCheck(tn);
				}
			}
			else
			{
				if(tn.Checked==true)
				{
					NodeChildUnCheck(tn);
					if(tn.Checked==false) tn.Checked=true;
				}
			}	
		}
  
		/// <summary>
		/// 选中所有项
		/// </summary>
		/// <param name="node">选中节点</param>
		private void NodeChildCheck(TreeNode node)
		{
			// Only unticked children are changed and recursed into. Already ticked subtrees are
			// left alone, which also limits the AfterCheck re-entries.
			foreach(TreeNode childNode in node.Nodes)
			{
				if(childNode.Checked==false)
				{
					childNode.Checked=true;
					NodeChildCheck(childNode);
				}
			}
		}
		/// <summary>
		/// 取消所有选中项
		/// </summary>
		/// <param name="node">取消选中节点</param>
		private void NodeChildUnCheck(TreeNode node)
		{
			// Mirror of NodeChildCheck: only ticked children are cleared and recursed into.
			foreach(TreeNode childNode in node.Nodes)
			{
				if(childNode.Checked==true)
				{
					childNode.Checked=false;
					NodeChildUnCheck(childNode);
				}
			}
		}


		/// <summary>
		/// The designer also gives this button DialogResult.Cancel and makes it the form's
		/// CancelButton, so Esc closes the dialog the same way.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}

		/// <summary>
		/// Validation runs in this order: name, covered items, hours. Each failure shows a message
		/// and returns without setting DialogResult, so the dialog stays open for correction.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			PloyDiscountInfo pdi=new PloyDiscountInfo();
			pdi.PloyName=Utils.SafeString(this.txtPloyName.Text);
			pdi.ProductDiscount=Utils.GetDecimal(this.txtProductDiscount.Text);
			pdi.ProjectDiscount=Utils.GetDecimal(this.txtProjectDiscount.Text);
			pdi.IsEnabled=this.IsEnabled;
			if(pdi.PloyName=="")
			{
				this.txtPloyName.Focus();
				BaseProcess.Msg("请填写策略名称！");
				return;
			}
			pdi.ProjectProperty="";
			pdi.ProductProperty="";
			//如果选择是所有项目
			string s=""; 
			// Nodes[0] is the root added by the Bind methods, which Load must have run. A ticked
			// root stores "all" in place of a GID list.
			if(this.tvProjectProperty.Nodes[0].Checked==true)
			{
				pdi.ProjectProperty="all";
			}
			else
			{
				// For example, ticked projects A and B under any type give "A:B:". Type nodes and
				// the root add nothing because their Tag is "".
				GetCheckString(this.tvProjectProperty.Nodes,ref s);
				pdi.ProjectProperty=s;
			}
			//如果选择是所有产品
			s="";	
			if(this.tvProductProperty.Nodes[0].Checked==true)
			{
				pdi.ProductProperty="all";
			}
			
			else
			{
				GetCheckString(this.tvProductProperty.Nodes,ref s);
				pdi.ProductProperty=s;

			}
			// It is enough for one side to be non-empty. A strategy may cover only products, only
			// projects, or "all" on either side.
			if(pdi.ProjectProperty=="" && pdi.ProductProperty=="")
			{
				BaseProcess.Msg("您没有选择任何项目和产品！");
				return;
			}
			// The same ":h:" encoding the constructor parses: a leading colon, then each ticked
			// hour followed by a colon. Ticking 8, 9 and 10 gives ":8:9:10:".
			pdi.EffectHours=":";
			if(this.chkTime0.Checked==true)
			{
				pdi.EffectHours+="0:";
			}

			if(this.chkTime1.Checked==true)
			{
				pdi.EffectHours+="1:";
			}
			if(this.chkTime2.Checked==true)
			{
				pdi.EffectHours+="2:";
			}
			if(this.chkTime3.Checked==true)
			{
				pdi.EffectHours+="3:";
			}
			if(this.chkTime4.Checked==true)
			{
				pdi.EffectHours+="4:";
			}
			if(this.chkTime5.Checked==true)
			{
				pdi.EffectHours+="5:";
			}

			if(this.chkTime6.Checked==true)
			{
				pdi.EffectHours+="6:";
			}
			if(this.chkTime7.Checked==true)
			{
				pdi.EffectHours+="7:";
			}
			if(this.chkTime8.Checked==true)
			{
				pdi.EffectHours+="8:";
			}
			if(this.chkTime9.Checked==true)
			{
				pdi.EffectHours+="9:";
			}
			if(this.chkTime10.Checked==true)
			{
				pdi.EffectHours+="10:";
			}
			if(this.chkTime11.Checked==true)
			{
				pdi.EffectHours+="11:";
			}
			if(this.chkTime12.Checked==true)
			{
				pdi.EffectHours+="12:";
			}
			if(this.chkTime13.Checked==true)
			{
				pdi.EffectHours+="13:";
			}
			if(this.chkTime14.Checked==true)
			{
				pdi.EffectHours+="14:";
			}
			if(this.chkTime15.Checked==true)
			{
				pdi.EffectHours+="15:";
			}
			if(this.chkTime16.Checked==true)
			{
				pdi.EffectHours+="16:";
			}
			if(this.chkTime17.Checked==true)
			{
				pdi.EffectHours+="17:";
			}
			if(this.chkTime18.Checked==true)
			{
				pdi.EffectHours+="18:";
			}
			if(this.chkTime19.Checked==true)
			{
				pdi.EffectHours+="19:";
			}
			if(this.chkTime20.Checked==true)
			{
				pdi.EffectHours+="20:";
			}
			if(this.chkTime21.Checked==true)
			{
				pdi.EffectHours+="21:";
			}
			if(this.chkTime22.Checked==true)
			{
				pdi.EffectHours+="22:";
			}
			if(this.chkTime23.Checked==true)
			{
				pdi.EffectHours+="23:";
			}
			// The string is still the bare leading colon only when no hour box is ticked.
			if(pdi.EffectHours==":")
			{
				BaseProcess.Msg("生效时间至少应该选择一个！");
				return;
			}
			DataProcess.PloyDiscount pdDp=new PloyDiscount();
			// An empty GBL_GID takes the insert path with a fresh Utils.GID; otherwise the
			// existing record is updated under its own GID.
			if(this.GBL_GID=="")
			{
				pdi.GID=Utils.GID;
				if(pdDp.Add(pdi)==true)
				{
					BaseProcess.Msg("保存成功");
					this.DialogResult=DialogResult.OK;
				}
				else
				{
					BaseProcess.Msg("保存失败，发生系统错误！");
					// A failed save still closes the dialog, with Cancel, after the error message.
					this.DialogResult=DialogResult.Cancel;
				}
			}
			else
			{
				pdi.GID=this.GBL_GID;
				if(pdDp.Update(pdi)==true)
				{
					BaseProcess.Msg("保存成功");
					this.DialogResult=DialogResult.OK;
				}
				else
				{
					BaseProcess.Msg("保存失败，发生系统错误！");
					this.DialogResult=DialogResult.Cancel;
				}
			}
		}

		/// <summary>
		/// Walks the whole collection depth-first and appends each ticked node's non-empty Tag
		/// followed by ":" to result. Ticked type nodes and the root are recursed through but
		/// contribute nothing themselves.
		/// </summary>
		private void GetCheckString(TreeNodeCollection tc,ref string result)
		{
			foreach(TreeNode tn in tc)
			{
				if(tn.Checked==true && tn.Tag!=null && tn.Tag.ToString()!="" )
				{
					result=result+tn.Tag.ToString()+":";
				}
				// Recursion happens whether or not the parent is ticked, so a ticked leaf under an
				// unticked type node is still collected.
				if(tn.Nodes.Count>0)
				{
					GetCheckString(tn.Nodes,ref result);
				}
			}

		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal, never on the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		#region 代码
		/// <summary>
		/// Builds the layout and wires the AfterCheck, Click and Load handlers. New strategies
		/// start with both discounts at "1" and hours 8 through 21 ticked, as set in the designer.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyDiscountOP));
            this.tvProductProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.tvProjectProperty = new ControlLibs.TreeViewEx.TreeViewEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtProductDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtPloyName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx3 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.chkTime23 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime22 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime21 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime20 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime19 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime18 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime17 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime16 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime15 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime14 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime13 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime12 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime11 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime10 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime9 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime8 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime7 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime6 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime5 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime4 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime3 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime2 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime1 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkTime0 = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.groupBoxEx2.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.groupBoxEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvProductProperty
            // 
            this.tvProductProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProductProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProductProperty.Name = "tvProductProperty";
            this.tvProductProperty.Size = new System.Drawing.Size(200, 224);
            this.tvProductProperty.TabIndex = 1;
            this.tvProductProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProductProperty_AfterCheck);
            // 
            // tvProjectProperty
            // 
            this.tvProjectProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvProjectProperty.Location = new System.Drawing.Point(3, 17);
            this.tvProjectProperty.Name = "tvProjectProperty";
            this.tvProjectProperty.Size = new System.Drawing.Size(200, 224);
            this.tvProjectProperty.TabIndex = 0;
            this.tvProjectProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvProjectProperty_AfterCheck);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(134, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.tvProductProperty);
            this.groupBoxEx2.Location = new System.Drawing.Point(235, 155);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(206, 244);
            this.groupBoxEx2.TabIndex = 36;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "受影响产品列表";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.tvProjectProperty);
            this.groupBoxEx1.Location = new System.Drawing.Point(16, 155);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(206, 244);
            this.groupBoxEx1.TabIndex = 35;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "受影响项目列表";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(14, 96);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(203, 12);
            this.labelEx8.TabIndex = 33;
            this.labelEx8.Text = "注：折扣比例超过1则按固定金额计算";
            // 
            // txtProductDiscount
            // 
            this.txtProductDiscount.Location = new System.Drawing.Point(83, 63);
            this.txtProductDiscount.Name = "txtProductDiscount";
            this.txtProductDiscount.Size = new System.Drawing.Size(136, 21);
            this.txtProductDiscount.TabIndex = 25;
            this.txtProductDiscount.Text = "1";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(14, 67);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 24;
            this.labelEx3.Text = "产品折扣：";
            // 
            // txtProjectDiscount
            // 
            this.txtProjectDiscount.Location = new System.Drawing.Point(83, 38);
            this.txtProjectDiscount.Name = "txtProjectDiscount";
            this.txtProjectDiscount.Size = new System.Drawing.Size(136, 21);
            this.txtProjectDiscount.TabIndex = 23;
            this.txtProjectDiscount.Text = "1";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(14, 42);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 22;
            this.labelEx2.Text = "项目折扣：";
            // 
            // txtPloyName
            // 
            this.txtPloyName.Location = new System.Drawing.Point(83, 13);
            this.txtPloyName.Name = "txtPloyName";
            this.txtPloyName.Size = new System.Drawing.Size(136, 21);
            this.txtPloyName.TabIndex = 21;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(14, 18);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 20;
            this.labelEx1.Text = "策略名称：";
            // 
            // groupBoxEx3
            // 
            this.groupBoxEx3.Controls.Add(this.chkTime23);
            this.groupBoxEx3.Controls.Add(this.chkTime22);
            this.groupBoxEx3.Controls.Add(this.chkTime21);
            this.groupBoxEx3.Controls.Add(this.chkTime20);
            this.groupBoxEx3.Controls.Add(this.chkTime19);
            this.groupBoxEx3.Controls.Add(this.chkTime18);
            this.groupBoxEx3.Controls.Add(this.chkTime17);
            this.groupBoxEx3.Controls.Add(this.chkTime16);
            this.groupBoxEx3.Controls.Add(this.chkTime15);
            this.groupBoxEx3.Controls.Add(this.chkTime14);
            this.groupBoxEx3.Controls.Add(this.chkTime13);
            this.groupBoxEx3.Controls.Add(this.chkTime12);
            this.groupBoxEx3.Controls.Add(this.chkTime11);
            this.groupBoxEx3.Controls.Add(this.chkTime10);
            this.groupBoxEx3.Controls.Add(this.chkTime9);
            this.groupBoxEx3.Controls.Add(this.chkTime8);
            this.groupBoxEx3.Controls.Add(this.chkTime7);
            this.groupBoxEx3.Controls.Add(this.chkTime6);
            this.groupBoxEx3.Controls.Add(this.chkTime5);
            this.groupBoxEx3.Controls.Add(this.chkTime4);
            this.groupBoxEx3.Controls.Add(this.chkTime3);
            this.groupBoxEx3.Controls.Add(this.chkTime2);
            this.groupBoxEx3.Controls.Add(this.chkTime1);
            this.groupBoxEx3.Controls.Add(this.chkTime0);
            this.groupBoxEx3.Location = new System.Drawing.Point(235, 7);
            this.groupBoxEx3.Name = "groupBoxEx3";
            this.groupBoxEx3.Size = new System.Drawing.Size(206, 142);
            this.groupBoxEx3.TabIndex = 40;
            this.groupBoxEx3.TabStop = false;
            this.groupBoxEx3.Text = "有效时间表";
            // 
            // chkTime23
            // 
            this.chkTime23.AutoSize = true;
            this.chkTime23.Location = new System.Drawing.Point(151, 114);
            this.chkTime23.Name = "chkTime23";
            this.chkTime23.Size = new System.Drawing.Size(48, 16);
            this.chkTime23.TabIndex = 87;
            this.chkTime23.Text = "23点";
            this.chkTime23.UseVisualStyleBackColor = true;
            // 
            // chkTime22
            // 
            this.chkTime22.AutoSize = true;
            this.chkTime22.Location = new System.Drawing.Point(104, 114);
            this.chkTime22.Name = "chkTime22";
            this.chkTime22.Size = new System.Drawing.Size(48, 16);
            this.chkTime22.TabIndex = 86;
            this.chkTime22.Text = "22点";
            this.chkTime22.UseVisualStyleBackColor = true;
            // 
            // chkTime21
            // 
            this.chkTime21.AutoSize = true;
            this.chkTime21.Checked = true;
            this.chkTime21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime21.Location = new System.Drawing.Point(56, 115);
            this.chkTime21.Name = "chkTime21";
            this.chkTime21.Size = new System.Drawing.Size(48, 16);
            this.chkTime21.TabIndex = 85;
            this.chkTime21.Text = "21点";
            this.chkTime21.UseVisualStyleBackColor = true;
            // 
            // chkTime20
            // 
            this.chkTime20.AutoSize = true;
            this.chkTime20.Checked = true;
            this.chkTime20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime20.Location = new System.Drawing.Point(8, 115);
            this.chkTime20.Name = "chkTime20";
            this.chkTime20.Size = new System.Drawing.Size(48, 16);
            this.chkTime20.TabIndex = 84;
            this.chkTime20.Text = "20点";
            this.chkTime20.UseVisualStyleBackColor = true;
            // 
            // chkTime19
            // 
            this.chkTime19.AutoSize = true;
            this.chkTime19.Checked = true;
            this.chkTime19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime19.Location = new System.Drawing.Point(151, 95);
            this.chkTime19.Name = "chkTime19";
            this.chkTime19.Size = new System.Drawing.Size(48, 16);
            this.chkTime19.TabIndex = 83;
            this.chkTime19.Text = "19点";
            this.chkTime19.UseVisualStyleBackColor = true;
            // 
            // chkTime18
            // 
            this.chkTime18.AutoSize = true;
            this.chkTime18.Checked = true;
            this.chkTime18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime18.Location = new System.Drawing.Point(104, 95);
            this.chkTime18.Name = "chkTime18";
            this.chkTime18.Size = new System.Drawing.Size(48, 16);
            this.chkTime18.TabIndex = 82;
            this.chkTime18.Text = "18点";
            this.chkTime18.UseVisualStyleBackColor = true;
            // 
            // chkTime17
            // 
            this.chkTime17.AutoSize = true;
            this.chkTime17.Checked = true;
            this.chkTime17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime17.Location = new System.Drawing.Point(56, 96);
            this.chkTime17.Name = "chkTime17";
            this.chkTime17.Size = new System.Drawing.Size(48, 16);
            this.chkTime17.TabIndex = 81;
            this.chkTime17.Text = "17点";
            this.chkTime17.UseVisualStyleBackColor = true;
            // 
            // chkTime16
            // 
            this.chkTime16.AutoSize = true;
            this.chkTime16.Checked = true;
            this.chkTime16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime16.Location = new System.Drawing.Point(8, 96);
            this.chkTime16.Name = "chkTime16";
            this.chkTime16.Size = new System.Drawing.Size(48, 16);
            this.chkTime16.TabIndex = 80;
            this.chkTime16.Text = "16点";
            this.chkTime16.UseVisualStyleBackColor = true;
            // 
            // chkTime15
            // 
            this.chkTime15.AutoSize = true;
            this.chkTime15.Checked = true;
            this.chkTime15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime15.Location = new System.Drawing.Point(151, 76);
            this.chkTime15.Name = "chkTime15";
            this.chkTime15.Size = new System.Drawing.Size(48, 16);
            this.chkTime15.TabIndex = 79;
            this.chkTime15.Text = "15点";
            this.chkTime15.UseVisualStyleBackColor = true;
            // 
            // chkTime14
            // 
            this.chkTime14.AutoSize = true;
            this.chkTime14.Checked = true;
            this.chkTime14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime14.Location = new System.Drawing.Point(104, 76);
            this.chkTime14.Name = "chkTime14";
            this.chkTime14.Size = new System.Drawing.Size(48, 16);
            this.chkTime14.TabIndex = 78;
            this.chkTime14.Text = "14点";
            this.chkTime14.UseVisualStyleBackColor = true;
            // 
            // chkTime13
            // 
            this.chkTime13.AutoSize = true;
            this.chkTime13.Checked = true;
            this.chkTime13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime13.Location = new System.Drawing.Point(56, 77);
            this.chkTime13.Name = "chkTime13";
            this.chkTime13.Size = new System.Drawing.Size(48, 16);
            this.chkTime13.TabIndex = 77;
            this.chkTime13.Text = "13点";
            this.chkTime13.UseVisualStyleBackColor = true;
            // 
            // chkTime12
            // 
            this.chkTime12.AutoSize = true;
            this.chkTime12.Checked = true;
            this.chkTime12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime12.Location = new System.Drawing.Point(8, 77);
            this.chkTime12.Name = "chkTime12";
            this.chkTime12.Size = new System.Drawing.Size(48, 16);
            this.chkTime12.TabIndex = 76;
            this.chkTime12.Text = "12点";
            this.chkTime12.UseVisualStyleBackColor = true;
            // 
            // chkTime11
            // 
            this.chkTime11.AutoSize = true;
            this.chkTime11.Checked = true;
            this.chkTime11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime11.Location = new System.Drawing.Point(151, 56);
            this.chkTime11.Name = "chkTime11";
            this.chkTime11.Size = new System.Drawing.Size(48, 16);
            this.chkTime11.TabIndex = 75;
            this.chkTime11.Text = "11点";
            this.chkTime11.UseVisualStyleBackColor = true;
            // 
            // chkTime10
            // 
            this.chkTime10.AutoSize = true;
            this.chkTime10.Checked = true;
            this.chkTime10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime10.Location = new System.Drawing.Point(104, 56);
            this.chkTime10.Name = "chkTime10";
            this.chkTime10.Size = new System.Drawing.Size(48, 16);
            this.chkTime10.TabIndex = 74;
            this.chkTime10.Text = "10点";
            this.chkTime10.UseVisualStyleBackColor = true;
            // 
            // chkTime9
            // 
            this.chkTime9.AutoSize = true;
            this.chkTime9.Checked = true;
            this.chkTime9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime9.Location = new System.Drawing.Point(56, 57);
            this.chkTime9.Name = "chkTime9";
            this.chkTime9.Size = new System.Drawing.Size(42, 16);
            this.chkTime9.TabIndex = 73;
            this.chkTime9.Text = "9点";
            this.chkTime9.UseVisualStyleBackColor = true;
            // 
            // chkTime8
            // 
            this.chkTime8.AutoSize = true;
            this.chkTime8.Checked = true;
            this.chkTime8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTime8.Location = new System.Drawing.Point(8, 57);
            this.chkTime8.Name = "chkTime8";
            this.chkTime8.Size = new System.Drawing.Size(42, 16);
            this.chkTime8.TabIndex = 72;
            this.chkTime8.Text = "8点";
            this.chkTime8.UseVisualStyleBackColor = true;
            // 
            // chkTime7
            // 
            this.chkTime7.AutoSize = true;
            this.chkTime7.Location = new System.Drawing.Point(151, 37);
            this.chkTime7.Name = "chkTime7";
            this.chkTime7.Size = new System.Drawing.Size(42, 16);
            this.chkTime7.TabIndex = 71;
            this.chkTime7.Text = "7点";
            this.chkTime7.UseVisualStyleBackColor = true;
            // 
            // chkTime6
            // 
            this.chkTime6.AutoSize = true;
            this.chkTime6.Location = new System.Drawing.Point(104, 37);
            this.chkTime6.Name = "chkTime6";
            this.chkTime6.Size = new System.Drawing.Size(42, 16);
            this.chkTime6.TabIndex = 70;
            this.chkTime6.Text = "6点";
            this.chkTime6.UseVisualStyleBackColor = true;
            // 
            // chkTime5
            // 
            this.chkTime5.AutoSize = true;
            this.chkTime5.Location = new System.Drawing.Point(56, 38);
            this.chkTime5.Name = "chkTime5";
            this.chkTime5.Size = new System.Drawing.Size(42, 16);
            this.chkTime5.TabIndex = 69;
            this.chkTime5.Text = "5点";
            this.chkTime5.UseVisualStyleBackColor = true;
            // 
            // chkTime4
            // 
            this.chkTime4.AutoSize = true;
            this.chkTime4.Location = new System.Drawing.Point(8, 38);
            this.chkTime4.Name = "chkTime4";
            this.chkTime4.Size = new System.Drawing.Size(42, 16);
            this.chkTime4.TabIndex = 68;
            this.chkTime4.Text = "4点";
            this.chkTime4.UseVisualStyleBackColor = true;
            // 
            // chkTime3
            // 
            this.chkTime3.AutoSize = true;
            this.chkTime3.Location = new System.Drawing.Point(152, 18);
            this.chkTime3.Name = "chkTime3";
            this.chkTime3.Size = new System.Drawing.Size(42, 16);
            this.chkTime3.TabIndex = 67;
            this.chkTime3.Text = "3点";
            this.chkTime3.UseVisualStyleBackColor = true;
            // 
            // chkTime2
            // 
            this.chkTime2.AutoSize = true;
            this.chkTime2.Location = new System.Drawing.Point(105, 18);
            this.chkTime2.Name = "chkTime2";
            this.chkTime2.Size = new System.Drawing.Size(42, 16);
            this.chkTime2.TabIndex = 66;
            this.chkTime2.Text = "2点";
            this.chkTime2.UseVisualStyleBackColor = true;
            // 
            // chkTime1
            // 
            this.chkTime1.AutoSize = true;
            this.chkTime1.Location = new System.Drawing.Point(57, 19);
            this.chkTime1.Name = "chkTime1";
            this.chkTime1.Size = new System.Drawing.Size(42, 16);
            this.chkTime1.TabIndex = 65;
            this.chkTime1.Text = "1点";
            this.chkTime1.UseVisualStyleBackColor = true;
            // 
            // chkTime0
            // 
            this.chkTime0.AutoSize = true;
            this.chkTime0.Location = new System.Drawing.Point(9, 19);
            this.chkTime0.Name = "chkTime0";
            this.chkTime0.Size = new System.Drawing.Size(42, 16);
            this.chkTime0.TabIndex = 64;
            this.chkTime0.Text = "0点";
            this.chkTime0.UseVisualStyleBackColor = true;
            // 
            // FrmPloyDiscountOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(454, 442);
            this.Controls.Add(this.groupBoxEx3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.txtProductDiscount);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtProjectDiscount);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyDiscountOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "现场折扣策略设置";
            this.Load += new System.EventHandler(this.FrmPloyDiscountOP_Load);
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx3.ResumeLayout(false);
            this.groupBoxEx3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
	}
}
