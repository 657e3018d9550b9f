/*
 * Runs a report form with two separate query panes for non-member sales: one lists whole bills and
 * one lists sold items. Each pane has its own dates, search type, keyword, shop selector, grid and
 * export button. Loading fills both shop selectors. A search sends its pane's controls to a query,
 * turns the returned array into a DataSet and binds it to that pane's grid. Export writes the
 * given grid to a spreadsheet file the user picks.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.ComboBoxEx;
using ControlLibs.DataGridViewEx;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;

namespace RetailShop.ReportData.UnMemberReport
{
    /// <summary>
    /// 非会员报表
    /// </summary>
    public partial class FrmUnMemberReport : BaseForm
    {
        public FrmUnMemberReport()
        {
            InitializeComponent();
            //非会员消费明细
            this.dtpucStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpucEndTime.Value = DateTime.Now;
            this.cboucSearchType.Text = "所有消费";
            //非会员产品消费
            this.dtpupStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpupEndTime.Value = DateTime.Now;
            this.cboupSearchType.Text = "所有消费";
        }

        private void FrmUnMemberReport_Load(object sender, EventArgs e)
        {
            BindShop();
        }

        /// <summary>
        /// 绑定门店
        /// </summary>
        private void BindShop()
        {
            // Keeps every branch in its original order and relabels the current account's entry as
            // this shop. A separate all-shops entry with ID 0 is passed alongside the list, not
            // added to it.
            SoftAccountInfo[] arrSubbranch = GBL_Subbranch;
            SoftAccountInfo allShopInfo = new SoftAccountInfo();
            allShopInfo.ID = 0;
            allShopInfo.ShopName = "所有店";
            SoftAccountInfo thisShopInfo = null;
            ArrayList arrNewSubbranch = new ArrayList();
            if (arrSubbranch != null)
            {
                for (int i = 0; i < arrSubbranch.Length; i++)
                {
                    if (arrSubbranch[i].ID == BaseProcess.SoftAccountID)
                    {
                        arrSubbranch[i].ShopName = "本店";
                        thisShopInfo = arrSubbranch[i];
                    }
                    arrNewSubbranch.Add(arrSubbranch[i]);
                }
            }
            // If the branch list is null or lacks the current account, the all-shops entry becomes
            // the preselected item.
            if (thisShopInfo == null)
                thisShopInfo = allShopInfo;
            SoftAccountInfo[] arrNewSubbranchInfo = (SoftAccountInfo[])arrNewSubbranch.ToArray(typeof(SoftAccountInfo));
            ComboBoxEx[] shops = { this.cboucShop, this.cboupShop };
            foreach (ComboBoxEx cbo in shops)
            {
                // Both selectors get the same list, extra entry and preselection, so the panes
                // start with the same shop.
                BaseProcess.FillComboBox(cbo, "ShopName", "ID", arrNewSubbranchInfo, allShopInfo, thisShopInfo);
                //如果是分店不允许切换门店
                if (GBL_SoftAccount.IsFlagShip == 0)
                    cbo.Enabled = false;
            }
        }

        /// <summary>
        /// Returns 0 when nothing is selected, which equals the all-shops entry's ID. An empty
        /// selector therefore queries the same way as choosing all shops.
        /// </summary>
        private long GetShopID(ComboBoxEx cbo)
        {
            long shopID = 0;
            if (cbo.SelectedItem != null)
            {
                shopID = ((SoftAccountInfo)cbo.SelectedItem).ID;
            }
            return shopID;
        }

        /// <summary>
        /// 导出表格
        /// </summary>
        private void ExportGrid(DataGridViewEx dgv, string title)
        {
            // If the save dialog is dismissed, nothing is written and no message is shown.
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                if (dgv.CreateExcelFileFromDataGrideView(title, this.sfdFile.FileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        //非会员消费明细
        private void btnucSearch_Click(object sender, EventArgs e)
        {
            BillMain bill = new BillMain();
            // The keyword goes through Utils.SafeString first. The shop ID comes from GetShopID,
            // so 0 means all shops.
            BillMainInfo[] infos = bill.Search(this.dtpucStartTime.Value, this.dtpucEndTime.Value, this.cboucSearchType.Text,
                Utils.SafeString(this.txtucSearchKey.Text), false, GetShopID(this.cboucShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            // Each entry holds colon-separated parts: the first names a result property and the
            // second is the column caption. The first entry's field, GID, matches the field name
            // given as FillDataGridView's second argument.
            string[] heading = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "InputTime:开单时间:120"
                                 , "OrigPrice:原价总计:60", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:55", "CreditCardPay:信用卡:70"
                                 , "CouponPay:代金卷:70", "FreePay:免单:60", "CustNum:客数:50", "OperatorName:操作员:70" };
            BaseProcess.FillDataGridView(this.dgvucList, "GID", heading, ds, "OperatorName");
        }

        private void btnucExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvucList, "非会员消费明细");
        }

        //非会员产品消费
        private void btnupSearch_Click(object sender, EventArgs e)
        {
            BillItem item = new BillItem();
            // Follows the bill search step by step, but queries BillItem using the product pane's
            // own controls.
            BillItemInfo[] infos = item.Search(this.dtpupStartTime.Value, this.dtpupEndTime.Value, this.cboupSearchType.Text,
                Utils.SafeString(this.txtupSearchKey.Text), 1, false, GetShopID(this.cboupShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            string[] heading = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "CreateTime:开单时间:120"
                                 , "ConsumeTypeName:消费类型:60", "ItemName:产品名称:80", "OrignFee:原价:60", "DeductFee:折后价:55"
                                 , "UsageAmt:数量:55", "TotalFee:合计:60", "Discount:折扣率:60" };
            BaseProcess.FillDataGridView(this.dgvupList, "GID", heading, ds, "ConsumeTypeName,ItemName");
        }

        private void btnupExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvupList, "非会员产品消费明细");
        }
    }
}
