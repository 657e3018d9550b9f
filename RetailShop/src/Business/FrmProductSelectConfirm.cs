/*
 * Lets the operator pick one of a member's discount suits for a product and hands the choice back
 * through DiscountGID and Discount. The constructor stores the member and product IDs, Load fills
 * the combo from the member's suit list, and the confirm button looks the chosen GID up in that
 * same list. Discount keeps its default of 1 unless a suit is confirmed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataProcess ;
using Entity ;
namespace RetailShop.Business 
{
	/// <summary>
	/// FrmProductSelectConfirm 的摘要说明。
	/// </summary>
	public class FrmProductSelectConfirm : ControlLibs.BaseForm
	{
		private System.ComponentModel.IContainer components;

		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnConfirm;
		private ControlLibs.ComboBoxEx.ComboBoxEx cboDiscountSuit;
		private ControlLibs.LabelEx.LabelEx labelEx2;

		/// <summary>
		/// Full suit list from GetMemberSuitList, kept unfiltered so btnConfirm_Click can read the
		/// Discount of the chosen GID.
		/// </summary>
		private MemberDiscountSuitInfo[] mdsi=null;
		private string MemberID="";
		private string ProductID="";
		private string _DiscountGID="";
		private decimal _Discount=new decimal(1);//折扣系数

		public FrmProductSelectConfirm(string _MemberID,string _ProductID)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.MemberID =_MemberID;
			this.ProductID=_ProductID;
		}

		private void FrmProductSelectConfirm_Load(object sender, System.EventArgs e)
		{
			this.BindSuit ();
		}

		public string DiscountGID
		{
			get
			{
				return _DiscountGID;
			}
		}
		public decimal Discount
		{
			get
			{
				return _Discount;
			}
		}
		/// <summary>
		/// 绑定会员的折扣套餐
		/// </summary>
		private void BindSuit()
		{
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			MemberDiscountSuit mds=new MemberDiscountSuit();
			mdsi=mds.GetMemberSuitList  (MemberID);
			for(int i=0;i<mdsi.Length;i++)
			{
				if(mdsi[i].BalanceFee >0 && mdsi[i].ExpiredTime >System.DateTime.Now )//如果余额大于0 并且日期没有过期 就使其可用
				{
					// A suit applies when its ProductProperty is "all" or contains the product ID
					// followed by "|"; with ProductID "P02", a value "P01|P02|" matches.
					if(mdsi[i].ProductProperty=="all")
					{
						al.Add(mdsi[i]);
					}
					else if(mdsi[i].ProductProperty.IndexOf (this.ProductID +"|")>-1)
					{
						al.Add(mdsi[i]);
					}
				}
			}
			// The placeholder has GID "" and is added last, so btnConfirm_Click treats choosing it
			// as cancel.
			MemberDiscountSuitInfo rsi=new MemberDiscountSuitInfo ();
			rsi.GID ="";
			rsi.SuitName="请选择折扣套餐";
			al.Add(rsi);

			MemberDiscountSuitInfo [] _mdsi=(MemberDiscountSuitInfo[])al.ToArray(typeof(MemberDiscountSuitInfo)) ;
			BaseProcess.FillComboBox(cboDiscountSuit,"SuitName","GID",_mdsi,null,rsi);

			// The placeholder is always in the array, so a length of 1 means no suit passed the
			// filter; setting DialogResult closes the modal dialog right away.
			if(_mdsi.Length <=1)//没有则不显示
			{
				this.DialogResult =DialogResult.Cancel ;
			}
		}

		#region 取消
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult =DialogResult.Cancel ;
		}
		#endregion
		#region 确定
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			string DGID=((MemberDiscountSuitInfo )cboDiscountSuit.SelectedItem).GID;
			if(DGID=="")
			{
				this.DialogResult=DialogResult.Cancel;//明确指定为取消
				return;
			}
			if(DGID!="")//不为""则表示为特定应用会员套餐
			{
				this._DiscountGID=DGID;
				//找到原始折扣
				MemberDiscountSuitInfo  mdsi1=new MemberDiscountSuitInfo ();
				if(this.mdsi !=null)
				{
					// Scans the whole list, not the filtered one; if no GID matches, Discount is
					// read from the freshly created info.
					for(int i=0;i<this.mdsi .Length;i++)
					{
						if(this.mdsi[i].GID ==DGID)
						{
							mdsi1=this.mdsi[i];
						}
					}
				}

				this._Discount=mdsi1.Discount ;
			}
			this.DialogResult =DialogResult.OK ;
		}
		#endregion
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSelectConfirm));
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.btnConfirm = new ControlLibs.ButtonEx.ButtonEx();
			this.cboDiscountSuit = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(121, 36);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "取消Esc";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnConfirm
			// 
			this.btnConfirm.Location = new System.Drawing.Point(24, 36);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(75, 23);
			this.btnConfirm.TabIndex = 8;
			this.btnConfirm.Text = "确定Enter";
			this.btnConfirm.UseVisualStyleBackColor = true;
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// cboDiscountSuit
			// 
			this.cboDiscountSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDiscountSuit.FormattingEnabled = true;
			this.cboDiscountSuit.Location = new System.Drawing.Point(76, 8);
			this.cboDiscountSuit.Name = "cboDiscountSuit";
			this.cboDiscountSuit.Size = new System.Drawing.Size(126, 20);
			this.cboDiscountSuit.TabIndex = 7;
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(13, 11);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 6;
			this.labelEx2.Text = "折扣套餐：";
			// 
			// FrmProductSelectConfirm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(214, 69);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.cboDiscountSuit);
			this.Controls.Add(this.labelEx2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProductSelectConfirm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择套餐";
			this.Load += new System.EventHandler(this.FrmProductSelectConfirm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
