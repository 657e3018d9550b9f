/*
 * Shows a fixed sample of the layout the card import expects: a title row, then three rows of card
 * face number and internal code.
 */
using System;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 会员卡导入Excel文件范例：FrmCardImport读取Sheet1，第一行为标题，第一列为卡表面号，第二列为内码
    /// </summary>
    public partial class FrmCardInputExample : BaseForm
    {
        public FrmCardInputExample()
        {
            InitializeComponent();
            this.dgvExample.Rows.Add("1", "卡表面号", "内码");
            this.dgvExample.Rows.Add("2", "80000001", "0012345601");
            this.dgvExample.Rows.Add("3", "80000002", "0012345602");
            this.dgvExample.Rows.Add("4", "80000003", "0012345603");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
