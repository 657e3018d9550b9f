/*
 * Manages the basic reference data on seven tabs: staff, products, member grades, operators,
 * brands, running tags and projects. On load it first removes the tabs the logged-in operator is
 * not granted, then fills every grid from its business class. Most edit and delete handlers follow
 * one pattern. They read the selected row's key through SelectedKey and stop with a message when
 * it is empty. They re-read the record and treat an empty name as a record that no longer exists.
 * Then they open a modal dialog or delete, and rebind the grid afterwards. Some deletes add their
 * own guards: a grade with members, a root or logged-in operator, or a brand with a bill attached.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 基础参数设置：员工、产品、会员等级、操作员、手牌、流水牌、项目。
    /// 选项卡与按钮的名称与权限项（SoftAccount.InitInfo）的模块编号一致，操作员的权限据此生效。
    /// </summary>
    public partial class FrmConfig : BaseForm
    {
        public FrmConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tabs are pruned before binding, but all seven grids are bound either way. Removing a
        /// TabPage only detaches it from the tab control, so the grids on removed tabs are still
        /// filled.
        /// </summary>
        private void FrmConfig_Load(object sender, EventArgs e)
        {
            RemoveForbidTabs();
            BindStaffList();
            BindProductList();
            BindMemberGradeList();
            BindOperatorList();
            BindBrandList();
            BindRunningList();
            BindProjectList();
        }

        /// <summary>
        /// 选项卡的权限项（ParentCode为FrmConfig）未授予当前操作员时，移除该选项卡
        /// </summary>
        private void RemoveForbidTabs()
        {
            // If either permission list is missing, no tab is removed and the operator sees every
            // tab.
            if (GBL_OperatorPowerAll == null || GBL_OperatorPower == null)
            {
                return;
            }
            // The loop walks backwards because removing a page shifts the later indexes down.
            // Walking forwards would skip the page that follows each removed one.
            for (int i = tcConfig.TabPages.Count - 1; i >= 0; i--)
            {
                TabPage tp = tcConfig.TabPages[i];
                // isItem marks whether any permission item governs this tab at all. A tab with no
                // matching item is kept for everyone. have marks whether the operator's granted
                // list contains that item.
                bool isItem = false;
                bool have = false;
                foreach (PowerItemInfo all in GBL_OperatorPowerAll)
                {
                    // A tab matches an item when the item's ModuleCode equals the TabPage's Name
                    // and the item's ParentCode is "FrmConfig". Items under other parents are
                    // ignored, even if their code matches a tab name.
                    if (all.ModuleCode == tp.Name && all.ParentCode == "FrmConfig")
                    {
                        isItem = true;
                        foreach (PowerItemInfo has in GBL_OperatorPower)
                        {
                            // Granted items are matched to the full list by GID. For example, if
                            // tab T has item GID g and g is absent from GBL_OperatorPower, then
                            // isItem is true and have is false, so T is removed.
                            if (has.GID == all.GID)
                            {
                                have = true;
                            }
                        }
                    }
                }
                if (isItem && !have)
                {
                    tcConfig.TabPages.Remove(tp);
                }
            }
        }

        /// <summary>
        /// Appending "" turns a null result into an empty string, so every caller only has to test
        /// for "" to detect that no row is selected.
        /// </summary>
        private string SelectedKey(ControlLibs.DataGridViewEx.DataGridViewEx dgv)
        {
            return BaseProcess.FindKeyValueFormGridSingle(dgv) + "";
        }

        #region 员工设置
        private void BindStaffList()
        {
            Staff bll = new Staff();
            // The staff query passes an empty first argument plus BaseProcess.SoftAccountID. The
            // other lists on this form are queried without the account id.
            StaffInfo[] list = bll.GetList("", BaseProcess.SoftAccountID);
            // Each entry is a property name, a header text and a column width separated by colons.
            // "GID" is also passed to FillDataGridView as the key column name, and SelectedKey
            // reads that value back.
            string[] columns = {
                "GID:GID:80",
                "StaffCode:员工牌号:80",
                "StaffName:员工姓名:100",
                "PinYin:拼音简拼:80",
                "GradeName:员工等级:90",
                "GenderName:性别:50",
                "Telephone:联系电话:100",
                "BirthDay:员工生日:90",
                "JoinTime:入职时间:90",
                "ShopName:所属店:80"
            };
            BaseProcess.FillDataGridView(dgvStaffList, "GID", columns, BaseProcess.GetDataSet(list));
        }

        private void btnStaffAdd_Click(object sender, EventArgs e)
        {
            FrmStaffOP frm = new FrmStaffOP();
            frm.ShowDialog(this);
            // The list is rebound after the dialog closes whatever the user did there, so any save
            // appears without checking a result.
            BindStaffList();
        }

        private void btnStaffModify_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvStaffList);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择员工");
                return;
            }
            // The record is fetched again instead of being taken from the grid. An empty StaffName
            // means the row has vanished since the grid was filled, for example after a delete
            // from another place.
            StaffInfo si = new Staff().GetItem(key);
            if (si.StaffName != null && si.StaffName != "")
            {
                FrmStaffOP frm = new FrmStaffOP(si);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("员工已经不存在");
            }
            // The grid is rebound in both branches, so a staff row that no longer exists
            // disappears from the list.
            BindStaffList();
        }

        private void btnStaffDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvStaffList);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择员工");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                // Delete reports failure through its return value. The grid is refreshed whether
                // or not the delete succeeded.
                if (!new Staff().Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindStaffList();
            }
        }

        private void btnStaffGrade_Click(object sender, EventArgs e)
        {
            FrmStaffGradeList frm = new FrmStaffGradeList();
            frm.ShowDialog(this);
            // Staff grades appear in the GradeName column, so the list is rebound after the grade
            // dialog in case a grade was renamed or removed.
            BindStaffList();
        }

        private void btnStaffMove_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvStaffList);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择员工");
                return;
            }
            // Uses the same existence check as modify before handing the fresh record to the move
            // dialog. The list is rebound afterwards in both branches.
            StaffInfo si = new Staff().GetItem(key);
            if (si.StaffName != null && si.StaffName != "")
            {
                FrmStaffMove frm = new FrmStaffMove(si);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("员工已经不存在");
            }
            BindStaffList();
        }

        private void dgvStaffList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify handler. Passing null sender and args is fine because
            // that handler does not read them.
            btnStaffModify_Click(null, null);
        }
        #endregion

        #region 产品设置
        private void BindProductList()
        {
            Product bll = new Product();
            ProductInfo[] list = bll.GetList("");
            string[] columns = {
                "GID:GID:80",
                "ProductCode:产品编号:90",
                "ProductName:产品名称:140",
                "PinYin:拼音简拼:80",
                "TypeName:产品类型:90",
                "SalePrice:销售价:70",
                "CostPrice:成本价:70",
                "UnitName:单位:50",
                "ProductSpec:规格:60",
                "ScoreScale:积分比例:70",
                "CanSaleName:销售状态:70"
            };
            BaseProcess.FillDataGridView(dgvProduct, "GID", columns, BaseProcess.GetDataSet(list));
        }

        /// <summary>
        /// Modify and discount share this lookup. On a missing selection or a vanished record it
        /// shows the message itself and returns null. For a vanished record it also rebinds the
        /// grid, so callers only need a null check.
        /// </summary>
        private ProductInfo SelectedProduct()
        {
            string key = SelectedKey(dgvProduct);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择产品");
                return null;
            }
            ProductInfo pi = new Product().GetItem(key);
            if (pi.ProductName == null || pi.ProductName == "")
            {
                BaseProcess.Msg("产品已经不存在");
                BindProductList();
                return null;
            }
            return pi;
        }

        private void btnProductAdd_Click(object sender, EventArgs e)
        {
            FrmProductOP frm = new FrmProductOP();
            frm.ShowDialog(this);
            BindProductList();
        }

        private void btnProductModify_Click(object sender, EventArgs e)
        {
            ProductInfo pi = SelectedProduct();
            if (pi != null)
            {
                FrmProductOP frm = new FrmProductOP(pi);
                frm.ShowDialog(this);
                // The rebind sits inside the null check because SelectedProduct has already
                // rebound the grid in the vanished case.
                BindProductList();
            }
        }

        private void btnProductDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvProduct);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择产品");
                return;
            }
            // This delete has no existence or usage check before confirmation. The prompt warns
            // that the product's stock balances are deleted with it.
            if (BaseProcess.Confirm("删除产品将同时删除其库存结余，确认删除吗？"))
            {
                if (!new Product().Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindProductList();
            }
        }

        private void btnProductType_Click(object sender, EventArgs e)
        {
            FrmProductTypeList frm = new FrmProductTypeList();
            frm.ShowDialog(this);
            BindProductList();
        }

        private void btnProductDiscount_Click(object sender, EventArgs e)
        {
            ProductInfo pi = SelectedProduct();
            if (pi != null)
            {
                SellProduct.FrmProductDiscountList frm = new SellProduct.FrmProductDiscountList(pi);
                // No rebind follows, because none of the grid's columns come from the discount
                // list.
                frm.ShowDialog(this);
            }
        }

        private void btnProductScoreScale_Click(object sender, EventArgs e)
        {
            // The score-scale dialog receives no product. The list is rebound because the
            // ScoreScale column may have changed.
            FrmProductScoreScale frm = new FrmProductScoreScale();
            frm.ShowDialog(this);
            BindProductList();
        }

        private void dgvProduct_DoubleClick(object sender, EventArgs e)
        {
            btnProductModify_Click(null, null);
        }
        #endregion

        #region 会员等级
        private void BindMemberGradeList()
        {
            MemberGrade bll = new MemberGrade();
            // GetList takes no filter argument here, unlike the staff, product, brand and project
            // lists.
            MemberGradeInfo[] list = bll.GetList();
            string[] columns = {
                "GID:GID:80",
                "GradeName:等级名称:140",
                "CardFee:卡费:80",
                "ProductDiscount:产品折扣:80",
                "ExpiredDay:有效天数:80"
            };
            BaseProcess.FillDataGridView(dgvMemberGrade, "GID", columns, BaseProcess.GetDataSet(list));
        }

        private void btnMemberGradeAdd_Click(object sender, EventArgs e)
        {
            FrmMemberGradeOP frm = new FrmMemberGradeOP();
            frm.ShowDialog(this);
            BindMemberGradeList();
        }

        private void btnModifyMemberGrade_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvMemberGrade);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择会员等级");
                return;
            }
            MemberGradeInfo mgi = new MemberGrade().GetItem(key);
            if (mgi.GradeName != null && mgi.GradeName != "")
            {
                FrmMemberGradeOP frm = new FrmMemberGradeOP(mgi);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("会员等级已经不存在");
            }
            BindMemberGradeList();
        }

        private void btnDeleteMemberGrade_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvMemberGrade);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择会员等级");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                MemberGrade bll = new MemberGrade();
                // The member count is checked only after the user has confirmed. A grade that
                // still has members (count above zero) is refused, and the early return skips the
                // rebind.
                if (bll.CountMember(key) > 0)
                {
                    BaseProcess.Msg("当前等级下有会员，不能删除！");
                    return;
                }
                if (!bll.Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindMemberGradeList();
            }
        }
        #endregion

        #region 操作员设置
        private void BindOperatorList()
        {
            Operator bll = new Operator();
            // Columns such as IsLockedName and IsRootName are display names held on the record,
            // shown in place of the raw flags.
            OperatorInfo[] list = bll.GetList();
            string[] columns = {
                "GID:GID:80",
                "AccountName:登录账户:100",
                "GroupName:权限组:100",
                "StaffName:绑定员工:100",
                "IsLockedName:状态:60",
                "IsRootName:超级管理员:80",
                "Remark:备注:160"
            };
            BaseProcess.FillDataGridView(dgvOperator, "GID", columns, BaseProcess.GetDataSet(list));
        }

        private void btnOperatorAdd_Click(object sender, EventArgs e)
        {
            FrmOperatorOP frm = new FrmOperatorOP();
            frm.ShowDialog(this);
            BindOperatorList();
        }

        private void btnOperatorModify_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvOperator);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择操作员");
                return;
            }
            // An empty AccountName is taken to mean the operator no longer exists. The list is
            // rebound in both branches.
            OperatorInfo oi = new Operator().GetItem(key);
            if (oi.AccountName != null && oi.AccountName != "")
            {
                FrmOperatorOP frm = new FrmOperatorOP(oi);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("操作员已经不存在");
            }
            BindOperatorList();
        }

        private void btnOperatorDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvOperator);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择操作员");
                return;
            }
            Operator bll = new Operator();
            OperatorInfo oi = bll.GetItem(key);
            // The guards read the freshly fetched record and run before confirmation. An operator
            // whose IsRoot equals the ISROOT_ROOT enum value can never be deleted here.
            if (oi.IsRoot == (int)BaseEnum.FILT_IS_ROOT.ISROOT_ROOT)
            {
                BaseProcess.Msg("不允许删除超级管理员！");
                return;
            }
            // The selected key is compared with the logged-in operator's id string, so operators
            // cannot delete their own account.
            if (key == GBL_OperatorID)
            {
                BaseProcess.Msg("不能删除当前登录的操作员！");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                if (!bll.Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindOperatorList();
            }
        }

        private void btnPowerGroup_Click(object sender, EventArgs e)
        {
            FrmPowerGroupList frm = new FrmPowerGroupList();
            frm.ShowDialog(this);
            // The operator grid shows GroupName, so it is rebound after the power group dialog.
            BindOperatorList();
        }

        private void dgvOperator_DoubleClick(object sender, EventArgs e)
        {
            btnOperatorModify_Click(null, null);
        }
        #endregion

        #region 手牌设置
        private void BindBrandList()
        {
            Brand bll = new Brand();
            BrandInfo[] list = bll.GetList("");
            string[] columns = {
                "GID:GID:80",
                "BrandName:手牌名称:100",
                "BrandCode:手牌编号:100",
                "TypeName:手牌类型:100",
                "GenderName:性别:60"
            };
            BaseProcess.FillDataGridView(dgvBrandList, "GID", columns, BaseProcess.GetDataSet(list));
        }

        private void btnBrandAdd_Click(object sender, EventArgs e)
        {
            FrmBrandOP frm = new FrmBrandOP();
            frm.ShowDialog(this);
            BindBrandList();
        }

        private void btnBrandModify_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvBrandList);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择手牌");
                return;
            }
            BrandInfo bi = new Brand().GetItem(key);
            // An empty BrandName means the brand is gone. The message is shown instead of the
            // dialog, and the list is still rebound.
            if (bi.BrandName != null && bi.BrandName != "")
            {
                FrmBrandOP frm = new FrmBrandOP(bi);
                frm.ShowDialog(this);
            }
            else
            {
                BaseProcess.Msg("手牌已经不存在");
            }
            BindBrandList();
        }

        private void btnBrandDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvBrandList);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择手牌");
                return;
            }
            Brand bll = new Brand();
            BrandInfo bi = bll.GetItem(key);
            // A non-empty BillID marks the brand as in use, and the delete is refused before any
            // confirmation. Records with a null or empty BillID can be deleted.
            if (bi.BillID != null && bi.BillID != "")
            {
                BaseProcess.Msg("手牌正在使用中，不能删除！");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                if (!bll.Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindBrandList();
            }
        }

        private void btnBrandType_Click(object sender, EventArgs e)
        {
            FrmBrandTypeList frm = new FrmBrandTypeList();
            frm.ShowDialog(this);
            // The TypeName column depends on brand types, so the list is rebound after the type
            // dialog.
            BindBrandList();
        }

        private void dgvBrandList_DoubleClick(object sender, EventArgs e)
        {
            btnBrandModify_Click(null, null);
        }
        #endregion

        #region 流水牌设置
        private void BindRunningList()
        {
            Running bll = new Running();
            // Running tags have add, batch add, delete and type handlers but no modify handler and
            // no double-click action.
            RunningInfo[] list = bll.GetList();
            string[] columns = {
                "GID:GID:80",
                "RunningCode:流水牌号:100",
                "StaffName:员工:100",
                "TypeName:流水牌类型:100",
                "StatusName:状态:80"
            };
            BaseProcess.FillDataGridView(dgvRunning, "GID", columns, BaseProcess.GetDataSet(list));
        }

        private void btnRunningAdd_Click(object sender, EventArgs e)
        {
            FrmRunningOP frm = new FrmRunningOP();
            frm.ShowDialog(this);
            BindRunningList();
        }

        private void btnRunningAddBatch_Click(object sender, EventArgs e)
        {
            FrmRunningBatchOP frm = new FrmRunningBatchOP();
            frm.ShowDialog(this);
            // After batch creation the grid is rebound to show every new tag at once.
            BindRunningList();
        }

        private void btnRunningDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvRunning);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择流水牌");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                // Running tags are deleted after confirmation alone, with no status or staff
                // check.
                if (!new Running().Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindRunningList();
            }
        }

        private void btnRunningType_Click(object sender, EventArgs e)
        {
            FrmRunningTypeList frm = new FrmRunningTypeList();
            frm.ShowDialog(this);
            // Rebound because the TypeName column reflects running tag types.
            BindRunningList();
        }
        #endregion

        #region 项目设置
        private void BindProjectList()
        {
            Project bll = new Project();
            ProjectInfo[] list = bll.GetList("");
            string[] columns = {
                "GID:GID:80",
                "ProjectCode:项目编号:90",
                "ProjectName:项目名称:140",
                "PinYin:拼音简拼:80",
                "TypeName:项目类型:90",
                "SalePrice:销售价:70",
                "CostPrice:成本价:70",
                "ScoreScale:积分比例:70"
            };
            BaseProcess.FillDataGridView(dgvProject, "GID", columns, BaseProcess.GetDataSet(list));
        }

        /// <summary>
        /// Mirrors SelectedProduct for projects. It returns null after its own message, and rebinds
        /// first when the record has an empty ProjectName.
        /// </summary>
        private ProjectInfo SelectedProject()
        {
            string key = SelectedKey(dgvProject);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择项目");
                return null;
            }
            ProjectInfo pi = new Project().GetItem(key);
            if (pi.ProjectName == null || pi.ProjectName == "")
            {
                BaseProcess.Msg("项目已经不存在");
                BindProjectList();
                return null;
            }
            return pi;
        }

        private void btnProjecttAdd_Click(object sender, EventArgs e)
        {
            FrmProjectOP frm = new FrmProjectOP();
            frm.ShowDialog(this);
            BindProjectList();
        }

        private void btnProjecttModify_Click(object sender, EventArgs e)
        {
            ProjectInfo pi = SelectedProject();
            if (pi != null)
            {
                FrmProjectOP frm = new FrmProjectOP(pi);
                frm.ShowDialog(this);
                // As with products, the rebind only runs when a record was found, because
                // SelectedProject already rebinds in the vanished case.
                BindProjectList();
            }
        }

        private void btnProjecttDelete_Click(object sender, EventArgs e)
        {
            string key = SelectedKey(dgvProject);
            if (key == "")
            {
                BaseProcess.Msg("您还没有选择项目");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                // Like products, projects are deleted after confirmation without any usage check.
                if (!new Project().Delete(key))
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
                BindProjectList();
            }
        }

        private void btnProjectType_Click(object sender, EventArgs e)
        {
            FrmProjectTypeList frm = new FrmProjectTypeList();
            frm.ShowDialog(this);
            // The TypeName column depends on project types, so the list is rebound after the type
            // dialog.
            BindProjectList();
        }

        private void btnProjectDiscount_Click(object sender, EventArgs e)
        {
            ProjectInfo pi = SelectedProject();
            if (pi != null)
            {
                // The discount dialog receives the whole project record. No rebind is needed,
                // because the grid has no discount column.
                FrmProjectDiscountList frm = new FrmProjectDiscountList(pi);
                frm.ShowDialog(this);
            }
        }

        private void btnProjectProcess_Click(object sender, EventArgs e)
        {
            ProjectInfo pi = SelectedProject();
            if (pi != null)
            {
                // The process list is opened with the selected project's TypeID rather than the
                // project itself. Projects that share a type therefore open the same process list.
                FrmProjectProcessList frm = new FrmProjectProcessList(pi.TypeID);
                frm.ShowDialog(this);
            }
        }

        private void dgvProject_DoubleClick(object sender, EventArgs e)
        {
            // Double-click forwards to the modify handler, which runs the full existence check
            // through SelectedProject.
            btnProjecttModify_Click(null, null);
        }
        #endregion
    }
}
