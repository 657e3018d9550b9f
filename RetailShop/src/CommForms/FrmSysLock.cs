/*
 * Locks the session until the logged-in operator re-enters a password. The name comes from
 * GBL_OperatorName. The typed password is hashed with Utils.MD5 and compared to the AccountPass
 * stored for GBL_OperatorID. A match sets DialogResult to OK, and cancelling closes the owner
 * form.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace RetailShop.CommForms
{
    public partial class FrmSysLock : ControlLibs.BaseForm
    {
        public FrmSysLock()
        {
            InitializeComponent();
        }

        private void FrmSysLock_Load(object sender, EventArgs e)
        {
            txtOperatorName.Text = ControlLibs.BaseForm.GBL_OperatorName;
        }

        private void rbCancel_Click(object sender, EventArgs e)
        {
            // Closes the owning form rather than only this dialog, so Owner must be set when the
            // dialog is shown.
            Owner.Close();
        }

        private void rbOK_Click(object sender, EventArgs e)
        {
            string opassword = Utils.MD5(txtOperatorPass.Text);
            Operator optb = new Operator();
            OperatorInfo op = optb.GetItem(ControlLibs.BaseForm.GBL_OperatorID);
            // The comparison is an exact string match, so the stored hash must be in the same
            // format that Utils.MD5 returns.
            if (op.AccountPass == opassword)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On a mismatch the dialog stays open and focus returns to the password box for
                // another try.
                BaseProcess.Msg("操作员密码不正确");
                txtOperatorPass.Focus();
                return;
            }
        }
    }
}
