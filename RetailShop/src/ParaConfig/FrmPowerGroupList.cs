/*
 * Shows permission groups in a read-only grid that selects one whole row at a time, and lets the
 * user add, edit or delete them. BindPowerGroupList fills the grid when the form loads and again
 * after most changes. Edit and delete take the GID key of the selected row and create a new
 * PowerGroup data object on each click, so the form holds no state beyond what the grid shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace RetailShop.ParaConfig
{
    public partial class FrmPowerGroupList : ControlLibs.BaseForm
    {
        public FrmPowerGroupList()
        {
            InitializeComponent();
        }

        private void FrmPowerGroupList_Load(object sender, EventArgs e)
        {
            BindPowerGroupList();
        }

        private void BindPowerGroupList()
        {
            DataProcess.PowerGroup pg = new DataProcess.PowerGroup();
            // Fetches every group, turns the array into a DataSet and binds it with GID as the key
            // column that the edit and delete buttons read back.
            PowerGroupInfo[] list = pg.GetList();
            DataSet ds = BaseProcess.GetDataSet(list);
            // Each entry has three colon-separated parts: a field name, a header caption and a
            // number, all passed to FillDataGridView.
            string[] headerText = { "GID:GID:80", "GroupName:权限组名:80", "Remark:权限说明:180" };
            BaseProcess.FillDataGridView(dgvPowerGroupList, "GID", headerText, ds);
        }
        /// <summary>
        /// 添加权限组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPowerGroupAdd_Click(object sender, EventArgs e)
        {
            FrmPowerGroupOP fpgop = new FrmPowerGroupOP();
            // The grid is reloaded only when the dialog returns OK, so cancelling leaves it
            // unchanged.
            if (fpgop.ShowDialog(this) == DialogResult.OK)
            {
                BindPowerGroupList();
            }
        }
        /// <summary>
        /// 修改权限组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPowerGroupModify_Click(object sender, EventArgs e)
        {
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvPowerGroupList).ToString();
            DataProcess.PowerGroup pgt = new DataProcess.PowerGroup();
            PowerGroupInfo pginfo = pgt.GetItem(gid);

            // A group counts as found only when its GroupName is neither null nor empty. Otherwise
            // the user is told it does not exist and the grid is reloaded.
            if ((pginfo.GroupName != null) && (pginfo.GroupName != ""))
            {
                FrmPowerGroupOP fpgop = new FrmPowerGroupOP(pginfo);
                if (fpgop.ShowDialog(this) == DialogResult.OK)
                {
                    BindPowerGroupList();
                }
            }
            else
            {
                BaseProcess.Msg("权限组不存在！");
                BindPowerGroupList();
            }
        }
        /// <summary>
        /// 删除权限组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPowerGroupDelete_Click(object sender, EventArgs e)
        {
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvPowerGroupList).ToString();
            DataProcess.PowerGroup pgt = new DataProcess.PowerGroup();
            // Deletion is refused while operators still belong to the group, and in that case the
            // grid is not reloaded.
            if (pgt.IsHasChild(gid))
            {
                BaseProcess.Msg("当前权限组下有操作员，不能执行删除！");
                return;
            }
            if (pgt.Delete(gid))
            {
                BaseProcess.Msg("删除成功");
            }
            else
            {
                BaseProcess.Msg("删除失败，可能没有找到相应记录！");
            }
            // Reloads after both success and failure so the grid matches the stored groups.
            BindPowerGroupList();
        }
    }
}
