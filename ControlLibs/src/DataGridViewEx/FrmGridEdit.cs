/*
 * Provides a dialog that lets an admin choose which columns of a DataGridViewEx are shown. The
 * list of columns comes from ColumnList entries of the form name:text:…, and their current state
 * comes from any saved configuration. On save, it writes the main-key column followed by one entry
 * per row into a serialized file. That file sits in a folder path built from the grid's form type
 * name, below the application's startup folder. Other operators can open the dialog, but its save
 * button is disabled for them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using FuncUtility;
namespace ControlLibs.DataGridViewEx
{
	/// <summary>
	/// FrmGridEdit 的摘要说明。
	/// </summary>
	public class FrmGridEdit : ControlLibs.BaseForm
	{
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnSave;
        private DataGridView dgvedit;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnText;
        private DataGridViewCheckBoxColumn IsVisi;
        private DataGridViewEx dgv;
        private DataGridCoustomerConfigCollectionInfo Configs;
        /// <summary>
        /// Each entry is split on colons. The first part is the column name and the second is the
        /// header text, and an entry needs at least three parts to be listed.
        /// </summary>
        private string[] ColumnList;
        /// <summary>
        /// The main-key column never appears as a grid row. btnSave_Click writes it as the first
        /// config entry instead.
        /// </summary>
        private string MainKey = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// 构造方法
		/// </summary>
		public FrmGridEdit(DataGridViewEx _dgv,DataGridCoustomerConfigCollectionInfo _Configs,string[] _ColumnList,string _MainKey)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			this.dgv=_dgv;
			this.Configs=_Configs;
			this.ColumnList=_ColumnList;
			this.MainKey=_MainKey;
			// Only the operator named admin can save column choices.
			if(ControlLibs.BaseForm.GBL_OperatorName!="admin")
			{
				btnSave.Enabled=false;
			}
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGridEdit));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvedit = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVisi = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvedit)).BeginInit();
            this.SuspendLayout();
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(134, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Location = new System.Drawing.Point(33, 189);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgvedit.AllowUserToAddRows = false;
            this.dgvedit.AllowUserToDeleteRows = false;
            this.dgvedit.AllowUserToResizeColumns = false;
            this.dgvedit.AllowUserToResizeRows = false;
            this.dgvedit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvedit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnText,
            this.IsVisi});
            this.dgvedit.Location = new System.Drawing.Point(2, 1);
            this.dgvedit.Name = "dgvedit";
            this.dgvedit.RowHeadersVisible = false;
            this.dgvedit.RowTemplate.Height = 23;
            this.dgvedit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvedit.Size = new System.Drawing.Size(235, 184);
            this.dgvedit.TabIndex = 3;
            this.ColumnName.HeaderText = "ColumnName";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Visible = false;
            this.ColumnText.HeaderText = "列名";
            this.ColumnText.Name = "ColumnText";
            this.ColumnText.ReadOnly = true;
            this.ColumnText.Width = 120;
            this.IsVisi.HeaderText = "是否显示";
            this.IsVisi.Name = "IsVisi";
            this.IsVisi.Width = 90;
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(237, 223);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGridEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表格列显示设置";
            this.Load += new System.EventHandler(this.FrmGridEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvedit)).EndInit();
            this.ResumeLayout(false);

        }
		/// <summary>
		/// 窗体加载
		/// </summary>
		private void FrmGridEdit_Load(object sender, System.EventArgs e)
		{
			this.dgvedit.Rows.Clear();
			// With no saved configuration, every listed column starts as shown.
			if(this.Configs==null || this.Configs.Configs.Length<=0)
			{
				for(int i=0;i<ColumnList.Length;i++)
				{
					string[] cols=ColumnList[i].Split(':');
					if(cols.Length>=3 && cols[0]!=MainKey)
						this.dgvedit.Rows.Add(cols[0],cols[1],true);
				}
				return;
			}
			for(int i=0;i<ColumnList.Length;i++)
			{
				string[] cols=ColumnList[i].Split(':');
				if(cols.Length>=3 && cols[0]!=MainKey)
				{
					bool IsHidden=false;
					// A column starts unchecked when any saved entry with its name has
					// CoustomerShow set to 0. Columns that have no saved entry start checked.
					for(int j=0;j<this.Configs.Configs.Length;j++)
					{
						if(cols[0]==this.Configs.Configs[j].ColumnName && this.Configs.Configs[j].CoustomerShow==0)
						{
							IsHidden=true;
						}
					}
					if(!IsHidden)
						this.dgvedit.Rows.Add(cols[0],cols[1],true);
					else
						this.dgvedit.Rows.Add(cols[0],cols[1],false);
				}
			}
		}
		/// <summary>
		/// 取消
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}
		/// <summary>
		/// 保存
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				ArrayList list=new ArrayList();
				DataGridCoustomerConfigInfo main=null;
				//主键
				if(this.Configs!=null)
				{
					// The last saved entry named MainKey is reused. If Configs exists but holds no
					// such entry, no key entry is written.
					for(int i=0;i<this.Configs.Configs.Length;i++)
					{
						if(this.Configs.Configs[i].ColumnName==MainKey)
						{
							main=this.Configs.Configs[i];
						}
					}
				}else if(this.MainKey!=null && this.MainKey!="")
				{
					// With no saved configuration, a key entry is created, hidden by the user and
					// marked SysHidden.
					main=new DataGridCoustomerConfigInfo();
					main.ColumnName=MainKey;
					main.ColumnText =main.ColumnName ;
					main.CoustomerShow =0;
					main.SysHidden=1;
				}
				if(main!=null)
				{
					list.Add(main);
				}
				int Count=0;
				//数据行
				for(int i=0;i<this.dgvedit.Rows.Count;i++)
				{
					DataGridCoustomerConfigInfo item=new DataGridCoustomerConfigInfo();
					// Every row is added by the load step with a bool in IsVisi, so this cast
					// depends on each row having been filled there.
					bool CustomerShow=(bool)this.dgvedit.Rows[i].Cells["IsVisi"].Value;
					if(CustomerShow)
					{
						item.CoustomerShow=1;
						Count++;
					}else{
						item.CoustomerShow=0;
					}
					item.ColumnName=this.dgvedit.Rows[i].Cells["ColumnName"].Value.ToString();
					item.ColumnText=this.dgvedit.Rows[i].Cells["ColumnText"].Value.ToString();
					list.Add(item);
				}
				// Saving is refused when every column is unchecked, and in that case the file is
				// left untouched.
				if(Count<=0)
				{
					MessageBox.Show("不允许全部不显示！");
					return ;
				}
				//保存至配置文件
				DataGridCoustomerConfigCollectionInfo EditInfo=new DataGridCoustomerConfigCollectionInfo();
				EditInfo.Configs = (DataGridCoustomerConfigInfo[])list.ToArray(typeof(DataGridCoustomerConfigInfo));
				EditInfo.SerialCode=dgv.FindForm().GetType().FullName+"."+dgv.Name;
				byte[] configBytes=Utils.Serialize(EditInfo);
				// Each dot-separated part of the form's type name becomes a folder. For example,
				// form App.Forms.FrmOrder with grid dgvList writes
				// StartupPath\App\Forms\FrmOrder\dgvList.xt, with SerialCode
				// App.Forms.FrmOrder.dgvList.
				string dir=dgv.FindForm().GetType().FullName;
				string[] dirs=dir.Split('.');
				dir = "";
				for(int i=0;i<dirs.Length;i++)
				{
					if(dirs[i].Trim()!="")
					{
						dir = dir + dirs[i].Trim() + "\\";
					}
				}
				string path=System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,dir);
				dir += dgv.Name + ".xt";
				string FilePath=System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,dir);
				//目录不存在则创建
				if(!System.IO.Directory.Exists(path))
				{
					System.IO.Directory.CreateDirectory(path);
				}
				//文件存在则删除
				if(System.IO.File.Exists(FilePath))
				{
					System.IO.File.Delete(FilePath);
				}
				//写入文件
				System.IO.FileStream fs=new System.IO.FileStream(FilePath,System.IO.FileMode.Create,System.IO.FileAccess.ReadWrite);
				fs.Write(configBytes,0,configBytes.Length);
				fs.Close();
				fs.Dispose();
				this.DialogResult=DialogResult.OK;
			}
			catch{MessageBox.Show("编辑表格失败，需要硬盘写权限！");}
		}
		/// <summary>
		/// 是否是合法的列名
		/// </summary>
		private bool IsInColumnList(string ColumnName,string[] list)
		{
			// Returns true when any entry's first colon-separated part equals ColumnName. Because
			// only that first part is compared, entries with fewer than three parts also count.
			bool result=false;
			for(int i=0;i<list.Length;i++)
			{
				string[] cols=list[i].Split(':');
				if(cols[0]==ColumnName)
				{
					result=true;
					break;
				}
			}
			return result;
		}
	}
}
