using System;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 入库付款不足时选择差额的处理方式：挂账或优惠
    /// </summary>
    public partial class FrmPayDiffSelect : BaseForm
    {
        private int result = 0;

        public FrmPayDiffSelect(decimal DiffAmt)
        {
            InitializeComponent();
            lblDiffAmt.Text = DiffAmt.ToString("C", GBL_NFI);
        }

        /// <summary>
        /// 0: the difference is owed to the supplier (挂账); 1: the supplier gave it off (优惠).
        /// </summary>
        public int Result
        {
            get { return result; }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            result = rdoOwn.Checked ? 0 : 1;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
