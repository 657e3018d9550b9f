/*
 * Lists the processes of one project type in a read-only, single-selection grid and lets the user
 * add, modify or delete them. The constructor stores the type ID, and the Load handler fills the
 * grid. Each button handler either opens FrmProjectProcessOP or deletes through
 * DataProcess.ProjectProcess, then calls BindProcess again to reload the list from the data layer.
 */
using System;
using System.Data;
using FuncUtility;
using System.Windows.Forms;
using DataProcess;

namespace RetailShop.ParaConfig
{
	public class FrmProjectProcessList : ControlLibs.BaseForm
	{
		private System.ComponentModel.IContainer components = null;
		private ControlLibs.ButtonEx.ButtonEx btnAddProcess;
		private ControlLibs.ButtonEx.ButtonEx btnModifyProcess;
		private ControlLibs.ButtonEx.ButtonEx btnDeleteProcess;
		private ControlLibs.DataGridViewEx.DataGridViewEx dgvProcessList;
        /// <summary>
        /// Type ID passed to the constructor; every reload filters by it, and the add dialog
        /// receives it.
        /// </summary>
        string TypeID = "";
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectProcessList));
            this.btnAddProcess = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyProcess = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProcess = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvProcessList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddProcess
            // 
            this.btnAddProcess.Location = new System.Drawing.Point(5, 127);
            this.btnAddProcess.Name = "btnAddProcess";
            this.btnAddProcess.Size = new System.Drawing.Size(56, 23);
            this.btnAddProcess.TabIndex = 1;
            this.btnAddProcess.Text = "添加";
            this.btnAddProcess.UseVisualStyleBackColor = true;
            this.btnAddProcess.Click += new System.EventHandler(this.btnAddProcess_Click);
            // 
            // btnModifyProcess
            // 
            this.btnModifyProcess.Location = new System.Drawing.Point(71, 127);
            this.btnModifyProcess.Name = "btnModifyProcess";
            this.btnModifyProcess.Size = new System.Drawing.Size(56, 23);
            this.btnModifyProcess.TabIndex = 2;
            this.btnModifyProcess.Text = "修改";
            this.btnModifyProcess.UseVisualStyleBackColor = true;
            this.btnModifyProcess.Click += new System.EventHandler(this.btnModifyProcess_Click);
            // 
            // btnDeleteProcess
            // 
            this.btnDeleteProcess.Location = new System.Drawing.Point(137, 127);
            this.btnDeleteProcess.Name = "btnDeleteProcess";
            this.btnDeleteProcess.Size = new System.Drawing.Size(56, 23);
            this.btnDeleteProcess.TabIndex = 3;
            this.btnDeleteProcess.Text = "删除";
            this.btnDeleteProcess.UseVisualStyleBackColor = true;
            this.btnDeleteProcess.Click += new System.EventHandler(this.btnDeleteProcess_Click);
            // 
            // dgvProcessList
            // 
            this.dgvProcessList.AllowUserToAddRows = false;
            this.dgvProcessList.AllowUserToDeleteRows = false;
            this.dgvProcessList.AllowUserToOrderColumns = true;
            this.dgvProcessList.AllowUserToResizeRows = false;
            this.dgvProcessList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProcessList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvProcessList.Location = new System.Drawing.Point(0, 0);
            this.dgvProcessList.MultiSelect = false;
            this.dgvProcessList.Name = "dgvProcessList";
            this.dgvProcessList.ReadOnly = true;
            this.dgvProcessList.RowHeadersVisible = false;
            this.dgvProcessList.RowTemplate.Height = 23;
            this.dgvProcessList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProcessList.Size = new System.Drawing.Size(197, 121);
            this.dgvProcessList.TabIndex = 4;
            // 
            // FrmProjectProcessList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(197, 152);
            this.Controls.Add(this.dgvProcessList);
            this.Controls.Add(this.btnDeleteProcess);
            this.Controls.Add(this.btnModifyProcess);
            this.Controls.Add(this.btnAddProcess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectProcessList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工序设置";
            this.Load += new System.EventHandler(this.FrmProjectProcessList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProcessList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public FrmProjectProcessList(string ProjectTypeID)
		{
			InitializeComponent();
            TypeID = ProjectTypeID;
		}
		private void FrmProjectProcessList_Load(object sender, System.EventArgs e)
		{
			this.BindProcess(TypeID);
		}
		/// <summary>
		/// Replaces the whole grid with a fresh GetList query for the given type, keyed on GID.
		/// Each header entry pairs a field with its caption and column width.
		/// </summary>
		private void BindProcess(string pTypeID)
		{
			DataProcess.ProjectProcess ProjectProcess=new DataProcess.ProjectProcess();
			Entity.ProjectProcessInfo [] infos = ProjectProcess.GetList(pTypeID);
			
			DataSet ds = BaseProcess.GetDataSet(infos);

			string [] headerTexts = new string[2];
			headerTexts[0] = "GID:GID:80";
            headerTexts[1] = "ProcessName:工序名称:190";
			BaseProcess.FillDataGridView(this.dgvProcessList,"GID",headerTexts,ds);
		}

        private void btnAddProcess_Click(object sender, EventArgs e)
        {
            // The current type is passed with an empty GID and an empty name. The grid is reloaded
            // only when the dialog returns OK.
            FrmProjectProcessOP frm = new FrmProjectProcessOP("", TypeID, "");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindProcess(TypeID);
            }
        }

        private void btnModifyProcess_Click(object sender, EventArgs e)
        {
            // The process is fetched again by GID before editing. A null or empty ProcessName
            // means the record no longer exists, so a message is shown and the grid is reloaded
            // instead of opening the dialog.
            string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvProcessList).ToString();
            ProjectProcess cProjectProcess = new ProjectProcess();
            Entity.ProjectProcessInfo infoProjectProcess = cProjectProcess.GetItem(GID);
            if (infoProjectProcess.ProcessName != null && infoProjectProcess.ProcessName != "")
            {

                FrmProjectProcessOP frm = new FrmProjectProcessOP(infoProjectProcess.GID,infoProjectProcess.ProjectTypeID,infoProjectProcess.ProcessName);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindProcess(TypeID);
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("工序已经不存在！");
                BindProcess(TypeID);
            }
        }

        private void btnDeleteProcess_Click(object sender, EventArgs e)
        {

            // Confirmation is asked before the selected key is read. An empty key stops the
            // handler silently, and the grid is reloaded whether the delete succeeds or fails.
            if (DataProcess.BaseProcess.Confirm("确认删除所选工序吗？") == true)
            {
                string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvProcessList).ToString();
                if ((GID != null) && (GID != ""))
                {
                    DataProcess.ProjectProcess cProjectProcess = new ProjectProcess();
                    if (cProjectProcess.Delete(GID))
                    {
                        DataProcess.BaseProcess.Msg("删除成功");
                        BindProcess(TypeID);
                    }
                    else
                    {
                        DataProcess.BaseProcess.Msg("发生了系统错误！删除失败！");
                        BindProcess(TypeID);
                    }
                }
            }

        }
	}
}
