/*
 * Creates a record that links one staff member to one running type. Load fills the staff and type
 * drop-downs, each preselected to its first entry. If either list is empty, Load opens the
 * matching list form and marks the dialog Cancel. Save re-reads the chosen staff member and
 * rejects a staff/type pair that already exists. It then adds a RunningInfo whose RunningCode is
 * the staff code and whose GID is newly generated, and returns OK on success.
 */
using System;
using System.Windows.Forms;

using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    public partial class FrmRunningOP : BaseForm
    {
        public FrmRunningOP()
        {
            InitializeComponent();
        }

        private void FrmRunningOP_Load(object sender, EventArgs e)
        {
            //填写员工信息
            Staff objStaff = new Staff();
            StaffInfo[] objStaffInfoG = objStaff.GetList("", BaseProcess.SoftAccountID);
            if (objStaffInfoG == null || objStaffInfoG.Length <= 0)
            {
                BaseProcess.Msg("请先添加员工");
                FrmStaffGradeList objFrm = new FrmStaffGradeList();
                objFrm.ShowDialog(this);
                // The staff and type checks run independently, so with no staff and no types the
                // user sees both prompts and both list forms before the dialog ends as Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", objStaffInfoG, null, objStaffInfoG[0]);
            }

            //填写流水牌类型
            RunningType objType = new RunningType();
            RunningTypeInfo[] runningTypes = objType.GetList();
            if (runningTypes == null || runningTypes.Length <= 0)
            {
                BaseProcess.Msg("请先添加流水牌类型");
                FrmRunningTypeList objFrm = new FrmRunningTypeList();
                objFrm.ShowDialog(this);
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                BaseProcess.FillComboBox(cboType, "TypeName", "GID", runningTypes, null, runningTypes[0]);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string id = ((StaffInfo)cboStaff.SelectedItem).GID;
            string typeID = ((RunningTypeInfo)cboType.SelectedItem).GID;
            string typeName = ((RunningTypeInfo)cboType.SelectedItem).TypeName;

            //查询现有的员工信息是否存在
            Staff objStaff = new Staff();
            StaffInfo objStaffInfo = objStaff.GetItem(id);
            // An empty StaffCode from GetItem means the staff member was deleted after the
            // drop-down was filled. The same code is needed below as the RunningCode.
            if (objStaffInfo.StaffCode == null || objStaffInfo.StaffCode == "")
            {
                BaseProcess.Msg("员工信息已经不存在！");
                return;
            }

            //验证同类型的流水牌是否存在
            Running objRunning = new Running();
            if (objRunning.StaffExistedInType(id,typeID))
            {
                BaseProcess.Msg("当前员工在【" + typeName + "】中的流水牌已经存在！");
                return;
            }

            //保存流水牌信息
            RunningInfo objRunningInfo = new RunningInfo();
            objRunningInfo.TypeID = typeID;
            objRunningInfo.StaffID = id;
            objRunningInfo.RunningCode = objStaffInfo.StaffCode;

            objRunningInfo.GID = Utils.GID;
            if (objRunning.Add(objRunningInfo))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统故意，保存失败！");
                // On failure the dialog closes after the message, just as the Cancel button closes
                // it.
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
