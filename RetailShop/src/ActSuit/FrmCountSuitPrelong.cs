/*
 * Dialog that extends a member's count suit by a whole number of days. The constructor shows the
 * passed record in read-only labels and keeps it. Save adds the entered days to the record's
 * expiry, writes the new date by the record's GID, and sets DialogResult so the caller learns the
 * outcome.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 计次套餐延长有效期
    /// </summary>
    public partial class FrmCountSuitPrelong : BaseForm
    {
        private MemberCountSuitInfo mcsi;

        /// <summary>
        /// _mcsi must not be null, since every label reads from it.
        /// </summary>
        public FrmCountSuitPrelong(MemberCountSuitInfo _mcsi)
        {
            InitializeComponent();

            this.lblBillCode.Text = _mcsi.BillCode;
            this.lblSuitName.Text = _mcsi.SuitName;
            this.lblMemberName.Text = _mcsi.MemberName;
            this.lblCardNumber.Text = _mcsi.CardNumber;
            this.lblExpiredTime.Text = _mcsi.ExpiredTime.ToString();
            this.mcsi = _mcsi;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int amt = Utils.GetInt(this.txtPreLongAmt.Text);
            // Zero or negative days return before any write without setting DialogResult, so the
            // dialog stays open.
            if (amt <= 0)
            {
                BaseProcess.Msg("请填写需要延长的天数");
                this.txtPreLongAmt.Focus();
                return;
            }

            MemberCountSuit d = new MemberCountSuit();
            // As for discount suits, the new date counts from the stored expiry.
            DateTime newDate = mcsi.ExpiredTime.AddDays(amt);
            if (d.UpdateExpiredTime(newDate, mcsi.GID))
            {
                BaseProcess.Msg("延长有效期成功，新的到期时间为：" + newDate.ToShortDateString());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，延长有效期失败");
                // A failed write returns Cancel, the same result as pressing Close.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
    }
}
