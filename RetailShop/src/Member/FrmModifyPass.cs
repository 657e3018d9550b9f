/*
 * Changes a member's password in a dialog seeded with the member record given to the constructor.
 * Saving checks the old password against that record and the two new entries against each other.
 * Unless the shop runs as a single client, it then takes a member business lock through a modal
 * dialog. Inside one transaction it stores the password, adds a member log row and may queue an
 * SMS, then either commits and releases the lock through a second dialog, or rolls back and
 * releases the lock on failure.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.Member
{
    /// <summary>
    /// 修改会员密码
    /// </summary>
    public partial class FrmModifyPass : ControlLibs.BaseForm
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private Entity.MemberInfo mi;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tmi"></param>
        public FrmModifyPass(Entity.MemberInfo tmi)
        {
            InitializeComponent();
            // The record is kept for the dialog's whole life: its GID keys the update, the log row
            // and the SMS, and its MemberPass is what the old password must match.
            mi = tmi;
            lblMemberName.Text = mi.MemberName;
            lblMemberCode.Text = mi.MemberCode;
            lblCardNumber.Text = mi.CardNumber;
            // Only the checkbox is disabled here; saving checks the same flag again, so no SMS is
            // queued while it is false.
            if (!ControlLibs
                .BaseForm.GBL_IsSmsConnected)
            {
                chkSendSms.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmModifyPass_Load(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string oldPass = txtOldPass.Text;
            // The old password is compared with the value held in the record passed in, and
            // without the SafeString step that is applied to the new one.
            if (oldPass != mi.MemberPass)
            {
                DataProcess.BaseProcess.Msg("原始密码不正确");
                txtOldPass.Focus();
                return;
            }
            // Two empty boxes are equal, so this check alone accepts an empty new password.
            if (txtNewPass.Text != txtPassConfirm.Text)
            {
                DataProcess.BaseProcess.Msg("两次输入密码不相同");
                txtNewPass.Focus();
                return;
            }
            string pass = FuncUtility.Utils.SafeString(txtNewPass.Text);
            var dm = new DataProcess.Member();
            if (!DataProcess.BaseProcess.IsSingleClient)
            {
                var f = new CommForms.FrmBizLock(mi);
                // Any dialog result other than OK abandons the save before the transaction starts;
                // with OK, results 0, 2 and 3 abort and any other value lets the save go on.
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    int r = f.BizResult;
                    if (r == 0)
                    {
                        DataProcess.BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    else if (r == 2)
                    {
                        DataProcess.BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    else if (r == 3)
                    {
                        DataProcess.BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // From here on the lock is held, so each failure path below must both roll back and
            // release it.
            DataProcess.BaseProcess.StartTrans();
            // The catch below covers only the log and SMS writes; a false return from SetPass goes
            // to the else branch, which does the same rollback and release.
            if (dm.SetPass(mi.GID, pass))
            {
                try
                {
                    var ml = new DataProcess.MemberLog();
                    var milog = new Entity.MemberLogInfo();
                    milog.GID = FuncUtility
                        .Utils.GID;
                    milog.BillCode = FuncUtility
                        .Utils.CreateSNNumber("GM-" + GBL_SoftAccount.ID.ToString());
                    milog.MemberID = mi.GID;
                    milog.MemberName = mi.MemberName;
                    milog.CardNumber = mi.CardNumber;
                    milog.LogType = "修改密码";
                    milog.LogContent = "修改密码，卡号：" + mi.CardNumber;
                    milog.OperatorID = GBL_OperatorID;
                    milog.OperatorName = GBL_OperatorName;
                    ml.Add(milog);
                    #region 发短信
                    // The SMS is queued only when the box is ticked, SMS is connected and the
                    // mobile number passes the check; otherwise the change still commits.
                    if (chkSendSms.Checked &&
                     GBL_IsSmsConnected &&
                        FuncUtility.Utils.IsValidMobile(mi.MobilePhone))
                    {
                        var slog = new DataProcess.SmsContent();
                        var st = new DataProcess.SmsTemplate();
                        var smscontent = new Entity.SmsContentInfo();
                        smscontent.GID = FuncUtility
                            .Utils.GID;
                        smscontent.MemberID = mi.GID;
                        smscontent.SendType = 0;
                        smscontent.Status = 0;
                        smscontent.TargetNumber = mi.MobilePhone;
                        smscontent.PlatSendTime = DateTime.Now;
                        // The template is looked up by type name; the member name, new password
                        // and gender fill fixed argument positions, and empty strings fill the
                        // rest.
                        smscontent.SmsContent = slog
                            .FormatSmsContent(st.GetItemByTypeName("会员修改密码").TempContent,
                            mi.MemberName, "",
                            "", "",
                            "", "", "", "", "",
                            pass, "", "", "", "", "",
                            "", "", mi.Gender, "");
                        slog.Add(smscontent);
                    }
                    #endregion
                }
                catch
                {
                    DataProcess.BaseProcess.RollBackTrans();
                    CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                    DataProcess.BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                DataProcess.BaseProcess.CommitTrans();
                DataProcess.BaseProcess.Msg("密码设置成功");
                // The unlock runs after the commit; results 0 and 2 only warn that the lock
                // remains, and the dialog still closes with OK because the change is saved.
                if (!DataProcess.BaseProcess.IsSingleClient)
                {
                    var f = new CommForms.FrmBizUnlock(mi);
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        int r = f.BizResult;
                        if (r == 0)
                        {
                            DataProcess.BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作" +
                                "\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁" +
                                "\n\n注意请确保您已联网");
                        }
                        else if (r == 2)
                        {
                            DataProcess.BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作" +
                                "\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁" +
                                "\n\n注意请确保您已联网");
                        }
                    }
                }
                DialogResult = DialogResult.OK;
            }
            else
            {
                DataProcess.BaseProcess.RollBackTrans();
                CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                DataProcess.BaseProcess.Msg("发生系统错误，操作已经回滚！");
                DialogResult = DialogResult.Cancel;
            }
        }


    }
}
