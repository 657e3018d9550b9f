/*
 * Shows one product's details in a dialog, with its price and quantity filled in from the caller's
 * arguments. On Load it fills the grid with that product's transfer records for the given bill
 * type. On confirm it writes the edited price, quantity and total into the item exposed by Result
 * and closes with OK. In stocktake mode price editing is off and a zero quantity is allowed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.ProductDepot
{
    public partial class FrmProductSelectConfirm : ControlLibs.BaseForm
    {
        /// <summary>
        /// Builds the result item before Load runs. The total here is the plain Price * Amt,
        /// unrounded, until confirm recomputes it.
        /// </summary>
        public FrmProductSelectConfirm(string PID, string ProductCode,string ProductName, 
            string UnitName, string ProductColor, string ProductSpec, decimal Price,decimal Amt,decimal Balance,int BType,int _RowIndex,bool IsCheck)
        {
            InitializeComponent();
            ptii = new ProductTransferItemInfo();
            tRowIndex = _RowIndex;
            ProductID = PID;
            this.BillType = BType;
            lblProductCode.Text = ProductCode;
            lblProductName.Text = ProductName;
            lblUnitName.Text = UnitName;
            lblProductBalance.Text = Balance.ToString() + UnitName;
            txtInPrice.Text = Price.ToString();
            txtAmt.Text = Amt.ToString();
            ptii.ProductID = PID;
            ptii.ProductName = ProductName;
            ptii.UnitName = UnitName;
            ptii.ProductColor = ProductColor;
            ptii.ProductSpec = ProductSpec;
            ptii.UnitPrice = Price;
            ptii.TransferAmt = Amt;
            ptii.TotalPrice = Price * Amt;
            ptii.ProductCode = ProductCode;
            ptii.DepotBalance = Balance;
            IsCheckSelect = IsCheck;
            // Check mode locks the price box and relabels the quantity box, so confirm keeps the
            // constructor price.
            if (IsCheck)
            {
                this.Text = this.Text + "【盘点】";
                txtInPrice.Enabled = false;
                lblCheck.Text = "盘点数：";
            }
        }

        private string ProductID = "";

        private void FrmProductSelectConfirm_Load(object sender, EventArgs e)
        {
            BindLastIn(ProductID, BillType);
        }

        /// <summary>
        /// Holds the constructor's values until confirm overwrites the price, quantity and total.
        /// After Cancel it still holds the initial values.
        /// </summary>
        public ProductTransferItemInfo Result
        {
            get
            {
                return ptii;
            }
        }

        /// <summary>
        /// Returns the _RowIndex passed to the constructor, so the caller can match the result to
        /// its row.
        /// </summary>
        public int RowIndex
        {
            get
            {
                return tRowIndex;
            }
        }

        #region 绑定最新进价
        /// <summary>
        /// 绑定最新进价
        /// </summary>
        private void BindLastIn(string _ProductID,int _BillType)
        {
            ProductTransferItem pti = new ProductTransferItem();
            Entity.ProductTransferItemInfo[] pt = pti.GetList(_ProductID, _BillType);
            // With no records the label shows zero. Otherwise the first returned record's unit
            // price is shown.
            if (pt.Length <= 0)
            {
                lblLastInPrice.Text = "￥0";
            }
            else
            {
                lblLastInPrice.Text = pt[0].UnitPrice.ToString("C", GBL_NFI);
            }
            DataSet ds = DataProcess.BaseProcess.GetDataSet(pt);
            // Each entry packs a field name, a header text and a number, separated by colons. GID
            // is also passed below as the key column.
            string[] _ColumnInfo = new string[] { "GID:GID:80", "InputTime:时间:80", "BillCode:单号:80", "ProductName:产品名称:70", "UnitName:单位:40", "UnitPrice:进价:40", "TransferAmt:数量:40", "TotalPrice:总额:40" };
            DataProcess.BaseProcess.FillDataGridView(this.dgvLastInList, "GID", _ColumnInfo, ds);
        }
        #endregion

        #region 确认
        /// <summary>
        /// 确认
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            decimal _Amt = Utils.GetDecimal(txtAmt.Text);
            // A quantity of zero or less is rejected unless this is a stocktake, where zero is a
            // valid count.
            if (_Amt <= 0 && !IsCheckSelect)
            {
                txtAmt.Focus();
                BaseProcess.Msg("请填写数量");
                return;
            }
            ptii.UnitPrice = Utils.GetDecimal(txtInPrice.Text);
            ptii.TransferAmt = _Amt;
            // Rounds to 4 decimals; for example 0.33333 * 2 = 0.66666 becomes 0.6667.
            ptii.TotalPrice = Utils.RoundDecimal(ptii.UnitPrice * ptii.TransferAmt,4);
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion


        int BillType = 0;
        /// <summary>
        /// Row index of the product, passed in by the caller.
        /// </summary>
        int tRowIndex = -1;//产品序号
        bool IsCheckSelect = false;
        /// <summary>
        /// Product information after selection; created once and updated in place.
        /// </summary>
        ProductTransferItemInfo ptii;//选择后的产品信息
    }
}
