/*
 * Lets the user pick one product and hands it back to the caller through SelectedItem. On load it
 * fills the type combo box and runs Search. Search loads the product list once into the pi cache.
 * On every run it filters that cache by the price range, the code or pinyin text and the chosen
 * type, then rebinds the grid. Each filter control's change event calls Search again. The confirm
 * button and the grid's double-click events look up the selected row's GID in pi, store that
 * product and set DialogResult to OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using FuncUtility;
using DataProcess;

namespace RetailShop.Business
{
    /// <summary>
    /// 产品选择窗口
    /// </summary>
    public partial class FrmProductSelect : BaseForm 
    {
        /// <summary>
        /// Cache of all products, filled on the first Search by GetList(""). It is then reused by
        /// every later filter run and by btnSave_Click's lookup, and is not reloaded while the form
        /// is open.
        /// </summary>
        private ProductInfo[] pi = null;
        /// <summary>
        /// 用于返回选择的产品
        /// </summary>
        private ProductInfo SelectProduct = null;

        /// <summary>
        /// 产品选择窗口
        /// </summary>
        public FrmProductSelect()
        {
            InitializeComponent();
        }

        private void FrmProductSelect_Load(object sender, EventArgs e)
        {
            BindProductType();
            Search();
        }

        /// <summary>
        /// 用于返回选择的产品
        /// </summary>
        public ProductInfo SelectedItem
        {
            // Stays null unless btnSave_Click found the selected row's GID in pi, so a cancelled
            // dialog returns null here.
            get { return SelectProduct; }
        }

        /// <summary>
        /// 绑定产品类别
        /// </summary>
        private void BindProductType()
        {
            ProductType c = new ProductType();
            ProductTypeInfo[] pti = c.GetList();
            // With no product types the form ends with Cancel and the combo stays unfilled, so the
            // Search call that follows in Load returns at its first guard.
            if (pti == null || pti.Length <= 0)
            {
                BaseProcess.Msg("请先添加产品类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Extra entry whose empty GID Search reads as "no type filter".
            ProductTypeInfo first = new ProductTypeInfo();
            first.GID = "";
            first.TypeName = "所有类型";
            BaseProcess.FillComboBox(this.cboProductType, "TypeName", "GID", pti, first, first);
        }

        private void Search()
        {
            // Without a selected type there is nothing to cast below, so no search runs (for
            // example, when no product types exist).
            if (cboProductType.SelectedItem == null)
            {
                return;
            }
            if (pi == null)
            {
                //产品信息
                Product c = new Product();
                pi = c.GetList("");
            }
            Decimal startPrice = Utils.GetDecimal(txtStartPrice.Text);
            Decimal endPrice = Utils.GetDecimal(txtEndPrice.Text);
            string productCode = Utils.SafeString(txtSearchCode.Text);
            string productTypeGID = ((ProductTypeInfo)(cboProductType.SelectedItem)).GID;
            //查询符合条件的产品
            ArrayList fitproducts = new ArrayList();
            // Only products with CanSale set are considered. The nested branches all apply the
            // same code and type tests, so a product is added only when it passes every active
            // filter.
            for (int i = 0; i < pi.Length; i++)
            {
                if (pi[i].CanSale)
                {
                    //价格查询
                    if (startPrice > 0 || endPrice > 0)
                    {
                        // The price filter applies only when either bound is above zero, and an
                        // end price of zero or less means no upper limit. For example, 10 and 0
                        // keeps prices of at least 10, 0 and 50 keeps prices up to 50, and 0 and 0
                        // skips the price test.
                        if (pi[i].SalePrice >= startPrice && (endPrice <= 0 || pi[i].SalePrice <= endPrice))
                        {
                            //编码查询
                            if (productCode != "")
                            {
                                // Case-insensitive substring match against either the code or the
                                // pinyin. For example, "ab" matches a code of "XAB1".
                                if (pi[i].ProductCode.ToUpper().IndexOf(productCode.ToUpper()) != -1
                                    || pi[i].PinYin.ToUpper().IndexOf(productCode.ToUpper()) != -1)
                                {
                                    //类型查询
                                    if (productTypeGID != "")
                                    {
                                        if (pi[i].TypeID == productTypeGID)
                                        {
                                            fitproducts.Add(pi[i]);
                                        }
                                    }
                                    else
                                    {
                                        fitproducts.Add(pi[i]);
                                    }
                                }
                            }
                            else
                            {
                                //类型查询
                                if (productTypeGID != "")
                                {
                                    if (pi[i].TypeID == productTypeGID)
                                    {
                                        fitproducts.Add(pi[i]);
                                    }
                                }
                                else
                                {
                                    fitproducts.Add(pi[i]);
                                }
                            }
                        }
                    }
                    else
                    {
                        //编码查询
                        if (productCode != "")
                        {
                            if (pi[i].ProductCode.ToUpper().IndexOf(productCode.ToUpper()) != -1
                                || pi[i].PinYin.ToUpper().IndexOf(productCode.ToUpper()) != -1)
                            {
                                //类型查询
                                if (productTypeGID != "")
                                {
                                    if (pi[i].TypeID == productTypeGID)
                                    {
                                        fitproducts.Add(pi[i]);
                                    }
                                }
                                else
                                {
                                    fitproducts.Add(pi[i]);
                                }
                            }
                        }
                        else
                        {
                            //类型查询
                            if (productTypeGID != "")
                            {
                                if (pi[i].TypeID == productTypeGID)
                                {
                                    fitproducts.Add(pi[i]);
                                }
                            }
                            else
                            {
                                fitproducts.Add(pi[i]);
                            }
                        }
                    }
                }
            }
            // Each column entry pairs a field name with a header text and a number. "GID" is
            // passed as the key column, which btnSave_Click reads back from the selected row.
            ProductInfo[] pis = ((ProductInfo[])fitproducts.ToArray(typeof(ProductInfo)));
            DataSet ds = BaseProcess.GetDataSet(pis);
            string[] ex = new string[6] { "GID:GID:100",
                "ProductCode:编号:50",
                "ProductName:产品名称:120",
                "PinYin:简拼:55",
                "TypeName:类别:70","SalePrice:产品价格:60"};
            BaseProcess.FillDataGridView(this.dgvProductLst, "GID", ex, ds);
        }

        private void txtStartPrice_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtEndPrice_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtSearchCode_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void cboProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty key is taken as no row selected, and the click is ignored.
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvProductLst);
            if (gid == "")
            {
                return;
            }
            if (pi == null)
            {
                return;
            }
            // The lookup searches the full cache rather than the filtered grid rows, so any GID
            // shown in the grid can be found here.
            for (int i = 0; i < pi.Length; i++)
            {
                if (pi[i].GID == gid)
                {
                    SelectProduct = pi[i];
                    // Setting DialogResult closes the modal dialog. The caller then reads
                    // SelectedItem.
                    base.DialogResult = DialogResult.OK;
                    return;
                }
            }
            // Reached only when the selected row's GID is not in the cache.
            BaseProcess.Msg("没有找到相应产品");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton with DialogResult Cancel, so Esc and this
            // click end the dialog the same way.
            base.DialogResult = DialogResult.Cancel;
        }

        private void dgvProductLst_DoubleClick(object sender, EventArgs e)
        {
            // Double-click behaves like the confirm button. The null arguments are harmless
            // because btnSave_Click reads neither.
            btnSave_Click(null, null);
        }

        private void dgvProductLst_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Also wired to the same confirm path, so one double-click can run btnSave_Click
            // twice. The second run finds the same product and sets the same result.
            btnSave_Click(null, null);
        }
    }
}
