/*
 * Edits a count-based suit in a modal dialog. The constructor fixes the suit type and, for an
 * existing record, unpacks its stored strings into the controls; Load then fills the project
 * lookup and the staff-grade list. The user builds two grids through the add buttons, the Enter
 * key and Delete: projects with a fee and a count, and staff grades with a deduct ratio. KeyPress
 * filters keep cell edits numeric. For the "普通计次" type, SumFeeAmt keeps the suit fee and total
 * count equal to the grid totals after each change to the project list or the type. btnSave_Click
 * packs the controls back into the same colon- and bar-delimited strings, validates them, then
 * adds or updates depending on GBL_GID, and closes the dialog by setting DialogResult.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using DataProcess;
using Entity;

namespace RetailShop.ActSuit
{
    public partial class FrmCountSuitOP : BaseForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCountSuitOP(string type,CountSuitInfo tcsi)
        {
            // Designer setup must run first, because the assignments below raise change events
            // whose handlers touch the controls created here.
            InitializeComponent();

            // On this DropDownList combo, text that matches an item selects it and raises
            // cboSuitType_SelectedIndexChanged, which sets which count fields are editable before
            // any record is bound.
            cboSuitType.Text = type;
            // The type stays fixed while the dialog is open, and the key filter, the add handler
            // and SumFeeAmt all branch on this text.
            cboSuitType.Enabled = false;

            // A null tcsi leaves GBL_GID untouched and keeps the designer defaults, such as 365
            // days of validity and both flag checkboxes ticked.
            BindCountSuit(tcsi);
        }

        private void FrmCountSuitOP_Load(object sender, EventArgs e)
        {
            // The lookup and the grade list are filled here, after the constructor has already
            // bound any existing record; BindCountSuit fetches its own project and grade lists to
            // turn ids into names.
            BindSmartData();
            BindStaffGrade();
        }

        /// <summary>
        /// 绑定计次活动信息
        /// </summary>
        /// <param name="csi">计次活动实体信息</param>
        private void BindCountSuit(CountSuitInfo csi)
        {
            if(csi != null)
            {
                // The remembered id makes btnSave_Click update this record instead of adding a new
                // one.
                GBL_GID = csi.GID;

                cboSuitType.Text = csi.SuitTypeName;
                // Setting the name fires txtSuitName_TextChanged, which regenerates the pinyin, so
                // the stored pinyin is assigned afterwards to take precedence.
                txtSuitName.Text = csi.SuitName;
                txtPinYin.Text = csi.PinYin;
                txtSuitFee.Text = csi.SuitFee.ToString();
                txtTotalCount.Text = csi.TotalCount.ToString();
                txtExpireLength.Text = csi.ExpireLength.ToString();

                // TimeLimit is either "all" or a run of ":m:" tokens, one for each allowed month,
                // as written by btnSave_Click.
                if (csi.TimeLimit == "all")
                {
                    chkUseTimeLimit.Checked = false;
                    pnlTimeLimit.Enabled = false;
                }
                else
                {
                    chkUseTimeLimit.Checked = true;
                    pnlTimeLimit.Enabled = true;

                    // The colons on both sides keep one month from matching another: in ":10::12:"
                    // the search for ":1:" fails because a 0 follows the 1. Months that are not
                    // found keep their current tick.
                    if (csi.TimeLimit.IndexOf(":1:") > -1)
                    {
                        chkMonth1.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":2:") > -1)
                    {
                        chkMonth2.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":3:") > -1)
                    {
                        chkMonth3.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":4:") > -1)
                    {
                        chkMonth4.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":5:") > -1)
                    {
                        chkMonth5.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":6:") > -1)
                    {
                        chkMonth6.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":7:") > -1)
                    {
                        chkMonth7.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":8:") > -1)
                    {
                        chkMonth8.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":9:") > -1)
                    {
                        chkMonth9.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":10:") > -1)
                    {
                        chkMonth10.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":11:") > -1)
                    {
                        chkMonth11.Checked = true;
                    }
                    if (csi.TimeLimit.IndexOf(":12:") > -1)
                    {
                        chkMonth12.Checked = true;
                    }
                }

                // Project names are not stored in the record, so the full project list is loaded
                // and each id is resolved through Project.GetProjectName.
                ProjectInfo[] pis = (new Project()).GetList("");

                // ProjectProperty holds "id:fee:count|" for each row. For example,
                // "P1:30:5|P2:20:3|" splits into two rows plus a trailing empty piece, which the
                // blank check skips; pieces without exactly three fields are dropped.
                string[] rows = csi.ProjectProperty.Split('|');

                for (int i = 0; i < rows.Length; i++)
                {
                    if (rows[i].Trim() != "")
                    {
                        string[] cols = rows[i].Split(':');

                        if (cols.Length == 3)
                        {
                            dgvProjectList.Rows.Add(cols[0], Project.GetProjectName(pis, cols[0]), cols[1], cols[2]);
                        }
                    }
                }

                // DeductProperty is parsed the same way with two fields, "gradeId:ratio|", and the
                // grade names come from the full grade list.
                StaffGradeInfo[] sgis = (new StaffGrade()).GetList();

                string[] rows1 = csi.DeductProperty.Split('|');

                for (int i = 0; i < rows1.Length; i++)
                {
                    if (rows1[i].Trim() != "")
                    {
                        string[] cols = rows1[i].Split(':');

                        if (cols.Length == 2)
                        {
                            dgvDeductList.Rows.Add(cols[0], StaffGrade.GetGradeName(sgis, cols[0]), cols[1]);
                        }
                    }
                }


                // Flags are stored as integers: only 1 ticks the box, and any other value clears
                // it.
                if (csi.IsCanScore == 1)
                {
                    chkIsCanScore.Checked = true;
                }
                else
                {
                    chkIsCanScore.Checked = false;
                }

                if (csi.IsEnabled == 1)
                {
                    chkIsEnabled.Checked = true;
                }
                else
                {
                    chkIsEnabled.Checked = false;
                }
            }
        }

        /// <summary>
        /// 绑定智能提示数据
        /// </summary>
        private void BindSmartData()
        {
            // This table feeds the multi-column lookup, whose text btnAddProject_Click later
            // reads.
            Project pji = new Project();

            DataTable dtListData = pji.GetSmartDataTable();

            cboProjectCode.Data = dtListData;
            // Column 1 is the one shown in the box; columns 0 and 5 are hidden from the drop-down.
            cboProjectCode.ViewColumn = 1;

            cboProjectCode.Columns[0].Display = false;
            cboProjectCode.Columns[5].Display = false;

            btnAddProject.Tag = null;
        }

        private void BindStaffGrade()
        {
            StaffGrade sg = new StaffGrade();

            StaffGradeInfo[] sgis = sg.GetList();

            // With no grades the combo stays empty, and btnAddGrade_Click then does nothing
            // because SelectedItem is null.
            if (sgis != null && sgis.Length > 0)
            {
                // The combo is filled from the StaffGradeInfo array with the first grade selected;
                // btnAddGrade_Click relies on this when it casts SelectedItem to StaffGradeInfo.
                BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", sgis, null, sgis[0]);
            }
        }

        /// <summary>
        /// 添加项目计次信息
        /// </summary>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            // Also called from the Enter-key handlers with null arguments, which this method never
            // reads.
            string filter = Utils.SafeString(cboProjectCode.Text);

            Project pji = new Project();

            // A result whose ProjectName is null or empty is treated as not found.
            ProjectInfo pi = pji.GetItemByPinYin(filter);

            if (pi.ProjectName != null && pi.ProjectName != "")
            {
                // The lookup text is cleared as soon as a match is found, before the count and
                // duplicate checks below run.
                cboProjectCode.Text = "";

                int count = Utils.GetInt(txtProjectCount.Text);

                // For "普通计次" each project needs a positive count. For the other type counts are
                // forced to 0, and the total is typed into txtTotalCount instead.
                if (cboSuitType.Text == "普通计次")
                {
                    if (count <= 0)
                    {
                        txtProjectCount.Focus();
                        BaseProcess.Msg("普通计次必须填写次数");
                        return ;
                    }
                }
                else
                {
                    count = 0;
                }

                // Each project may appear only once; the check compares the hidden ProjectID cell.
                if (IsExistProject(pi.GID) == true)
                {
                    cboProjectCode.Focus();
                    BaseProcess.Msg("相应项目已经存在于列表中");
                    return ;
                }

                // The sale price becomes the row's initial activity fee, which the user can then
                // edit in the grid.
                dgvProjectList.Rows.Add(pi.GID, pi.ProjectName, pi.SalePrice, count);

                cboProjectCode.Focus();

                // Recomputes the suit fee and total count from the grid; for the non-"普通计次" type
                // this changes nothing.
                SumFeeAmt();
            }
            else
            {
                BaseProcess.Msg("没有找到相应项目");
            }  
        }

        /// <summary>
        /// 计次项目列表的按键块处理 
        /// </summary>
        private void dgvProjectList_KeyDown(object sender, KeyEventArgs e)
        {
            // AllowUserToDeleteRows is off, so this Delete handler is the only way rows leave the
            // grid, and it refreshes the totals afterwards.
            if (e.KeyCode == Keys.Delete && dgvProjectList.CurrentRow != null)
            {
                dgvProjectList.Rows.RemoveAt(dgvProjectList.CurrentRow.Index);

                SumFeeAmt();
            }
        }

        /// <summary>
        /// 检查当前项目是否已经存在于列表中
        /// </summary>
        private bool IsExistProject(string ProjectID)
        {
            bool flag = false;

            // AllowUserToAddRows is off, so every row is a data row with a value in its ID cell.
            for (int i = 0; i < dgvProjectList.Rows.Count; i++)
            {
                if (dgvProjectList.Rows[i].Cells["ProjectID"].Value.ToString() == ProjectID)
                {
                    flag = true;
                }
            }

            return flag;
        }

        private void dgvProjectList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits to the fee or count cells change the totals, so the totals are recomputed when
            // an edit ends.
            SumFeeAmt();
        }

        /// <summary>
        /// 限制“项目计次信息”中的“活动金额”列和“次数”列的不合法输入
        /// </summary>
        private void dgvProjectList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // One KeyPress handler serves both editable columns, ActFee and ProjectCount, and it
            // checks the current column on each key.
            CellEditProject = e.Control as DataGridViewTextBoxEditingControl;

            // Selecting all the text lets a typed value replace the cell's old value.
            CellEditProject.SelectAll();

            CellEditProject.KeyPress += new KeyPressEventHandler(CellEditProject_KeyPress);
        }

        private void CellEditProject_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (48–57), the decimal point (46) and backspace (8) pass this test; every
            // other key is rejected by the final else.
            if (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57 || Convert.ToInt32(e.KeyChar) == 46 ||
                Convert.ToInt32(e.KeyChar) == 8)//Convert.ToInt32(e.KeyChar) == 46--小数点，
            {

                DataGridViewTextBoxEditingControl text = sender as DataGridViewTextBoxEditingControl;

                // A decimal point is refused in an empty cell. It is also refused when the text
                // parses now but not with the point appended, which blocks a second point: "1.5"
                // parses, "1.5." does not.
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    if (text.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        float f_x, f1_x;

                        bool b_f1_x = false, b_f_x = false;

                        b_f1_x = float.TryParse(text.Text, out f1_x);

                        b_f_x = float.TryParse(text.Text + e.KeyChar.ToString(), out f_x);

                        if (!b_f_x)
                        {
                            if (b_f1_x == true)
                            {
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }

                }
                // After the character checks, the column decides. ActFee accepts anything that
                // passed; ProjectCount takes whole numbers only for "普通计次" and no input at all for
                // the other type, which matches the counts forced to 0 in btnAddProject_Click.
                string strColName = dgvProjectList.CurrentCell.OwningColumn.Name;

                if(strColName == "ProjectCount")
                {
                    if (cboSuitType.Text == "普通计次")
                    {
                        if(Convert.ToInt32(e.KeyChar) == 46)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    
                }
                else
                {
                    e.Handled = false;
                }

            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 当选择套餐类型为普通计次时、Sum只有“项目计次信息”
        /// </summary>
        private void SumFeeAmt()
        {
            // Totals are derived only for "普通计次"; for the other type the fee and total count keep
            // whatever the user typed.
            if (cboSuitType.Text == "普通计次")
            {
                int totalCount = 0;

                decimal totalFee = Convert.ToDecimal(0);

                for (int i = 0; i < dgvProjectList.Rows.Count; i++)
                {
                    // Each row adds fee times count: rows of 30×5 and 20×3 give a suit fee of 210
                    // and a total count of 8.
                    decimal amt = Utils.GetDecimal(dgvProjectList.Rows[i].Cells["ActFee"].Value.ToString());

                    int projCount = Utils.GetInt(dgvProjectList.Rows[i].Cells["ProjectCount"].Value.ToString());

                    totalFee += (amt * projCount);

                    totalCount += projCount;
                }

                // txtSuitFee stays editable but is overwritten on every list change, while
                // txtTotalCount is disabled for this type.
                txtSuitFee.Text = totalFee.ToString();

                txtTotalCount.Text = totalCount.ToString();
            }
        }

        /// <summary>
        /// 添加售卡提成比例列表
        /// </summary>
        private void btnAddGrade_Click(object sender, EventArgs e)
        {
            if (cboStaffGrade.SelectedItem != null)
            {
                StaffGradeInfo sg = (StaffGradeInfo)cboStaffGrade.SelectedItem;

                // Only one ratio is allowed per grade; the hidden StaffGradeID cell is compared.
                if (IsExistGrade(sg.GID) == true)
                {
                    cboStaffGrade.Focus();
                    BaseProcess.Msg("相应员工等级的提成比例已经存在");
                    return;
                }

                decimal proportion = Utils.GetDecimal(txtDeductScale.Text);

                // Zero and negative ratios are refused, and the focus returns to the ratio box.
                if (proportion <= 0)
                {
                    txtDeductScale.Focus();
                    BaseProcess.Msg("提成比例不能等于零！");
                    return;
                }
                dgvDeductList.Rows.Add(sg.GID, sg.GradeName, proportion);
            }
        }

        private void dgvDeductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgvDeductList.CurrentRow != null)
            {
                // Ratios do not feed SumFeeAmt, so removing a grade needs no recalculation.
                dgvDeductList.Rows.RemoveAt(dgvDeductList.CurrentRow.Index);
            }
        }

        /// <summary>
        /// 员工等级列表是否存在当前员工等级
        /// </summary>
        private bool IsExistGrade(string GradeID)
        {
            bool flag = false;

            for (int i = 0; i < dgvDeductList.Rows.Count; i++)
            {
                if (dgvDeductList.Rows[i].Cells["StaffGradeID"].Value.ToString() == GradeID)
                {
                    flag = true;
                }
            }

            return flag;
        }

        //限制售卡提成比例的不合法输入
        private void dgvDeductList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The other two columns are read-only, so only DeductScale can be edited and the
            // filter below needs no column check.
            CellEditStaffGrade = e.Control as DataGridViewTextBoxEditingControl;

            CellEditStaffGrade.SelectAll();

            CellEditStaffGrade.KeyPress += new KeyPressEventHandler(CellEditStaffGrade_KeyPress);
        }

        //限制售卡提成比例的不合法输入
        private void CellEditStaffGrade_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digit, point and backspace filter as CellEditProject_KeyPress, with
            // the same rule for the decimal point.
            if (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57 || Convert.ToInt32(e.KeyChar) == 46 ||
                Convert.ToInt32(e.KeyChar) == 8)//Convert.ToInt32(e.KeyChar) == 46--小数点，
            {

                DataGridViewTextBoxEditingControl text = sender as DataGridViewTextBoxEditingControl;

                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    if (text.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        float f_x, f1_x;

                        bool b_f1_x = false, b_f_x = false;

                        b_f1_x = float.TryParse(text.Text, out f1_x);

                        b_f_x = float.TryParse(text.Text + e.KeyChar.ToString(), out f_x);

                        if (!b_f_x)
                        {
                            if (b_f1_x == true)
                            {
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }

                }

                // Reached only by keys that passed, because the paths that refuse a point return
                // above.
                e.Handled = false;

            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtSuitName_TextChanged(object sender, EventArgs e)
        {
            // txtPinYin is disabled in the designer, so besides the stored value bound at load,
            // this conversion is its only source; it runs on every change to the name.
            txtPinYin.Text = Pinyin.Convert(txtSuitName.Text, 10, 1);
        }


        private void cboSuitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In "普通计次" the total count is derived, so its box is locked and each added project
            // defaults to a count of 1.
            if (cboSuitType.Text == "普通计次")
            {
                txtTotalCount.Enabled = false;
                txtProjectCount.Text = "1";
                txtProjectCount.Enabled = true;
            }
            else
            {
                // For the other type the total is typed by hand, new projects get a count of 0
                // with the count box locked, and existing rows are reset to 0; switching back does
                // not restore those counts.
                txtTotalCount.Enabled = true;
                txtProjectCount.Text = "0";
                txtProjectCount.Enabled = false;

                for (int i = 0; i < dgvProjectList.Rows.Count; i++)
                {
                    dgvProjectList.Rows[i].Cells["ProjectCount"].Value = 0;
                }
            }
            // Runs last, so the totals reflect the type just chosen and any counts reset above.
            SumFeeAmt();
           
        }

        private void chkUseTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseTimeLimit.Checked == true)
            {
                // Month boxes keep their ticks while the panel is disabled; btnSave_Click then
                // ignores them and stores "all".
                pnlTimeLimit.Enabled = true;
            }
            else
            {
                pnlTimeLimit.Enabled = false;
            }
        }

        /// <summary>
        /// 当选择项目名称时回车即添加
        /// </summary>
        private void cboProjectCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the lookup adds the project with the current count and goes through the
                // same checks as the button.
                this.btnAddProject_Click(null, null);
            }
        }

        /// <summary>
        /// 当输入项目次数后按回车添加
        /// </summary>
        private void txtProjectCount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnAddProject_Click(null, null);
            }
        }

        /// <summary>
        /// 当选择员工等级时按回车
        /// </summary>
        private void cboStaffGrade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter adds the selected grade with the current ratio and goes through the same
                // checks as the button.
                this.btnAddGrade_Click(null, null);
            }
        }

        /// <summary>
        /// 当输入提成比例按回车
        /// </summary>
        private void txtDeductScale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnAddGrade_Click(null, null);
            }
        }

        /// <summary>
        /// 退出编辑
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and reports Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 保存计次活动信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CountSuitInfo csi = new CountSuitInfo();

            // The type is stored as 0 for "普通计次" and 1 otherwise; BindCountSuit reads it back
            // through SuitTypeName.
            csi.SuitType = cboSuitType.Text == "普通计次" ? 0 : 1;
            csi.SuitName = Utils.SafeString(txtSuitName.Text);
            csi.PinYin = Utils.SafeString(txtPinYin.Text);
            csi.SuitFee = Utils.GetDecimal(txtSuitFee.Text);
            csi.TotalCount = Utils.GetInt(txtTotalCount.Text);
            csi.ExpireLength = Utils.GetInt(txtExpireLength.Text);

            // Ticked months are appended in order as ":m:" tokens, so January and October give
            // ":1::10:", the form BindCountSuit searches.
            if (chkUseTimeLimit.Checked == true)
            {
                csi.TimeLimit = "";

                if (chkMonth1.Checked == true)
                {
                    csi.TimeLimit += ":1:";
                }
                if (chkMonth2.Checked == true)
                {
                    csi.TimeLimit += ":2:";
                }
                if (chkMonth3.Checked == true)
                {
                    csi.TimeLimit += ":3:";
                }
                if (chkMonth4.Checked == true)
                {
                    csi.TimeLimit += ":4:";
                }
                if (chkMonth5.Checked == true)
                {
                    csi.TimeLimit += ":5:";
                }
                if (chkMonth6.Checked == true)
                {
                    csi.TimeLimit += ":6:";
                }
                if (chkMonth7.Checked == true)
                {
                    csi.TimeLimit += ":7:";
                }
                if (chkMonth8.Checked == true)
                {
                    csi.TimeLimit += ":8:";
                }
                if (chkMonth9.Checked == true)
                {
                    csi.TimeLimit += ":9:";
                }
                if (chkMonth10.Checked == true)
                {
                    csi.TimeLimit += ":10:";
                }
                if (chkMonth11.Checked == true)
                {
                    csi.TimeLimit += ":11:";
                }
                if (chkMonth12.Checked == true)
                {
                    csi.TimeLimit += ":12:";
                }

               // Restricting months with none ticked is refused before any other field is checked.
               if (csi.TimeLimit == "")
                {
                    BaseProcess.Msg("您选择了“指定可使用月份”，但没有指定任何一个月份，请确认！");
                    return;
                }
            }
            else
            {
                csi.TimeLimit = "all";
            }

            csi.IsCanScore = chkIsCanScore.Checked == true ? 1 : 0;
            csi.IsEnabled = chkIsEnabled.Checked == true ? 1 : 0;
            csi.ProjectProperty = "";

            for (int i = 0; i < dgvProjectList.Rows.Count; i++)
            {
                // Each row is packed as "id:fee:count|" from the cells' current values, the format
                // BindCountSuit splits; an empty grid leaves "" and fails the project check below.
                csi.ProjectProperty = (csi.ProjectProperty + dgvProjectList.Rows[i].Cells["ProjectID"].Value.ToString() + ":" + dgvProjectList.Rows[i].Cells["ActFee"].Value.ToString() + ":" + dgvProjectList.Rows[i].Cells["ProjectCount"].Value.ToString() + "|");
            }

            csi.DeductProperty = "";

            for (int i = 0; i < dgvDeductList.Rows.Count; i++)
            {
                // Ratios are packed as "gradeId:ratio|"; an empty ratio list is allowed and saves
                // as "".
                csi.DeductProperty = (csi.DeductProperty + dgvDeductList.Rows[i].Cells["StaffGradeID"].Value.ToString() + ":" + dgvDeductList.Rows[i].Cells["DeductScale"].Value.ToString() + "|");
            }

            // The checks run in this order and stop at the first failure, which focuses that field
            // and leaves the dialog open.
            if (csi.SuitName == "")
            {
                txtSuitName.Focus();
                BaseProcess.Msg("请填写套餐名称");
                return;
            }
            if (csi.SuitFee <= 0)
            {
                txtSuitFee.Focus();
                BaseProcess.Msg("请填写套餐金额");
                return;
            }
            // For "普通计次" this value is the sum of the project counts, so a list whose counts were
            // all edited down to 0 also fails here.
            if (csi.TotalCount <= 0)
            {
                txtTotalCount.Focus();
                BaseProcess.Msg("请填写总次数");
                return;
            }
            if (csi.ProjectProperty == "")
            {
                cboProjectCode.Focus();
                BaseProcess.Msg("请添加项目");
                return;
            }

            CountSuit cs = new CountSuit();
     
            // Without an id bound from an existing record, a new id is generated and the suit is
            // added; otherwise the bound id is reused and the record is updated.
            if (GBL_GID == "")
            {
                csi.GID = Utils.GID;

                if (cs.Add(csi) == true)
                {
                    BaseProcess.Msg("保存成功");

                    // Either outcome closes the dialog: OK after a successful write and Cancel
                    // after a failed one.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");

                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                csi.GID = GBL_GID;

                if (cs.Update(csi) == true)
                {
                    BaseProcess.Msg("保存成功");

                    DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");

                    DialogResult = DialogResult.Cancel;
                }
            }
        }

    }
}
