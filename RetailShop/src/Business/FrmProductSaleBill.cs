/*
 * Searches product sale bills for the current account within a date range, optionally narrowed by
 * bill code, and lets the user choose one. The search runs on load and again on each click of the
 * search button. Open or a double-click on a row stores the chosen GID and ends the dialog with
 * OK, so the caller reads BillID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using DataProcess;

namespace RetailShop.Business
{
    /// <summary>
    /// 打开已结账的商品销售单据
    /// </summary>
    public partial class FrmProductSaleBill : ControlLibs.BaseForm
    {
        /// <summary>
        /// Starts empty so a caller that gets Cancel reads an empty ID.
        /// </summary>
        private string billID = "";

        public FrmProductSaleBill()
        {
            InitializeComponent();
            // The default range is today up to now.
            dtpStartTime.Value = DateTime.Today;
            dtpEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// GID of the chosen bill; empty until OK.
        /// </summary>
        public string BillID
        {
            get { return billID; }
        }

        private void FrmProductSaleBill_Load(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BillMain bm = new BillMain();
            // The query is narrowed by both dates, the cleaned bill code text and
            // BaseProcess.SoftAccountID.
            BillMainInfo[] list = bm.GetListProductOnly(dtpStartTime.Value, dtpEndTime.Value, Utils.SafeString(txtBillCode.Text), BaseProcess.SoftAccountID);
            DataSet ds = BaseProcess.GetDataSet(list);
            string[] columns = new string[] {
                "GID:GID:80",
                "InputTime:开单时间:120",
                "BillCode:业务单号:120",
                "MemberName:会员名称:80",
                "ShouldPay:应收:70",
                "ActualPay:实收:70",
                "StatusName:状态:60",
                "OperatorName:操作员:80"
            };
            BaseProcess.FillDataGridView(dgvBillList, "GID", columns, ds);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string gid = BaseProcess.FindKeyValueFormGridSingle(dgvBillList) as string;
            // With no row selected a message is shown and the dialog stays open.
            if (gid == null || gid == "")
            {
                BaseProcess.Msg("请选择要打开的单据");
                return;
            }
            billID = gid;
            // Setting DialogResult on a modal form closes it and hands OK to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void dgvBillList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which must not open a bill.
            if (e.RowIndex >= 0)
            {
                btnOpen_Click(null, null);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
