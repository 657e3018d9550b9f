using System;
using System.Windows.Forms;
using FuncUtility;

namespace RetailShop.Business
{
    /// <summary>
    /// 收银时修改一行的单价、数量或折扣
    /// </summary>
    public partial class FrmNumberChange : ControlLibs.BaseForm
    {
        private decimal result;

        /// <summary>
        /// digits is the number of decimal places kept; value is shown as the starting number and
        /// title names the change (修改单价, 修改数量, 修改折扣...).
        /// </summary>
        public FrmNumberChange(int digits, decimal value, string title)
        {
            InitializeComponent();
            this.Text = title;
            lblTitle.Text = title + "：";
            txtNumber.DecimalDigits = digits;
            txtNumber.Text = Utils.RoundDecimal(value, digits).ToString();
            result = value;
        }

        /// <summary>
        /// The number entered, rounded to the given places; only meaningful after OK.
        /// </summary>
        public decimal Result
        {
            get { return result; }
        }

        private void FrmNumberChange_Shown(object sender, EventArgs e)
        {
            txtNumber.Focus();
            txtNumber.SelectAll();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            result = Utils.RoundDecimal(Utils.GetDecimal(txtNumber.Text), txtNumber.DecimalDigits);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
