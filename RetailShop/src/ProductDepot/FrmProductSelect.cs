/*
 * A modal picker that lets the user search depot products, pick lines through a confirm dialog,
 * and hand the chosen lines back as an array. The product grid is refilled from
 * Product.DepotSearch when the form loads and on every change to the search box. Double-click or
 * the add button opens FrmProductSelectConfirm for the current row and appends its result to the
 * selected grid. That grid is the only store of picks until confirm, which reads each row back by
 * column name into ProductTransferItemInfo objects, stores them in result and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using System.Collections;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductSelect : BaseForm
    {
        /// <summary>
        /// The three flags are kept for later use: IsHasBalance and StoreLimitID go to the depot
        /// search, and IsCheck sets the starting quantity and is passed on to each confirm dialog.
        /// </summary>
        public FrmProductSelect(bool _IsHasBalance, string _StoreLimitID, bool _IsCheck)
        {
            InitializeComponent();

            IsHasBalance = _IsHasBalance;
            StoreLimitID = _StoreLimitID;

            IsCheck = _IsCheck;
        }

        private void FrmProductSelect_Load(object sender, EventArgs e)
        {
            BindProduct();
        }

        /// <summary>
        /// Null until btnConfirm_Click runs, so callers should read it only after ShowDialog
        /// returns OK; confirming with no rows gives an empty array.
        /// </summary>
        public ProductTransferItemInfo[] Result
        {
            get { return result; }
        }

        /// <summary>
        /// Columns are given as "field:header:width" and the grid is keyed on GID. The click
        /// handlers read cells by these field names (GID, ProductCode, ProductName, UnitName,
        /// ProductColor, ProductSpec, CostPrice, DepotBalance), so renaming a field here breaks
        /// them.
        /// </summary>
        private void BindProduct()
        {
            string strSearchKey = Utils.SafeString(txtSearchKey.Text);
            Product product = new Product();
            ProductInfo[] infos = product.DepotSearch(strSearchKey, IsHasBalance, StoreLimitID);
            DataSet dataSet = DataProcess.BaseProcess.GetDataSet(infos);
            DataProcess.BaseProcess.FillDataGridView(dgvProductList, "GID", new string[8] { "GID:GID:80", "ProductCode:条码:60", "ProductName:产品名称:75", "UnitName:单位:40", "ProductSpec:规格:40", "ProductColor:颜色:40", "CostPrice:参考进价:70", "DepotBalance:库存:50" }, dataSet);
        }

        /// <summary>
        /// The search runs again on every keystroke, not only on a finished entry.
        /// </summary>
        private void txtSearchKey_TextChanged(object sender, EventArgs e)
        {
            BindProduct();
        }

        private void dgvProductList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
            // CurrentRow is null when the search returned no rows, and then nothing happens.
            if (dgvProductList.CurrentRow != null)
            {
                // Quantity starts at 1. When IsCheck is set, the whole balance is proposed
                // instead, e.g. a balance of 12.5 opens the dialog with 12.5.
                decimal TransferQty = 1;
                if (IsCheck)
                {

                    TransferQty = Utils.GetDecimal(dgvProductList.CurrentRow.Cells["DepotBalance"].Value.ToString());
                }
                // Cost price is passed as the unit price. The row index is -1 here, while the
                // modify path passes a real index and checks RowIndex > -1.
                FrmProductSelectConfirm frmConfirm = new FrmProductSelectConfirm(dgvProductList.CurrentRow.Cells["GID"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductCode"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductName"].Value.ToString(), dgvProductList.CurrentRow.Cells["UnitName"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductColor"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductSpec"].Value.ToString(), Utils.GetDecimal(dgvProductList.CurrentRow.Cells["CostPrice"].Value.ToString()), TransferQty, Utils.GetDecimal(dgvProductList.CurrentRow.Cells["DepotBalance"].Value.ToString()), 0, -1, IsCheck);
                if (frmConfirm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo pti = frmConfirm.Result;

                    // Values are added by position, so their order must match the column order set
                    // on dgvSelectedList. Picking the same product twice adds two separate rows;
                    // nothing is merged.
                    dgvSelectedList.Rows.Add(pti.ProductID,pti.DepotBalance, pti.ProductCode, pti.ProductName, pti.UnitName, pti.ProductColor, pti.ProductSpec, pti.UnitPrice, pti.TransferAmt, pti.TotalPrice);
                }
            }
        }

        /// <summary>
        /// Same flow as the double-click handler, so a change to one should be made to both.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            if (dgvProductList.CurrentRow != null)
            {
                decimal TransferQty = 1;
                if (IsCheck)
                {

                    TransferQty = Utils.GetDecimal(dgvProductList.CurrentRow.Cells["DepotBalance"].Value.ToString());
                }
                FrmProductSelectConfirm frmConfirm = new FrmProductSelectConfirm(dgvProductList.CurrentRow.Cells["GID"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductCode"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductName"].Value.ToString(), dgvProductList.CurrentRow.Cells["UnitName"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductColor"].Value.ToString(), dgvProductList.CurrentRow.Cells["ProductSpec"].Value.ToString(), Utils.GetDecimal(dgvProductList.CurrentRow.Cells["CostPrice"].Value.ToString()), TransferQty, Utils.GetDecimal(dgvProductList.CurrentRow.Cells["DepotBalance"].Value.ToString()), 0, -1, IsCheck);
                if (frmConfirm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo pti = frmConfirm.Result;

                    dgvSelectedList.Rows.Add(pti.ProductID,pti.DepotBalance, pti.ProductCode, pti.ProductName, pti.UnitName, pti.ProductColor, pti.ProductSpec, pti.UnitPrice, pti.TransferAmt, pti.TotalPrice);
                }
            }            
        }

        private void btnModifySelected_Click(object sender, EventArgs e)
        {
            if (dgvSelectedList.CurrentRow != null)
            {
                
                    // The dialog is rebuilt from the selected row's own cells with its current
                    // price and amount, and the row's index is passed in place of -1.
                    FrmProductSelectConfirm frmConfirm = new FrmProductSelectConfirm(dgvSelectedList.CurrentRow.Cells["ProductID"].Value.ToString(), dgvSelectedList.CurrentRow.Cells["ProductCode"].Value.ToString(), dgvSelectedList.CurrentRow.Cells["vProductName"].Value.ToString(), dgvSelectedList.CurrentRow.Cells["UnitName"].Value.ToString(), dgvSelectedList.CurrentRow.Cells["vProductColor"].Value.ToString(), dgvSelectedList.CurrentRow.Cells["vProductSpec"].Value.ToString(), Utils.GetDecimal(dgvSelectedList.CurrentRow.Cells["UnitPrice"].Value.ToString()), Utils.GetDecimal(dgvSelectedList.CurrentRow.Cells["TransferAmt"].Value.ToString()), Utils.GetDecimal(dgvSelectedList.CurrentRow.Cells["DepotBalance"].Value.ToString()), 0, dgvSelectedList.CurrentRow.Index, IsCheck);
                    if (frmConfirm.ShowDialog(this) == DialogResult.OK)
                    {
                        ProductTransferItemInfo pti = frmConfirm.Result;
                        // Only price, amount and total are written back; the identity and balance
                        // columns keep their values.
                        if (frmConfirm.RowIndex > -1)
                        {
                            dgvSelectedList.CurrentRow.Cells["UnitPrice"].Value = pti.UnitPrice;
                            dgvSelectedList.CurrentRow.Cells["TransferAmt"].Value = pti.TransferAmt;
                            dgvSelectedList.CurrentRow.Cells["TotalPrice"].Value = pti.TotalPrice;
                        }
                    }
                
            }
        }

        private void dgvSelectedList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null sender and args are passed because btnModifySelected_Click uses neither.
            btnModifySelected_Click(null, null);
        }

        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (dgvSelectedList.CurrentRow != null)
            {
                if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
                {
                    // A row is removed only if the user accepts the prompt.
                    dgvSelectedList.Rows.RemoveAt(dgvSelectedList.CurrentRow.Index);
                }
            }
        }

        

        private bool IsHasBalance;
        private bool IsCheck;
        private ProductTransferItemInfo[] result; 
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ArrayList AL = new ArrayList();
            // AllowUserToAddRows is false, so every counted row was added by the handlers and no
            // blank new-row is read.
            for (int i = 0; i < dgvSelectedList.Rows.Count; i++)
            {
                ProductTransferItemInfo pti = new ProductTransferItemInfo();
                pti.ProductID = dgvSelectedList.Rows[i].Cells["ProductID"].Value.ToString();
                pti.DepotBalance = Utils.GetDecimal(dgvSelectedList.Rows[i].Cells["DepotBalance"].Value.ToString());
                pti.ProductCode = dgvSelectedList.Rows[i].Cells["ProductCode"].Value.ToString();
                pti.ProductName = dgvSelectedList.Rows[i].Cells["vProductName"].Value.ToString();
                pti.UnitName = dgvSelectedList.Rows[i].Cells["UnitName"].Value.ToString();
                pti.ProductColor = dgvSelectedList.Rows[i].Cells["vProductColor"].Value.ToString();
                pti.ProductSpec = dgvSelectedList.Rows[i].Cells["vProductSpec"].Value.ToString();
                // Each of the three values is rounded to 4 places on its own, so the total is not
                // recomputed from amount times price.
                pti.TransferAmt = Utils.RoundDecimal(Utils.GetDecimal(dgvSelectedList.Rows[i].Cells["TransferAmt"].Value.ToString()), 4);
                pti.UnitPrice = Utils.RoundDecimal(Utils.GetDecimal(dgvSelectedList.Rows[i].Cells["UnitPrice"].Value.ToString()), 4);
                pti.TotalPrice = Utils.RoundDecimal(Utils.GetDecimal(dgvSelectedList.Rows[i].Cells["TotalPrice"].Value.ToString()), 4);
                AL.Add(pti);
            }
            result = (ProductTransferItemInfo[])AL.ToArray(typeof(ProductTransferItemInfo));
            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Passed unchanged to DepotSearch; the constructor overwrites this empty default.
        /// </summary>
        private string StoreLimitID = "";
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // result is left untouched, so Result stays null if confirm never ran.
            DialogResult = DialogResult.Cancel;
        }
    }
}
