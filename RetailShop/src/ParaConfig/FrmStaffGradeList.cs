/*
 * Shows staff grades in a read-only, single-select grid and lets the user add, edit or delete them
 * with buttons, reloading the grid from storage after each change that succeeds.
 */
using System;
using System.Windows.Forms;
namespace RetailShop.ParaConfig
{
    public partial class FrmStaffGradeList : ControlLibs.BaseForm
    {
        public FrmStaffGradeList()
        {
            InitializeComponent();
        }

        private void FrmStaffGradeList_Load(object sender, EventArgs e)
        {
            BindStaffGradeList();
        }

        private void BindStaffGradeList()
        {
            var StaffGrade = new DataProcess.StaffGrade();
            var ggradeInfo = StaffGrade.GetList();
            // The list is turned into a DataSet and shown with GID as the row key; each column
            // spec holds a field name, header text and a number separated by colons.
            var ds = DataProcess.BaseProcess.GetDataSet(ggradeInfo);

            string[] cellSelect = new string[2] {
                        "GID:GID:80",
                        "GradeName:等级名称:260"
                    };
            DataProcess.BaseProcess.FillDataGridView(dgvStaffGradeList, "GID", cellSelect, ds);
        }

        private void btnStaffTypeAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmStaffGradeOP();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindStaffGradeList();
            }
        }

        private void btnStaffTypeModify_Click(object sender, EventArgs e)
        {
            string gradeGuid = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvStaffGradeList).ToString();
            var StaffGrade = new DataProcess.StaffGrade();
            // The grade is read again by key rather than taken from the grid row, so the check
            // below sees the stored state.
            var ggradeInfo = StaffGrade.GetItem(gradeGuid);

            // A null or empty name is treated as a missing grade: the user is told, and the grid
            // is reloaded to drop the stale row.
            if (ggradeInfo.GradeName != null && ggradeInfo.GradeName != "")
            {
                var frm = new FrmStaffGradeOP(ggradeInfo);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BindStaffGradeList();
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("员工等级已经不存在！");
                BindStaffGradeList();
            }
        }

        private void btnStaffTypeDelete_Click(object sender, EventArgs e)
        {
            if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
            {
                string gradeGuid = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvStaffGradeList).ToString();
                var StaffGrade = new DataProcess.StaffGrade();
                // A grade that still has staff is refused before any delete is attempted; a failed
                // delete leaves the grid unchanged.
                if (StaffGrade.IsHasChild(gradeGuid))
                {
                    DataProcess.BaseProcess.Msg("当前等级下有员工，不能删除！");
                }
                else
                {
                    if (StaffGrade.Delete(gradeGuid))
                    {
                        BindStaffGradeList();
                    }
                    else
                    {
                        DataProcess.BaseProcess.Msg("删除数据发生故障，操作失败！");
                    }
                }
            }
        }
    }
}
