/*
 * Shows every RunningType record in a grid with add, edit and delete actions. BindRunningTypeList
 * pulls all records from DataProcess.RunningType, converts them to a DataSet and fills the grid,
 * keyed by GID. A dialog closed with OK, or a successful delete, triggers another bind so the grid
 * matches the store.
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
    public class FrmRunningTypeList : BaseForm
    {
        public FrmRunningTypeList()
        {
            InitializeComponent();
        }

        private void FrmRunningTypeList_Load(object sender, EventArgs e)
        {
            BindRunningTypeList();
        }

        /// <summary>
        /// Each colVisible entry packs a field name, a header text and a number, separated by
        /// colons; GID is named as the key column.
        /// </summary>
        private void BindRunningTypeList()
        {
            DataProcess.RunningType data = new DataProcess.RunningType();
            Entity.RunningTypeInfo[] list = data.GetList();
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] colVisible = { "GID:GID:80", "TypeName:类型名称:260" };
            BaseProcess.FillDataGridView(dgvRunningTypeList, "GID", colVisible, ds);
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            FrmRunningTypeOP frmOP = new FrmRunningTypeOP();
            if (frmOP.ShowDialog(this) == DialogResult.OK)
            {
                BindRunningTypeList();
            }
        }

        private void btnTypeModify_Click(object sender, EventArgs e)
        {
            // The selected key is used to fetch the record again, so the dialog edits current
            // stored values.
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvRunningTypeList).ToString();
            RunningType data = new RunningType();
            Entity.RunningTypeInfo item = data.GetItem(gid);
            // A null or empty TypeName is treated as a removed type: a message is shown and the
            // grid is rebound to drop the stale row.
            if (item.TypeName != null && item.TypeName != "")
            {
                FrmRunningTypeOP frmOP = new FrmRunningTypeOP(item);
                if (frmOP.ShowDialog(this) == DialogResult.OK)
                {
                    BindRunningTypeList();
                }
            }
            else
            {
                BaseProcess.Msg("类型已经不存在");
                BindRunningTypeList();
            }
        }

        private void btnTypeDelete_Click(object sender, EventArgs e)
        {
            // Nothing is read or deleted unless the user confirms first.
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string gid = BaseProcess.FindKeyValueFormGridSingle(dgvRunningTypeList).ToString();
                RunningType data = new RunningType();
                // Types that still have child records are refused, so Delete runs only on types
                // with none.
                if (data.IsHasChild(gid))
                {
                    BaseProcess.Msg("当前类型下有手牌，不能删除！");
                    return;
                }
                if (data.Delete(gid))
                {
                    BindRunningTypeList();
                }
                else
                {
                    // A failed delete leaves the grid as it was, with no rebind.
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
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
            this.dgvRunningTypeList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.dgvRunningTypeList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnTypeDelete);
            this.panelEx1.Controls.Add(this.btnTypeModify);
            this.panelEx1.Controls.Add(this.btnTypeAdd);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 165);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(267, 29);
            this.panelEx1.TabIndex = 0;
            // 
            // btnTypeDelete
            // 
            this.btnTypeDelete.Location = new Point(184, 3);
            this.btnTypeDelete.Name = "btnTypeDelete";
            this.btnTypeDelete.Size = new Size(75, 23);
            this.btnTypeDelete.TabIndex = 2;
            this.btnTypeDelete.Text = "删除类型";
            this.btnTypeDelete.UseVisualStyleBackColor = true;
            this.btnTypeDelete.Click += new EventHandler(this.btnTypeDelete_Click);
            // 
            // btnTypeModify
            // 
            this.btnTypeModify.Location = new Point(96, 3);
            this.btnTypeModify.Name = "btnTypeModify";
            this.btnTypeModify.Size = new Size(75, 23);
            this.btnTypeModify.TabIndex = 1;
            this.btnTypeModify.Text = "修改选中";
            this.btnTypeModify.UseVisualStyleBackColor = true;
            this.btnTypeModify.Click += new EventHandler(this.btnTypeModify_Click);
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new Point(7, 3);
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Size = new Size(75, 23);
            this.btnTypeAdd.TabIndex = 0;
            this.btnTypeAdd.Text = "添加类型";
            this.btnTypeAdd.UseVisualStyleBackColor = true;
            this.btnTypeAdd.Click += new EventHandler(this.btnTypeAdd_Click);
            // 
            // dgvRunningTypeList
            // 
            this.dgvRunningTypeList.AllowUserToAddRows = false;
            this.dgvRunningTypeList.AllowUserToDeleteRows = false;
            this.dgvRunningTypeList.AllowUserToOrderColumns = true;
            this.dgvRunningTypeList.AllowUserToResizeRows = false;
            this.dgvRunningTypeList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRunningTypeList.Dock = DockStyle.Fill;
            this.dgvRunningTypeList.Location = new Point(0, 0);
            this.dgvRunningTypeList.MultiSelect = false;
            this.dgvRunningTypeList.Name = "dgvRunningTypeList";
            this.dgvRunningTypeList.ReadOnly = true;
            this.dgvRunningTypeList.RowHeadersVisible = false;
            this.dgvRunningTypeList.RowTemplate.Height = 23;
            this.dgvRunningTypeList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRunningTypeList.Size = new Size(267, 165);
            this.dgvRunningTypeList.TabIndex = 2;
            // 
            // FrmRunningTypeList
            // 
            this.ClientSize = new Size(267, 194);
            this.Controls.Add(this.dgvRunningTypeList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRunningTypeList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "流水牌类型列表";
            this.Load += new EventHandler(this.FrmRunningTypeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRunningTypeList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnTypeDelete;
        private ControlLibs.ButtonEx.ButtonEx btnTypeModify;
        private ControlLibs.ButtonEx.ButtonEx btnTypeAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvRunningTypeList;
    }
}
