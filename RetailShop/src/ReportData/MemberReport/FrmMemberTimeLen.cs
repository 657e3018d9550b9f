/*
 * Fills the grade combo box when the form loads, with an extra entry labelled 所有等级 whose GID is
 * empty. A search passes the selected grade's GID and the status "正常" to Member.Search. The
 * resulting MemberInfo array is turned into a DataSet and shown in the grid. Export writes
 * whatever the grid currently holds to the .xls path chosen in the save dialog, so it exports the
 * last search, or an empty grid if no search has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;

namespace RetailShop.ReportData.MemberReport
{
    public partial class FrmMemberTimeLen : ControlLibs.BaseForm
    {
        public FrmMemberTimeLen()
        {
            InitializeComponent();
        }

        private void FrmMemberTimeLen_Load(object sender, EventArgs e)
        {
            BindMemberGrade();
        }

        private void BindMemberGrade()
        {
            MemberGrade grade = new MemberGrade();
            MemberGradeInfo[] gradeInfos = grade.GetList();
            MemberGradeInfo info = new MemberGradeInfo();
            info.GID = "";
            info.GradeName = "所有等级";
            // The extra entry is passed in alongside the fetched grades, so the list still has one
            // selectable item when GetList returns none.
            BaseProcess.FillComboBox(this.cboSearchType, "GradeName", "GID", gradeInfos, info, info);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string path = sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvList, "会员入会时长统计表", path))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The combo was filled with MemberGradeInfo objects, so the cast holds; the 所有等级 entry
            // yields an empty gradeID.
            MemberGradeInfo info = (MemberGradeInfo)this.cboSearchType.SelectedItem;
            string gradeID = info.GID;

            DataProcess.Member member = new DataProcess.Member();
            MemberInfo[] infos = member.Search("", "", false, DateTime.Now, DateTime.Now, "正常", gradeID, 0);

            DataSet ds = BaseProcess.GetDataSet(infos);

            // Each entry has three colon-separated parts: a field name of the DataSet, a column
            // caption and a number. For example, "MemberTimeLen:入会时长(天):100" is the join-length
            // field under its caption.
            string[] format = new string[]{
                      "GID:GID:80",
                      "ShopName:开户店:120",
                      "MemberCode:会员编号:120",
                      "MemberName:会员名称:80",
                      "GradeName:等级:80",
                      "CardNumber:会员卡号:80",
                      "Status:状态:80",
                      "MobilePhone:手机号码:80",
                      "CreateTime:开户时间:100",
                      "MemberTimeLen:入会时长(天):100",
                      "ExpireTime:到期时间:100"
            };

            BaseProcess.FillDataGridView(this.dgvList, "GID", format, ds, "GradeName,Status");
        }
    }
}
