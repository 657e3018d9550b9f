/*
 * Edits one brand in a dialog. The BrandInfo constructor preloads name, code, type and gender.
 * Load then fills the type combo box. Save builds a new BrandInfo from the inputs and either adds
 * or updates it through Brand, depending on GBL_GID. Success sets DialogResult to OK, while a
 * failed save shows a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs;
using Entity;
using DataProcess;

namespace RetailShop.ParaConfig
{
    public partial class FrmBrandOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// Type GID to preselect; it stays empty for the parameterless constructor, which makes
        /// BindTypeList fall back to the first type.
        /// </summary>
        private string TypeID = "";
        public FrmBrandOP()
        {
            InitializeComponent();
        }

        public FrmBrandOP(BrandInfo bi)
        {
            InitializeComponent();
            this.GBL_GID = bi.GID;
            this.txtBrandName.Text = bi.BrandName;
            this.txtBrandCode.Text = bi.BrandCode;
            this.TypeID = bi.TypeID;
           
            // Any Gender value other than 女 selects the 男 button.
            if (bi.Gender == (int)ControlLibs.BaseInputType.MemberGender.女)
            {
                this.rdoFemale.Checked = true;
                this.rdoMan.Checked = false;
            }
            else
            {
                this.rdoFemale.Checked = false;
                this.rdoMan.Checked = true;
            }
        }

        private void FrmBrandOP_Load(object sender, EventArgs e)
        {
            BindTypeList(TypeID);
        }

        private void BindTypeList(string DefaultTypeID)
        {
            BrandType bt = new BrandType();

            BrandTypeInfo[] btis = bt.GetList();
            // With no types to choose from, the user is sent to the type list and this dialog ends
            // with Cancel, so no brand is saved without a type.
            if (btis == null || btis.Length <= 0)
            {
                BaseProcess.Msg("请先添加手牌类型！");
                FrmBrandTypeList fbtl = new FrmBrandTypeList();
                fbtl.ShowDialog(this);

                this.DialogResult = DialogResult.Cancel;
                return;
            }

            BrandTypeInfo bti_SelForm = new BrandTypeInfo();

            // There is no break, so if several items share the GID the last one wins.
            for (int i = 0; i < btis.Length; i++)
            {
                if (btis[i].GID == DefaultTypeID)
                {
                    bti_SelForm = btis[i];
                }
            }

            // A still-fresh BrandTypeInfo means no match, for example an empty or unknown TypeID,
            // so the first type is selected instead.
            if (bti_SelForm.GID == null || bti_SelForm.GID == "")
            {
                bti_SelForm = btis[0];
            }

            BaseProcess.FillComboBox(cboTypeID, "TypeName", "GID", btis, null, bti_SelForm);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            BrandInfo bi = new BrandInfo();
            bi.BrandName = Utils.SafeString(txtBrandName.Text.Trim());
            bi.BrandCode = Utils.SafeString(txtBrandCode.Text.Trim());
            bi.TypeID = ((BrandTypeInfo)cboTypeID.SelectedItem).GID;
            if (this.rdoFemale.Checked)
            {
                bi.Gender = (int)ControlLibs.BaseInputType.MemberGender.女;
            }
            else
            {
                bi.Gender = (int)ControlLibs.BaseInputType.MemberGender.男;
            }
                
            // Only the name is required; an empty code is saved as is.
            if (bi.BrandName == null || bi.BrandName == "")
            {
                BaseProcess.Msg("请填写手牌名称！");
                return;
            }

            Brand b = new Brand();
            // An empty GBL_GID means add, with a new Utils.GID; otherwise the record keeps its GID
            // and is updated.
            if (this.GBL_GID == "")
            {
                bi.GID = Utils.GID;
                if (b.Add(bi) == true)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存数据失败！");
                }

            }
            else
            {

                bi.GID = this.GBL_GID;
                if (b.Update(bi) == true)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，保存数据失败！");
                }
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
