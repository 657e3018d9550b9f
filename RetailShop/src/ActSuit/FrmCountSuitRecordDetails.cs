/*
 * Shows one member's count-based package record and optionally lets the user pick a project from
 * it. The constructor copies fields from a MemberCountSuitInfo into the labels and fills the grid
 * by parsing the package's ProjectProperty string. In consume-select mode, double-clicking a row
 * checks the remaining counts; if they allow it, the handler stores the row's project ID and
 * closes the form with OK, and the caller can then read SelectedProjectID and SelectedSuitType.
 */
using System;
using System.Windows.Forms;

using DataProcess;
using FuncUtility;
using ControlLibs;

namespace RetailShop.ActSuit
{
    public partial class FrmCountSuitRecordDetails : BaseForm
    {
        #region 界面初始化相关函数
        /// <summary>
        /// All loading happens here; the Load handler is empty. _IsConsumeSelectMode decides
        /// whether double-clicking a row can return a selection.
        /// </summary>
        public FrmCountSuitRecordDetails(Entity.MemberCountSuitInfo _mcsi, bool _IsConsumeSelectMode)
        {
            InitializeComponent();

            lblSuitTypeName.Text = _mcsi.SuitTypeName;
            lblBillCode.Text = _mcsi.BillCode;
            lblSuitName.Text = _mcsi.SuitName;
            // Formats the fee as currency ("C") with the form's GBL_NFI number format.
            lblSuitFee.Text = _mcsi.SuitFee.ToString("C", GBL_NFI);
            lblMemberName.Text = _mcsi.MemberName;
            lblTotalCount.Text = _mcsi.TotalCount.ToString();
            lblCardNumber.Text = _mcsi.CardNumber;
            lblBalanceCount.Text = _mcsi.BalanceCount.ToString();
            lblExpiredTime.Text = _mcsi.ExpiredTime.ToString();

            TotalCount = _mcsi.TotalCount;
            // BalanceCount is kept so the double-click handler can refuse a selection once the
            // package has no counts left.
            BalanceCount = _mcsi.BalanceCount;
            this.IsConsumeSelectMode = _IsConsumeSelectMode;
            if (this.IsConsumeSelectMode)
            {
                // Changes the group caption to tell the user to double-click a row.
                grbList.Text = "项目列表[请双击选择项目]";
            }
            this.SuitType = _mcsi.SuitType;
            // Only the header text changes here. The third segment of each entry fills the
            // ProjectCount column either way.
            if (_mcsi.SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
            {
                dgvProjectList.Columns["ProjectCount"].HeaderText = "剩余次数";
            }
            else
            {
                dgvProjectList.Columns["ProjectCount"].HeaderText = "已用次数";
            }

            // The full project list is used only to look up a display name for each project ID
            // below.
            Entity.ProjectInfo[] arrProjectInfo = (new Project()).GetList("");

            // ProjectProperty is a '|'-separated list of "id:fee:count" entries. For example,
            // "P01:30:5|P02:20:0|" yields two rows, and the empty piece after the trailing '|' is
            // skipped.
            string[] ProjectInfoArray = _mcsi.ProjectProperty.Split('|');

            for (int i = 0; i < ProjectInfoArray.Length; i++)
            {
                if (ProjectInfoArray[i].Trim() != "")
                {
                    string[] ProjectItemArray = ProjectInfoArray[i].Split(':');
                    // Entries that don't split into exactly three parts, such as "P03:10", add no
                    // row.
                    if (ProjectItemArray.Length == 3)
                    {
                        //按照项目ID、项目名称、项目原始活动金额、项目次数填写每一行记录
                        dgvProjectList.Rows.Add(ProjectItemArray[0], Project.GetProjectName(arrProjectInfo, ProjectItemArray[0]), ProjectItemArray[1], ProjectItemArray[2]);
                    }
                }
            }
        }
        #endregion

        #region 属性定义

        /// <summary>
        /// 是否为消费选择模式
        /// </summary>
        bool IsConsumeSelectMode;

        /// <summary>
        /// 套餐总计次数
        /// </summary>
        int TotalCount;

        /// <summary>
        /// 套餐剩余次数
        /// </summary>
        int BalanceCount;

        /// <summary>
        /// 套餐计次类型
        /// </summary>
        int SuitType;

        /// <summary>
        /// 保存当前选择的项目的ID
        /// </summary>
        string SelectProjectID = "";

        /// <summary>
        /// 获取当前用户选择的项目的ID
        /// </summary>
        public string SelectedProjectID
        {
            get
            {
                return SelectProjectID;
            }            
        }

        /// <summary>
        /// 获取当前套餐的计次类型
        /// </summary>
        public int SelectedSuitType
        {
            get
            {
                // Returns the stored SuitType plus one, so a stored 0 is reported as 1. The field
                // itself is unchanged.
                return this.SuitType + 1;
            }
        }

        #endregion

        #region 窗体加载时的相关事件
        /// <summary>
        /// 窗体加载时的相关事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCountSuitRecordDetails_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 相关控件事件处理
        /// <summary>
        /// 关闭按钮点击时处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 在项目列表控件中双击时的事件处理，双击当前项目，则可以直接返回。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvProjectList_DoubleClick(object sender, EventArgs e)
        {
            // Outside consume-select mode a double-click does nothing.
            if (IsConsumeSelectMode)//消费选择模式判断
            {
                // Requires a current row whose hidden ProjectID cell holds a value.
                if (dgvProjectList != null && dgvProjectList.CurrentRow != null && dgvProjectList.CurrentRow.Cells["ProjectID"].Value != null)
                {
                    //如果用户包卡没有可以次数，则直接返回。
                    if (BalanceCount <= 0)
                    {
                        DataProcess.BaseProcess.Msg("套餐当前套餐已经没有可用次数！");
                        // Closes with Cancel, so SelectProjectID keeps its initial empty value.
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // Only this type checks the row's own count. Any other type accepts any row
                    // once the package balance is above zero.
                    if (SuitType == (int)ControlLibs.BaseInputType.SuitType.项目计次)
                    {
                        //如果是限次类型的话
                        int PrjCount = Utils.GetInt(dgvProjectList.CurrentRow.Cells["ProjectCount"].Value.ToString());
                        // No DialogResult is set here, so the dialog stays open and the user can
                        // choose another row.
                        if (PrjCount <= 0)
                        {
                            DataProcess.BaseProcess.Msg("当前项目没有可用次数！");
                        }
                        else
                        {
                            SelectProjectID = dgvProjectList.CurrentRow.Cells["ProjectID"].Value.ToString();
                            // The ID is stored before DialogResult is set, because setting OK
                            // closes a modally shown form.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        SelectProjectID = dgvProjectList.CurrentRow.Cells["ProjectID"].Value.ToString();
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }
        #endregion
    }
}
