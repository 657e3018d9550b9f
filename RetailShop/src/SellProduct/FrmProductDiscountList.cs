/*
 * Lists the per-grade discount entries of one product and lets the user add, edit or delete them
 * through FrmProductDiscountOP. BindData reloads the grid from ProductDiscount for the product
 * GID. It runs again after each add, edit or delete attempt, so the grid shows the stored state.
 * The three buttons are disabled unless the current account's IsFlagShip value is 1.
 */
using System;
using System.Windows.Forms;
using Entity;
using DataProcess;
using ControlLibs;
using System.Data;


namespace RetailShop.SellProduct
{
    public partial class FrmProductDiscountList : BaseForm
    {
        /// <summary>
        /// Product whose discounts are shown. The edit handler's local variable of the same name
        /// hides this field, so that handler reaches it as this.pi.
        /// </summary>
        ProductInfo pi;
        public FrmProductDiscountList(ProductInfo Pi)
        {
            InitializeComponent();
            pi = Pi;
            this.Text = string.Format("【{0}】的单项打折", pi.ProductName);
        }

        private void FrmProductDiscountList_Load(object sender, EventArgs e)
        {
            BindData();
            if (GBL_SoftAccount.IsFlagShip != 1)
            {
                this.btnDiscountAdd.Enabled = false;
                this.btnDiscountModify.Enabled = false;
                this.btnDiscountDelete.Enabled = false;
            }
        }

        private void BindData()
        {
            ProductDiscount pd = new ProductDiscount();
            ProductDiscountInfo[] pdiArray = pd.GetList(pi.GID);
            DataSet dataSet = BaseProcess.GetDataSet(pdiArray);
            // Each spec joins a field name, a column header and a number with colons. GID is also
            // the key column that the edit and delete handlers read back.
            string[] fields = new string[] { "GID:GID:80", "GradeName:会员等级:146", "Scale:折扣率:120" };
            BaseProcess.FillDataGridView(this.dgvDiscountList, "GID", fields, dataSet);
        }


        private void btnDiscountAdd_Click(object sender, EventArgs e)
        {
            FrmProductDiscountOP op = new FrmProductDiscountOP(pi);
            // The grid is reloaded whatever the dialog returns, so any entry it saved appears at
            // once.
            op.ShowDialog(this);
            BindData();
        }

        private void btnDiscountModify_Click(object sender, EventArgs e)
        {
            // Appending an empty string turns a null key into an empty string, so the empty-string
            // test is what catches a missing selection.
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvDiscountList) + "";
            if (id == null || id == "")
            {
                BaseProcess.Msg("您还没有选择条目");
                return;
            }
            else
            {
                ProductDiscount pd = new ProductDiscount();
                ProductDiscountInfo pi = pd.GetItem(id);
                // An entry with no grade name is treated as no longer existing. The grid is
                // reloaded in either branch, so a vanished row disappears.
                if (pi.GradeName == null || pi.GradeName == "")
                {
                    BaseProcess.Msg("数据已经不存在！");
                }
                else
                {
                    FrmProductDiscountOP op = new FrmProductDiscountOP(this.pi, pi);
                    op.ShowDialog(this);
                }
                BindData();
            }
        }

        private void btnDiscountDelete_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before the selection is checked. With nothing selected, the
            // user confirms first and then sees the no-selection message.
            bool b = BaseProcess.Confirm("确认删除吗？");
            if (b == false)
                return;
            string id = BaseProcess.FindKeyValueFormGridSingle(this.dgvDiscountList) + "";
            if (id == null || id == "")
            {
                BaseProcess.Msg("您还没有选择条目");
                return;
            }
            else
            {
                ProductDiscount pd = new ProductDiscount();
                if (!pd.Delete(id))
                {
                    BaseProcess.Msg("删除失败！发生系统故障！");
                }
                // The grid is reloaded after a failed delete as well as a successful one.
                BindData();
            }
        }


    }
}
