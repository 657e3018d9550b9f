/*
 * Shows a searchable list of projects and returns the one the user picks. Load fills the type
 * combo with an "all types" entry, then runs Search, which fetches the project list once into pi
 * and filters it in memory. Every change of the price boxes, the code box or the type combo reruns
 * Search and refills the grid. Confirming, by button or double-click, looks the grid's selected
 * GID up in pi, stores the match for SelectedItem and closes with OK.
 */
using Entity;
using DataProcess;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using FuncUtility;
using ControlLibs;
namespace RetailShop.Business 
{
	/// <summary>
	/// 项目选择
	/// </summary>
	public class FrmProjectSelect : ControlLibs.BaseForm
	{
		private System.ComponentModel.IContainer components;
		private ControlLibs.TextBoxEx.TextBoxEx txtSearchCode;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx2;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.ComboBoxEx.ComboBoxEx cboProjectType;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtEndPrice;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtStartPrice;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
		private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectLst;
		/// <summary>
		/// Cache of all projects, loaded on the first Search and reused by later searches and by
		/// btnSave_Click.
		/// </summary>
		private ProjectInfo[] pi = null;
		private ProjectInfo SelectProject = null;//选择出来的产品
		public FrmProjectSelect()
		{
			
			InitializeComponent();
			
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 代码由设计器生成

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectSelect));
			this.txtSearchCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.groupBoxEx2 = new ControlLibs.GroupBoxEx.GroupBoxEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.cboProjectType = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.txtEndPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.txtStartPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
			this.dgvProjectLst = new ControlLibs.DataGridViewEx.DataGridViewEx();
			this.groupBoxEx2.SuspendLayout();
			this.groupBoxEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProjectLst)).BeginInit();
			this.SuspendLayout();
			// 
			// txtSearchCode
			// 
			this.txtSearchCode.Location = new System.Drawing.Point(39, 107);
			this.txtSearchCode.Name = "txtSearchCode";
			this.txtSearchCode.Size = new System.Drawing.Size(90, 21);
			this.txtSearchCode.TabIndex = 7;
			this.txtSearchCode.TextChanged += new System.EventHandler(this.txtSearchCode_TextChanged);
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(12, 91);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(89, 12);
			this.labelEx2.TabIndex = 6;
			this.labelEx2.Text = "产品条码或简拼";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(18, 64);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(17, 12);
			this.labelEx4.TabIndex = 5;
			this.labelEx4.Text = "至";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(18, 41);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(17, 12);
			this.labelEx3.TabIndex = 4;
			this.labelEx3.Text = "从";
			// 
			// groupBoxEx2
			// 
			this.groupBoxEx2.Controls.Add(this.labelEx7);
			this.groupBoxEx2.Controls.Add(this.labelEx6);
			this.groupBoxEx2.Controls.Add(this.btnCancel);
			this.groupBoxEx2.Controls.Add(this.btnSave);
			this.groupBoxEx2.Controls.Add(this.cboProjectType);
			this.groupBoxEx2.Controls.Add(this.labelEx5);
			this.groupBoxEx2.Controls.Add(this.txtSearchCode);
			this.groupBoxEx2.Controls.Add(this.labelEx2);
			this.groupBoxEx2.Controls.Add(this.labelEx4);
			this.groupBoxEx2.Controls.Add(this.labelEx3);
			this.groupBoxEx2.Controls.Add(this.txtEndPrice);
			this.groupBoxEx2.Controls.Add(this.txtStartPrice);
			this.groupBoxEx2.Controls.Add(this.labelEx1);
			this.groupBoxEx2.Location = new System.Drawing.Point(491, 7);
			this.groupBoxEx2.Name = "groupBoxEx2";
			this.groupBoxEx2.Size = new System.Drawing.Size(140, 360);
			this.groupBoxEx2.TabIndex = 3;
			this.groupBoxEx2.TabStop = false;
			this.groupBoxEx2.Text = "项目筛选";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(15, 241);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 13;
			this.labelEx7.Text = "相应的项目";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(14, 223);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(119, 12);
			this.labelEx6.TabIndex = 12;
			this.labelEx6.Text = "按Alt+S或双击可选择";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(74, 183);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(55, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "取消&C";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(14, 183);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(55, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "确定&S";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cboProjectType
			// 
			this.cboProjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProjectType.FormattingEnabled = true;
			this.cboProjectType.Location = new System.Drawing.Point(39, 154);
			this.cboProjectType.Name = "cboProjectType";
			this.cboProjectType.Size = new System.Drawing.Size(90, 20);
			this.cboProjectType.TabIndex = 9;
			this.cboProjectType.SelectedIndexChanged += new System.EventHandler(this.cboProjectType_SelectedIndexChanged);
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(12, 138);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(53, 12);
			this.labelEx5.TabIndex = 8;
			this.labelEx5.Text = "产品类型";
			// 
			// txtEndPrice
			// 
			this.txtEndPrice.Location = new System.Drawing.Point(39, 60);
			this.txtEndPrice.Name = "txtEndPrice";
			this.txtEndPrice.Size = new System.Drawing.Size(90, 21);
			this.txtEndPrice.TabIndex = 3;
			this.txtEndPrice.Text = "0";
			this.txtEndPrice.TextChanged += new System.EventHandler(this.txtEndPrice_TextChanged);
			// 
			// txtStartPrice
			// 
			this.txtStartPrice.Location = new System.Drawing.Point(39, 37);
			this.txtStartPrice.Name = "txtStartPrice";
			this.txtStartPrice.Size = new System.Drawing.Size(90, 21);
			this.txtStartPrice.TabIndex = 1;
			this.txtStartPrice.Text = "0";
			this.txtStartPrice.TextChanged += new System.EventHandler(this.txtStartPrice_TextChanged);
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(12, 21);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(53, 12);
			this.labelEx1.TabIndex = 0;
			this.labelEx1.Text = "价格范围";
			// 
			// groupBoxEx1
			// 
			this.groupBoxEx1.Controls.Add(this.dgvProjectLst);
			this.groupBoxEx1.Location = new System.Drawing.Point(13, 7);
			this.groupBoxEx1.Name = "groupBoxEx1";
			this.groupBoxEx1.Size = new System.Drawing.Size(472, 360);
			this.groupBoxEx1.TabIndex = 2;
			this.groupBoxEx1.TabStop = false;
			this.groupBoxEx1.Text = "项目列表[双击选择]";
			// 
			// dgvProjectLst
			// 
			this.dgvProjectLst.AllowUserToAddRows = false;
			this.dgvProjectLst.AllowUserToDeleteRows = false;
			this.dgvProjectLst.AllowUserToResizeRows = false;
			this.dgvProjectLst.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProjectLst.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvProjectLst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProjectLst.DisplaySumRowHeader = false;
			this.dgvProjectLst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvProjectLst.Location = new System.Drawing.Point(3, 17);
			this.dgvProjectLst.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProjectLst.MergeColumnNames")));
			this.dgvProjectLst.MultiSelect = false;
			this.dgvProjectLst.Name = "dgvProjectLst";
			this.dgvProjectLst.ReadOnly = true;
			this.dgvProjectLst.RowHeadersVisible = false;
			this.dgvProjectLst.RowTemplate.Height = 23;
			this.dgvProjectLst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProjectLst.Size = new System.Drawing.Size(466, 340);
			this.dgvProjectLst.SummaryColumns = new string[0];
			this.dgvProjectLst.SummaryRowBackColor = System.Drawing.Color.White;
			this.dgvProjectLst.SummaryRowSpace = 0;
			this.dgvProjectLst.SummaryRowVisible = false;
			this.dgvProjectLst.SumRowHeaderText = "合计";
			this.dgvProjectLst.SumRowHeaderTextBold = true;
			this.dgvProjectLst.TabIndex = 0;
			this.dgvProjectLst.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProjectLst_MouseDoubleClick);
			// 
			// FrmProjectSelect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 375);
			this.Controls.Add(this.groupBoxEx2);
			this.Controls.Add(this.groupBoxEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProjectSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择项目";
			this.Load += new System.EventHandler(this.FrmProjectSelect_Load);
			this.groupBoxEx2.ResumeLayout(false);
			this.groupBoxEx2.PerformLayout();
			this.groupBoxEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvProjectLst)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region 代码
		private void FrmProjectSelect_Load(object sender, System.EventArgs e)
		{
			BindProjectType();
			Search();
		}
		/// <summary>
		/// Null until btnSave_Click finds a match and closes with OK.
		/// </summary>
		public ProjectInfo SelectedItem
		{
			get{
				return SelectProject;
			}
		}
		#region 初始化 绑定项目类型
		private void BindProjectType()
		{
			ProjectType pt=new ProjectType();
			ProjectTypeInfo[] pti=pt.GetList();
			// With no types the dialog is cancelled; the combo stays empty, so the Search that
			// Load still calls returns at once.
			if(pti==null || pti.Length<=0)
			{
				BaseProcess.Msg("请先添加项目类型");
				this.DialogResult=DialogResult.Cancel;
				return;
			}
			// The "all types" entry has GID "", which Search reads as no type filter.
			ProjectTypeInfo pti1=new ProjectTypeInfo();
			pti1.GID="";
			pti1.TypeName="所有类型";
			object[] coll=(object[])pti;
			BaseProcess.FillComboBox(cboProjectType,"TypeName","GID",coll,pti1,pti1);
		}
		#endregion
		#region 绑定产品
		private void Search()
		{
			// Nothing is listed until the combo has a selection, as when BindProjectType found no
			// types.
			if(cboProjectType.SelectedItem==null)
			{
				return ;
			}
			if(pi==null)
			{
				Project pd=new Project();
				pi=pd.GetList("");
			}
			decimal StartPrice=Utils.GetDecimal(txtStartPrice.Text);
			decimal EndPrice=Utils.GetDecimal(txtEndPrice.Text);
			string SCode=Utils.SafeString(txtSearchCode.Text);
			string TypeID=((ProjectTypeInfo)cboProjectType.SelectedItem).GID;
			
			ArrayList al=new ArrayList();
			
			for(int i=0;i<pi.Length;i++)
			{
				// The price filter is on only if a bound is above 0; the lower bound is inclusive
				// and an upper bound of 0 or less means none. For example, 10 and 0 keep every
				// project priced 10 or more.
				if((StartPrice>new decimal(0) || EndPrice>new decimal(0)) )
				{
					if(pi[i].SalePrice>=StartPrice && (EndPrice<=new decimal(0) || pi[i].SalePrice<=EndPrice))
					{
						if(SCode!="")
						{
							// The code matches case-insensitively as a substring of either
							// ProjectCode or PinYin, and every branch then applies the same type
							// check, so all three filters combine with AND.
							if(pi[i].ProjectCode.ToUpper().IndexOf(SCode.ToUpper())!=-1
								||	pi[i].PinYin.ToUpper().IndexOf(SCode.ToUpper())!=-1)//有包含
							{
								if(TypeID!="")
								{
									if(pi[i].TypeID==TypeID)
									{
										al.Add(pi[i]);
									}
								}
								else
								{
									al.Add(pi[i]);
								}
							}
						}
						else if(TypeID!="")
						{
							if(pi[i].TypeID==TypeID)
							{
								al.Add(pi[i]);
							}
						}
						else
						{
							al.Add(pi[i]);
						}
					}
				}
				else if(SCode!="")
				{
					if(pi[i].ProjectCode.ToUpper().IndexOf(SCode.ToUpper())!=-1
						||	pi[i].PinYin.ToUpper().IndexOf(SCode.ToUpper())!=-1)//有包含
					{
						if(TypeID!="")
						{
							if(pi[i].TypeID==TypeID)
							{
								al.Add(pi[i]);
							}
						}
						else
						{
							al.Add(pi[i]);
						}
					}
				}
				else if(TypeID!="")
				{
					if(pi[i].TypeID==TypeID)
					{
						al.Add(pi[i]);
					}
				}
				else
				{
					al.Add(pi[i]);
				}
			}

			ProjectInfo[] pfs=(ProjectInfo[])al.ToArray(typeof(ProjectInfo)) ;
			System.Data.DataSet ds=DataProcess.BaseProcess .GetDataSet(pfs);
			// Each entry packs a field name, a header text and a column width separated by colons;
			// GID is also passed as the key column.
			string[] strColumn=new string[]{
				"GID:GID:100",
				"ProjectCode:编号:50",
				"ProjectName:项目名称:120",
				"PinYin:简拼:55",
				"TypeName:类别:70",
				"SalePrice:项目价格:60"};
			DataProcess.BaseProcess.FillDataGridView(dgvProjectLst,"GID",strColumn,ds);

		}
		#endregion
		#region 事件
		#region 价格区域
		private void txtStartPrice_TextChanged(object sender, System.EventArgs e)
		{
			Search();
		}

		private void txtEndPrice_TextChanged(object sender, System.EventArgs e)
		{
			Search();
		}
		#endregion

		private void txtSearchCode_TextChanged(object sender, System.EventArgs e)
		{
			Search();
		}

		private void cboProjectType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Search();
		}
		#region 确定
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			

			string GID=(String)DataProcess.BaseProcess.FindKeyValueFormGridSingle  (dgvProjectLst);
			// An empty GID leaves the dialog open without a message.
			if(GID=="") return;
			if(pi==null) return ;
			for(int i=0;i<pi.Length;i++)
			{
				if(pi[i].GID==GID)
				{
					this.SelectProject=pi[i];
					this.DialogResult=DialogResult.OK;
					return;
				}
			}
			// Reached only when the grid's GID is not in pi.
			BaseProcess.Msg("没有找到相应项目");
				
		}

		#endregion

		#region 关闭
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}
		#endregion
		#region TableView 双击
		private void dgvProjectLst_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Double-click goes through the same lookup, so it behaves exactly like the confirm
			// button.
			btnSave_Click(null,null);
		}
		#endregion
		#endregion
		#endregion


	}
}
