/*
 * Shows the current software account's registration details, read from the shared
 * BaseForm.GBL_SoftAccount, in labels that show placeholder text until the form's Load event fills
 * them.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.ParaConfig
{
    public partial class FrmRegisterInfo : ControlLibs.BaseForm
    {
        public FrmRegisterInfo()
        {
            InitializeComponent();
        }

        private void FrmRegisterInfo_Load(object sender, EventArgs e)
        {
            //账户信息
            this.lblShopName.Text = ControlLibs.BaseForm.GBL_SoftAccount.ShopName;
            this.lblSerialNum.Text = ControlLibs.BaseForm.GBL_SoftAccount.SerialNumber;
            this.lblAccountID.Text = ControlLibs.BaseForm.GBL_SoftAccount.ID.ToString();
            this.lblAccountName.Text = ControlLibs.BaseForm.GBL_SoftAccount.AccountName;
            // A GroupLevel below 1, for example 0, shows unlimited validity instead of ExpireTime.
            // Level 1 or higher shows the stored expiry.
            if (ControlLibs.BaseForm.GBL_SoftAccount.GroupLevel < 1)
            {
                this.lblExpiredTime.Text = "无限期";
            }
            else
            {
                this.lblExpiredTime.Text = ControlLibs.BaseForm.GBL_SoftAccount.ExpireTime.ToString();
            }
            this.lblLevel.Text = ControlLibs.BaseForm.GBL_SoftAccount.GroupLevelName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
