/*
 * Dialog for adding or editing one commission setting, which is tied to a pair of member grade and
 * staff grade. The parameterless constructor opens it in add mode; the other stores the existing
 * GID in GBL_GID, locks both grade boxes and keeps the grade IDs, which BindGrade uses on Load to
 * preselect the combo items. Saving builds a new record from the controls and either adds it after
 * a duplicate-pair check or updates the existing GID, closing with OK on success.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.DeductConfig
{
    public partial class FrmMemberOpenDeductOP : ControlLibs.BaseForm
    {
        #region 构造函数
        public FrmMemberOpenDeductOP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 修改查看的构造函数
        /// </summary>
        public FrmMemberOpenDeductOP(Entity.MemberOpenDeductInfo _modi)
        {
            InitializeComponent();
            // A non-empty GBL_GID is what makes btnSave_Click update instead of add.
            base.GBL_GID = _modi.GID;
            // The grade pair identifies the setting and the duplicate check runs only on add, so
            // in edit mode only the amounts can change.
            this.cboMemberGrade.Enabled = false;
            this.cboStaffGrade.Enabled = false;

            // The combo boxes are still empty at this point; these IDs are held until BindGrade
            // fills the boxes on Load.
            this.SelectedMemberGradeID = _modi.MemberGradeID;
            this.SelectedStaffGradeID = _modi.StaffGradeID;

            this.txtCardFeeDeduct.Text = _modi.CardFeeDeduct.ToString();
            this.txtFirstStoreDeduct.Text = _modi.FirstStoreDeduct.ToString();
        }
        #endregion

        private string SelectedMemberGradeID = "";
        private string SelectedStaffGradeID = "";

        private void FrmMemberOpenDeductOP_Load(object sender, EventArgs e)
        {
            BindGrade();
        }

        #region 绑定会员等级
        private void BindGrade()
        {
            DataProcess.MemberGrade dbMemberGrade = new DataProcess.MemberGrade();
            Entity.MemberGradeInfo[] miList = dbMemberGrade.GetList();

            DataProcess.StaffGrade dbStaffGrade = new DataProcess.StaffGrade();
            Entity.StaffGradeInfo[] siList = dbStaffGrade.GetList();

            // With no member or staff grades there is nothing to choose, so the dialog reports
            // Cancel and returns before either combo box is filled.
            if (miList.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建会员等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            if (siList.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建员工等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            Entity.MemberGradeInfo memberGrade = null;
            // The loop has no break, so if several GIDs matched the last one would win; if none
            // matches, the first grade in the list is preselected.
            for (int i = 0; i < miList.Length; i++)
            {
                if (miList[i].GID == this.SelectedMemberGradeID)
                {
                    memberGrade = miList[i];
                }
            }
            if (memberGrade == null) memberGrade = miList[0];

            Entity.StaffGradeInfo staffGrade = null;
            for (int i = 0; i < siList.Length; i++)
            {
                if (siList[i].GID == this.SelectedStaffGradeID)
                {
                    staffGrade = siList[i];
                }
            }
            if (staffGrade == null) staffGrade = siList[0];

            DataProcess.BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", siList, null, staffGrade);
            DataProcess.BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", miList, null, memberGrade);
        }
        #endregion

        #region UI
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Entity.MemberOpenDeductInfo saveItem = new Entity.MemberOpenDeductInfo();
            // Both casts depend on BindGrade having filled each combo box and selected an item in
            // it.
            saveItem.MemberGradeID = (cboMemberGrade.SelectedItem as Entity.MemberGradeInfo).GID;
            saveItem.StaffGradeID = (cboStaffGrade.SelectedItem as Entity.StaffGradeInfo).GID;
            saveItem.CardFeeDeduct = FuncUtility.Utils.GetDecimal(txtCardFeeDeduct.Text);
            saveItem.FirstStoreDeduct = FuncUtility.Utils.GetDecimal(txtFirstStoreDeduct.Text);

            DataProcess.MemberOpenDeduct dbModi = new DataProcess.MemberOpenDeduct();

            // Add mode: a setting for the same grade pair must not already exist, and the new
            // record gets a fresh GID from FuncUtility.Utils.GID.
            if (base.GBL_GID == "")
            {
                if (dbModi.IsExist(saveItem.MemberGradeID, saveItem.StaffGradeID))
                {
                    DataProcess.BaseProcess.Msg("相应的会员等级和员工等级的设置已经存在！");
                    return;
                }
                saveItem.GID = FuncUtility.Utils.GID;
                if (dbModi.Add(saveItem))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("保存失败，发生了系统错误！");
                    // A failed save still closes the dialog, with Cancel, so the list form does
                    // not refresh.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                saveItem.GID = base.GBL_GID;
                if (dbModi.Update(saveItem))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
        #endregion
    }
}
