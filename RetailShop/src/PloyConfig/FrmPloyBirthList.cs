/*
 * List window for birthday promotion strategies. BindPloy reloads every PloyBirthInfo from
 * PloyBirth into the grid. Each button first reads the GID key of the selected row. Add and modify
 * open FrmPloyBirthOP modally and rebind only when it returns OK, while delete and the
 * enable/disable toggle rebind after they run. The toggle's caption follows the selected row's
 * status text, and enabling is refused while IsEnableExist reports an enabled strategy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;

namespace RetailShop.PloyConfig
{
    /// <summary>
    /// 生日优惠策略列表
    /// </summary>
    public partial class FrmPloyBirthList : ControlLibs.BaseForm
    {
        public FrmPloyBirthList()
        {
            InitializeComponent();
        }

        private void FrmPloyBirthList_Load(object sender, EventArgs e)
        {
            BindPloy();
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so the handlers call it after any change to reflect the
        /// stored state.
        /// </summary>
        private void BindPloy()
        {
            PloyBirth sysPloy = new PloyBirth();
            PloyBirthInfo[] pis = sysPloy.GetList();
            DataSet ds = BaseProcess.GetDataSet(pis);
            // Colon-separated entries, each naming a DataSet column, its header text and a number
            // passed to FillDataGridView.
            string[] ColumnMaping = {
                "GID:GID:80",
                "PloyName:策略名称:125",
                "IntervalName:有效时间:100",
                "ProductDiscount:产品折扣:60",
                "ProjectDiscount:项目折扣:60",
                "ScoreScale:积分比例:60",
                "IsEnabledName:状态:70"
            };
            BaseProcess.FillDataGridView(this.dgvPloyList, "GID", ColumnMaping, ds, "IsEnabledName");
        }

        private void dgvPloyList_SelectionChanged(object sender, EventArgs e)
        {
            // The event can fire with no current row or before binding has created the status
            // column, so both are checked before reading the cell.
            if (dgvPloyList.CurrentRow != null && dgvPloyList.Columns.Contains("IsEnabledName"))
            {
                // The caption offers the opposite action: an enabled row shows the stop caption,
                // any other status shows the enable caption.
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                    btnPloySwitch.Text = "停用策略";
                else
                    btnPloySwitch.Text = "启用策略";
            }
        }

        private void btnPloyAdd_Click(object sender, EventArgs e)
        {
            FrmPloyBirthOP frm = new FrmPloyBirthOP();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindPloy();
            }
        }

        private void btnPloyModify_Click(object sender, EventArgs e)
        {
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            // An empty key stops the handler before any data call.
            if (gId == "")
                return;
            PloyBirth sysPloy = new PloyBirth();
            PloyBirthInfo ployInfo = sysPloy.GetItem(gId);
            // A returned item with an empty name is treated as removed, for example deleted after
            // the grid was loaded.
            if (ployInfo.PloyName != null && ployInfo.PloyName != "")
            {
                FrmPloyBirthOP frm = new FrmPloyBirthOP(ployInfo);
                if (frm.ShowDialog(this) == DialogResult.OK)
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
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (gId == "")
                return;
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                PloyBirth sysPloy = new PloyBirth();
                if (sysPloy.Delete(gId))
                    BaseProcess.Msg("删除成功");
                else
                    BaseProcess.Msg("删除失败，发生系统错误");
                // The grid is rebound whether or not the delete succeeded, so the rows always
                // match what is stored.
                BindPloy();
            }
        }

        private void btnPloySwitch_Click(object sender, EventArgs e)
        {
            string gId = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (gId == "")
                return;
            if (dgvPloyList.CurrentRow != null)
            {
                PloyBirth sysPloy = new PloyBirth();
                // The branch is chosen from the status shown in the grid, not from a fresh read of
                // the record.
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                {
                    if (sysPloy.SetUnEnabled(gId))
                        BaseProcess.Msg("停用成功");
                    else
                        BaseProcess.Msg("停用失败，发生系统错误！");
                }
                else
                {
                    // Only one birthday strategy may be enabled, so this check runs before
                    // SetEnabled; if it reports an enabled strategy, nothing is changed.
                    if (sysPloy.IsEnableExist(gId))
                        BaseProcess.Msg("生日策略只允许启用一个，请先停用已经启用的策略");
                    else if (sysPloy.SetEnabled(gId))
                        BaseProcess.Msg("启用成功");
                    else
                        BaseProcess.Msg("启用失败，发生系统错误！");
                }
                // Rebinding refreshes the status column; the SelectionChanged handler then sets
                // the toggle caption again.
                BindPloy();
            }
        }
    }
}
