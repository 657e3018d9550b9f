/*
 * Adds running-number entries in bulk, one for each staff member of a chosen grade, under a chosen
 * running type. Load fills the two drop-downs from the grade and type lists and cancels the dialog
 * when either list is empty. Save reads both selections and fetches the matching staff for the
 * current account. It adds an entry for each staff member not yet in that type, then reports the
 * counts and closes with OK.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.ButtonEx;
using ControlLibs.LabelEx;
using FuncUtility;
using DataProcess;
using Entity;
using PublicEntity;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 流水牌批量處理
    /// </summary>
    public partial class FrmRunningBatchOP : BaseForm
    {
        /// <summary>
        /// constructor
        /// </summary>
        public FrmRunningBatchOP()
        {
            InitializeComponent();
        }

        private void FrmRunningBatchOP_Load(object sender, EventArgs e)
        {
            //綁定員工等級
            StaffGrade sg = new StaffGrade();
            StaffGradeInfo[] sgiArray = sg.GetList();
            if (sgiArray == null || sgiArray.Length <= 0)
            {
                BaseProcess.Msg("请先添加员工");
                // Setting DialogResult here marks the dialog as cancelled. The grade check does
                // not return, so the type list is still loaded.
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                BaseProcess.FillComboBox(this.cboStaff, "GradeName", "GID", sgiArray, null, sgiArray[0]);
            }
            //綁定流水牌類型
            RunningType rt = new RunningType();
            RunningTypeInfo[] rti = rt.GetList();
            if (rti == null || rti.Length <= 0)
            {
                BaseProcess.Msg("请先添加流水牌类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", rti, null, rti[0]);

        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            StaffGradeInfo sgi = (StaffGradeInfo)this.cboStaff.SelectedItem;
            RunningTypeInfo rti = (RunningTypeInfo)this.cboType.SelectedItem;

            // Only the GIDs of the selected grade and type are used from here on. Staff are looked
            // up by grade GID together with the current account ID.
            string StaffGrade = sgi.GID;
            string RunningType = rti.GID;

            Staff s = new Staff();
            StaffInfo[] siArray = s.GetList(StaffGrade, BaseProcess.SoftAccountID);
            
            int Executed = 0;//多少個執行了
            int ExistedCount = 0;//多少個重複被略過

            Running ru = new Running();
            for (int i = 0; i < siArray.Length; i++)
            {
                // Staff who already hold an entry of this type are skipped and counted as
                // duplicates, without any Add call.
                if (ru.StaffExistedInType(siArray[i].GID, RunningType))
                {
                    ExistedCount = ExistedCount + 1;
                    continue;
                }
                RunningInfo ri = new RunningInfo();
                ri.TypeID = RunningType;
                ri.StaffID = siArray[i].GID;
                // The staff code doubles as the running code, and each entry gets a fresh GID from
                // Utils.GID.
                ri.RunningCode = siArray[i].StaffCode;
                ri.GID = FuncUtility.Utils.GID;
                if (ru.Add(ri))
                {
                    Executed = Executed + 1;
                    continue;
                }
                // A failed Add is counted together with the duplicates, so the message does not
                // tell the two apart.
                ExistedCount = ExistedCount + 1;
            }

            // Example: a grade has 5 staff, 2 of them are already in the type and 3 are added. The
            // message gives 3 added and a trailing note of 2 skipped. The note is left off when
            // nothing was skipped.
            string Info = "成功添加【" + Executed + "】个流水牌";
            if (ExistedCount > 0)
            {
                Info = Info + "，已略过重复流水牌【" + ExistedCount + "】个！";
            }
            BaseProcess.Msg(Info);
            this.DialogResult = DialogResult.OK;
        }
    }
}
