/*
 * Shows every project type in a grid and opens the dialogs that add, edit or delete a type or set
 * its processes. BindProjectTypeList reloads all types from DataProcess.ProjectType into the grid,
 * keyed by GID. Each action that changes data calls it again afterwards. Edit, delete and process
 * setup read the selected row's key through FindKeyValueFormGridSingle.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;

namespace RetailShop.ParaConfig
{
    public class FrmProjectTypeList : BaseForm
    {
        public FrmProjectTypeList()
        {
            InitializeComponent();
        }

        private void FrmProjectTypeList_Load(object sender, EventArgs e)
        {
            BindProjectTypeList();
        }

        /// <summary>
        /// Rebuilds the grid from scratch by turning the typed array into a DataSet. Each
        /// colVisible entry packs a field name, a header text and a number, separated by colons.
        /// </summary>
        private void BindProjectTypeList()
        {
            DataProcess.ProjectType data = new DataProcess.ProjectType();
            Entity.ProjectTypeInfo[] list = data.GetList();
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] colVisible = { "GID:GID:80", "TypeName:类型名称:290" };
            BaseProcess.FillDataGridView(dgvProjectTypeList, "GID", colVisible, ds);
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            FrmProjectTypeOP frmOP = new FrmProjectTypeOP();
            if (frmOP.ShowDialog(this) == DialogResult.OK)
            {
                BindProjectTypeList();
            }
        }

        private void btnTypeModify_Click(object sender, EventArgs e)
        {
            // The item is fetched again from the store rather than taken from the grid row, so the
            // edit dialog gets current values.
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvProjectTypeList).ToString();
            ProjectType data = new ProjectType();
            Entity.ProjectTypeInfo item = data.GetItem(gid);
            // A null or empty TypeName is taken to mean the type no longer exists, and rebinding
            // drops the stale row.
            if (item.TypeName != null && item.TypeName != "")
            {
                FrmProjectTypeOP frmOP = new FrmProjectTypeOP(item);
                if (frmOP.ShowDialog(this) == DialogResult.OK)
                {
                    BindProjectTypeList();
                }
            }
            else
            {
                BaseProcess.Msg("类型已经不存在");
                BindProjectTypeList();
            }
        }

        private void btnTypeDelete_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before the key is read, so declining touches no data.
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string gid = BaseProcess.FindKeyValueFormGridSingle(dgvProjectTypeList).ToString();
                ProjectType data = new ProjectType();
                // Types that still have child records are refused before Delete is attempted.
                if (data.IsHasChild(gid))
                {
                    BaseProcess.Msg("当前类型下有项目，不能删除！");
                    return;
                }
                if (data.Delete(gid))
                {
                    BindProjectTypeList();
                }
                else
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Only a non-empty key opens the process list, and the type grid is not rebound
            // afterwards.
            string projectGid=BaseProcess.FindKeyValueFormGridSingle(dgvProjectTypeList).ToString();
            if (projectGid!=null&&projectGid!="")
            {
                FrmProjectProcessList frm = new FrmProjectProcessList(projectGid);
                frm.ShowDialog(this);
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnTypeDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnTypeAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvProjectTypeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnProcess = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.dgvProjectTypeList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnProcess);
            this.panelEx1.Controls.Add(this.btnTypeDelete);
            this.panelEx1.Controls.Add(this.btnTypeModify);
            this.panelEx1.Controls.Add(this.btnTypeAdd);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 165);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(294, 29);
            this.panelEx1.TabIndex = 0;
            // 
            // btnTypeDelete
            // 
            this.btnTypeDelete.Location = new Point(148, 3);
            this.btnTypeDelete.Name = "btnTypeDelete";
            this.btnTypeDelete.Size = new Size(65, 23);
            this.btnTypeDelete.TabIndex = 2;
            this.btnTypeDelete.Text = "删除类型";
            this.btnTypeDelete.UseVisualStyleBackColor = true;
            this.btnTypeDelete.Click += new EventHandler(this.btnTypeDelete_Click);
            // 
            // btnTypeModify
            // 
            this.btnTypeModify.Location = new Point(77, 3);
            this.btnTypeModify.Name = "btnTypeModify";
            this.btnTypeModify.Size = new Size(65, 23);
            this.btnTypeModify.TabIndex = 1;
            this.btnTypeModify.Text = "修改选中";
            this.btnTypeModify.UseVisualStyleBackColor = true;
            this.btnTypeModify.Click += new EventHandler(this.btnTypeModify_Click);
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new Point(7, 3);
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Size = new Size(65, 23);
            this.btnTypeAdd.TabIndex = 0;
            this.btnTypeAdd.Text = "添加类型";
            this.btnTypeAdd.UseVisualStyleBackColor = true;
            this.btnTypeAdd.Click += new EventHandler(this.btnTypeAdd_Click);
            // 
            // dgvProjectTypeList
            // 
            this.dgvProjectTypeList.AllowUserToAddRows = false;
            this.dgvProjectTypeList.AllowUserToDeleteRows = false;
            this.dgvProjectTypeList.AllowUserToOrderColumns = true;
            this.dgvProjectTypeList.AllowUserToResizeRows = false;
            this.dgvProjectTypeList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectTypeList.Dock = DockStyle.Fill;
            this.dgvProjectTypeList.Location = new Point(0, 0);
            this.dgvProjectTypeList.MultiSelect = false;
            this.dgvProjectTypeList.Name = "dgvProjectTypeList";
            this.dgvProjectTypeList.ReadOnly = true;
            this.dgvProjectTypeList.RowHeadersVisible = false;
            this.dgvProjectTypeList.RowTemplate.Height = 23;
            this.dgvProjectTypeList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectTypeList.Size = new Size(294, 165);
            this.dgvProjectTypeList.TabIndex = 2;
            // 
            // btnProcess
            // 
            this.btnProcess.Location = new Point(219, 3);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new Size(65, 23);
            this.btnProcess.TabIndex = 3;
            this.btnProcess.Text = "设置工序";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new EventHandler(this.btnProcess_Click);
            // 
            // FrmProjectTypeList
            // 
            this.ClientSize = new Size(294, 194);
            this.Controls.Add(this.dgvProjectTypeList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectTypeList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "项目类型列表";
            this.Load += new EventHandler(this.FrmProjectTypeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvProjectTypeList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnTypeDelete;
        private ControlLibs.ButtonEx.ButtonEx btnTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnTypeAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProjectTypeList;
        private ControlLibs.ButtonEx.ButtonEx btnProcess;
    }
}
