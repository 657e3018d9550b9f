/*
 * Shows the stock alert list. On load it fills the depot picker and runs a first search. Each
 * later search passes the picked depot's GID and the search key to GetAlertProduct, then binds the
 * rows to the grid and shows a count line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 库存警报：库存不高于警戒数量的商品
    /// </summary>
    public partial class FrmBalanceAlert : BaseForm
    {
        public FrmBalanceAlert()
        {
            InitializeComponent();
        }

        private void FrmBalanceAlert_Load(object sender, EventArgs e)
        {
            DataProcess.ProductDepot bll = new DataProcess.ProductDepot();
            ProductDepotInfo[] list = bll.GetList();
            // The extra entry labelled 所有仓库 has an empty GID, so picking it sends an empty
            // depotID.
            ProductDepotInfo all = new ProductDepotInfo();
            all.GID = "";
            all.DepotName = "所有仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", list, all, all);
            // This call must follow FillComboBox, because the search reads cboDepot.SelectedItem;
            // running it here fills the grid on open.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The cast requires every combo item to be a ProductDepotInfo, which is true of both
            // the loaded depots and the extra entry.
            string depotID = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            ProductBalance bll = new ProductBalance();
            // The same filter as ProductBalance.CountAlertItem, which raised the desktop notice.
            ProductBalanceInfo[] list = bll.GetAlertProduct(depotID, Utils.SafeString(txtSearchKey.Text));
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] columns = new string[] {
                "GID:GID:80",
                "DepotName:仓库:80",
                "ProductCode:条码:100",
                "ProductName:商品名称:120",
                "UnitName:单位:50",
                "Balance:库存:70",
                "AvgCostPrice:平均进价:70"
            };
            BaseProcess.FillDataGridView(dgvBalanceList, "GID", columns, ds);
            // The count is the number of rows returned; for example, 3 rows give 共 3 项商品库存不足.
            lblCount.Text = "共 " + list.Length.ToString() + " 项商品库存不足";
        }

        private void txtSearchKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
