/*
 * Modal dialog that shows an image and a close button; ESC also closes it because btnClose is the
 * CancelButton.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using FuncUtility;
using ControlLibs;
using DataProcess;
using Entity;

namespace RetailShop.Sms
{
    public partial class FrmSmsImportExample : BaseForm
    {
        public FrmSmsImportExample()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
