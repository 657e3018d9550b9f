/*
 * Lists score policies in a grid and lets the user add, modify, delete, or enable and disable
 * them. Each button handler first reads the selected row's GID through
 * BaseProcess.FindKeyValueFormGridSingle. It then calls a fresh PloyScore and finishes with
 * BindPloy, so the grid is reloaded after each change. The switch button's caption follows the
 * selected row's IsEnabledName text in SelectionChanged, and the switch handler branches on that
 * same text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;

namespace RetailShop.PloyConfig
{
    public partial class FrmPloyScoreList : ControlLibs.BaseForm
    {
        public FrmPloyScoreList()
        {
            InitializeComponent();
        }

        private void FrmPloyScoreList_Load(object sender, EventArgs e)
        {
            BindPloy();
        }

        private void BindPloy()
        {
            PloyScore sysPloy = new PloyScore();
            
            PloyScoreInfo[] pis = sysPloy.GetList();
            DataSet ds = BaseProcess.GetDataSet((object[])pis);
            // Each entry packs three colon-separated parts, a DataSet column name, a header
            // caption and a number, as in "PloyName:策略名称:185".
            String[] ShowInfo = new String[5];
            ShowInfo[0] = "GID:GID:80";
            ShowInfo[1] = "PloyName:策略名称:185";
            ShowInfo[2] = "EffectHours:有效时间:250";
            ShowInfo[3] = "ScoreScale:积分比例:60";
            ShowInfo[4] = "IsEnabledName:状态:70";
            // IsEnabledName must stay among the shown fields, because SelectionChanged and
            // btnPloySwitch_Click read that cell by name.
            BaseProcess.FillDataGridView(this.dgvPloyList, "GID", ShowInfo, ds, "IsEnabledName");
        }

        private void dgvPloyList_SelectionChanged(object sender, EventArgs e)
        {
            if(dgvPloyList.CurrentRow!=null)
            {
                // Only the exact text "启用" counts as enabled; any other status text gives the
                // button the enable caption.
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                    btnPloySwitch.Text = "停用策略";
                else
                    btnPloySwitch.Text = "启用策略";
            }
        }

        private void btnPloyAdd_Click(object sender, EventArgs e)
        {
            FrmPloyScoreOP frm = new FrmPloyScoreOP();
            // The grid is reloaded only when the dialog returns OK, so a cancelled dialog leaves
            // it as it was.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                BindPloy();
            }
        }

        private void btnPloyModify_Click(object sender, EventArgs e)
        {
            string gId = BaseProcess.FindKeyValueFormGridSingle(dgvPloyList) as string;
            if (gId == "")
                return;
            PloyScore sysPloy = new PloyScore();
            PloyScoreInfo ployInfo = sysPloy.GetItem(gId);
            // A null or empty PloyName is taken to mean the GID no longer matches a stored policy.
            if (ployInfo.PloyName != null && ployInfo.PloyName != "")
            {
                FrmPloyScoreOP frm = new FrmPloyScoreOP(ployInfo);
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
            string gId = BaseProcess.FindKeyValueFormGridSingle(dgvPloyList) as string;
            if (gId == "")
                return;
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                PloyScore sysPloy = new PloyScore();
                if (sysPloy.Delete(gId))
                    BaseProcess.Msg("删除成功");
                else
                    BaseProcess.Msg("删除失败，发生系统错误");
                // The grid is reloaded after both success and failure, so it shows the stored
                // state either way.
                BindPloy();
            }
        }

        private void btnPloySwitch_Click(object sender, EventArgs e)
        {
            string gId = BaseProcess.FindKeyValueFormGridSingle(dgvPloyList) as string;
            if (gId == "")
                return;
            // The status is read again from the row here, not from the button caption.
            if (dgvPloyList.CurrentRow != null)
            {
                PloyScore sysPloy = new PloyScore();
                if (dgvPloyList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "启用")
                {
                    if (sysPloy.SetUnEnabled(gId))
                        BaseProcess.Msg("停用成功");
                    else
                        BaseProcess.Msg("停用失败，发生系统错误！");
                }
                else
                {
                    // Enabling is refused whenever IsEnableExist reports true for this GID, before
                    // SetEnabled is ever called.
                    if(sysPloy.IsEnableExist(gId))
                        BaseProcess.Msg("积分策略只允许启用一个，请先停用已经启用的策略");
                    else if (sysPloy.SetEnabled(gId))
                        BaseProcess.Msg("启用成功");
                    else
                        BaseProcess.Msg("启用失败，发生系统错误！");
                }
                BindPloy();
            }
        }
    }
}
