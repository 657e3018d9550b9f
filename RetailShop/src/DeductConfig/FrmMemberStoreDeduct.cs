/*
 * Lists member deposit commission settings in a grid and lets the user add, edit or delete them.
 * Every successful change reloads the whole list through BindDeduct. Edit and delete read the GID
 * key of the selected row, fetch that record again by key, and treat an empty MemberGradeID as a
 * missing record.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RetailShop.DeductConfig
{
    public partial class FrmMemberStoreDeduct : ControlLibs.BaseForm
    {
        public FrmMemberStoreDeduct()
        {
            InitializeComponent();
        }

        private void FrmMemberStoreDeduct_Load(object sender, EventArgs e)
        {
            BindDeduct();
        }
        #region 自定义方法
        /// <summary>
        /// 绑定提成设置
        /// </summary>
        private void BindDeduct()
        {
            DataProcess.MemberStoreDeduct bllMemberStoreDeduct = new DataProcess.MemberStoreDeduct();
            Entity.MemberStoreDeductInfo[] mdArry = bllMemberStoreDeduct.GetList();
            // The entity array is turned into a DataSet because the grid filler takes a DataSet.
            DataSet ds = DataProcess.BaseProcess.GetDataSet(mdArry);
            // Each entry joins a field name, a header text and a number with colons; the GID entry
            // matches the "GID" key column passed to the grid filler.
            string[] fieldFormat = new string[4] { "GID:GID:80", "MemberGradeName:会员等级:175", "StaffGradeName:员工等级:175", "StoreDeduct:存款提成:100" };
            DataProcess.BaseProcess.FillDataGridView(dgvDeductList, "GID", fieldFormat, ds, "MemberGradeName,StaffGradeName");
        }
        #endregion

        #region 按钮处理
        /// <summary>
        /// 添加存款提成设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDeduct_Click(object sender, EventArgs e)
        {
            FrmMemberStoreDeductOP frmOP = new FrmMemberStoreDeductOP();
            // The list is reloaded only when the dialog returns OK; a cancelled dialog leaves the
            // grid as it was.
            if (frmOP.ShowDialog(this) == DialogResult.OK)
            {
                BindDeduct();
            }
        }
        /// <summary>
        /// 修改存款提成设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyDeduct_Click(object sender, EventArgs e)
        {
            // An empty string here means no row is selected, and the button then does nothing.
            string deductID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(this.dgvDeductList);
            if (deductID == "")//没有选择
            {
                return;
            }
            DataProcess.MemberStoreDeduct bllMemberStoreDeduct = new DataProcess.MemberStoreDeduct();
            Entity.MemberStoreDeductInfo msdInfo= bllMemberStoreDeduct.GetItem(deductID);
            // The record is read again by key, so a row removed since the last reload shows "not
            // found" instead of opening an empty editor.
            if (msdInfo.MemberGradeID != "")//表示存在
            {
                FrmMemberStoreDeductOP frmOP = new FrmMemberStoreDeductOP(msdInfo);
                if (frmOP.ShowDialog(this) == DialogResult.OK)
                {
                    BindDeduct();
                    return;
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("提成设置不存在");
            }
        }
        /// <summary>
        /// 删除提成设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteDeduct_Click(object sender, EventArgs e)
        {
            string deductID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvDeductList);
            if (deductID == "")//没有选择
            {
                return;
            }
            DataProcess.MemberStoreDeduct bllMemberStoreDeduct = new DataProcess.MemberStoreDeduct();
            Entity.MemberStoreDeductInfo msdInfo = bllMemberStoreDeduct.GetItem(deductID);
            if (msdInfo.MemberGradeID != "")//表示存在
            {
                // Nothing is deleted unless the user confirms; the record was already checked
                // above.
                if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
                {
                    // Delete reports success as a bool; on false the error message is shown and
                    // the grid is not reloaded, so the row stays visible.
                    if (bllMemberStoreDeduct.Delete(deductID))
                    {
                        DataProcess.BaseProcess.Msg("删除成功");
                        BindDeduct();
                    }
                    else
                    {
                        DataProcess.BaseProcess.Msg("删除失败，发生了系统错误！");
                    }

                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("提成设置不存在");
            }
        }
        #endregion
    }
}
