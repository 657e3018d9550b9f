/*
 * Lets the logged-in operator change their own password. Save checks the old password, the
 * confirmation and the length in that order, stopping at the first failure with a message and
 * focus on that field, then stores the Utils.MD5 form of the new text and returns OK.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ParaConfig
{
    /// <summary>
    /// 我的密码修改：当前登录的操作员修改自己的密码
    /// </summary>
    public partial class FrmMyPassword : BaseForm
    {
        public FrmMyPassword()
        {
            InitializeComponent();
        }

        private void FrmMyPassword_Load(object sender, EventArgs e)
        {
            this.lblAccountName.Text = GBL_OperatorName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Operator op = new Operator();
            // AccountPass must hold the Utils.MD5 form, since it is compared with Utils.MD5 of the
            // typed old password.
            OperatorInfo oi = op.GetItem(GBL_OperatorID);
            if (oi.AccountPass != Utils.MD5(this.txtOldPass.Text))
            {
                BaseProcess.Msg("原密码不正确！");
                this.txtOldPass.Focus();
                return;
            }
            if (this.txtNewPass.Text != this.txtNewPassRe.Text)
            {
                BaseProcess.Msg("两次输入密码不相同！");
                this.txtNewPass.Focus();
                return;
            }
            // Bounds are inclusive: 5 characters fail, while 6 and 20 pass. The confirmation needs
            // no check of its own because it already equals this text.
            if (this.txtNewPass.Text.Length < 6 || this.txtNewPass.Text.Length > 20)
            {
                BaseProcess.Msg("密码长度必须在6到20位之间！");
                this.txtNewPass.Focus();
                return;
            }
            // The update is keyed by the record's GID. On false the dialog stays open.
            if (op.UpdatePassword(oi.GID, Utils.MD5(this.txtNewPass.Text)))
            {
                BaseProcess.Msg("密码修改成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("操作失败，发生了系统错误");
            }
        }
    }
}
