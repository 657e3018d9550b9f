/*
 * Lets the user change a deposit policy's lower bound and moves the preceding policy's upper bound
 * along with it. The constructor keeps the current policy's upper bound and fetches the preceding
 * policy, whose lower bound becomes the floor. Load cancels the dialog when there is no preceding
 * policy. Typing in the box mirrors the value as the preceding policy's new upper bound, and Save
 * checks the range, then updates both policies inside one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;
using FuncUtility;
using ControlLibs;
using PublicEntity;

namespace RetailShop.PloyConfig
{
    /// <summary>
    /// 存款策略下界调整
    /// </summary>
    public partial class FrmPloyStoreMinOP : BaseForm
    {
        #region 属性
        /// <summary>
        /// The policy just below the current one; its GID is sent on save and its name decides
        /// whether the linked edits apply.
        /// </summary>
        private PloyStoreInfo PriorPsi;
        /// <summary>
        /// 上界缓冲区
        /// </summary>
        decimal MaxValue;
        /// <summary>
        /// 下界缓冲区
        /// </summary>
        decimal MinValue;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_psi">策略实体类</param>
        public FrmPloyStoreMinOP(PloyStoreInfo _psi)
        {
            InitializeComponent();

            // Kept in the base form so that Save can pass it to UpdateMinStore as the policy being
            // changed.
            this.GBL_GID = _psi.GID;
            this.lblPloyName.Text = _psi.PloyName;
            this.lblMinStore.Text = _psi.MinStore.ToString();
            this.lblMaxStore.Text = _psi.MaxStore.ToString();
            this.txtMinStore.Text = _psi.MinStore.ToString();
            //保存上界
            this.MaxValue = _psi.MaxStore;

            // MinValue becomes the floor because the new lower bound may not drop below the
            // preceding policy's own lower bound.
            PloyStore ploystore = new PloyStore();
            //获取前一个策略信息
            this.PriorPsi = ploystore.GetPriorItem(_psi);
            //保存下界
            this.MinValue = this.PriorPsi.MinStore;

            //显示前一个策略的信息
            if (PriorPsi.PloyName != null && PriorPsi.PloyName != "")
            {
                this.lblRltPloyName.Text = this.PriorPsi.PloyName;
                this.lblRltMinStore.Text = this.PriorPsi.MinStore.ToString();
                this.lblRltMaxStore.Text = this.PriorPsi.MaxStore.ToString();
                this.lblRltMaxStoreNew.Text = this.PriorPsi.MaxStore.ToString();
            }
        }

        #region 事件
        /// <summary>
        /// Setting DialogResult on a modally shown form closes it, so the dialog ends right after
        /// the message.
        /// </summary>
        private void FrmPloyStoreMinOP_Load(object sender, EventArgs e)
        {
            //没有找到前一个策略，不允许调整下界
            //1、此时调整不会导致前后逻辑冲突
            //2、此时应该考虑更换会员等级限制
            if (this.PriorPsi == null || this.PriorPsi.PloyName == null || this.PriorPsi.PloyName == "")
            {
                BaseProcess.Msg("当前策略为当前会员等级下的起始策略，不允许修改下界");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void txtMinStore_TextChanged(object sender, EventArgs e)
        {

            if (this.PriorPsi != null && this.PriorPsi.PloyName != null && this.PriorPsi.PloyName != "")
            {
                // The preceding policy's upper bound follows the new lower bound, so the two
                // ranges stay adjoining.
                this.lblRltMaxStoreNew.Text = this.txtMinStore.Text;
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //数值验证
            decimal minvalue = Utils.GetDecimal(this.txtMinStore.Text);
            // Example: a preceding lower bound of 100 and a current upper bound of 500 accept 100
            // through 500; 50 or 600 is rejected and focus returns to the box.
            if (minvalue < this.MinValue)
            {
                BaseProcess.Msg("当前策略的下界不能小于：" + this.MinValue.ToString("C", GBL_NFI));
                this.txtMinStore.Focus();
                return;
            }
            if (minvalue > this.MaxValue)
            {
                BaseProcess.Msg("当前策略的下界不能大于：" + this.MaxValue.ToString("C", GBL_NFI));
                this.txtMinStore.Focus();
                return;
            }
            // Stays empty when there is no preceding policy.
            string relGid = "";
            if (this.PriorPsi != null)
            {
                relGid = this.PriorPsi.GID;
            }
            PloyStore ploystore = new PloyStore();
            // Both bounds change in one transaction; a false result or an exception rolls it back
            // and cancels the dialog.
            BaseProcess.StartTrans();
            try
            {
                if (ploystore.UpdateMinStore(this.GBL_GID, relGid, minvalue))
                {
                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("执行操作期间发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch
            {
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("执行操作期间发生系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
