/*
 * Lists product types in a read-only, single-row-select grid keyed by GID, and lets the user add,
 * edit or delete them. Add and edit open FrmProductTypeOP, delete calls ProductType directly, and
 * each successful change reloads the whole grid through BindProductTypeList, which the Load event
 * also calls to fill it the first time.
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
    /// 商品类型列表 
    /// </summary>
    public partial class FrmProductTypeList : BaseForm
    {
        public FrmProductTypeList()
            : base()
        {
            InitializeComponent();
        }

        private void FrmProductTypeList_Load(object sender, EventArgs e)
        {
            BindProductTypeList();
        }

        /// <summary>
        /// Rebuilds the grid from scratch by fetching every ProductTypeInfo, converting the array
        /// to a DataSet and filling the grid with GID as the row key.
        /// </summary>
        private void BindProductTypeList()
        {
            ProductType pt = new ProductType();
            ProductTypeInfo[] ptiAry = pt.GetList();
            DataSet ds = BaseProcess.GetDataSet(ptiAry);

            // Each entry reads field:header:width, so GID is 80 wide and TypeName 260 wide.
            string[] columns = new string[] { 
                "GID:GID:80",
                "TypeName:类型名称:260"
            };
            //绑定GridView
            dgvProductTypeList.FillDataGridView("GID", columns, ds);
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            FrmProductTypeOP frmop = new FrmProductTypeOP();
            // The grid reloads only when the dialog returns OK, so a cancel leaves it untouched.
            if (frmop.ShowDialog(this) == DialogResult.OK)
            {
                BindProductTypeList();
            }
        }

        private void btnTypeModify_Click(object sender, EventArgs e)
        {
            string key = dgvProductTypeList.FindKeyValueFormGridSingle().ToString();
            ProductType pt = new ProductType();
            ProductTypeInfo pti = pt.GetItem(key);
            // A null or empty TypeName means the type no longer exists, so the user is told and
            // the grid is refreshed to drop the stale row.
            if (pti.TypeName != null && pti.TypeName != "")
            {
                FrmProductTypeOP frmop = new FrmProductTypeOP(pti);
                if (frmop.ShowDialog(this) == DialogResult.OK)
                {
                    BindProductTypeList();
                }
            }
            else
            {
                BaseProcess.Msg("类型已经不存在");
                BindProductTypeList();
            }            
        }

        private void btnTypeDelete_Click(object sender, EventArgs e)
        {
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string key = dgvProductTypeList.FindKeyValueFormGridSingle().ToString();
                ProductType pt = new ProductType();
                // A type that still has products is refused before Delete runs, and the grid is
                // not reloaded.
                if (pt.IsHasChild(key))
                {
                    BaseProcess.Msg("当前类型下有产品，不能删除！");
                    return;
                }
                if (pt.Delete(key))
                {
                    BindProductTypeList();
                }
                else
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
            }
        }
    }
}
