/*
 * Edits one discount-suit record in a dialog. The constructor copies a DiscountSuitInfo into the
 * controls, Load fills the lookup combos, and btnSave_Click reads the controls back into a new
 * DiscountSuitInfo, then adds or updates it. Several fields are kept as delimited strings: months
 * as ":n:" tokens or "all", sales deducts as "gradeID:rate|" pairs, and projects and products as
 * "id|" tokens or "all". BindDiscountSuit parses exactly what btnSave_Click builds, so the two
 * formats must change together. GBL_GID carries the record's GID from binding to saving. Each of
 * the three grids has an add path (button or Enter) guarded by a duplicate check, and Delete
 * removes the current row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlLibs.DataGridViewEx;
using Entity;
using FuncUtility;
using DataProcess;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 折扣套餐设置界面类
    /// </summary>
    public partial class FrmDiscountSuitOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// 当前正在被编辑的单元格控件文本栏
        /// </summary>
        private DataGridViewTextBoxEditingControl CellEditStaffGrade;
        
        /// <summary>
        /// 初始化折扣套餐设置界面类
        /// </summary>
        /// <param name="dsi">折扣套餐实体类</param>
        public FrmDiscountSuitOP(DiscountSuitInfo dsi)
        {
            // InitializeComponent must run first because BindDiscountSuit writes into the controls
            // it creates; with a null dsi the designer defaults stay, e.g. expiry 365 days and the
            // scoring and enabled boxes ticked.
            InitializeComponent();
            BindDiscountSuit(dsi);
        }

        /// <summary>
        /// 窗口装载时的初始界面设置
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void FrmDiscountSuitOP_Load(object sender, EventArgs e)
        {
            // The combos are filled at Load, after the constructor has already added any stored
            // rows to the grids, so these calls only touch the combo data and never the grid
            // contents.
            BindSmartData();
            BindStaffGrade();
        }

        #region 界面初始化控制

        /// <summary>
        /// 绑定相应折扣套餐的数据
        /// </summary>
        /// <param name="dsi">折扣套餐实体类</param>
        private void BindDiscountSuit(DiscountSuitInfo dsi)
        {
            // A null dsi means a new suit: nothing is bound, GBL_GID is not assigned here, and the
            // save path later compares it with "" to choose between Add and Update.
            if (dsi != null)
            {
                // Keeping the record's GID here is what later sends btnSave_Click down the Update
                // branch instead of Add.
                GBL_GID = dsi.GID;

                txtSuitName.Text = dsi.SuitName;
                txtPinYin.Text = dsi.PinYin;
                txtSuitFee.Text = dsi.SuitFee.ToString();
                txtDiscount.Text = dsi.Discount.ToString();
                txtExpireLength.Text = dsi.ExpireLength.ToString();

                // "all" means no month restriction; any other value is read as a list of ":n:"
                // month tokens.
                if (dsi.TimeLimit == "all")
                {
                    chkUseTimeLimit.Checked = false;
                    pnlTimeLimit.Enabled = false;
                }
                else
                {
                    chkUseTimeLimit.Checked = true;
                    pnlTimeLimit.Enabled = true;
                    // Each month is wrapped in colons on both sides so a search for ":1:" cannot
                    // match inside ":11:" or ":12:"; e.g. ":1::12:" ticks January and December but
                    // not February or November.
                    if (dsi.TimeLimit.IndexOf(":1:") > -1)
                    {
                        chkMonth1.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":2:") > -1)
                    {
                        chkMonth2.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":3:") > -1)
                    {
                        chkMonth3.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":4:") > -1)
                    {
                        chkMonth4.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":5:") > -1)
                    {
                        chkMonth5.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":6:") > -1)
                    {
                        chkMonth6.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":7:") > -1)
                    {
                        chkMonth7.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":8:") > -1)
                    {
                        chkMonth8.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":9:") > -1)
                    {
                        chkMonth9.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":10:") > -1)
                    {
                        chkMonth10.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":11:") > -1)
                    {
                        chkMonth11.Checked = true;
                    }
                    if (dsi.TimeLimit.IndexOf(":12:") > -1)
                    {
                        chkMonth12.Checked = true;
                    }
                }

                // The full grade list is fetched once and passed to GetGradeName for every entry,
                // so the names come from one lookup rather than one per grade.
                StaffGradeInfo[] GradeList = new StaffGrade().GetList();
                // DeductProperty has the form "gradeID:rate|" repeated, as btnSave_Click builds
                // it; the trailing '|' yields an empty last element that the Trim test skips, e.g.
                // "A:0.05|B:0.1|" gives two rows.
                string[] DeductPropertyList = dsi.DeductProperty.Split(new char[] { '|' });
                for (int i = 0; i < DeductPropertyList.Length; i++)
                {
                    if (DeductPropertyList[i].Trim() != "")
                    {
                        string[] DeductItemList = DeductPropertyList[i].Split(new char[] { ':' });
                        // Entries without exactly one ':' separator are dropped without any
                        // message.
                        if (DeductItemList.Length == 2)
                        {
                            // Values fill the columns in order: the hidden StaffGradeID, the
                            // looked-up grade name, then the rate text exactly as stored.
                            dgvDeductList.Rows.Add(DeductItemList[0], StaffGrade.GetGradeName(GradeList, DeductItemList[0]), DeductItemList[1]);
                        }
                    }
                }

                // "all" only ticks the select-all box; its CheckedChanged handler then clears and
                // disables the project grid, its combo and its add button.
                if (dsi.ProjectProperty == "all")
                {
                    chkIsSelectAllProject.Checked = true;
                }
                else
                {
                    // Same pattern as the deducts: one full project list fetched with an empty
                    // string argument, then the name, pinyin and code looked up in it for each '|'
                    // token.
                    ProjectInfo[] ProjectList = new Project().GetList("");
                    string[] ProjectPropertyList = dsi.ProjectProperty.Split(new char[] { '|' }); 
                    for (int i = 0; i < ProjectPropertyList.Length; i++)
                    {
                        if (ProjectPropertyList[i].Trim() != "")
                        {
                            dgvProjectList.Rows.Add(
                                ProjectPropertyList[i],
                                Project.GetProjectName(ProjectList, ProjectPropertyList[i]),
                                Project.GetProjectPinYin(ProjectList, ProjectPropertyList[i]),
                                Project.GetProjectCode(ProjectList, ProjectPropertyList[i]));
                        }
                    }
                }

                // Products follow the same "all" or '|'-terminated ID list format as projects,
                // with the same one-fetch lookup.
                if (dsi.ProductProperty == "all")
                {
                    chkIsSelectAllProduct.Checked = true;
                }
                else
                {
                    ProductInfo[] ProductList = new Product().GetList("");
                    string[] ProductPropertyList = dsi.ProductProperty.Split(new char[] { '|' }); 
                    for (int i = 0; i < ProductPropertyList.Length; i++)
                    {
                        if (ProductPropertyList[i].Trim() != "")
                        {
                            dgvProductList.Rows.Add(
                                ProductPropertyList[i],
                                Product.GetProductName(ProductList, ProductPropertyList[i]),
                                Product.GetProductPinYin(ProductList, ProductPropertyList[i]),
                                Product.GetProductCode(ProductList, ProductPropertyList[i]));
                        }
                    }
                }

                // Flags are stored as integers; only the value 1 ticks a box, and any other value
                // clears it.
                if (dsi.IsCanScore == 1)
                {
                    chkIsCanScore.Checked = true;
                }
                else
                {
                    chkIsCanScore.Checked = false;
                }

                if (dsi.IsEnabled == 1)
                {
                    chkIsEnabled.Checked = true;
                }
                else
                {
                    chkIsEnabled.Checked = false;
                }

                if (dsi.IsUseMemberDeduct == 1)
                {
                    chkIsUseMemberDeduct.Checked = true;
                }
                else
                {
                    chkIsUseMemberDeduct.Checked = false;
                }
             }
        }

        /// <summary>
        /// 绑定智能简拼数据
        /// </summary>
        private void BindSmartData()
        {
            // Both add combos get their smart-search tables; ViewColumn changes from the
            // designer's 0 to 1, and columns 0 and 5 are hidden from the dropdown.
            Project ProjectCodeBLL = new Project();
            DataTable ProjectCodeTable = ProjectCodeBLL.GetSmartDataTable();
            cboProjectCode.Data = ProjectCodeTable;
            cboProjectCode.ViewColumn = 1;
            cboProjectCode.Columns[0].Display = false;
            cboProjectCode.Columns[5].Display = false;
            btnAddProject.Tag = null;

            Product ProductCodeBLL = new Product();
            DataTable ProductCodeTable = ProductCodeBLL.GetSmartDataTable();
            cboProductCode.Data = ProductCodeTable;
            cboProductCode.ViewColumn = 1;
            cboProductCode.Columns[0].Display = false;
            cboProductCode.Columns[5].Display = false;
            btnAddProduct.Tag = null;
        }

        /// <summary>
        /// 绑定员工等级数据
        /// </summary>
        private void BindStaffGrade()
        {
            // A null or empty grade list leaves cboStaffGrade with no items, so btnAddDeduct_Click
            // finds no selection and quietly does nothing.
            StaffGrade SGBLL = new StaffGrade();
            StaffGradeInfo[] SGInfoList = SGBLL.GetList();
            if (SGInfoList != null && SGInfoList.Length > 0)
            {
                BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", SGInfoList, null, SGInfoList[0]);
            }
        }

        /// <summary>
        /// 使用时间限制选择框值改变事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void chkUseTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            // The twelve month boxes sit inside pnlTimeLimit, so disabling the panel disables them
            // all at once; their ticks are kept, and save ignores them while this box is clear.
            if (chkUseTimeLimit.Checked)
            {
                pnlTimeLimit.Enabled = true;
            }
            else
            {
                pnlTimeLimit.Enabled = false;
            }
        }

        /// <summary>
        /// 添加售卡提成明细项功能
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void btnAddDeduct_Click(object sender, EventArgs e)
        {
            // With no grade selected the click does nothing and shows no message.
            if (cboStaffGrade.SelectedItem != null)
            {
                // The cast holds because BindStaffGrade filled the combo with StaffGradeInfo
                // objects.
                StaffGradeInfo sgi = (StaffGradeInfo)cboStaffGrade.SelectedItem;
                // Each staff grade may appear at most once in the deduct list.
                if (IsExistGrade(sgi.GID)) //该员工等级的提成比率在列表中已存在
                {
                    cboStaffGrade.Focus();
                    BaseProcess.Msg("相应员工等级的提成比例已经存在");
                    return;
                }
                // A rate of zero or less is rejected; negative values hit the same branch even
                // though the message only mentions zero.
                decimal Rate = Utils.GetDecimal(txtDeductScale.Text);
                if (Rate <= 0)
                {
                    txtDeductScale.Focus();
                    BaseProcess.Msg("提成比例不能等于零！");
                    return;
                }

                //添加到列表上
                dgvDeductList.Rows.Add(sgi.GID, sgi.GradeName, Rate);
            }
        }

        /// <summary>
        /// 判断相应员工等级的提成比例是否已经存在于列表中
        /// </summary>
        /// <param name="GradeID"></param>
        /// <returns></returns>
        private bool IsExistGrade(string GradeID)
        {
            // Scans every row and compares the hidden StaffGradeID cell as a string; it keeps
            // going after a match, but the result stays true.
            bool Result = false;
            for (int i = 0; i < dgvDeductList.Rows.Count; i++)
            {
                if (dgvDeductList.Rows[i].Cells["StaffGradeID"].Value.ToString() == GradeID)
                {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// 网格列表项正在编辑事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void dgvDeductList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //保存在dataGridView中的单元格控件
            CellEditStaffGrade = (DataGridViewTextBoxEditingControl)e.Control;
            //选中内容
            CellEditStaffGrade.SelectAll();
            //添加事件
            this.CellEditStaffGrade.KeyPress += new KeyPressEventHandler(CellEditStaffGrade_KeyPress);
        }

        /// <summary>
        /// 列表中文本框控件的键盘按下事件(限制只能输入数字)
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        public void CellEditStaffGrade_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 (codes 48 to 57), '.' (46) and backspace (8) get past this
            // test; any other key is swallowed by setting Handled.
            if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57 )  //数字
                || Convert.ToInt32(e.KeyChar) == 46     //小数点
                || Convert.ToInt32(e.KeyChar) == 8 )        //退格键
            {
                DataGridViewTextBoxEditingControl tbox = sender as DataGridViewTextBoxEditingControl;
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    // A '.' typed into an empty cell is refused, so the value cannot start with a
                    // decimal point.
                    if (tbox.Text.Length <= 0)
                    {
                        //小数点不能在第一位
                        e.Handled = true;
                    }
                    else
                    {
                        float f;
                        bool BeforeDian; //限制小数点只能输入一次
                        bool AfterDian; //限制小数点只能在数字后面
                        // Whether '.' is allowed is decided by parsing the text before and after
                        // appending it. "12" and "12." both parse, so the point is accepted. "1.5"
                        // parses but "1.5." does not, so a second point is refused. If the current
                        // text already fails to parse, the point is let through.
                        BeforeDian = float.TryParse(tbox.Text, out f);
                        AfterDian = float.TryParse(tbox.Text + e.KeyChar.ToString(), out f);
                        if (!AfterDian)
                        {
                            if (BeforeDian)
                            {
                                //表明已经输入过小数点一次了，再次输入为无效字符
                                e.Handled = true;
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
                else
                {
                    // Digits and backspace are always accepted, at any position.
                    e.Handled = false;
                }
            }
            else
            {
                // Letters, signs and every other character are rejected here.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void cboStaffGrade_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grade combo runs the same add logic as the button; the null sender and
            // args are harmless because btnAddDeduct_Click never reads them.
            if (e.KeyCode == Keys.Enter) //按下回车键
            {
                btnAddDeduct_Click(null, null);
            }
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void txtDeductScale_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the rate box also adds the deduct, so a grade and rate can be entered
            // without using the mouse.
            if (e.KeyCode == Keys.Enter) //按下回车键
            {
                btnAddDeduct_Click(null, null);
            }
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void dgvDeductList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes only the current row; the designer turns MultiSelect off, so there is
            // one selected row at most.
            if (e.KeyCode == Keys.Delete) //按下删除键
            {
                if (dgvDeductList.CurrentRow != null)
                {
                    dgvDeductList.Rows.RemoveAt(dgvDeductList.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// 添加项目功能
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void btnAddProject_Click(object sender, EventArgs e)
        {
            // The combo text is treated as a pinyin abbreviation and resolved with
            // GetItemByPinYin; a match is recognised by a non-empty ProjectName on the returned
            // ProjectInfo.
            string Pingyin = Utils.SafeString(cboProjectCode.Text);
            Project PBLL = new Project();
            ProjectInfo pi = PBLL.GetItemByPinYin(Pingyin);
            if (pi.ProjectName != null && pi.ProjectName != "")
            {
                //清空输入
                cboProjectCode.Text = "";

                // The input is cleared before the duplicate check, so a rejected duplicate also
                // empties the combo.
                if (IsExistProject(pi.GID)) //该项目已经存在于项目列表中
                {
                    cboProjectCode.Focus();
                    BaseProcess.Msg("相应项目已经存在于列表中");
                    return;
                }

                //添加到列表上
                dgvProjectList.Rows.Add(pi.GID, pi.ProjectName, pi.PinYin, pi.ProjectCode);

                // Focus goes back to the combo so the next code can be typed and added with Enter
                // straight away.
                cboProjectCode.Focus();
            }
            else //没有找项目
            {
                // When no project matches, the typed text stays in the combo for correction.
                BaseProcess.Msg("没有找到相应项目");
            }
        }

        /// <summary>
        /// 判断相应项目是否已经存在于项目列表中
        /// </summary>
        /// <param name="ProjectID"></param>
        /// <returns></returns>
        private bool IsExistProject(string ProjectID)
        {
            // A linear string comparison on the hidden ProjectID column, the same approach
            // IsExistGrade uses.
            bool Result = false;
            for (int i = 0; i < dgvProjectList.Rows.Count; i++)
            {
                if (dgvProjectList.Rows[i].Cells["ProjectID"].Value.ToString() == ProjectID)
                {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void cboProjectCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the project combo triggers the same lookup and add as the button.
            if (e.KeyCode == Keys.Enter) //按下回车键
            {
                btnAddProject_Click(null, null);
            }
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void dgvProjectList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on the project grid removes its current row, if there is one.
            if (e.KeyCode == Keys.Delete) //按下删除键
            {
                if (dgvProjectList.CurrentRow != null)
                {
                    dgvProjectList.Rows.RemoveAt(dgvProjectList.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// 添加产品功能
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // Same lookup-by-pinyin flow as projects, with a non-empty ProductName marking a
            // match.
            string Pingyin = Utils.SafeString(cboProductCode.Text);
            Product PBLL = new Product();
            ProductInfo pi = PBLL.GetItemByPinYin(Pingyin);
            if (pi.ProductName != null && pi.ProductName != "")
            {
                //清空输入
                cboProductCode.Text = "";

                if (IsExistProduct(pi.GID)) //该产品已经存在于产品列表中
                {
                    cboProductCode.Focus();
                    BaseProcess.Msg("相应产品已经存在于列表中");
                    return;
                }

                //添加到列表上
                dgvProductList.Rows.Add(pi.GID, pi.ProductName, pi.PinYin, pi.ProductCode);

                cboProductCode.Focus();
            }
            else //没有找产品
            {
                BaseProcess.Msg("没有找到相应产品");
            }
        }

        /// <summary>
        /// 判断相应产品是否已经存在于产品列表中
        /// </summary>
        /// <param name="ProductID"></param>
        /// <returns></returns>
        private bool IsExistProduct(string ProductID)
        {
            // Compares every row's hidden ProductID as a string; true if any row matches.
            bool Result = false;
            for (int i = 0; i < dgvProductList.Rows.Count; i++)
            {
                if (dgvProductList.Rows[i].Cells["ProductID"].Value.ToString() == ProductID)
                {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void cboProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the product combo triggers the product add.
            if (e.KeyCode == Keys.Enter) //按下回车键
            {
                btnAddProduct_Click(null, null);
            }
        }

        /// <summary>
        /// 控制操作手键
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void dgvProductList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on the product grid removes its current row, if there is one.
            if (e.KeyCode == Keys.Delete) //按下删除键
            {
                if (dgvProductList.CurrentRow != null)
                {
                    dgvProductList.Rows.RemoveAt(dgvProductList.CurrentRow.Index);
                }
            }
        }

        /// <summary>
        /// 退出按钮功能
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form, and Cancel tells the caller
            // nothing was saved.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion 界面初始化控制

        #region 界面杂项功能控制

        /// <summary>
        /// 选择所有项目控制
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void chkIsSelectAllProject_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking select-all discards every listed project. Clearing it again does not restore
            // them, so the list starts empty. This also fires when BindDiscountSuit reads "all".
            if (chkIsSelectAllProject.Checked)
            {
                dgvProjectList.Rows.Clear();
                dgvProjectList.Enabled = false;
                cboProjectCode.Enabled = false;
                btnAddProject.Enabled = false;
            }
            else
            {
                dgvProjectList.Enabled = true;
                cboProjectCode.Enabled = true;
                btnAddProject.Enabled = true;
            }
        }

        /// <summary>
        /// 选择所有产品控制
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void chkIsSelectAllProduct_CheckedChanged(object sender, EventArgs e)
        {
            // Same for products: ticking select-all clears the rows, and clearing it re-enables an
            // empty list.
            if (chkIsSelectAllProduct.Checked)
            {
                dgvProductList.Rows.Clear();
                dgvProductList.Enabled = false;
                cboProductCode.Enabled = false;
                btnAddProduct.Enabled = false;
            }
            else
            {
                dgvProductList.Enabled = true;
                cboProductCode.Enabled = true;
                btnAddProduct.Enabled = true;
            }
        }

        /// <summary>
        /// 套餐名称控制事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void txtSuitName_TextChanged(object sender, EventArgs e)
        {
            // The pinyin box is disabled in the designer and is rebuilt from the name on every
            // change, so it always follows the current suit name.
            txtPinYin.Text = DataProcess.Pinyin.Convert(txtSuitName.Text, 10, 1);
        }

        #endregion 界面杂项功能控制

        #region 功能性控制

        /// <summary>
        /// 保存折扣套餐设置功能
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">传入参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A fresh entity is built from the controls on each save, so any field not assigned
            // below keeps the entity's default value.
            DiscountSuitInfo dsi = new DiscountSuitInfo();

            dsi.SuitName = Utils.SafeString(txtSuitName.Text);
            dsi.PinYin = Utils.SafeString(txtPinYin.Text);
            dsi.SuitFee = Utils.GetDecimal(txtSuitFee.Text);
            dsi.Discount = Utils.GetDecimal(txtDiscount.Text);
            // Only SuitFee is validated later; Discount and ExpireLength are saved as parsed.
            dsi.ExpireLength = Utils.GetInt(txtExpireLength.Text);

            if (chkUseTimeLimit.Checked) //使用时间限制
            {
                // Months are appended in order 1 to 12, in the same ":n:" form BindDiscountSuit
                // searches for; e.g. March plus October gives ":3::10:".
                dsi.TimeLimit = "";
                if (chkMonth1.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":1:";
                }
                if (chkMonth2.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":2:";
                }
                if (chkMonth3.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":3:";
                }
                if (chkMonth4.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":4:";
                }
                if (chkMonth5.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":5:";
                }
                if (chkMonth6.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":6:";
                }
                if (chkMonth7.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":7:";
                }
                if (chkMonth8.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":8:";
                }
                if (chkMonth9.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":9:";
                }
                if (chkMonth10.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":10:";
                }
                if (chkMonth11.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":11:";
                }
                if (chkMonth12.Checked)
                {
                    dsi.TimeLimit = dsi.TimeLimit + ":12:";
                }

                // A time limit with no months ticked stops the save before anything is written.
                if (dsi.TimeLimit == "")
                {
                    BaseProcess.Msg("您选择了“指定可使用月份”，但没有指定任何一个月份，请确认！");
                    return;
                }
            }
            else //不使用时间限制
            {
                // "all" is the value BindDiscountSuit checks to leave the time limit off.
                dsi.TimeLimit = "all";
            }

            if (chkIsCanScore.Checked)
            {
                dsi.IsCanScore = 1;
            }
            else
            {
                dsi.IsCanScore = 0;
            }

            if (chkIsEnabled.Checked)
            {
                dsi.IsEnabled = 1;
            }
            else
            {
                dsi.IsEnabled = 0;
            }

            if (chkIsUseMemberDeduct.Checked)
            {
                dsi.IsUseMemberDeduct = 1;
            }
            else
            {
                dsi.IsUseMemberDeduct = 0;
            }

            // Built as "gradeID:rate|" per row, trailing '|' included; the rate is the cell value
            // as text, so an edited cell keeps what the user typed, and an empty grid gives "".
            dsi.DeductProperty = "";
            for (int i = 0; i < dgvDeductList.Rows.Count; i++)
            {
                dsi.DeductProperty = dsi.DeductProperty + dgvDeductList.Rows[i].Cells["StaffGradeID"].Value.ToString() +
                    ":" + dgvDeductList.Rows[i].Cells["DeductScale"].Value.ToString() + "|";
            }

            // Reset to "", then either "all" or a '|'-terminated ID list, e.g. two projects give
            // "id1|id2|".
            dsi.ProjectProperty = "";
            if (chkIsSelectAllProject.Checked)
            {
                dsi.ProjectProperty = "all"; 
            }
            else
            {
                for (int i = 0; i < dgvProjectList.Rows.Count; i++)
                {
                    dsi.ProjectProperty = dsi.ProjectProperty + dgvProjectList.Rows[i].Cells["ProjectID"].Value.ToString() + "|";
                }
            }

            dsi.ProductProperty = "";
            if (chkIsSelectAllProduct.Checked)
            {
                dsi.ProductProperty = "all";
            }
            else
            {
                for (int i = 0; i < dgvProductList.Rows.Count; i++)
                {
                    dsi.ProductProperty = dsi.ProductProperty + dgvProductList.Rows[i].Cells["ProductID"].Value.ToString() + "|";
                }
            }

            // This runs after both strings are built, so "all" on either side passes; only two
            // empty grids with neither select-all ticked stop the save.
            if (dsi.ProductProperty == "" && dsi.ProjectProperty == "")
            {
                BaseProcess.Msg("受影响项目列表和产品列表均为空，请填写！");
                return;
            }
            // The checks run in the order lists, then name, then fee; the first failure shows its
            // message and returns with the dialog still open.
            if (dsi.SuitName == "")
            {
                txtSuitName.Focus();
                BaseProcess.Msg("请填写套餐名称");
                return;
            }
            // A fee of zero or less is treated as missing.
            if (dsi.SuitFee <= 0)
            {
                txtSuitFee.Focus();
                BaseProcess.Msg("请填写套餐金额");
                return;
            }

            //保存数据
            DiscountSuit DSBLL = new DiscountSuit();
            // An empty GBL_GID means a new record, which gets a fresh GID from Utils.GID;
            // otherwise the bound record is updated under its existing GID.
            if (GBL_GID == "") //添加新记录
            {
                dsi.GID = Utils.GID;
                // Success sets OK so the caller knows a record was written; failure sets Cancel,
                // so the form closes in both cases.
                if (DSBLL.Add(dsi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else //修改记录
            {
                // The update reuses the GID captured in BindDiscountSuit, so it targets the same
                // record that was loaded.
                dsi.GID = GBL_GID;
                if (DSBLL.Update(dsi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        #endregion 功能性控制
    }
}
