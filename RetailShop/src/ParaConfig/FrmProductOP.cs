/*
 * Dialog for adding or editing one product record. The parameterless constructor opens it in add
 * mode; the constructor taking a ProductInfo fills the fields from that record and switches to
 * edit mode. On Load the product type list is bound, and the dialog is dismissed if no types
 * exist. Saving gathers the fields into a ProductInfo, checks required values and duplicates
 * through DataProcess.Product, then adds or updates depending on whether GBL_GID is empty. Typing
 * a name regenerates the pinyin field, a cost price is copied into the sale cost, and Enter in the
 * barcode box fills fields from a Goods lookup.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    public partial class FrmProductOP : BaseForm
    {

        /// <summary>
        /// Type GID to preselect in cboTypeID. It stays empty in add mode, so BindTypeList falls
        /// back to the first type.
        /// </summary>
        private string TypeID="";
        public FrmProductOP()
        {
            InitializeComponent();
            this.chkIsGoon.Checked = true;
            this.chkIsGoon.Visible = true;
        }

        /// <summary>
        /// The order of assignments matters because the TextChanged handlers are already attached.
        /// Setting txtProductName overwrites txtPinYin, and setting txtCostPrice overwrites
        /// txtSaleCost. The stored PinYin and SaleCost are assigned afterwards so they are the
        /// values that remain.
        /// </summary>
        public FrmProductOP(ProductInfo pi)
        {
            InitializeComponent();
            this.GBL_GID = pi.GID;
            this.TypeID = pi.TypeID;
            this.Text = "修改产品";
            this.txtProductName.Text = pi.ProductName;
            this.txtProductCode.Text = pi.ProductCode;
            this.txtPinYin.Text = pi.PinYin ;
            this.txtSalePrice.Text = pi.SalePrice.ToString();
            this.txtCostPrice.Text = pi.CostPrice.ToString();
            this.txtSaleCost.Text = pi.SaleCost.ToString();
            this.cboUnitName.Text = pi.UnitName ;
            this.cboProductColor.Text = pi.ProductColor;
            this.cboProductSpec.Text = pi.ProductSpec;
            this.txtAlertThreshold.Text = pi.AlertThreshold.ToString();
            this.txtExpiredDay.Text = pi.ExpiredDay.ToString();
            this.txtScoreScale.Text = pi.ScoreScale.ToString();
            if (pi.CanSale)
            {
                this.rdoCanSale.Checked = true;
                this.rdoUnCanSale.Checked = false;
            }
            else
            {
                this.rdoCanSale.Checked = false;
                this.rdoUnCanSale.Checked = true;
            }
            // Edit mode hides the keep-adding option, so a successful update always closes the
            // dialog.
            this.chkIsGoon.Checked = false;
            this.chkIsGoon.Visible = false;
        }
        private void FrmProductOP_Load(object sender, EventArgs e)
        {
            BindTypeList();
        }

        private void BindTypeList()
        {
            ProductType p = new ProductType();
            ProductTypeInfo[] list = p.GetList();
            // With no types there is nothing to select, so the user is sent to the type list and
            // the dialog returns Cancel.
            if (list == null || list.Length <= 0)
            {
                BaseProcess.Msg("请先添加产品类型");
                FrmProductTypeList f = new FrmProductTypeList();
                f.ShowDialog(this);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ProductTypeInfo ti= null;
            // Picks the entry whose GID equals TypeID. For a new product TypeID is "", so normally
            // nothing matches and list[0] is used.
            for(int i=0;i< list.Length;i++)
            {
                if(list[i].GID==TypeID)
                {
                    ti = list[i];
                }
            }
            if(ti==null)
            {
                ti = list[0];
            }
            // Binds the full list into cboTypeID, passing ti alongside it.
            BaseProcess.FillComboBox(cboTypeID,"TypeName","GID",list,null, ti);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// Validation runs in this order: name, barcode, pinyin, unit, then the database duplicate
        /// checks for barcode and pinyin. The first failure shows a message, focuses the offending
        /// control and aborts.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductInfo pi = new ProductInfo();
            pi.ProductName = FuncUtility.Utils.SafeString(this.txtProductName.Text);
            pi.ProductCode = FuncUtility.Utils.SafeString(this.txtProductCode.Text);
            pi.PinYin = FuncUtility.Utils.SafeString(this.txtPinYin.Text);
            // Relies on cboTypeID having a selected ProductTypeInfo from BindTypeList.
            pi.TypeID =((ProductTypeInfo)this.cboTypeID.SelectedItem).GID;
            pi.SalePrice = FuncUtility.Utils.GetDecimal(this.txtSalePrice.Text);
            pi.CostPrice = FuncUtility.Utils.GetDecimal(this.txtCostPrice.Text);
            pi.SaleCost = FuncUtility.Utils.GetDecimal(this.txtSaleCost.Text);
            pi.UnitName = FuncUtility.Utils.SafeString(this.cboUnitName.Text);
            pi.ProductSpec = FuncUtility.Utils.SafeString(this.cboProductSpec.Text);
            pi.ProductColor = FuncUtility.Utils.SafeString(this.cboProductColor.Text);

            pi.AlertThreshold =FuncUtility.Utils.GetInt(this.txtAlertThreshold.Text);
            pi.ExpiredDay =FuncUtility.Utils.GetInt(this.txtExpiredDay.Text);
            if (this.rdoCanSale.Checked )
            {
                pi.CanSale = true;
            }
            else
            {
                pi.CanSale = false;
            }
            pi.ScoreScale = FuncUtility.Utils.GetDecimal(this.txtScoreScale.Text);
            if (pi.ProductName == null || pi.ProductName == "")
            {
                BaseProcess.Msg("请填写产品名称");
                txtProductName.Focus();
                return;
            }
            if (pi.ProductCode == null || pi.ProductCode == "")
            {
                BaseProcess.Msg("请填写产品条码");
                txtProductCode.Focus();
                return;
            }

            if (pi.PinYin == null || pi.PinYin == "")
            {
                BaseProcess.Msg("请填写产品拼音简写");
                txtPinYin.Focus();
                return;
            }

            if (pi.UnitName == null || pi.UnitName == "")
            {
                BaseProcess.Msg("请选择计量单位");
                cboUnitName.Focus();
                return;
            }
            DataProcess.Product dp = new DataProcess.Product();

            // Both duplicate checks receive GBL_GID as well as the value.
            if (dp.IsExistedCode(pi.ProductCode,this.GBL_GID))
            {
                BaseProcess.Msg("产品条码重复");
                txtProductCode.Focus();
                return;
            }
            if (dp.IsExistedPy(pi.PinYin,this.GBL_GID))
            {
                BaseProcess.Msg("产品简拼重复");
                txtPinYin.Focus();
                return;
            }
            // An empty GBL_GID means add mode, so a fresh GID is generated for the new record.
            if (this.GBL_GID == "")
            {
                pi.GID = Utils.GID;
                if(dp.Add(pi))
                {
                    BaseProcess.Msg("保存成功");
                    // When keep-adding is checked, the form is reset for another product and stays
                    // open. Otherwise it closes with OK.
                    if (this.chkIsGoon.Checked)
                    {
                        this.ClearForm();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    BaseProcess.Msg("发生系统故意，保存失败！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Edit mode reuses the record's GID and closes with OK on success without showing
                // a message.
                pi.GID = this.GBL_GID;
                if (dp.Update(pi))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统故意，保存失败！");
                    this.DialogResult = DialogResult.Cancel;
                }

            }

        }

        /// <summary>
        /// Restores the same defaults the designer sets, so the next entry starts clean.
        /// </summary>
        private void ClearForm()
        {
            // Emptying GBL_GID makes the next save an add rather than an update of the record just
            // saved.
            this.GBL_GID = "";
            this.txtProductCode.Text = "";
            this.txtProductName.Text = "";
            // Clearing the name above already regenerated the pinyin. This line leaves the field
            // empty regardless.
            this.txtPinYin.Text = "";
            this.txtSalePrice.Text = "0.0000";
            this.txtCostPrice.Text = "0.0000";
            this.txtSaleCost.Text = "0.0000";
            this.cboUnitName.Text = "";
            this.cboProductSpec.Text = "";
            this.cboProductColor.Text = "";
            this.txtAlertThreshold.Text = "0";
            this.txtExpiredDay.Text = "0";
            this.rdoCanSale.Checked = true;
            this.txtScoreScale.Text = "1";
            this.txtProductCode.Focus();
        }

        /// <summary>
        /// The pinyin field follows every change to the name, including changes made in code, so
        /// anything typed into it by hand is overwritten by the next name edit.
        /// </summary>
        private void txtProductName_TextChanged(object sender, EventArgs e)
        {
            this.txtPinYin.Text = Pinyin.Convert(txtProductName.Text, 10, 1);
        }

        /// <summary>
        /// Only a plain Enter triggers the lookup. Enter with a modifier key is ignored.
        /// </summary>
        private void txtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                string gid=FuncUtility.Utils.SafeString(this.txtProductCode.Text);
                Goods goods = new Goods();
                // The barcode text is used as the Goods key. Fields are filled only when the
                // returned item has a non-empty name.
                GoodsInfo gi=goods.GetItem(gid);
                if(gi.GoodsName!=null&&gi.GoodsName!="")
                {
                    // Setting the name also regenerates the pinyin through
                    // txtProductName_TextChanged.
                    this.txtProductName.Text=gi.GoodsName;
                    this.cboUnitName.Text=gi.UnitName;
                    this.cboProductSpec.Text=gi.Model;
                    this.cboTypeID.Focus();
                }
                   
            }
        }

        /// <summary>
        /// The sale cost mirrors the cost price text as typed. For example, entering 12.5 sets
        /// txtSaleCost to "12.5".
        /// </summary>
        private void txtCostPrice_TextChanged(object sender, EventArgs e)
        {
            this.txtSaleCost.Text = this.txtCostPrice.Text;
        }
    }
}
