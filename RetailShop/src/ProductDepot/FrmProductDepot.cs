/*
 * Lists warehouse records in a read-only grid and lets the user add, edit or delete them.
 * BindDepot loads every record from DataProcess.ProductDepot, converts the array to a DataSet and
 * fills the grid keyed on GID. The edit and delete handlers read the selected row's GID back from
 * that grid and reload the record by it. The edit and add handlers refresh the grid only when
 * their FrmProductDepotOP dialog returns OK. Deletion is refused while the warehouse still holds
 * products.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ControlLibs;
using ControlLibs.DataGridViewEx;

using Entity;
using DataProcess;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductDepot : BaseForm
    {
        public FrmProductDepot()
        {
            InitializeComponent();
        }

        private void FrmProductDepot_Load(object sender, EventArgs e)
        {
            BindDepot();
        }

        private void BindDepot()
        {
            DataProcess.ProductDepot opProductDepot = new DataProcess.ProductDepot();
            ProductDepotInfo[] objPDList = opProductDepot.GetList();
            DataSet ds = BaseProcess.GetDataSet(objPDList);

            // Each entry holds a DataSet column name, header text and a number, separated by
            // colons; GID must be listed because it is the key column named below.
            string[] dgvcols = new string[] 
                {
                    "GID:GID:100", 
                    "DepotName:仓库名称:80", 
                    "ChargeMan:负责人:70",
                    "ContactTel:联系电话:100",
                    "DepotAddress:仓库地址:120",
                    "Remark:备注说明:120",
                    "IsDefaultName:默认:60"
                };

            BaseProcess.FillDataGridView(dgvDepotList, 
                "GID", //主键，不可少！
                dgvcols, 
                ds);
        }

        private void btnDepotAdd_Click(object sender, EventArgs e)
        {
            FrmProductDepotOP frmOp = new FrmProductDepotOP();
            if (frmOp.ShowDialog(this) == DialogResult.OK)
            {
                BindDepot();
            }
        }

        private void btnModifyDepot_Click(object sender, EventArgs e)
        {
            //验证选择
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvDepotList);
            // An empty key means no row was picked, so the handler returns without opening the
            // dialog.
            if (gid == "") 
                return;

            //读取对象
            DataProcess.ProductDepot opPDepot = new DataProcess.ProductDepot();
            ProductDepotInfo objPDepot = opPDepot.GetItem(gid);
            // A record with a null or empty DepotName is treated as not found.
            if (objPDepot.DepotName == null || objPDepot.DepotName == "")
            {
                BaseProcess.Msg("仓库不存在！");
                return;
            }

            FrmProductDepotOP frmOp = new FrmProductDepotOP(objPDepot);
            if (frmOp.ShowDialog(this) == DialogResult.OK)
            {
                BindDepot();
            }
        }

        private void btnDeleteDepot_Click(object sender, EventArgs e)
        {
            //验证选择
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvDepotList);
            if (gid == "") 
            {
                BaseProcess.Msg("test");
                return;
            }
            //载入仓库对象
            DataProcess.ProductDepot opPDepot = new DataProcess.ProductDepot();
            ProductDepotInfo objPDepot = opPDepot.GetItem(gid);
            if (objPDepot.DepotName == null || objPDepot.DepotName == "")
            {
                BaseProcess.Msg("仓库不存在！");
                return;
            }

            //可以删除
            if (!opPDepot.IsHasProduct(gid))
            {
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    if (opPDepot.Delete(gid))
                    {
                        BaseProcess.Msg("删除成功");
                    }
                    else
                    {
                        BaseProcess.Msg("发生系统错误，删除失败！");
                    }
                    // The grid reloads after any confirmed attempt, whether Delete succeeded or
                    // failed.
                    BindDepot();
                }
            }
            else
            {
                BaseProcess.Msg("当前仓库有库存。不能删除！");
            }
            
        }

        private void btnExitSet_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
