/*
 * Lists the member-grade discount entries of one project and lets the user add, edit or delete
 * them. The ProjectInfo passed to the constructor sets the window title, supplies the GID that
 * BindData filters by, and is handed to both FrmProjectDiscountOP dialogs. After any add, edit or
 * delete, BindData reloads the grid whatever the outcome.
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
    /// 列表窗口 
    /// </summary>
    public partial class FrmProjectDiscountList : BaseForm
    {
        /// <summary>
        /// Set once in the constructor and read by the title, every query and both dialogs, so it
        /// must not be null.
        /// </summary>
        private ProjectInfo pi;
        public FrmProjectDiscountList(ProjectInfo Pi)
            : base()
        {
            InitializeComponent();
            pi = Pi;
            this.Text = string.Format("【{0}】的单项打折", pi.ProjectName);
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProjectDiscountList_Load(object sender, EventArgs e)
        {
            BindData();

            // Unless IsFlagShip equals 1, all three edit buttons are disabled and the list becomes
            // view-only, although the grid is still filled first.
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                btnDiscountAdd.Enabled = false;
                btnDiscountModify.Enabled = false;
                btnDiscountDelete.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定折扣列表数据
        /// </summary>
        private void BindData()
        {
            ProjectDiscount pd = new ProjectDiscount();
            // Fetches only the discounts that belong to this project's GID.
            ProjectDiscountInfo[] list = pd.GetList(pi.GID);
            DataSet ds = BaseProcess.GetDataSet(list);

            // Columns follow field:header:width, so GID is 80 wide, GradeName 146 and Scale 120.
            string[] columns = new string[] { 
                "GID:GID:80",
                "GradeName:会员等级:146",
                "Scale:折扣率:120"
            };
            dgvDiscountList.FillDataGridView("GID", columns, ds);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDiscountAdd_Click(object sender, EventArgs e)
        {
            FrmProjectDiscountOP frmOP = new FrmProjectDiscountOP(pi);
            // The dialog result is ignored, so the grid reloads even after a cancel.
            frmOP.ShowDialog(this);
            BindData();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDiscountModify_Click(object sender, EventArgs e)
        {
            string key = dgvDiscountList.FindKeyValueFormGridSingle().ToString();
            // With an empty key the method stops here, asks the user to pick an entry and does not
            // reload.
            if (key == null || key == "")
            {
                BaseProcess.Msg("您还没有选择条目");
                return;
            }

            ProjectDiscount pd = new ProjectDiscount();
            ProjectDiscountInfo pdi = pd.GetItem(key);
            // A null or empty GradeName means the entry has been removed, and the reload below
            // drops the stale row.
            if (pdi.GradeName == null || pdi.GradeName == "")
            {
                BaseProcess.Msg("数据已经不存在！");
            }
            else
            {
                FrmProjectDiscountOP frmOP = new FrmProjectDiscountOP(pi,pdi);
                frmOP.ShowDialog(this);
            }
            BindData();
        }

        /// <summary>
        /// 删除折扣条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDiscountDelete_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the selection check, so the user may confirm and then be
            // told nothing was selected.
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string key = dgvDiscountList.FindKeyValueFormGridSingle().ToString();
                if (key == null || key == "")
                {
                    BaseProcess.Msg("您还没有选择条目");
                    return;
                }

                //开始删除
                ProjectDiscount pd = new ProjectDiscount();
                if (!pd.Delete(key))
                {
                    BaseProcess.Msg("删除失败！发生系统故障！");
                }
                // Reloads whether or not Delete succeeded.
                BindData();
            }

        }
    }
}
