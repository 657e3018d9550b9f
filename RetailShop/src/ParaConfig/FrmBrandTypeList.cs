/*
 * Lists the types in a read-only, single-row grid and lets the user add, edit or delete one.
 * Adding and editing open a modal FrmBrandTypeOP dialog, and deleting calls BrandType directly.
 * BindBrandTypeList reloads the grid when the dialog returns OK or a delete succeeds.
 */
using System;
using System.Windows.Forms;

using ControlLibs;
using Entity;
using DataProcess;

namespace RetailShop.ParaConfig
{
    public partial class FrmBrandTypeList : BaseForm
    {
        public FrmBrandTypeList()
        {
            InitializeComponent();
        }

        private void FrmBrandTypeList_Load(object sender, EventArgs e)
        {
            BindBrandTypeList();
        }

        /// <summary>
        /// Fetches every BrandTypeInfo, wraps the array in a DataSet and fills the grid with GID
        /// and TypeName columns. GID is the row key that the button handlers read back.
        /// </summary>
        private void BindBrandTypeList()
        {
            BrandType objType = new BrandType();
            BrandTypeInfo[] objDicList = objType.GetList();

            System.Data.DataSet objDs = BaseProcess.GetDataSet(objDicList);

            //设置GridView中的结构，一列对应的数据库字段，第二列对齐的标题，第三列是列的宽度
            string[] parameters = { "GID:GID:80", "TypeName:类型名称:260" };
            BaseProcess.FillDataGridView(dgvBrandTypeList, "GID", parameters, objDs);
        }

        private void btnTypeModify_Click(object sender, EventArgs e)
        {
            // The selected GID is re-read from storage. A null or empty TypeName means the type
            // was removed after the grid was filled, so the user is told and the grid is reloaded
            // instead of opening the editor.
            string id = BaseProcess.FindKeyValueFormGridSingle(dgvBrandTypeList).ToString();
            BrandType objDic = new BrandType();
            BrandTypeInfo objDicInfo = objDic.GetItem(id);
            if (objDicInfo.TypeName != null && objDicInfo.TypeName != "")
            {
                FrmBrandTypeOP objFrm = new FrmBrandTypeOP(objDicInfo);
                if (objFrm.ShowDialog(this) == DialogResult.OK)
                {
                    BindBrandTypeList();
                }
            }
            else
            {
                BaseProcess.Msg("类型已经不存在");
                BindBrandTypeList();
            }
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            FrmBrandTypeOP objFrm = new FrmBrandTypeOP();
            if (objFrm.ShowDialog(this) == DialogResult.OK)
            {
                BindBrandTypeList();
            }
        }

        private void btnTypeDelete_Click(object sender, EventArgs e)
        {
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                string id = BaseProcess.FindKeyValueFormGridSingle(dgvBrandTypeList).ToString();
                BrandType objDicType = new BrandType();
                // Deletion is refused while anything still belongs to this type. This check runs
                // only after the user has confirmed.
                if(objDicType.IsHasChild(id))
                {
                    BaseProcess.Msg("当前类型下有手牌，不能删除！");
                    return;
                }

                if (objDicType.Delete(id))
                {
                    BindBrandTypeList();
                }
                else
                {
                    BaseProcess.Msg("删除数据发生故障，操作失败！");
                }
            }
        }
    }
}
