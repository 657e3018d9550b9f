/*
 * Lists miscellaneous income and outlay records for a date range, exports the grid to an Excel
 * file, opens an entry dialog for new records, and manages the list of miscellaneous item names in
 * a panel the user can show or hide. Load fills the record grid first and then the item grid.
 * Adding a record refreshes the record grid after moving the end of the range up to now. Item add,
 * modify and delete each rebind the item grid through BindTypeList, and the text box that
 * selecting an item fills is shared by add and modify.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using DataProcess;

namespace RetailShop.Business
{
    /// <summary>
    /// 杂项收支管理：列出杂项收支记录，录入新的收支，管理杂项条目
    /// </summary>
    public partial class FrmCustBalanceList : ControlLibs.BaseForm
    {
        public FrmCustBalanceList()
        {
            InitializeComponent();
            // The default range covers the last seven days up to the moment the form is built.
            dtpStartTime.Value = DateTime.Now.AddDays(-7);
            dtpEndTime.Value = DateTime.Now;
        }

        private void FrmCustBalanceList_Load(object sender, EventArgs e)
        {
            // Both grids are filled here, and the search uses the default range set in the
            // constructor.
            btnSearch_Click(null, null);
            BindTypeList();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FinanceBalance fb = new FinanceBalance();
            // Only the miscellaneous category, which FrmCustBalanceAdd records.
            FinanceBalanceInfo[] list = fb.GetList(dtpStartTime.Value, dtpEndTime.Value, "杂项收支", "", "");
            // The entity array becomes a DataSet for the grid, and each column entry below reads
            // as field name, header text and a number, split by colons.
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] columns = new string[] {
                "GID:GID:80",
                "BillCode:业务单号:120",
                "BalanceType:杂项条目:100",
                "Income:收入:80",
                "Outlay:支出:80",
                "Payment:支付方式:70",
                "OperatorName:操作员:80",
                "Remark:备注:120",
                "CreateTime:时间:120"
            };
            BaseProcess.FillDataGridView(dgvBalanceList, "GID", columns, ds, "BalanceType,OperatorName");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmCustBalanceAdd frm = new FrmCustBalanceAdd();
            // The grid is refreshed only when the dialog ends with OK, so a cancelled entry leaves
            // the list as it was.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The new entry is stamped now, so the range is carried up to now to show it.
                dtpEndTime.Value = DateTime.Now;
                btnSearch_Click(null, null);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                // The export writes the rows the grid shows now, so it follows the last search
                // rather than querying again.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvBalanceList, "杂项收支明细表", sfdFile.FileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        #region 杂项条目
        private void btnManageType_Click(object sender, EventArgs e)
        {
            // Only visibility changes here, because the item grid was already bound on load.
            gbType.Visible = !gbType.Visible;
        }

        private void BindTypeList()
        {
            FinanceCustom fc = new FinanceCustom();
            DataSet ds = BaseProcess.GetDataSet(fc.GetList());
            BaseProcess.FillDataGridView(dgvTypeList, "GID", new string[] { "GID:GID:80", "TypeName:杂项条目:120" }, ds);
        }

        private void dgvTypeList_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows; otherwise the selected name is copied
            // into the text box so modify starts from it.
            if (dgvTypeList.CurrentRow != null)
            {
                txtTypeName.Text = dgvTypeList.CurrentRow.Cells["TypeName"].Value.ToString();
            }
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            string name = Utils.SafeString(txtTypeName.Text);
            // A blank name is rejected before any store call is made.
            if (name == null || name == "")
            {
                BaseProcess.Msg("请填写杂项条目名称");
                txtTypeName.Focus();
                return;
            }
            FinanceCustomInfo info = new FinanceCustomInfo();
            // Each new item gets a fresh GID from Utils.
            info.GID = Utils.GID;
            info.TypeName = name;
            FinanceCustom fc = new FinanceCustom();
            // Add refuses a name that is already used.
            if (fc.Add(info))
            {
                BindTypeList();
            }
            else
            {
                BaseProcess.Msg("杂项条目已经存在");
            }
        }

        private void btnTypeModify_Click(object sender, EventArgs e)
        {
            // The key comes back as object; a non-string or missing selection becomes null and is
            // rejected below.
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvTypeList) as string;
            if (gid == null || gid == "")
            {
                BaseProcess.Msg("请选择要修改的杂项条目");
                return;
            }
            string name = Utils.SafeString(txtTypeName.Text);
            if (name == null || name == "")
            {
                BaseProcess.Msg("请填写杂项条目名称");
                txtTypeName.Focus();
                return;
            }
            FinanceCustom fc = new FinanceCustom();
            // The stored item is loaded and renamed before IsExist runs, so the duplicate check
            // tests the new name. A clash stops the change before Update.
            FinanceCustomInfo info = fc.GetItem(gid);
            info.TypeName = name;
            if (fc.IsExist(info))
            {
                BaseProcess.Msg("杂项条目已经存在");
                return;
            }
            fc.Update(info);
            BindTypeList();
        }

        private void btnTypeDelete_Click(object sender, EventArgs e)
        {
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvTypeList) as string;
            if (gid == null || gid == "")
            {
                BaseProcess.Msg("请选择要删除的杂项条目");
                return;
            }
            // The delete runs only after confirmation, and the text box is cleared because the
            // removed name no longer matches any row.
            if (BaseProcess.Confirm("确认删除所选杂项条目吗？"))
            {
                FinanceCustom fc = new FinanceCustom();
                fc.Delete(gid);
                txtTypeName.Text = "";
                BindTypeList();
            }
        }
        #endregion
    }
}
