/*
 * Asks for a password and checks it against the one given to the constructor: Confirm, also bound
 * to Enter, closes with OK only on an exact match, while Cancel or Esc closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.CommForms
{
    public partial class FrmInputPass : ControlLibs.BaseForm
    {
        private string ConfirmPass = "";
        #region 构造函数
        public FrmInputPass(string pass)
        {
            InitializeComponent();
            ConfirmPass = pass;
        }
        #endregion

        private void FrmInputPass_Load(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (this.ConfirmPass == txtPassWord.Text)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A wrong entry leaves the dialog open, clears the box and puts focus back in it
                // for another try.
                DataProcess.BaseProcess.Msg("密码不正确");
                txtPassWord.Text = "";
                txtPassWord.Focus();
            }
        }
    }
}
