/*
 * Lists member-account-opening commission settings in a read-only, single-select grid and lets the
 * user add, edit or delete them. BindDeduct loads every record through
 * DataProcess.MemberOpenDeduct and refills the grid; it runs on Load and again after any change
 * that succeeds. Edit and delete read the selected row's GID, reload that record, and treat an
 * empty MemberGradeID as a missing record before acting.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RetailShop.DeductConfig
{
    public partial class FrmMemberOpenDeduct : ControlLibs.BaseForm
    {
        #region 构造函数
        public FrmMemberOpenDeduct()
        {
            InitializeComponent();
        }
        #endregion

        private void FrmMemberOpenDeduct_Load(object sender, EventArgs e)
        {
            BindDeduct();
        }

        #region 绑定提成
        /// <summary>
        /// Rebuilds the grid from scratch: the records are turned into a DataSet, and GID is passed
        /// as the key column that the edit and delete handlers later read back.
        /// </summary>
        private void BindDeduct()
        {
            DataProcess.MemberOpenDeduct dbDeduct = new DataProcess.MemberOpenDeduct();
            Entity.MemberOpenDeductInfo[] deductList = dbDeduct.GetList();
            DataSet ds = DataProcess.BaseProcess.GetDataSet(deductList);
            // Each entry is colon-separated into a field name, its header text and a number, in
            // that order.
            string[] showCol = new string[5];
            showCol[0] = "GID:GID:80";
            showCol[1] = "MemberGradeName:会员等级:125";
            showCol[2] = "StaffGradeName:员工等级:125";
            showCol[3] = "CardFeeDeduct:卡费提成:100";
            showCol[4] = "FirstStoreDeduct:首次存款提成:100";

            DataProcess.BaseProcess.FillDataGridView(this.dgvDeductList, "GID", showCol, ds, 
                "MemberGradeName,StaffGradeName");
        }
        #endregion

        #region UI
        /// <summary>
        /// 添加提成
        /// </summary>
        private void btnAddDeduct_Click(object sender, EventArgs e)
        {
            FrmMemberOpenDeductOP op = new FrmMemberOpenDeductOP();
            // The list is reloaded only when the add dialog reports OK; a cancelled or failed save
            // leaves it as it is.
            if (op.ShowDialog(this) == DialogResult.OK)
            {
                //刷新数据
                BindDeduct();
            }
        }

        /// <summary>
        /// 修改提成
        /// </summary>
        private void btnModifyDeduct_Click(object sender, EventArgs e)
        {
            string gid = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvDeductList) as string;
            if (gid == "") return;

            DataProcess.MemberOpenDeduct memberOpenDeductDB = new DataProcess.MemberOpenDeduct();
            Entity.MemberOpenDeductInfo memberOpenDeduct = memberOpenDeductDB.GetItem(gid);
            // The record is fetched again rather than taken from the grid row, so a setting
            // removed since the last refresh is reported instead of opened for editing.
            if (memberOpenDeduct.MemberGradeID != "")
            {
                FrmMemberOpenDeductOP op = new FrmMemberOpenDeductOP(memberOpenDeduct);
                if (op.ShowDialog(this) == DialogResult.OK)
                {
                    BindDeduct();//重新绑定
                }
            }
            else
            {
                DataProcess.BaseProcess.Msg("提成设置不存在");
            }
        }

        /// <summary>
        /// 删除提成
        /// </summary>
        private void btnDeleteDeduct_Click(object sender, EventArgs e)
        {
            string gid = DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvDeductList) as string;
            if (gid == "") return;

            DataProcess.MemberOpenDeduct memberOpenDeductDB = new DataProcess.MemberOpenDeduct();
            Entity.MemberOpenDeductInfo memberOpenDeduct = memberOpenDeductDB.GetItem(gid);
            if (memberOpenDeduct.MemberGradeID != "")//该记录存在，可以删除
            {
                // Nothing is deleted unless the user confirms; on success the grid is rebuilt, on
                // failure it is left unchanged.
                if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
                {
                    if (memberOpenDeductDB.Delete(gid))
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
