/*
 * Lets the user pick one product and a quantity. The list comes from Product.DepotSearch, using
 * the search key plus the stock flag and depot given to the constructor, and is rebuilt on load
 * and on every change of the key. Confirming, by button or double-click, needs a current row and a
 * positive quantity. It then stores the row's ProductCode and the quantity and closes with OK,
 * after which callers read ResultCode and SelectedAmt.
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
    /// 选择拆分/捆绑的源商品及数量
    /// </summary>
    public partial class FrmSelectHasBalanceProduct : BaseForm
    {
        private bool IsHasBalance;
        private string DepotID;
        private string resultCode = "";
        /// <summary>
        /// Both results keep these starting values unless btnConfirm_Click passes both checks, so
        /// after Cancel the caller sees an empty code and zero.
        /// </summary>
        private decimal selectedAmt = 0;

        /// <summary>
        /// _IsHasBalance limits the list to products with stock in _DepotID, as in
        /// Product.DepotSearch; the shown stock is that depot's.
        /// </summary>
        public FrmSelectHasBalanceProduct(bool _IsHasBalance, string _DepotID)
        {
            InitializeComponent();
            IsHasBalance = _IsHasBalance;
            DepotID = _DepotID;
        }

        /// <summary>
        /// Code of the chosen product; empty until OK.
        /// </summary>
        public string ResultCode
        {
            get { return resultCode; }
        }

        /// <summary>
        /// Quantity entered for the chosen product.
        /// </summary>
        public decimal SelectedAmt
        {
            get { return selectedAmt; }
        }

        private void FrmSelectHasBalanceProduct_Load(object sender, EventArgs e)
        {
            BindProduct();
        }

        private void BindProduct()
        {
            Product product = new Product();
            ProductInfo[] infos = product.DepotSearch(Utils.SafeString(txtSearchKey.Text), IsHasBalance, DepotID);
            DataSet ds = BaseProcess.GetDataSet(infos);
            BaseProcess.FillDataGridView(dgvProductList, "GID", new string[] { "GID:GID:80", "ProductCode:条码:80", "ProductName:产品名称:100", "UnitName:单位:40", "ProductSpec:规格:50", "ProductColor:颜色:50", "DepotBalance:库存:50" }, ds);
        }

        private void txtSearchKey_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new DepotSearch, so the grid follows the whole current key.
            BindProduct();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (dgvProductList.CurrentRow == null)
            {
                BaseProcess.Msg("请选择商品");
                return;
            }
            decimal amt = Utils.GetDecimal(txtAmt.Text);
            // Zero or negative amounts are rejected. The box starts at 1; entering 3 gives
            // selectedAmt 3.
            if (amt <= 0)
            {
                BaseProcess.Msg("请填写数量");
                txtAmt.Focus();
                return;
            }
            // The code is read from the ProductCode column that BindProduct binds. Code and
            // quantity are assigned together, so neither is ever set alone.
            resultCode = dgvProductList.CurrentRow.Cells["ProductCode"].Value.ToString();
            selectedAmt = amt;
            this.DialogResult = DialogResult.OK;
        }

        private void dgvProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so double-clicking it is ignored; other double-clicks go
            // through the same checks as the button.
            if (e.RowIndex >= 0)
            {
                btnConfirm_Click(null, null);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
