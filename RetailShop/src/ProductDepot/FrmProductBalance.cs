/*
 * Lists current stock per depot and product. On load it fills the depot picker and runs a first
 * search. Each search passes the picked depot's GID and the search key to ProductBalance.Search
 * and binds the rows, including cost and sales columns, to the grid. Export writes that grid to an
 * Excel file the user names, so it saves whatever the last search showed rather than querying
 * again.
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
    /// 库存查询：各仓库各商品的当前库存
    /// </summary>
    public partial class FrmProductBalance : BaseForm
    {
        public FrmProductBalance()
        {
            InitializeComponent();
        }

        private void FrmProductBalance_Load(object sender, EventArgs e)
        {
            DataProcess.ProductDepot bll = new DataProcess.ProductDepot();
            ProductDepotInfo[] list = bll.GetList();
            // The entry labelled 所有仓库 carries an empty GID, which becomes depotID when it is
            // picked.
            ProductDepotInfo all = new ProductDepotInfo();
            all.GID = "";
            all.DepotName = "所有仓库";
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", list, all, all);
            // This call comes after FillComboBox so that cboDepot.SelectedItem is set when the
            // search casts it.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string depotID = ((ProductDepotInfo)cboDepot.SelectedItem).GID;
            ProductBalance bll = new ProductBalance();
            // The key matches product name, code or pinyin.
            ProductBalanceInfo[] list = bll.Search(depotID, Utils.SafeString(txtSearchKey.Text));
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] columns = new string[] {
                "GID:GID:80",
                "DepotName:仓库:80",
                "ProductCode:条码:100",
                "ProductName:商品名称:120",
                "UnitName:单位:50",
                "Balance:库存:70",
                "AvgCostPrice:平均进价:70",
                "LastCostPrice:最后进价:70",
                "StoreCostValue:库存成本:80",
                "SaleCount:销售数量:70"
            };
            BaseProcess.FillDataGridView(dgvBalanceList, "GID", columns, ds, "DepotName,UnitName");
        }

        private void txtSearchKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reruns the search with the current depot and key, exactly as the button
                // does.
                btnSearch_Click(null, null);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // If the save dialog is cancelled, nothing is written. Otherwise the bool from
            // CreateExcelFileFromDataGrideView decides which message is shown.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvBalanceList, "库存查询", sfdFile.FileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
    }
}
