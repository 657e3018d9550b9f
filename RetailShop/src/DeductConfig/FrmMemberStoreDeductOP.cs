/*
 * Provides a dialog for creating or editing one store-deduct rate for a member-grade and
 * staff-grade pair. The constructor chosen sets the mode: the parameterless one leaves GBL_GID
 * untouched for a new record, while the edit one stores the record's GID, remembers both grade IDs
 * and locks both combo boxes. On Load, BindGrade fills the combos and preselects the remembered
 * grades. Save builds a MemberStoreDeductInfo from the controls and either adds it after a
 * duplicate-pair check or updates it by GID. The dialog result is OK only when the write succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms; 
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.DeductConfig
{
    /// <summary>
    /// 会员存款提成设置新增和修改界面
    /// </summary>
    public partial class FrmMemberStoreDeductOP : BaseForm
    {
        /// <summary>
        /// Grade IDs to preselect once the lists load; they stay empty for a new record, which
        /// makes BindGrade fall back to the first grade of each list.
        /// </summary>
        private string SelectedMemberGradeID = "";
        private string SelectedStaffGradeID = "";

        /// <summary>
        /// 新建
        /// </summary>
        public FrmMemberStoreDeductOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="_msdi"></param>
        public FrmMemberStoreDeductOP(MemberStoreDeductInfo _msdi)
        {
            InitializeComponent();
            base.GBL_GID = _msdi.GID;

            // The grade pair identifies the rule, so an edit can change only the rate; this is
            // also why Save skips the duplicate check on update.
            cboMemberGrade.Enabled = false;
            cboStaffGrade.Enabled = false;

            SelectedMemberGradeID = _msdi.MemberGradeID;
            SelectedStaffGradeID = _msdi.StaffGradeID;
            txtStoreDeduct.Text = _msdi.StoreDeduct.ToString();
        }

        private void FrmMemberStoreDeductOP_Load(object sender, EventArgs e)
        {
            BindGrade();            
        }

        /// <summary>
        /// 绑定等级
        /// </summary>
        private void BindGrade()
        {
            MemberGrade mg = new MemberGrade();
            MemberGradeInfo[] infos = mg.GetList();

            StaffGrade sg = new StaffGrade();
            StaffGradeInfo[] sginfos = sg.GetList();

            #region 是否存在额等级
            // With either list empty there is nothing to select, so the dialog is cancelled before
            // the combos are filled; setting DialogResult closes a modal form.
            if (infos.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级");
                
                base.DialogResult = DialogResult.Cancel;
                return;
            }
            if(sginfos.Length <=0)
            {
                BaseProcess.Msg("请先创建员工等级");
                base.DialogResult = DialogResult.Cancel;
                return;
            }
            #endregion

            
            MemberGradeInfo mgi = null;
            // There is no break, so if several entries shared a GID the last match would win.
            for (int i = 0; i < infos.Length; i++)
            {
                if (infos[i].GID == SelectedMemberGradeID)
                {
                    mgi = infos[i];
                }
            }
            if (mgi == null)
            {
                mgi = infos[0];
            }

            StaffGradeInfo sgi = null;
            for (int i = 0; i < sginfos.Length; i++)
            {
                if (sginfos[i].GID == SelectedStaffGradeID)
                {
                    sgi = sginfos[i];
                }
            }
            if (sgi == null)
            {
                sgi = sginfos[0];
            }

            // The matched or fallback record is passed together with the full list as the last
            // argument.
            BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", sginfos, null, sgi);
            BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", infos, null, mgi);
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            MemberStoreDeductInfo msdi = new MemberStoreDeductInfo();
            // The casts assume the combos hold the info objects bound in BindGrade.
            msdi.MemberGradeID = ((MemberGradeInfo)cboMemberGrade.SelectedItem).GID;
            msdi.StaffGradeID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
            msdi.StoreDeduct = Utils.GetDecimal(txtStoreDeduct.Text);

            MemberStoreDeduct msd =new MemberStoreDeduct();

            // An empty GBL_GID marks a form opened with the parameterless constructor.
            if (GBL_GID == "")//是新增
            {
                // Only one rate may exist per grade pair, so a duplicate keeps the dialog open
                // without writing anything.
                if (msd.IsExist(msdi.MemberGradeID, msdi.StaffGradeID))
                {
                    BaseProcess.Msg("相应的会员等级和员工等级的设置已经存在！");
                    return;
                }
                msdi.GID = Utils.GID;
                if (msd.Add(msdi))
                {
                    BaseProcess.Msg("保存成功");
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed write closes the dialog with Cancel, so the caller can tell it
                    // apart from success.
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    base.DialogResult = DialogResult.Cancel;
                }
            }
            else//是修改
            {
                msdi.GID = GBL_GID;
                if (msd.Update(msdi))
                {
                    BaseProcess.Msg("保存成功");
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    base.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
