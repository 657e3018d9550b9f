/*
 * Dialog for adding or editing a supplier record. The parameterless constructor leaves every box
 * empty, while the ProductProviderInfo constructor copies an existing record into the text boxes
 * and keeps its key in GBL_GID. On save, each box's text goes through Utils.SafeString into a new
 * ProductProviderInfo and the name is required. An empty GBL_GID sends the record to
 * ProductProvider.Add under a key from Utils.GID; any other value sends it to Update under the
 * stored key. The caller reads the outcome from DialogResult: OK on success, Cancel on cancel or
 * failure.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;
namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 供应商新增/修改窗体
    /// </summary>
    public partial class FrmProductProviderOP : ControlLibs.BaseForm
    {
        public FrmProductProviderOP()
        {
            InitializeComponent();
        }

        public FrmProductProviderOP(ProductProviderInfo ppi)
        {
            InitializeComponent();
            this.Text = "修改供应商";
            // Keeping the existing key here is what makes btnSave_Click take the update branch
            // instead of adding a new record.
            GBL_GID = ppi.GID;
            txtProviderName.Text = ppi.ProviderName;
            txtContactName.Text = ppi.ContactName;
            txtContactTel.Text = ppi.ContactTel;
            txtAddress.Text = ppi.Address;
            txtRemark.Text = ppi.Remark;
        }
        #region 窗体加载
        private void FrmProductProviderOP_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 取消窗体
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductProviderInfo ppi = new ProductProviderInfo();
            ppi.ProviderName = Utils.SafeString(txtProviderName.Text);
            ppi.ContactName = Utils.SafeString(txtContactName.Text);
            ppi.ContactTel = Utils.SafeString(txtContactTel.Text);
            ppi.Address = Utils.SafeString(txtAddress.Text);
            ppi.Remark = Utils.SafeString(txtRemark.Text);

            // Only the name is checked; contact, phone, address and remark may all be empty.
            if (ppi.ProviderName == null || ppi.ProviderName == "")
            {
                BaseProcess.Msg("供应商名称必须填写");
                txtProviderName.Focus();
                return;
            }
            ProductProvider da = new ProductProvider();
            #region 新增供应商
            if (GBL_GID == "")
            {
                ppi.GID = Utils.GID;
                if (da.Add(ppi))
                {
                    BaseProcess.Msg("保存成功");
                    // Setting DialogResult closes the form when it was opened with ShowDialog, and
                    // hands OK back to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误");
                    // A failed save also returns Cancel, so DialogResult alone does not tell it
                    // apart from the user pressing Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            #endregion
            #region 更新供应商
            else
            {
                ppi.GID = GBL_GID;
                if (da.Update(ppi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误");
                    this.DialogResult = DialogResult.Cancel;
                }
            }

            #endregion
        }
        #endregion
    }

   
}
