/*
 * Lists members' discount-suit purchase records in a read-only grid and runs per-record actions on
 * the selected row. Filters are the "包卡时间" checkbox with two dates, a suit combo, and a
 * card-number or name search key. Load sets a 30-day default range, fills the suit combo, then
 * fills the grid, and that order matters because BindList reads the combo's selected item. Each
 * record action takes the selected row's GID, reloads that record through
 * MemberDiscountSuit.GetItem, and treats an empty BillCode as a missing record. The grid is
 * rebound after a dialog returns OK, or after a failure or missing-record message, so it shows
 * current data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ActSuit
{
    public partial class FrmDiscountSuitRecord : ControlLibs.BaseForm
    {
        public FrmDiscountSuitRecord()
        {
            InitializeComponent();
        }

        private void FrmDiscountSuitRecord_Load(object sender, EventArgs e)
        {
            // The default range ends now and starts 30 days earlier; Search receives these dates
            // together with the checkbox state.
            this.dtpStartTime.Value = DateTime.Now.AddDays(-30);
            this.dtpEndTime.Value = DateTime.Now;
            

            // Must run before BindList, which casts cboSuitList.SelectedItem to DiscountSuitInfo
            // and reads its GID, so an empty combo would leave a null item there.
            BindSuitList();

            BindList();
        }

        /// <summary>
        /// 绑定套餐列表
        /// </summary>
        private void BindSuitList()
        {
            DiscountSuit discountSuit = new DiscountSuit();
            DiscountSuitInfo[] suitList = discountSuit.GetList();
            // Setting DialogResult does not return from this method, so the combo below is still
            // filled with the catch-all entry even when no suits exist.
            if(suitList.Length <= 0)
            {
                BaseProcess.Msg("请先添加计次套餐");
                this.DialogResult = DialogResult.Cancel;
            }
            
            // Catch-all entry with an empty GID; when it is selected, BindList forwards that empty
            // GID to Search as the suit argument.
            DiscountSuitInfo suit = new DiscountSuitInfo();
            suit.GID = "";
            suit.SuitName = "所有套餐";

            BaseProcess.FillComboBox(this.cboSuitList, "SuitName", "GID", suitList, suit, suit);
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList()
        {
            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            // Search gets, in order, the time-limit flag, both dates, the selected suit's GID and
            // the search text after Utils.SafeString.
            MemberDiscountSuitInfo[] suitList = memberSuit.Search(this.chkLimitOnTime.Checked, this.dtpStartTime.Value,this.dtpEndTime.Value,((DiscountSuitInfo)cboSuitList.SelectedItem).GID,Utils.SafeString(this.txtSearchKey.Text));

            DataSet ds = BaseProcess.GetDataSet(suitList);

            // Each entry has the form field:header:width, e.g. "SuitFee:套餐金额:60" puts the SuitFee
            // field under the header 套餐金额 at width 60; the array size must match the twelve
            // entries.
            string[] showColums = new String[12];
            showColums[0] = "GID:GID:80";
            showColums[1] = "ShopName:办理店:120";
            showColums[2] = "BillCode:业务单号:120";
            showColums[3] = "SuitName:套餐名称:120";
            showColums[4] = "MemberName:会员名称:60";
            showColums[5] = "CardNumber:会员卡号:60";
            showColums[6] = "SuitFee:套餐金额:60";
            showColums[7] = "BalanceFee:当前余额:55";
            showColums[8] = "Discount:折扣比例:70";
            showColums[9] = "IsEnabledName:状态:55";
            showColums[10] = "ExpiredTime:过期时间:100";
            showColums[11] = "CreateTime:购买时间:100";

            // GID is the key column, which FindKeyValueFormGridSingle reads back in every record
            // action to find the selected record.
            BaseProcess.FillDataGridView(this.dgvSuitList, "GID", showColums, ds, "SuitName,SuitTypeName,IsEnabledName");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The date pickers are editable only while the checkbox is checked; this runs only when
        /// the checked state changes.
        /// </summary>
        private void chkLimitOnTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLimitOnTime.Checked)
            {
                this.dtpEndTime.Enabled = true;
                this.dtpStartTime.Enabled = true;
            }
            else
            {
                this.dtpEndTime.Enabled = false;
                this.dtpStartTime.Enabled = false;
            }
        }

        /// <summary>
        /// The grid is refreshed only when the purchase dialog reports OK; cancelling leaves it
        /// unchanged.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            FrmDiscountSuitBuy frm = new FrmDiscountSuitBuy();
            if(frm.ShowDialog(this) == DialogResult.OK)
            {
                BindList();
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // An empty key returns at once, so none of the steps below run.
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            // The record is reloaded rather than read from the grid, so the check below uses
            // current data and not the values shown in the row.
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);
            
            if(suit.BillCode != null && suit.BillCode != "")
            {
                FrmDiscountSuitRecordDetails frm = new FrmDiscountSuitRecordDetails(suit,false);
                frm.ShowDialog(this);
            }
            else
            {
                // A record without a BillCode counts as gone, and the rebind refreshes the grid.
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        /// <summary>
        /// 延长有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrelong_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);

            // Same selection and existence checks as the details action; only an OK result from
            // the extension dialog triggers a refresh.
            if(suit.BillCode != null && suit.BillCode != "")
            {
                FrmDiscountSuitPrelong frm = new FrmDiscountSuitPrelong(suit);
                if(frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindList();
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        /// <summary>
        /// 套餐充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepay_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);

            // Top-up follows the same pattern: reload by GID, check BillCode, and rebind only
            // after OK.
            if (suit.BillCode != null && suit.BillCode != "")
            {
                FrmDiscountSuitRecordRepay frm = new FrmDiscountSuitRecordRepay(suit);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindList();
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        /// <summary>
        /// 停用(启用)套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);

            if(suit.BillCode != null && suit.BillCode != "")
            {
                // IsEnabled equal to 1 offers to disable; any other value offers to enable. This
                // choice uses the reloaded record, not btnStop's caption, which is set from the
                // grid row's text.
                if(suit.IsEnabled == 1)
                {
                    if(BaseProcess.Confirm("确认停用套餐吗？"))
                    {
                        // The grid is rebound on both success and failure, so the status column
                        // always shows the stored state after an attempt.
                        if(memberSuit.SetUnEnabled(gid))
                        {
                            BaseProcess.Msg("操作成功");
                            BindList();
                        }
                        else
                        {
                            BaseProcess.Msg("发生系统错误，操作失败！");
                            BindList();
                        }
                    }
                }
                else
                {
                    if (BaseProcess.Confirm("确认启用套餐吗？"))
                    {
                        if (memberSuit.SetEnabled(gid))
                        {
                            BaseProcess.Msg("操作成功");
                            BindList();
                        }
                        else
                        {
                            BaseProcess.Msg("发生系统错误，操作失败！");
                            BindList();
                        }
                    }
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        /// <summary>
        /// 套餐退卡（退余额）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);

            // The refund dialog gets the reloaded record; a rebind follows only when it returns
            // OK.
            if(suit.BillCode != null && suit.BillCode != "")
            {
                FrmDiscountSuitRecordBack frm = new FrmDiscountSuitRecordBack(suit);
                if(frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindList();
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        private void dgvSuitList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvSuitList.CurrentRow != null)
            {
                // The row's IsEnabledName text "正常" gives the disable caption and any other text
                // gives the enable caption. This changes only the button label; btnStop_Click
                // decides again from the stored IsEnabled.
                if (dgvSuitList.CurrentRow.Cells["IsEnabledName"].Value.ToString() == "正常")
                {
                    this.btnStop.Text = "停用套餐";
                }
                else
                {
                    this.btnStop.Text = "启用套餐";
                }
            }
        }


        /// <summary>
        /// 转出余额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBalanceExport_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(this.dgvSuitList);
            if (gid == "") return;

            MemberDiscountSuit memberSuit = new MemberDiscountSuit();
            MemberDiscountSuitInfo suit = memberSuit.GetItem(gid);

            // The balance-transfer dialog follows the same reload, check and rebind-on-OK pattern
            // as the other record actions.
            if (suit.BillCode != null && suit.BillCode != "")
            {
                FrmDiscountSuitBalanceExport frm = new FrmDiscountSuitBalanceExport(suit);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindList();
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
                BindList();
            }
        }

        private void dgvSuitList_DoubleClick(object sender, EventArgs e)
        {
            // The details handler reads neither of its arguments, so passing null for the sender
            // and event args is harmless.
            btnDetails_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // BindList reads every filter control again, so changes to the dates, suit or key take
            // effect only on this click.
            BindList();
        }
    }
}
