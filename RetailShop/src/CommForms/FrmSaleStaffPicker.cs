/*
 * A dialog for choosing the sales staff on a sale, each with a performance amount. The constructor
 * fills the grid from an earlier selection. The Load handler binds the search combo to the staff
 * list. Pressing Enter in the combo looks up the staff member and adds a row, skipping anyone
 * already listed, and the Delete key removes the current row. Keys typed into a grid cell are
 * limited to digits and one decimal point. Save turns the rows into the Result array and sets
 * DialogResult to OK.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using ControlLibs;
using ControlLibs.ButtonEx;
using ControlLibs.LabelEx;
using ControlLibs.PanelEx;
using DataProcess;
using ControlLibs.DataGridViewEx;
using System.Collections.Generic;
using Entity;
using ControlLibs.MultiColumnCombo;
using FuncUtility;

namespace RetailShop.CommForms
{
    /// <summary>
    /// 销售开单时选择销售员工
    /// </summary>
    [AddINItem(CategoryItem = "公共窗体", Name = "销售员工选择窗口", ShortName = "FrmSaleStaffPicker")]
    public partial class FrmSaleStaffPicker : BaseForm
    {
        #region 字段
        /// <summary>
        /// 新加员工的默认业绩
        /// </summary>
        private decimal InitPerfor;
        /// <summary>
        /// 选择结果
        /// </summary>
        private StaffInfo[] _Result;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="SelectedStaffInfo"></param>
        /// <param name="Perfor"></param>
        public FrmSaleStaffPicker(object SelectedStaffInfo, decimal Perfor)
        {
            InitializeComponent();
            StaffInfo[] SelectedStaff = null;
            if (SelectedStaffInfo != null)
            {
                try
                {
                    // If the argument is not a StaffInfo array, the cast throws and is caught, so
                    // SelectedStaff stays null and the grid starts empty.
                    SelectedStaff = (StaffInfo[])SelectedStaffInfo;
                }
                catch { }
            }
            // InitPerfor is used only for rows that AddStaff adds later, not for the pre-filled
            // rows.
            InitPerfor = Perfor;
            if (SelectedStaff != null)
            {
                for (int i = 0; i < SelectedStaff.Length; i++)
                {
                    // Temp goes into the CardPerfor column, so staff carried over from an earlier
                    // selection keep their earlier performance amount.
                    this.dgvStaffList.Rows.Add(new object[] { SelectedStaff[i].GID, SelectedStaff[i].StaffCode
                        , SelectedStaff[i].StaffName, SelectedStaff[i].GradeName, SelectedStaff[i].Temp });
                }
            }
        }

        #region 属性
        /// <summary>
        /// 选择结果
        /// </summary>
        public StaffInfo[] Result
        {
            // Stays null until btnSave_Click runs, so a caller must check DialogResult before
            // reading it.
            get { return _Result; }
        }
        #endregion

        #region 方法
        #region BindStaffList 绑定员工列表信息
        /// <summary>
        /// 绑定员工列表信息
        /// </summary>
        private void BindStaffList()
        {
            Staff StaffMgr = new Staff();

            DataTable CurDT = StaffMgr.GetSmartData();
            // With no staff data, the user is told to add staff first and the form closes from
            // inside its own Load handler.
            if (CurDT == null || CurDT.Rows.Count <= 0)
            {
                BaseProcess.Msg("请先添加员工！");
                this.Close();
                return;
            }
            this.cboSearchKey.Data = CurDT;
            // The display column is set and column 0 hidden only after Data is assigned, because
            // Columns is filled from that table.
            this.cboSearchKey.ViewColumn = 1;
            this.cboSearchKey.Columns[0].Display = false;
        }
        #endregion
        #region IsExist 判断加入的员工是否已经存在
        /// <summary>
        /// 判断加入的员工是否已经存在
        /// </summary>
        /// <param name="StaffGID">员工标识</param>
        /// <returns>false或true</returns>
        private bool IsExist(string StaffGID)
        {
            // An empty grid returns false without looping.
            if (this.dgvStaffList.Rows == null || this.dgvStaffList.Rows.Count <= 0)
            {
                return false;
            }

            bool Result = false;
            for (int i = 0; i < this.dgvStaffList.Rows.Count; i++)
            {
                // Each row is checked, and the result is true if any row's GID text matches.
                if (this.dgvStaffList.Rows[i].Cells["GID"].Value.ToString() == StaffGID)
                {
                    Result = true;
                }
            }
            return Result;
        }
        #endregion
        #region AddStaff 加载员工信息
        /// <summary>
        /// 加载员工信息
        /// </summary>
        /// <param name="StaffCode">员工编号</param>
        private void AddStaff(string StaffCode)
        {
            Staff StaffMgr = new Staff();

            StaffInfo GetStaffInfo = StaffMgr.GetItemByStaffCode(StaffCode);
            // A lookup counts as found only when it returns a non-empty StaffName. A GID already
            // in the grid is ignored, so pressing Enter twice on the same code adds only one row.
            if (GetStaffInfo.StaffName != null && GetStaffInfo.StaffName != "" && !IsExist(GetStaffInfo.GID))
            {
                // A new row's performance starts at InitPerfor; for example, a form built with
                // Perfor 100 shows 100 in CardPerfor.
                this.dgvStaffList.Rows.Add(new object[] { GetStaffInfo.GID, GetStaffInfo.StaffCode, GetStaffInfo.StaffName, GetStaffInfo.GradeName, InitPerfor });
            }
        }
        #endregion
        #endregion

        #region 事件
        #region FrmSaleStaffPicker_Load 窗体装载
        /// <summary>
        /// 窗体装载
        /// </summary>
        private void FrmSaleStaffPicker_Load(object sender, EventArgs e)
        {
            BindStaffList();
        }
        #endregion
        #region btnSave_Click 保存员工选择结果
        /// <summary>
        /// 保存员工选择结果
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ArrayList Result = new ArrayList();
            for (int i = 0; i < dgvStaffList.Rows.Count; i++)
            {
                StaffInfo Item = new StaffInfo();

                Item.GID = dgvStaffList.Rows[i].Cells["GID"].Value.ToString();
                Item.StaffCode = dgvStaffList.Rows[i].Cells["StaffCode"].Value.ToString();
                Item.StaffName = dgvStaffList.Rows[i].Cells["StaffName"].Value.ToString();
                Item.GradeName = dgvStaffList.Rows[i].Cells["GradeName"].Value.ToString();
                // The performance is read back from cell text, so an edited value in the cell
                // replaces the starting amount.
                Item.Temp = Utils.GetDecimal(dgvStaffList.Rows[i].Cells["CardPerfor"].Value.ToString());

                Result.Add(Item);
            }

            // The typed array comes from the ArrayList; an empty grid gives an empty array, not
            // null.
            this._Result = (StaffInfo[])Result.ToArray(typeof(StaffInfo));
            // Setting DialogResult ends a ShowDialog call with OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region cboSearchKey_KeyDown 工号检索键盘事件
        /// <summary>
        /// 工号检索键盘事件
        /// </summary>
        private void cboSearchKey_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    // The combo's current text is passed as the staff code, whether it was typed
                    // or picked from the list.
                    AddStaff(this.cboSearchKey.Text);
                    break;
            }

        }
        #endregion
        #endregion

        #region dgvStaffList_EditingControlShowing 销售员工选择窗体中判断输入业绩数据类型
        /// <summary>
        /// 销售员工选择窗体中判断输入业绩数据类型
        /// </summary>
        private void dgvStaffList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = new TextBox();
            tb = e.Control as TextBox;
            // Every editing control gets this filter, but the only visible editable column is
            // CardPerfor, so in practice it limits the performance cell.
            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass. Any other key is swallowed, apart
            // from the punctuation handled below.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !char.IsControl(e.KeyChar))   //判断是否是数字及标识符
            {
                e.Handled = true;
            }
            else
            {
                if (char.IsPunctuation(e.KeyChar))   //判断是否是标识符
                {
                    // The only punctuation allowed is '.', and only when the text has no '.' yet;
                    // for example, with "12.5" a second '.' is rejected, and '-' is always
                    // rejected.
                    if (e.KeyChar == '.')   //判断字符是否是小数点
                    {
                        if (((TextBox)sender).Text.LastIndexOf('.') != -1)    //判断字符串中是否存在小数点
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        private void dgvStaffList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Delete:
                    DeleteSaleStaff();
                    break;
            }
        }
        private void DeleteSaleStaff()
        {
            // CurrentRow is null when the grid has no rows, so Delete then does nothing.
            if (this.dgvStaffList.CurrentRow != null)
            {
                this.dgvStaffList.Rows.Remove(this.dgvStaffList.CurrentRow);
            }
        }



    }
}
