/*
 * Adds or edits a BrandType record identified by GID. The parameterless constructor serves adding;
 * the BrandTypeInfo constructor keeps the record's GID in GBL_GID, fills in its name and changes
 * the title. Save requires a non-blank name and then chooses Add or Update by whether GBL_GID is
 * empty.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 手牌类型添加＆修改
    /// </summary>
    public partial class FrmBrandTypeOP : BaseForm
    {
        public FrmBrandTypeOP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public FrmBrandTypeOP(BrandTypeInfo ti)
        {
            InitializeComponent();
            this.Text = "手牌类型修改";
            this.GBL_GID = ti.GID;
            this.txtTypeName.Text = ti.TypeName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtTypeName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写类型名称");
                this.txtTypeName.Focus();
                return;
            }

            BrandTypeInfo ti = new BrandTypeInfo();
            // The name is trimmed before it goes through Utils.SafeString.
            ti.TypeName = Utils.SafeString(this.txtTypeName.Text.Trim());

            BrandType tp = new BrandType();
            bool ok;
            // An empty GBL_GID means a new record with a fresh id from Utils.GID. Editing a record
            // whose GID is "a1" calls Update with "a1", so the existing row keeps its id.
            if (this.GBL_GID == "")
            {
                ti.GID = Utils.GID;
                ok = tp.Add(ti);
            }
            else
            {
                ti.GID = this.GBL_GID;
                ok = tp.Update(ti);
            }

            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The form stays open on failure, so the typed name is kept.
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }
    }
}
