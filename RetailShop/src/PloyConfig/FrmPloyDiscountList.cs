/*
 * Shows the stored discount strategies in a grid and lets the user add, edit, delete, enable or
 * disable them. BindPloy reloads the whole grid from PloyDiscount. It runs on load and again after
 * every add or edit dialog that returns OK, and after every delete or status change. The grid's
 * IsEnabledName cell is the state shared by the handlers. SelectionChanged uses it to set the
 * switch button's caption, and the switch handler reads it again to choose between disabling and
 * enabling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;

namespace RetailShop.PloyConfig
{
    public class FrmPloyDiscountList : BaseForm
    {
        public FrmPloyDiscountList()
        {
            InitializeComponent();
        }

        private void FrmPloyDiscountList_Load(object sender, EventArgs e)
        {
            BindPloy();
        }

        /// <summary>
        /// Builds a DataSet from the strategy array and rebinds the grid with GID as key. Each
        /// mapping entry has three colon-separated parts: a field name, a header text and a number.
        /// The IsEnabledName field listed here must stay in the mapping, because other handlers
        /// look up the cell by that name.
        /// </summary>
        private void BindPloy()
        {
            PloyDiscount pd = new PloyDiscount();
            PloyDiscountInfo[] pArr = pd.GetList();
            DataSet ds = BaseProcess.GetDataSet(pArr);

            string[] ColumnMaping = {
                "GID:GID:80",
                "PloyName:策略名称:125",
                "EffectHours:有效时间:250",
                "ProductDiscount:产品折扣:60",
                "ProjectDiscount:项目折扣:60",
                "IsEnabledName:状态:70"
            };

            BaseProcess.FillDataGridView(this.dgvPloyList, "GID", ColumnMaping, ds, "IsEnabledName");
        }

        /// <summary>
        /// Flips the caption to the opposite action of the row's current status, so the button
        /// shows what clicking will do.
        /// </summary>
        private void dgvPloyList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPloyList.CurrentRow != null)
            {
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                    this.btnPloySwitch.Text = "停用策略";
                else
                    this.btnPloySwitch.Text = "启用策略";
            }
        }

        private void btnPloyAdd_Click(object sender, EventArgs e)
        {
            FrmPloyDiscountOP PloyOP = new FrmPloyDiscountOP();
            if (PloyOP.ShowDialog(this) == DialogResult.OK)
            {
                BindPloy();
            }
        }

        private void btnPloyModify_Click(object sender, EventArgs e)
        {
            // An empty key ends the handler without opening anything.
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (Gid == "")
                return;

            PloyDiscount bpd = new PloyDiscount();
            PloyDiscountInfo pInfo = bpd.GetItem(Gid);

            // A fetched record whose PloyName is null or empty is treated as already gone, so no
            // edit dialog opens.
            if (pInfo.PloyName != null && pInfo.PloyName != "")
            {
                FrmPloyDiscountOP frmPloyOP = new FrmPloyDiscountOP(pInfo);
                if (frmPloyOP.ShowDialog(this) == DialogResult.OK)
                {
                    BindPloy();
                }
            }
            else
            {
                BaseProcess.Msg("策略已经不存在！");
            }
        }

        private void btnPloyDelete_Click(object sender, EventArgs e)
        {
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (Gid == "")
                return;

            if (BaseProcess.Confirm("确认删除吗？"))
            {
                PloyDiscount bpd = new PloyDiscount();

                if (bpd.Delete(Gid))
                    BaseProcess.Msg("删除成功");
                else
                    BaseProcess.Msg("删除失败，发生系统错误");

                // Reloads whether the delete succeeded or failed, so the grid matches the store
                // either way.
                BindPloy();
            }
        }

        private void btnPloySwitch_Click(object sender, EventArgs e)
        {
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);

            if (Gid == "")
                return;

            if (dgvPloyList.CurrentRow != null)
            {
                PloyDiscount bpd = new PloyDiscount();

                // Picks the branch from the displayed status text, not from a fresh read of the
                // record.
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                {
                    if (bpd.SetUnEnabled(Gid))
                        BaseProcess.Msg("停用成功");
                    else
                        BaseProcess.Msg("停用失败，发生系统错误！");
                }
                else
                {
                    // Enabling is refused whenever IsEnableExist returns true for this GID, so
                    // SetEnabled is never reached in that case.
                    if (bpd.IsEnableExist(Gid))
                    {
                        BaseProcess.Msg("现场折扣策略只允许启用一个，请先停用已经启用的策略");
                    }
                    else if (bpd.SetEnabled(Gid))
                    {
                        BaseProcess.Msg("启用成功");
                    }
                    else
                    {
                        BaseProcess.Msg("启用失败，发生系统错误！");
                    }
                }
                // Rebinds after each of the three outcomes so the status column shows the stored
                // state.
                BindPloy();
            }
        }

        /// <summary>
        /// Disposes the component container, if any, before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, single-select and full-row, so at most one current row feeds the
        /// handlers. The switch button starts with its disable caption until a selection change
        /// resets it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.btnPloySwitch = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvPloyList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnPloyDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPloyModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyAdd = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPloySwitch
            // 
            this.btnPloySwitch.Location = new Point(250, 5);
            this.btnPloySwitch.Name = "btnPloySwitch";
            this.btnPloySwitch.Size = new Size(75, 23);
            this.btnPloySwitch.TabIndex = 3;
            this.btnPloySwitch.Text = "停用策略";
            this.btnPloySwitch.UseVisualStyleBackColor = true;
            this.btnPloySwitch.Click += new EventHandler(this.btnPloySwitch_Click);
            // 
            // dgvPloyList
            // 
            this.dgvPloyList.AllowUserToAddRows = false;
            this.dgvPloyList.AllowUserToDeleteRows = false;
            this.dgvPloyList.AllowUserToOrderColumns = true;
            this.dgvPloyList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvPloyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPloyList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPloyList.Dock = DockStyle.Fill;
            this.dgvPloyList.Location = new Point(0, 0);
            this.dgvPloyList.MultiSelect = false;
            this.dgvPloyList.Name = "dgvPloyList";
            this.dgvPloyList.ReadOnly = true;
            this.dgvPloyList.RowHeadersVisible = false;
            this.dgvPloyList.RowTemplate.Height = 23;
            this.dgvPloyList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPloyList.Size = new Size(594, 343);
            this.dgvPloyList.TabIndex = 12;
            this.dgvPloyList.SelectionChanged += new EventHandler(this.dgvPloyList_SelectionChanged);
            // 
            // btnPloyDelete
            // 
            this.btnPloyDelete.Location = new Point(169, 5);
            this.btnPloyDelete.Name = "btnPloyDelete";
            this.btnPloyDelete.Size = new Size(75, 23);
            this.btnPloyDelete.TabIndex = 2;
            this.btnPloyDelete.Text = "删除策略";
            this.btnPloyDelete.UseVisualStyleBackColor = true;
            this.btnPloyDelete.Click += new EventHandler(this.btnPloyDelete_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPloySwitch);
            this.panelEx1.Controls.Add(this.btnPloyDelete);
            this.panelEx1.Controls.Add(this.btnPloyModify);
            this.panelEx1.Controls.Add(this.btnPloyAdd);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 343);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(594, 32);
            this.panelEx1.TabIndex = 11;
            // 
            // btnPloyModify
            // 
            this.btnPloyModify.Location = new Point(88, 5);
            this.btnPloyModify.Name = "btnPloyModify";
            this.btnPloyModify.Size = new Size(75, 23);
            this.btnPloyModify.TabIndex = 1;
            this.btnPloyModify.Text = "修改策略";
            this.btnPloyModify.UseVisualStyleBackColor = true;
            this.btnPloyModify.Click += new EventHandler(this.btnPloyModify_Click);
            // 
            // btnPloyAdd
            // 
            this.btnPloyAdd.Location = new Point(7, 5);
            this.btnPloyAdd.Name = "btnPloyAdd";
            this.btnPloyAdd.Size = new Size(75, 23);
            this.btnPloyAdd.TabIndex = 0;
            this.btnPloyAdd.Text = "添加策略";
            this.btnPloyAdd.UseVisualStyleBackColor = true;
            this.btnPloyAdd.Click += new EventHandler(this.btnPloyAdd_Click);
            // 
            // FrmPloyDiscountList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(594, 375);
            this.Controls.Add(this.dgvPloyList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyDiscountList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "折扣策略设置";
            this.Load += new EventHandler(this.FrmPloyDiscountList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned in this class, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.ButtonEx.ButtonEx btnPloySwitch;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPloyList;
        private ControlLibs.ButtonEx.ButtonEx btnPloyDelete;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPloyModify;
        private ControlLibs.ButtonEx.ButtonEx btnPloyAdd;
    }
}
