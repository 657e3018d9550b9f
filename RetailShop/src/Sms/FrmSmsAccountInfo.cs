/*
 * Shows the shared SMS account's details in a fixed-size dialog, copying them from BaseForm's
 * global fields when the form loads. If the connection flag is not true, every value label keeps
 * its designer placeholder text.
 */
using System;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.Sms
{
    public partial class FrmSmsAccountInfo : BaseForm
    {
        public FrmSmsAccountInfo()
        {
            InitializeComponent();
        }

        private void FrmSmsAccountInfo_Load(object sender, EventArgs e)
        {
            if (BaseForm.GBL_IsSmsConnected == true)
            {
                lblAccountName.Text = BaseForm.GBL_SmsAccount.AccountName;
                lblContacter.Text = BaseForm.GBL_SmsAccount.Contacter;
                lblCompany.Text = BaseForm.GBL_SmsAccount.Company;
                lblIDCard.Text = BaseForm.GBL_SmsAccount.IDCard;
                lblMobilePhone.Text = BaseForm.GBL_SmsAccount.MobilePhone;
                // The three counts get a "条" unit suffix. CreateTime is shown with its default
                // ToString formatting.
                lblBalance.Text = BaseForm.GBL_SmsAccount.Balance.ToString() + "条";
                lblSendSuccCount.Text = BaseForm.GBL_SmsAccount.SendSuccCount.ToString() + "条";
                lblSendFailCount.Text = BaseForm.GBL_SmsAccount.SendFailCount.ToString() + "条";
                lblCreateTime.Text = BaseForm.GBL_SmsAccount.CreateTime.ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it, matching the Escape
            // key through CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
