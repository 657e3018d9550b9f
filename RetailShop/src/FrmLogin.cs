/*
 * Checks an operator's account and password. On success the matching record is placed in the
 * public Operator field and the dialog returns OK. The steps run in order: the account must not be
 * empty, the record is fetched by trimmed account, its stored AccountPass is compared with the MD5
 * of the typed password, and a locked operator is refused.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;
using Entity;

namespace RetailShop
{
    /// <summary>
    /// 操作员登录
    /// </summary>
    public partial class FrmLogin : ControlLibs.BaseForm
    {
        /// <summary>
        /// 登录成功的操作员
        /// </summary>
        public OperatorInfo Operator;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtAccount.Text.Trim() == "")
            {
                BaseProcess.Msg("请输入操作员账号");
                txtAccount.Focus();
                return;
            }
            OperatorInfo oi = new DataProcess.Operator().GetItemByAccount(txtAccount.Text.Trim());
            // A null GID means no account was found; the same message covers that case and a wrong
            // password. The password is hashed without trimming.
            if (oi.GID == null || oi.AccountPass != Utils.MD5(txtPassword.Text))
            {
                BaseProcess.Msg("操作员账号或密码不正确");
                txtPassword.Focus();
                return;
            }
            // Lock status is checked only after the credentials match.
            if (oi.IsLocked == (int)BaseEnum.FILT_IS_LOCKED.ISLOCKED_LOCKED)
            {
                BaseProcess.Msg("该操作员已被锁定，不能登录");
                return;
            }
            // Operator is assigned before DialogResult so the caller sees it once OK is returned.
            Operator = oi;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
