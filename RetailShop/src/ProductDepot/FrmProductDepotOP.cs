/*
 * Collects a warehouse record's fields from the form's text boxes and default check box, and saves
 * them through DataProcess.ProductDepot. The parameterless constructor opens an empty form; the
 * other fills the controls from an existing ProductDepotInfo and stores its GID in GBL_GID. On
 * save, an empty GBL_GID selects Add with a fresh GID, otherwise Update with the stored one. The
 * outcome reaches the caller through DialogResult.
 */
using System;
using System.Windows.Forms;
using Entity;
using DataProcess;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 产品仓库操作窗体
    /// </summary>
    public partial class FrmProductDepotOP : ControlLibs.BaseForm
    {
        public FrmProductDepotOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode: keeping the record's GID in GBL_GID is what makes btnSave_Click take the
        /// Update branch.
        /// </summary>
        public FrmProductDepotOP(ProductDepotInfo _pdi)
        {
            InitializeComponent();
            this.GBL_GID = _pdi.GID;
            this.Text = "修改仓库";
            this.txtDepotName.Text = _pdi.DepotName;
            this.txtChargeMan.Text = _pdi.ChargeMan;
            this.txtContactTel.Text = _pdi.ContactTel;
            this.txtDepotAddress.Text = _pdi.DepotAddress;
            this.txtRemark.Text = _pdi.Remark;
            if (_pdi.IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
            {
                this.chkIsDefault.Checked = true ;
            }
            else
            {
                this.chkIsDefault.Checked = false;
            }
        }

        private void FrmProductDepotOP_Load(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductDepotInfo _pdi = new ProductDepotInfo();

            _pdi.DepotName = FuncUtility.Utils.SafeString(this.txtDepotName.Text);
            _pdi.ChargeMan = FuncUtility.Utils.SafeString(this.txtChargeMan.Text);
            _pdi.ContactTel = FuncUtility.Utils.SafeString(this.txtContactTel.Text);
            _pdi.DepotAddress = FuncUtility.Utils.SafeString(this.txtDepotAddress.Text);
            _pdi.Remark = FuncUtility.Utils.SafeString(this.txtRemark.Text);
            // Stored as 1 or 0; the later checks compare it against the integer value of
            // YesOrNo.Yes.
            _pdi.IsDefault = this.chkIsDefault.Checked ? 1 : 0;

            // The name is validated before any data-access object is created; returning without
            // setting DialogResult keeps the form open for correction.
            if (_pdi.DepotName == null || _pdi.DepotName == "")
            {
                BaseProcess.Msg("仓库名称必须填写");
                this.txtDepotName.Focus();
                return;
            }

            DataProcess.ProductDepot _dbPC = new DataProcess.ProductDepot();

            if (this.GBL_GID == "")
            {
                _pdi.GID = FuncUtility.Utils.GID;

                // A new record asks IsDefaultExisted with an empty argument; if a default
                // warehouse is reported, saving stops and the form stays open.
                if (_pdi.IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes && _dbPC.IsDefaultExisted(""))
                {
                    BaseProcess.Msg("当前已有默认仓库，不允许设置多个默认仓库！");
                    return;
                }

                if (_dbPC.Add(_pdi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    // A failed save also yields Cancel, so the caller cannot tell it apart from
                    // the user pressing Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                _pdi.GID = this.GBL_GID;

                // An edited record passes its own GID to IsDefaultExisted instead of the empty
                // argument used when adding.
                if (_pdi.IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes && _dbPC.IsDefaultExisted(_pdi.GID))
                {
                    BaseProcess.Msg("当前已有默认仓库，不允许设置多个默认仓库！");
                    return;
                }

                if (_dbPC.Update(_pdi))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

    }
}
