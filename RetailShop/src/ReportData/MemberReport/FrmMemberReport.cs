/*
 * A report window with one tab per member record kind: consumption bills, product lines, balance
 * and points changes, overdraft changes and logs. Each tab has a search button and an export
 * button. The search reads that tab's date range, search type, key and shop, queries one data
 * class, converts the result with GetDataSet and shows it in the tab's grid. The export writes
 * that grid to a file through the shared ExportGrid. On load, BindShop fills all five shop
 * pickers, and two more report forms are embedded in their own tabs.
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

namespace RetailShop.ReportData.MemberReport
{
    /// <summary>
    /// 会员报表
    /// </summary>
    public partial class FrmMemberReport : BaseForm
    {
        public FrmMemberReport()
        {
            // The defaults can only be set after InitializeComponent has created the pickers and
            // combo boxes. Each tab starts with a window running from exactly one day before now
            // up to now.
            InitializeComponent();
            //会员消费明细
            this.dtpmcStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpmcEndTime.Value = DateTime.Now;
            this.cbomcSearchType.Text = "所有消费";
            //会员产品消费
            this.dtpmpStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpmpEndTime.Value = DateTime.Now;
            this.cbompSearchType.Text = "所有消费";
            //会员财务记录
            this.dtpmfStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpmfEndTime.Value = DateTime.Now;
            this.cbomfSearchType.Text = "所有消费";
            // This placeholder is what btnmfSearch_Click turns into an empty business type, so the
            // first search is not filtered by type.
            this.cbomfBizType.Text = "所有类型";
            //会员欠款还款
            this.dtpmoStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpmoEndTime.Value = DateTime.Now;
            this.cbomoSearchType.Text = "所有消费";
            //会员日志信息
            this.dtpmlStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpmlEndTime.Value = DateTime.Now;
            this.cbomlSearchType.Text = "所有内容";
        }

        private void FrmMemberReport_Load(object sender, EventArgs e)
        {
            BindShop();
            // The count-suit consumption and membership-length reports are forms of their own;
            // each is shown inside its tab.
            ShowInTab(new FrmMemberCountConsume(), this.tpMemberCountConsume);
            ShowInTab(new FrmMemberTimeLen(), this.tpMemberTimeLen);
        }

        /// <summary>
        /// TopLevel must be false before a form can join another control's Controls collection, or
        /// WinForms throws. Without a border and with Dock Fill the form fills the tab page. Show
        /// is still needed because an added form stays hidden until shown.
        /// </summary>
        private void ShowInTab(Form frm, TabPage tp)
        {
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.WindowState = FormWindowState.Normal;
            frm.Dock = DockStyle.Fill;
            tp.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// 绑定门店
        /// </summary>
        private void BindShop()
        {
            // The all-shops entry gets ID 0, so choosing it and having no selection both reach the
            // searches as 0 through GetShopID.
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
                    // The branch whose ID matches the current account is renamed in place.
                    // SoftAccountInfo is a class, so this changes the object held by the array
                    // from GBL_Subbranch, not a copy. Every branch, renamed or not, goes into the
                    // new list.
                    if (arrSubbranch[i].ID == BaseProcess.SoftAccountID)
                    {
                        arrSubbranch[i].ShopName = "本店";
                        thisShopInfo = arrSubbranch[i];
                    }
                    arrNewSubbranch.Add(arrSubbranch[i]);
                }
            }
            // If no branch matches or GBL_Subbranch is null, the all-shops entry stands in. For
            // example, with branches 3, 5 and 7 and account ID 5, branch 5 becomes the current
            // shop; with account ID 9 the all-shops entry is used.
            if (thisShopInfo == null)
                thisShopInfo = allShopInfo;
            // ToArray(Type) returns a plain Array, so the cast to a typed array is needed before
            // FillComboBox.
            SoftAccountInfo[] arrNewSubbranchInfo = (SoftAccountInfo[])arrNewSubbranch.ToArray(typeof(SoftAccountInfo));
            ComboBoxEx[] shops = { this.cbomcShop, this.cbompShop, this.cbomfShop, this.cbomoShop, this.cbomlShop };
            foreach (ComboBoxEx cbo in shops)
            {
                // The same array and the same two entries fill every shop picker, so the five tabs
                // start alike. When IsFlagShip is 0, each picker is disabled and stays on whatever
                // entry FillComboBox left selected.
                BaseProcess.FillComboBox(cbo, "ShopName", "ID", arrNewSubbranchInfo, allShopInfo, thisShopInfo);
                //如果是分店不允许切换门店
                if (GBL_SoftAccount.IsFlagShip == 0)
                    cbo.Enabled = false;
            }
        }

        /// <summary>
        /// The cast relies on BindShop having filled the picker with SoftAccountInfo items; any
        /// other item type would throw InvalidCastException.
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
            // A cancelled dialog returns without exporting. All tabs share one save dialog, so it
            // reopens with the last chosen file name. Success is judged only by the bool from
            // CreateExcelFileFromDataGrideView.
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

        //会员消费明细
        private void btnmcSearch_Click(object sender, EventArgs e)
        {
            BillMain bill = new BillMain();
            // The two picker values are passed as they are, so a start time later than the end
            // time reaches Search unchanged. The key passes through Utils.SafeString first.
            BillMainInfo[] infos = bill.Search(this.dtpmcStartTime.Value, this.dtpmcEndTime.Value, this.cbomcSearchType.Text,
                Utils.SafeString(this.txtmcSearchKey.Text), true, GetShopID(this.cbomcShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            // Each entry holds three colon-separated parts: a field of the info type, the caption
            // shown in the grid, and a number. The first field, GID, is also the key name given to
            // FillDataGridView.
            string[] heading = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "InputTime:开单时间:120", "MemberName:会员名称:70"
                                 , "OrigPrice:原价总计:60", "ShouldPay:应收:60", "ActualPay:实收:60", "CashPay:现金:55", "CreditCardPay:信用卡:70"
                                 , "MemberCardPay:会员卡:55", "CouponPay:代金卷:70", "FreePay:免单:60", "OverdraftPay:欠款:60"
                                 , "CustNum:客数:50", "ConsumeScore:积分:50", "OperatorName:操作员:70" };
            BaseProcess.FillDataGridView(this.dgvmcList, "GID", heading, ds, "MemberName,OperatorName");
        }

        private void btnmcExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvmcList, "会员消费明细");
        }

        //会员产品消费
        private void btnmpSearch_Click(object sender, EventArgs e)
        {
            BillItem item = new BillItem();
            // Unlike the bill search, this one passes an extra numeric argument before the flag.
            BillItemInfo[] infos = item.Search(this.dtpmpStartTime.Value, this.dtpmpEndTime.Value, this.cbompSearchType.Text,
                Utils.SafeString(this.txtmpSearchKey.Text), 1, true, GetShopID(this.cbompShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            string[] heading = { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "CreateTime:开单时间:120", "MemberName:会员名称:70"
                                 , "ConsumeTypeName:消费类型:60", "ItemName:产品名称:80", "OrignFee:原价:60", "DeductFee:折后价:55"
                                 , "UsageAmt:数量:55", "TotalFee:合计:60", "Discount:折扣率:60" };
            BaseProcess.FillDataGridView(this.dgvmpList, "GID", heading, ds, "MemberName,ConsumeTypeName,ItemName");
        }

        private void btnmpExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvmpList, "会员产品消费明细");
        }

        //会员财务记录
        private void btnmfSearch_Click(object sender, EventArgs e)
        {
            // "所有类型" leaves the business type unfiltered.
            string bizType = this.cbomfBizType.Text == "所有类型" ? "" : this.cbomfBizType.Text;
            MemberBusiness biz = new MemberBusiness();
            // Here the business type goes to Search as a separate filter, on top of the search
            // type and key.
            MemberBusinessInfo[] infos = biz.Search(this.dtpmfStartTime.Value, this.dtpmfEndTime.Value, this.cbomfSearchType.Text,
                Utils.SafeString(this.txtmfSearchKey.Text), bizType, GetShopID(this.cbomfShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            string[] heading = { "GID:GID:80", "ShopName:操作店:100", "BillCode:业务单号:120", "MemberName:会员名称:70", "CardNumber:会员卡号:80"
                                 , "BalanceIncrease:余额增加:70", "BalanceDecrease:余额减少:70", "ModifiedBalance:当前余额:70"
                                 , "ScoreIncrease:积分增加:60", "ScoreDecrease:积分减少:60", "ModifiedScore:当前积分:60"
                                 , "BizType:业务类型:60", "BizReason:变更原因:100", "OperatorName:操作员:70", "CreateTime:时间:120" };
            BaseProcess.FillDataGridView(this.dgvmfList, "GID", heading, ds, "BizType,OperatorName");
        }

        private void btnmfExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvmfList, "会员财务记录");
        }

        //会员欠款还款
        private void btnmoSearch_Click(object sender, EventArgs e)
        {
            // The overdraft search takes only the range, search type, key and shop, with no extra
            // flags.
            MemberOverdraftLog log = new MemberOverdraftLog();
            MemberOverdraftLogInfo[] infos = log.Search(this.dtpmoStartTime.Value, this.dtpmoEndTime.Value, this.cbomoSearchType.Text,
                Utils.SafeString(this.txtmoSearchKey.Text), GetShopID(this.cbomoShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            string[] heading = { "GID:GID:80", "ShopName:操作店:100", "BillCode:业务单号:120", "MemberName:会员名称:70", "CardNumber:会员卡号:80"
                                 , "Increase:欠款增加:70", "Decrease:欠款减少:70", "Overdraft:当前欠款:70", "BizReason:变更原因:120"
                                 , "OperatorName:操作员:70", "CreateTime:发生时间:120" };
            // Only OperatorName goes in the final argument here, while the other tabs also pass a
            // member, type or item column.
            BaseProcess.FillDataGridView(this.dgvmoList, "GID", heading, ds, "OperatorName");
        }

        private void btnmoExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvmoList, "会员欠款还款");
        }

        //会员日志信息
        private void btnmlSearch_Click(object sender, EventArgs e)
        {
            // The log search takes the same arguments as the overdraft search, and its search type
            // starts on the all-content entry set in the constructor.
            MemberLog log = new MemberLog();
            MemberLogInfo[] infos = log.Search(this.dtpmlStartTime.Value, this.dtpmlEndTime.Value, this.cbomlSearchType.Text,
                Utils.SafeString(this.txtmlSearchKey.Text), GetShopID(this.cbomlShop));
            DataSet ds = BaseProcess.GetDataSet(infos);
            string[] heading = { "GID:GID:80", "ShopName:操作店:100", "BillCode:类型单号:120", "MemberName:会员名称:70", "CardNumber:会员卡号:80"
                                 , "LogType:类型:80", "LogContent:日志内容:200", "OperatorName:操作员:70", "CreateTime:发生时间:120" };
            BaseProcess.FillDataGridView(this.dgvmlList, "GID", heading, ds, "LogType,OperatorName");
        }

        private void btnmlExport_Click(object sender, EventArgs e)
        {
            ExportGrid(this.dgvmlList, "会员日志信息");
        }
    }
}
