/*
 * Shows one member's discount package record in a dialog and, in consume-select mode, lets the
 * user pick one applicable project or product by double-clicking it. The constructor fills the
 * labels from the MemberDiscountSuitInfo and builds each grid from a pipe-separated ID string,
 * looking up names in a full list fetched once per grid. A double-click stores the row's hidden ID
 * and sets DialogResult to OK. The caller then reads SelectedProjectID or SelectedProductID once
 * ShowDialog returns OK.
 */
using Entity;
using DataProcess;
using System;
using System.Windows.Forms;
using FuncUtility;

namespace RetailShop.ActSuit
{
    public partial class FrmDiscountSuitRecordDetails : ControlLibs.BaseForm
    {
        /// <summary>
        /// Set once in the constructor; when false, double-clicks on either grid do nothing and the
        /// form only displays the record.
        /// </summary>
        private bool IsConsumeSelectMode;

        public FrmDiscountSuitRecordDetails(MemberDiscountSuitInfo _mdsi, bool _IsConsumeSelectMode)
        {
            InitializeComponent();

            this.lblSuitTypeName.Text = "折扣套餐";
            this.lblBillCode.Text = _mdsi.BillCode;
            this.lblSuitName.Text = _mdsi.SuitName;
            // Only the package fee is formatted as currency through GBL_NFI; balance, discount and
            // expiry use plain ToString.
            this.lblSuitFee.Text = _mdsi.SuitFee.ToString("C", GBL_NFI);
            this.lblMemberName.Text = _mdsi.MemberName;
            this.lblBalanceFee.Text = _mdsi.BalanceFee.ToString();
            this.lblCardNumber.Text = _mdsi.CardNumber;
            this.lblDiscount.Text = _mdsi.Discount.ToString();
            this.lblExpiredTime.Text = _mdsi.ExpiredTime.ToString();

            this.IsConsumeSelectMode = _IsConsumeSelectMode;

            // Runs before the "all" checks, so a grid that applies to everything ends with its
            // "all" caption below instead of this prompt.
            if (this.IsConsumeSelectMode)
            {
                this.grbProject.Text = "项目列表[请双击选择项目]";
                this.grbProduct.Text = "产品列表[请双击选择产品]";
            }

            #region 项目相关操作
            //项目
            if (_mdsi.ProjectProperty == "all")
            {
                // The literal "all" leaves the grid empty and disables the group box, so nothing
                // can be picked from it.
                this.grbProject.Text = "所有项目适用";
                this.grbProject.Enabled = false;
            }
            else
            {
                // The full list is fetched once and passed to each lookup below rather than
                // queried per ID.
                ProjectInfo[] projectlists = new DataProcess.Project().GetList("");

                // Example: "12|15|" splits into "12", "15" and "", and the Trim check drops the
                // trailing blank entry; a repeated ID gives a repeated row.
                foreach (string prot_id in _mdsi.ProjectProperty.Split('|'))
                {
                    if (prot_id.Trim() != "")
                    {
                        this.dgvProjectList.Rows.Add
                        (
                                        prot_id,
                                        DataProcess.Project.GetProjectName(projectlists, prot_id),
                                        DataProcess.Project.GetProjectPinYin(projectlists, prot_id),
                                        DataProcess.Project.GetProjectCode(projectlists, prot_id)
                        );
                    }
                }
            }
            #endregion

            #region 产品相关操作
            if (_mdsi.ProductProperty == "all")
            {
                // Same "all" rule as the project grid: it stays empty and is disabled.
                this.grbProduct.Text = "所有项目适用";
                this.grbProduct.Enabled = false;
            }
            else
            {
                ProductInfo[] productlists = new DataProcess.Product().GetList("");

                foreach (string prot_id in _mdsi.ProductProperty.Split('|'))
                {
                    if (prot_id.Trim() != "")
                    {
                        this.dgvProductList.Rows.Add
                        (
                                        prot_id,
                                        DataProcess.Product.GetProductName(productlists, prot_id),
                                        DataProcess.Product.GetProductPinYin(productlists, prot_id),
                                        DataProcess.Product.GetProductCode(productlists, prot_id)
                        );
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Both stay "" until a double-click in select mode fills one of them.
        /// </summary>
        private String SelectProjectID = "";
        private String SelectProductID = "";

        private void FrmDiscountSuitRecordDetails_Load(object sender, EventArgs e)
        {

        }

        public String SelectedProjectID
        {
            get { return SelectProjectID; }
        }

        public String SelectedProductID
        {
            get { return SelectProductID; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so Esc ends with the same Cancel result.
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvProjectList_DoubleClick(object sender, EventArgs e)
        {
            if (IsConsumeSelectMode)
            {
                // CurrentRow is null on an empty grid; the hidden ProjectID column holds the raw
                // ID taken from ProjectProperty.
                if (this.dgvProjectList != null
                    && dgvProjectList.CurrentRow != null
                    && dgvProjectList.CurrentRow.Cells["ProjectID"].Value != null)
                {
                    this.SelectProjectID = dgvProjectList.CurrentRow.Cells["ProjectID"].Value.ToString();

                    // Setting DialogResult closes a modally shown form, which hands the chosen ID
                    // back to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void dgvProductList_DoubleClick(object sender, EventArgs e)
        {
            if (IsConsumeSelectMode)
            {
                if (this.dgvProductList != null
                    && dgvProductList.CurrentRow != null
                    && dgvProductList.CurrentRow.Cells["ProductID"].Value != null)
                {
                    // Only the product ID is filled here; SelectedProjectID keeps its earlier
                    // value.
                    this.SelectProductID = dgvProductList.CurrentRow.Cells["ProductID"].Value.ToString();

                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
