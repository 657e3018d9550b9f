/*
 * A dialog for creating or editing project deduction settings: four rates (member and non-member,
 * loop and non-loop orders), a reduce-cost flag, and per-suit rates for count suits and discount
 * suits. The ID constructor opens it in add mode. The ProjectDeductInfo constructor opens it in
 * edit mode and sets GBL_GID. On load, the staff grade and project type combos are filled. Picking
 * a project type fills the project and process combos, then refreshes both suit grids with zero
 * rates. In edit mode BindSuitInfo runs last and replaces those rows with the stored rates. Saving
 * packs each grid into an "id:loop:unloop|" string, then either inserts one record per
 * project/process pair inside a transaction or updates the single edited record.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataProcess;
using ControlLibs;
using Entity;
using FuncUtility;

namespace RetailShop.DeductConfig
{
    public partial class FrmProjectDeductOP : ControlLibs.BaseForm
    {
        //input 
        string InputStaffGradeID = "";
        /// <summary>
        /// Each Input*ID starts empty, and empty means "no preset". In BindStaffGrade,
        /// BindProjectType and the project type handler, these IDs decide which combo item is
        /// preselected.
        /// </summary>
        string InputProjectTypeID = "";
        string InputProjectID = "";
        string InputProcessID = "";
        /// <summary>
        /// Raw packed suit strings from the edited record, in the form
        /// "id:loop:unloop|id:loop:unloop|". They are only read by BindSuitInfo; saving rebuilds
        /// fresh strings from the grids instead.
        /// </summary>
        string DiscountSuitDeductInfo = "";
        string CountSuitDeductInfo = "";

        /// <summary>
        /// Hold the text box most recently shown for editing in each grid. CellsItem_KeyPress is
        /// attached to it so that only numeric input reaches the cells.
        /// </summary>
        DataGridViewTextBoxEditingControl CellEditCount;
        DataGridViewTextBoxEditingControl CellEditDiscount;

        /// <summary>
        /// Add-mode constructor with optional preset keys. It does not touch GBL_GID, so
        /// btnSave_Click takes the insert path whenever the inherited value is empty.
        /// </summary>
        public FrmProjectDeductOP(string _StaffGradeID, string _ProjectTypeID, string _ProjectID, string _ProcessID)
        {
            InitializeComponent();

            this.InputStaffGradeID = _StaffGradeID;
            this.InputProjectTypeID = _ProjectTypeID;
            this.InputProjectID = _ProjectID;
            this.InputProcessID = _ProcessID;
        }

        /// <summary>
        /// Edit-mode constructor. The record's GID goes into GBL_GID, which switches both Load and
        /// Save into edit behaviour. The rates are copied into the number boxes before the form is
        /// shown.
        /// </summary>
        public FrmProjectDeductOP(ProjectDeductInfo pdi)
        {
            InitializeComponent();
            this.GBL_GID = pdi.GID;
            this.InputStaffGradeID = pdi.StaffGradeID;
            this.InputProjectTypeID = pdi.ProjectTypeID;
            this.InputProjectID = pdi.ProjectID;
            this.InputProcessID = pdi.ProcessID;
            this.txtMemberLoop.Text = pdi.MemberLoop.ToString();
            this.txtMemberUnLoop.Text = pdi.MemberUnLoop.ToString();
            this.txtUnMemberLoop.Text = pdi.UnMemberLoop.ToString();
            this.txtUnMemberUnLoop.Text = pdi.UnMemberUnLoop.ToString();
            // Only the value 1 checks the box; 0 or any other stored value leaves it unchecked,
            // and saving writes back only 1 or 0.
            if (pdi.IsReduceCost == 1)
            {
                this.chkIsReduceCost.Checked = true;
            }
            else
            {
                this.chkIsReduceCost.Checked = false;
            }
            // Kept as strings until Load, because the grids can only be filled after the suit
            // lists are fetched in BindSuitInfo.
            this.DiscountSuitDeductInfo = pdi.DiscountSuitDeduct;
            this.CountSuitDeductInfo = pdi.CountSuitDeduct;
        }

        private void FrmProjectDeductOP_Load(object sender, EventArgs e)
        {
            // The staff grade combo is filled first. Both binders use the Input*IDs to pick their
            // initial item, so the constructor must have set them already.
            this.BindStaffGrade();
            this.BindProjectType();

            // Any non-empty preset locks all four combos, so the key of a preset or edited record
            // (grade, type, project, process) cannot be changed. The rate fields and grids stay
            // editable.
            if (this.InputStaffGradeID != "" || this.InputProjectTypeID != "" || this.InputProjectID != "" || this.InputProcessID != "")
            {
                this.cboStaffGrade.Enabled = false;
                this.cboProjectType.Enabled = false;
                this.cboProject.Enabled = false;
                this.cboProcess.Enabled = false;

            }

            // BindSuitInfo runs last and clears both grids first. Any zero-rate rows added earlier
            // by the project handlers are therefore replaced by the stored suit rates.
            if (this.GBL_GID != "")//than get suit info .
            {
                this.BindSuitInfo();
            }

        }

        /// <summary>
        /// ＦＯＲ　ＥＤＩＴ
        /// </summary>
        private void BindSuitInfo()
        {
            // Each entry is split on ':' and must have exactly three parts. For example
            // "D1:1.5:0|" splits on '|' into "D1:1.5:0" and an empty entry; the empty entry is
            // skipped, and D1 becomes a row with loop 1.5 and non-loop 0. Entries whose suit ID is
            // no longer in the fetched list get an empty name and are dropped.
            this.dgvDiscountSuitList.Rows.Clear();
            DiscountSuit ds = new DiscountSuit();
            DiscountSuitInfo[] dis_infos = ds.GetList();
            if (this.DiscountSuitDeductInfo.Trim() != "")
            {
                string[] discount_code = this.DiscountSuitDeductInfo.Split('|');
                for (int i = 0; i < discount_code.Length; i++)
                {
                    if (discount_code[i].Trim() != "")
                    {
                        string[] two_code = discount_code[i].Split(':');
                        if (two_code.Length == 3)
                        {
                            string disid = two_code[0];
                            decimal decloop_value = Utils.GetDecimal(two_code[1]);
                            decimal decunloop_value = Utils.GetDecimal(two_code[2]);
                            string discode = "";
                            // The name is found in the full discount suit list. Passing the list
                            // in avoids a lookup per entry. The code returned through ref is not
                            // used for discount rows.
                            string disname = DiscountSuit.GetDiscountName(dis_infos, disid, ref discode);
                            if (disname != "")
                            {
                                this.dgvDiscountSuitList.Rows.Add(
                                    disid,
                                    disname,
                                    decloop_value,
                                    decunloop_value);
                            }
                        }
                    }

                }
            }

            // Same parsing as the discount grid, but with five columns. The code returned by
            // GetCountName through ref fills the second column, the one headed as the suit type.
            this.dgvCountSuitList.Rows.Clear();
            CountSuit cs = new CountSuit();
            CountSuitInfo[] count_info = cs.GetList();
            if (this.CountSuitDeductInfo.Trim() != "")
            {
                string[] count_code = this.CountSuitDeductInfo.Split('|');
                for (int i = 0; i < count_code.Length; i++)
                {
                    if (count_code[i].Trim() != "")
                    {
                        string[] two_code = count_code[i].Split(':');
                        if (two_code.Length == 3)
                        {
                            string countid = two_code[0];
                            decimal decloop_value = Utils.GetDecimal(two_code[1]);
                            decimal decunloop_value = Utils.GetDecimal(two_code[2]);
                            string countcode="";
                            string countname = CountSuit.GetCountName(count_info, countid,ref countcode);
                            if (countname != "")
                            {
                                this.dgvCountSuitList.Rows.Add(
                                    countid,
                                    countcode,
                                    countname,
                                    decloop_value,
                                    decunloop_value);
                            }
                        }
                    }

                }
            }
 
        }

        /// <summary>
        /// Fills the staff grade combo. A placeholder item with an empty GID comes first, and the
        /// item whose GID equals InputStaffGradeID is preselected. If no grades exist, the method
        /// shows a message and sets DialogResult to Cancel, which closes a modal form; the combo is
        /// left unfilled in that case.
        /// </summary>
        public void BindStaffGrade()
        {
            StaffGrade staffgrade_obj = new StaffGrade();
            StaffGradeInfo[] staffgrade_info = staffgrade_obj.GetList();
            if (staffgrade_info == null || staffgrade_info.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建员工等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            StaffGradeInfo staffgrade_all = new StaffGradeInfo();
            staffgrade_all.GID = "";
            staffgrade_all.GradeName = "请选择员工等级";
            StaffGradeInfo feature_staffgrade = null;
            // The whole array is scanned without breaking out, so if GIDs repeat, the last match
            // wins. With no match, or an empty InputStaffGradeID, the placeholder becomes the
            // selected item.
            for (int i = 0; i < staffgrade_info.Length; i++)
            {
                if (staffgrade_info[i].GID == this.InputStaffGradeID)
                {
                    feature_staffgrade = staffgrade_info[i];
                }
            }
            if (feature_staffgrade == null)
            {
                feature_staffgrade = staffgrade_all;
            }
            DataProcess.BaseProcess.FillComboBox(this.cboStaffGrade,
                "GradeName", "GID", staffgrade_info, staffgrade_all, feature_staffgrade);

        }

        /// <summary>
        /// Same pattern as BindStaffGrade, for project types. Which item ends up selected here
        /// decides what cboProjectType_SelectedIndexChanged loads into the project and process
        /// combos.
        /// </summary>
        public void BindProjectType()
        {
            ProjectType ProjectType_obj = new ProjectType();
            ProjectTypeInfo[] ProjectType_info = ProjectType_obj.GetList();
            if (ProjectType_info == null || ProjectType_info.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建项目类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            ProjectTypeInfo ProjectType_all = new ProjectTypeInfo();
            ProjectType_all.GID = "";
            ProjectType_all.TypeName = "请选择项目类型";
            ProjectTypeInfo feature_ProjectType = null;
            for (int i = 0; i < ProjectType_info.Length; i++)
            {
                if (ProjectType_info[i].GID == this.InputProjectTypeID)
                {
                    feature_ProjectType = ProjectType_info[i];
                }
            }
            if (feature_ProjectType == null)
            {
                feature_ProjectType = ProjectType_all;
            }
            DataProcess.BaseProcess.FillComboBox(
                this.cboProjectType, "TypeName", "GID", ProjectType_info, ProjectType_all, feature_ProjectType);
        }

        /// <summary>
        /// The designer also sets btnCancel as CancelButton with DialogResult Cancel, so Esc and
        /// this click both close the dialog with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            //修改项目时需要及时清空套餐提成设置
            this.dgvCountSuitList.Rows.Clear();
            // The grids are cleared before anything is checked. If the combo holds only the
            // placeholder or nothing, both grids stay empty.
            this.dgvDiscountSuitList.Rows.Clear();

            // More than one item means at least one real project besides the "apply to all"
            // placeholder. The suit search then uses the GIDs of every project in the combo, not
            // only the selected one.
            if (this.cboProject.SelectedItem != null && this.cboProject.Items.Count > 1)
            {
                string str_ret = "";
                for (int i = 0; i < this.cboProject.Items.Count; i++)
                {
                    ProjectInfo pti = (ProjectInfo)this.cboProject.Items[i];
                    if (pti.GID != "")
                    {
                        str_ret += pti.GID + ",";
                    }
                }
                // For example, projects P1 and P2 give "P1,P2," which is trimmed to "P1,P2". Split
                // always returns at least one element, so the Length check below always passes.
                if (str_ret.EndsWith(",") && str_ret.Length > 0)
                {
                    str_ret = str_ret.Substring(0, str_ret.Length - 1);
                }

                string[] str_arr = str_ret.Split(',');
                if (str_arr.Length > 0)
                {
                    CountSuit count_suit_obj = new CountSuit();
                    CountSuitInfo[] CountSuitInfo_arr = count_suit_obj.SearchByProjectID(str_arr);
                    for (int i = 0; i < CountSuitInfo_arr.Length; i++)
                    {
                        // New rows start with loop and non-loop rates of 0. Save skips rows where
                        // both rates are still zero or below, so an untouched suit is not stored.
                        this.dgvCountSuitList.Rows.Add(
                            CountSuitInfo_arr[i].GID,
                            CountSuitInfo_arr[i].SuitTypeName,
                            CountSuitInfo_arr[i].SuitName,
                            0,
                            0);
                    }

                    DiscountSuit discount_suit_obj = new DiscountSuit();
                    DiscountSuitInfo[] DiscountSuitInfo_arr = discount_suit_obj.SearchByProjectID(str_arr);
                    for (int i = 0; i < DiscountSuitInfo_arr.Length; i++)
                    {
                        this.dgvDiscountSuitList.Rows.Add(
                            DiscountSuitInfo_arr[i].GID,
                            DiscountSuitInfo_arr[i].SuitName,
                            0,
                            0);
                    }

                }


            }

        }

        /// <summary>
        /// Reloads the project and process combos for the chosen type and then refreshes the suit
        /// grids. Choosing the placeholder type (empty GID) only empties the project and process
        /// combos.
        /// </summary>
        private void cboProjectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboProjectType.SelectedItem != null)
            {
                ProjectTypeInfo pti = (ProjectTypeInfo)this.cboProjectType.SelectedItem;
                if (pti.GID != "")
                {
                    Project project_obj = new Project();
                    ProjectInfo[] project_info = project_obj.GetList(pti.GID);
                    ProjectProcess projectprocess_obj = new ProjectProcess();
                    ProjectProcessInfo[] projectprocess_info = projectprocess_obj.GetList(pti.GID);
                    // If the type has no projects, only cboProject is cleared and the method
                    // returns before the process list is handled. The process combo keeps its
                    // previous items.
                    if (project_info.Length <= 0)
                    {
                        this.cboProject.Items.Clear();
                        DataProcess.BaseProcess.Msg("当前项目类型下没有项目！");
                        return;

                    }

                    if (projectprocess_info.Length <= 0)
                    {
                        this.cboProcess.Items.Clear();
                        DataProcess.BaseProcess.Msg("当前项目类型下没有工序！");
                        return;
                    }

                    ProjectInfo project_all = new ProjectInfo();
                    project_all.GID = "";
                    project_all.ProjectName = "应用到所有项目";
                    ProjectInfo project_feature = null;
                    for (int i = 0; i < project_info.Length; i++)
                    {
                        if (project_info[i].GID == this.InputProjectID)
                        {
                            project_feature = project_info[i];
                        }
                    }
                    // A preset project that no longer exists in this type stops the method before
                    // cboProject is filled. Save then reports that there are no projects, or fails
                    // on the missing selection, so the stale setting cannot be saved.
                    if (project_feature == null && this.InputProjectID != "")
                    {
                        DataProcess.BaseProcess.Msg("当前提成设置因项目不存在已经无效，请删除！");
                        return;
                    }
                    // With no preset, the "apply to all projects" placeholder (empty GID) is
                    // selected. In add mode, Save expands that placeholder into one record per
                    // real project.
                    if (project_feature == null && this.InputProjectID == "")
                    {
                        project_feature = project_all;
                    }
                    DataProcess.BaseProcess.FillComboBox(
                        this.cboProject, "ProjectName", "GID", project_info, project_all, project_feature);


                    ProjectProcessInfo projectprocess_all = new ProjectProcessInfo();
                    projectprocess_all.GID = "";
                    projectprocess_all.ProcessName = "应用到所有工序";
                    ProjectProcessInfo projectprocess_feature = null;
                    for (int i = 0; i < projectprocess_info.Length; i++)
                    {
                        if (projectprocess_info[i].GID == this.InputProcessID)
                        {
                            projectprocess_feature = projectprocess_info[i];
                        }
                    }
                    // Same rule for processes: a missing preset process blocks filling the process
                    // combo, and an empty preset selects the "apply to all processes" placeholder.
                    if (projectprocess_feature == null && this.InputProcessID != "")
                    {
                        DataProcess.BaseProcess.Msg("当前提成设置因工序不存在已经无效，请删除！");
                        return;
                    }
                    if (projectprocess_feature == null && this.InputProcessID == "")
                    {
                        projectprocess_feature = projectprocess_all;
                    }
                    DataProcess.BaseProcess.FillComboBox(
                        this.cboProcess, "ProcessName", "GID", projectprocess_info, projectprocess_all, projectprocess_feature);

                    // Called directly so the suit grids match the project list just loaded,
                    // whether or not FillComboBox itself raised the project combo's event.
                    this.cboProject_SelectedIndexChanged(null, null);
                }
                else
                {
                    this.cboProject.Items.Clear();
                    this.cboProcess.Items.Clear();
                }

            }
        }

        private void dgvCountSuitList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid hands over its editing text box. Selecting all of its text means the first
            // keystroke replaces the old rate instead of being appended to it.
            this.CellEditCount = (DataGridViewTextBoxEditingControl)e.Control;
            this.CellEditCount.SelectAll();
            this.CellEditCount.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);
        }

        private void dgvDiscountSuitList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.CellEditDiscount = (DataGridViewTextBoxEditingControl)e.Control;
            this.CellEditDiscount.SelectAll();
            this.CellEditDiscount.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);
        }

        /// <summary>
        /// Accepts only the codes 48 to 57 (the digits '0' to '9'), 46 ('.') and 8 (backspace);
        /// every other key is swallowed by setting Handled. Minus signs and letters are therefore
        /// rejected.
        /// </summary>
        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 58) ||
                (Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8))
            {
                DataGridViewTextBoxEditingControl txtNumber = sender as DataGridViewTextBoxEditingControl;
                // A dot is refused in an empty box. Otherwise the text with the dot appended is
                // test-parsed: "12" becomes "12.", which parses, so it is allowed. "1.2" becomes
                // "1.2.", which fails while "1.2" parses, so the second dot is blocked. If the
                // current text does not parse at all, the dot is let through.
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    if (txtNumber.Text.Length <= 0)
                    {
                        e.Handled = true;
                        return;
                    }
                    float f;
                    float oldf;
                    bool b1 = false, b2 = false;
                    b2 = float.TryParse(txtNumber.Text, out oldf);
                    b1 = float.TryParse(txtNumber.Text + e.KeyChar.ToString(), out f);
                    if (b1 == false)
                    {
                        if (b2 == true)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }

                        return;
                    }
                }
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validates the selections, packs both suit grids into strings, and then inserts or
        /// updates. The casts assume each combo has a selected item of the expected Info type.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID == "")
            {
                this.cboStaffGrade.Focus();
                DataProcess.BaseProcess.Msg("请选择员工等级");
                return;
            }

            if (((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID == "")
            {
                this.cboProjectType.Focus();
                DataProcess.BaseProcess.Msg("请选择项目类型");
                return;
            }

            // Catches the case where the project type handler returned early and left cboProject
            // or cboProcess empty.
            if (this.cboProject.Items.Count <= 0)
            {
                DataProcess.BaseProcess.Msg("当前项目类型下没有任何项目！");
                return;
            }
            if (this.cboProcess.Items.Count <= 0)
            {
                DataProcess.BaseProcess.Msg("当前项目类型下没有任何工序！");
                return;
            }

            //收集计次套餐相关的信息
            string count_suit_deduct_info = "";
            // Each row with a suit ID and at least one positive rate becomes "gid:loop:unloop|".
            // For example, row C1 with loop 2 and non-loop 0 gives "C1:2:0|". Rows with both rates
            // zero or negative are left out, which matches the format that BindSuitInfo parses.
            for (int i = 0; i < this.dgvCountSuitList.Rows.Count; i++)
            {
                string gid = this.dgvCountSuitList.Rows[i].Cells["CountSuitID"].Value.ToString();
                decimal dec_loop_value = Utils.GetDecimal(this.dgvCountSuitList.Rows[i].Cells["CountSuitLoop"].Value.ToString());
                decimal dec_unloop_value = Utils.GetDecimal(this.dgvCountSuitList.Rows[i].Cells["CountSuitUnLoop"].Value.ToString());
                if (gid != "")
                {
                    if (dec_loop_value > 0 || dec_unloop_value > 0)
                    {
                        count_suit_deduct_info += gid + ":" + dec_loop_value + ":" + dec_unloop_value + "|";
                    }

                }

            }

            //折扣套餐信息收集
            string discount_suit_deduct_info = "";
            // Same packing for discount suits. The rows come from the same grid columns that
            // BindSuitInfo and the project handler fill, in the same order.
            for (int i = 0; i < this.dgvDiscountSuitList.Rows.Count; i++)
            {
                string gid = this.dgvDiscountSuitList.Rows[i].Cells["DiscountSuitID"].Value.ToString();
                decimal dec_loop_value = Utils.GetDecimal(this.dgvDiscountSuitList.Rows[i].Cells["DiscountSuitLoop"].Value.ToString());
                decimal dec_unloop_value = Utils.GetDecimal(this.dgvDiscountSuitList.Rows[i].Cells["DiscountSuitUnLoop"].Value.ToString());
                if (gid != "")
                {
                    if (dec_loop_value > 0 || dec_unloop_value > 0)
                    {
                        discount_suit_deduct_info += gid + ":" + dec_loop_value + ":" + dec_unloop_value + "|";
                    }

                }

            }


            // Insert path. Each "apply to all" placeholder (empty GID) is expanded into concrete
            // records. For example, placeholder project with placeholder process, over 3 projects
            // and 2 processes, gives 6 records. Every record shares the same rates and suit
            // strings.
            if (this.GBL_GID == "")
            {
                ArrayList arr_list = new ArrayList();

                ProjectInfo pti = (ProjectInfo)this.cboProject.SelectedItem;
                //存储的完整性保证
                if (pti.GID == "")
                {
                    for (int i = 0; i < this.cboProject.Items.Count; i++)
                    {
                        if (((ProjectInfo)this.cboProject.Items[i]).GID != "")
                        {
                            ProjectProcessInfo ppi = (ProjectProcessInfo)this.cboProcess.SelectedItem;
                            if (ppi.GID == "")
                            {
                                for (int n = 0; n < this.cboProcess.Items.Count; n++)
                                {
                                    if (((ProjectProcessInfo)this.cboProcess.Items[n]).GID != "")
                                    {
                                        ProjectDeductInfo tid = new ProjectDeductInfo();
                                        tid.StaffGradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                                        tid.ProjectTypeID = ((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID;
                                        tid.ProjectID = ((ProjectInfo)this.cboProject.Items[i]).GID;
                                        tid.ProcessID = ((ProjectProcessInfo)this.cboProcess.Items[n]).GID;
                                        tid.MemberLoop = Utils.GetDecimal(this.txtMemberLoop.Text);
                                        tid.MemberUnLoop = Utils.GetDecimal(this.txtMemberUnLoop.Text);
                                        tid.UnMemberLoop = Utils.GetDecimal(this.txtUnMemberLoop.Text);
                                        tid.UnMemberUnLoop = Utils.GetDecimal(this.txtUnMemberUnLoop.Text);
                                        
                                        tid.IsReduceCost = this.chkIsReduceCost.Checked ? 1 : 0;
                                        tid.CountSuitDeduct = count_suit_deduct_info;
                                        tid.DiscountSuitDeduct = discount_suit_deduct_info;
                                       
                                        arr_list.Add(tid);
                                    }
                                }
                            }
                            else
                            {
                                ProjectDeductInfo tid = new ProjectDeductInfo();
                                tid.StaffGradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                                tid.ProjectTypeID = ((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID;
                                tid.ProjectID = ((ProjectInfo)this.cboProject.Items[i]).GID;
                                tid.ProcessID = ((ProjectProcessInfo)this.cboProcess.SelectedItem).GID;
                                tid.MemberLoop = Utils.GetDecimal(this.txtMemberLoop.Text);
                                tid.MemberUnLoop = Utils.GetDecimal(this.txtMemberUnLoop.Text);
                                tid.UnMemberLoop = Utils.GetDecimal(this.txtUnMemberLoop.Text);
                                tid.UnMemberUnLoop = Utils.GetDecimal(this.txtUnMemberUnLoop.Text);
                                tid.IsReduceCost = this.chkIsReduceCost.Checked ? 1 : 0;
                                tid.CountSuitDeduct = count_suit_deduct_info;
                                tid.DiscountSuitDeduct = discount_suit_deduct_info;

                                arr_list.Add(tid);
                            }
                        }
                    }
                }
                else
                {
                    // A specific project was chosen, so only the process choice can fan out: one
                    // record per real process, or a single record if a real process was picked.
                    ProjectProcessInfo ppi = (ProjectProcessInfo)this.cboProcess.SelectedItem;
                    if (ppi.GID == "")
                    {
                        for (int n = 0; n < this.cboProcess.Items.Count; n++)
                        {
                            if (((ProjectProcessInfo)this.cboProcess.Items[n]).GID != "")
                            {
                                ProjectDeductInfo tid = new ProjectDeductInfo();
                                tid.StaffGradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                                tid.ProjectTypeID = ((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID;
                                tid.ProjectID = pti.GID;
                                tid.ProcessID = ((ProjectProcessInfo)this.cboProcess.Items[n]).GID;
                                tid.MemberLoop = Utils.GetDecimal(this.txtMemberLoop.Text);
                                tid.MemberUnLoop = Utils.GetDecimal(this.txtMemberUnLoop.Text);
                                tid.UnMemberLoop = Utils.GetDecimal(this.txtUnMemberLoop.Text);
                                tid.UnMemberUnLoop = Utils.GetDecimal(this.txtUnMemberUnLoop.Text);
                                tid.IsReduceCost = this.chkIsReduceCost.Checked ? 1 : 0;
                                tid.CountSuitDeduct = count_suit_deduct_info;
                                tid.DiscountSuitDeduct = discount_suit_deduct_info;

                                arr_list.Add(tid);
                            }
                        }
                    }
                    else
                    {
                        ProjectDeductInfo tid = new ProjectDeductInfo();
                        tid.StaffGradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                        tid.ProjectTypeID = ((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID;
                        tid.ProjectID = pti.GID;
                        tid.ProcessID = ((ProjectProcessInfo)this.cboProcess.SelectedItem).GID;
                        tid.MemberLoop = Utils.GetDecimal(this.txtMemberLoop.Text);
                        tid.MemberUnLoop = Utils.GetDecimal(this.txtMemberUnLoop.Text);
                        tid.UnMemberLoop = Utils.GetDecimal(this.txtUnMemberLoop.Text);
                        tid.UnMemberUnLoop = Utils.GetDecimal(this.txtUnMemberUnLoop.Text);
                        tid.IsReduceCost = this.chkIsReduceCost.Checked ? 1 : 0;
                        tid.CountSuitDeduct = count_suit_deduct_info;
                        tid.DiscountSuitDeduct = discount_suit_deduct_info;

                        arr_list.Add(tid);
                    }


                }

                // All records are built before the transaction starts, so an invalid cast or
                // missing selection aborts before any database write.
                ProjectDeductInfo[] tdi_arr = (ProjectDeductInfo[])arr_list.ToArray(typeof(ProjectDeductInfo));

                ProjectDeduct tdapp = new ProjectDeduct();
                DataProcess.BaseProcess.StartTrans();
                try
                {
                    for (int i = 0; i < tdi_arr.Length; i++)
                    {
                        // A record is inserted only when no setting exists yet for the same staff
                        // grade, project and process. Existing combinations are silently skipped,
                        // not overwritten, and each new record gets a fresh Utils.GID.
                        if (tdapp.IsExist(tdi_arr[i].StaffGradeID, tdi_arr[i].ProjectID, tdi_arr[i].ProcessID) == false)
                        {
                            tdi_arr[i].GID = Utils.GID;
                            tdapp.Add(tdi_arr[i]);
                        }

                    }

                    DataProcess.BaseProcess.CommitTrans();
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;

                }
                catch
                {
                    DataProcess.BaseProcess.RollBackTrans();
                    DataProcess.BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Edit path: rebuilds the whole record under the existing GBL_GID and saves it
                // through one Update call. The key combos were locked in Load, so the key fields
                // are the ones the record was opened with.
                ProjectDeductInfo tid = new ProjectDeductInfo();
                tid.GID = this.GBL_GID;
                tid.StaffGradeID = ((StaffGradeInfo)this.cboStaffGrade.SelectedItem).GID;
                tid.ProjectTypeID = ((ProjectTypeInfo)this.cboProjectType.SelectedItem).GID;
                tid.ProjectID = ((ProjectInfo)this.cboProject.SelectedItem).GID;
                tid.ProcessID = ((ProjectProcessInfo)this.cboProcess.SelectedItem).GID;
                tid.MemberLoop = Utils.GetDecimal(this.txtMemberLoop.Text);
                tid.MemberUnLoop = Utils.GetDecimal(this.txtMemberUnLoop.Text);
                tid.UnMemberLoop = Utils.GetDecimal(this.txtUnMemberLoop.Text);
                tid.UnMemberUnLoop = Utils.GetDecimal(this.txtUnMemberUnLoop.Text);
                tid.IsReduceCost = this.chkIsReduceCost.Checked ? 1 : 0;
                tid.CountSuitDeduct = count_suit_deduct_info;
                tid.DiscountSuitDeduct = discount_suit_deduct_info;
                ProjectDeduct tdapp = new ProjectDeduct();
                // A false result from Update is reported as a failure and closes the dialog with
                // Cancel; no transaction is used for this single write.
                if (tdapp.Update(tid))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DataProcess.BaseProcess.Msg("保存失败，发生系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }

            }
        }


    }
}
