/*
 * Lists members in a grid and runs card and account operations on the selected row: edit, card
 * exchange, renewal, loss report and its reversal, password change and clear, sign-out and its
 * reversal, card return, grade change, lock release and points change. Every row action first
 * reads the selected key from the grid, then loads the member with `GetItem`, and treats a null or
 * empty `MemberName` as "not found". The actions done in place (loss, clear password, sign-out)
 * take a business lock through `FrmBizLock` when not in single-client mode. They then change data
 * and write a `MemberLog` entry inside one transaction, commit, and release the lock through
 * `FrmBizUnlock`. Each path ends by calling `BindMember`, which queries with the current filter
 * controls and refills the grid.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using DataProcess;
using Entity;
using System.Collections;
using PublicEntity;
using RetailShop.CommForms;

namespace RetailShop.Member
{
    /// <summary>
    /// 会员列表
    /// </summary>
    public partial class FrmMemberList : BaseForm
    {
        public FrmMemberList()
        {
            InitializeComponent();
        }
        #region 事件函数
        /// <summary>
        /// 本窗体加载时执行的操作
        /// </summary>
        private void FrmMemberList_Load(object sender, EventArgs e)
        {
            // Both texts match entries in the designer item lists, so the drop-down-list combos
            // select those items: search by card number and no status filter.
            cboSearchType.Text = "会员卡号";
            cboStatus.Text = "所有状态";
            // This replaces the fixed designer dates with a window from one month ago up to now.
            // For example, opened on the 15th, the range runs from the 15th of the previous month
            // to today. The range only filters results when `chkSignTime` is checked.
            dtpStartTime.Value = DateTime.Now.AddMonths(-1);
            dtpEndTime.Value = DateTime.Now;
            // `BindShop` must run before `BindMember`, because `BindMember` casts
            // `cboShop.SelectedItem` to `SoftAccountInfo` and reads its `ID`. With no item
            // selected, that read would throw.
            BindShop();
            BindMember();
        }

        /// <summary>
        /// 执行会员修改的操作
        /// </summary>
        private void btnModifyMember_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            // No row selected, or the key cell is empty: the handler exits without a message.
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            // The member is reloaded from the data layer instead of taken from the grid row, so
            // the dialog works on current data rather than on what was shown at the last bind.
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            // A null or empty name is the only test for "member exists" that this form uses; the
            // same check appears in every row handler.
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                FrmMemberOP Temp = new FrmMemberOP(MemberInfo);
                // The grid is refreshed only when the dialog returns OK; a cancel leaves the list
                // unchanged.
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                // The member could not be loaded, so the grid is rebound to drop a row that may be
                // stale.
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行会员换卡的操作
        /// </summary>
        private void btnExchangeCard_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            // Same select, reload and name-check sequence as the edit handler, but it opens
            // `FrmExchangeCard`. That dialog receives the freshly loaded `MemberInfo`.
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                FrmExchangeCard Temp = new FrmExchangeCard(MemberInfo);
                // The list is rebound only on OK, so the new card number appears only after a
                // completed exchange.
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行会员续卡的操作
        /// </summary>
        private void btnRenewCard_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            // Same pattern again, this time opening `FrmRenewCard` for the selected member.
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                FrmRenewCard Temp = new FrmRenewCard(MemberInfo);
                // On OK the grid is rebound; on cancel nothing is reloaded.
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行会员挂失的操作
        /// </summary>
        private void btnCardMiss_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check, so it appears even when no row is
            // selected. Declining it exits before any data is loaded.
            if (!BaseProcess.Confirm("确认对当前选择的会员执行挂失/取消操作吗？"))
            {
                return;
            }
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            // A member that loads proceeds; which operation runs depends only on `Status`. "正常"
            // goes to the loss branch, "挂失" to the reversal branch. Any other status, such as "注销"
            // or "过期", does nothing and shows no message.
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                if (MemberInfo.Status == "正常")
                {
                    //这里本店要进行业务加锁
                    if (!BaseProcess.IsSingleClient)
                    {
                        // Outside single-client mode the member is locked before any change. Only
                        // `BizResult` values 0, 2 and 3 stop the operation, each with its own
                        // message. Any other value lets it continue.
                        FrmBizLock Temp1 = new FrmBizLock(MemberInfo);
                        if (Temp1.ShowDialog(this) == DialogResult.OK)
                        {
                            int Result1 = Temp1.BizResult;
                            if (Result1 == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                        else
                        {
                            // Closing the lock dialog without OK aborts silently, and no
                            // transaction has been started yet.
                            return;
                        }
                    }
                    // The transaction opens only after the lock succeeds. Every exit from here on
                    // must either commit or call `RollBackTrans`, so that no transaction is left
                    // open.
                    BaseProcess.StartTrans();
                    // If `SetCardMiss` returns false, control goes to the `else` at the end of
                    // this block, which rolls back and releases the lock.
                    if (MemberProc.SetCardMiss(MemberInfo.GID))
                    {
                        //接着记录日志就可以了
                        MemberLog MemberLogProc = null;
                        MemberLogInfo MemberLogInfo = null;
                        try
                        {
                            MemberLogProc = new MemberLog();
                            MemberLogInfo = new MemberLogInfo();
                            MemberLogInfo.GID = Utils.GID;
                            // The bill number comes from a fixed prefix joined with the current
                            // shop account ID. For account ID 5 the string passed to
                            // `CreateSNNumber` is "GS-5". Each log kind in this form uses its own
                            // prefix.
                            MemberLogInfo.BillCode = Utils.CreateSNNumber("GS-" + GBL_SoftAccount.ID.ToString());
                            MemberLogInfo.MemberID = MemberInfo.GID;
                            MemberLogInfo.MemberName = MemberInfo.MemberName;
                            MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                            MemberLogInfo.LogType = "会员挂失";
                            MemberLogInfo.LogContent = "会员挂失，卡号：" + MemberInfo.CardNumber;
                            MemberLogInfo.OperatorID = GBL_OperatorID;
                            MemberLogInfo.OperatorName = GBL_OperatorName;
                            // Writing the log is the second step of the same transaction. Any
                            // exception while building or adding the entry goes to the `catch`,
                            // which undoes the status change as well.
                            MemberLogProc.Add(MemberLogInfo);
                        }
                        catch
                        {
                            // The rollback is followed by `ReleaseAfterRollBack`, so a failed
                            // attempt does not leave the member locked against other operations.
                            BaseProcess.RollBackTrans();
                            FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                            BaseProcess.Msg("发生系统错误，操作已经回滚");
                            return;
                        }
                        // The commit happens only after both the status change and the log entry
                        // succeeded. The lock is released only after this.
                        BaseProcess.CommitTrans();
                        BaseProcess.Msg("操作成功");
                        //以下解除业务锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            // The unlock dialog runs after the commit, so the data change stands
                            // even if unlocking fails. `BizResult` 0 and 2 only warn the operator
                            // that the lock is still held; other values pass silently.
                            FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                            if (Temp.ShowDialog(this) == DialogResult.OK)
                            {
                                int Result = Temp.BizResult;
                                if (Result == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (Result == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        // The grid is rebound only on the success path. The `else` branch below
                        // shows the rollback message without rebinding.
                        BindMember();
                    }
                    else
                    {
                        // `SetCardMiss` reported failure: the opened transaction is rolled back
                        // and the lock is released before the error message.
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                        BaseProcess.Msg("发生系统错误，操作已经回滚");
                    }
                }
                // This is a separate `if`, not an `else`. It tests the `Status` of the same
                // `MemberInfo` object that was loaded before the first branch ran.
                if (MemberInfo.Status == "挂失")
                {
                    //这里本店要进行业务加锁
                    if (!BaseProcess.IsSingleClient)
                    {
                        // Same lock sequence and result codes as the loss branch; any early
                        // `return` here happens before a transaction starts.
                        FrmBizLock Temp1 = new FrmBizLock(MemberInfo);
                        if (Temp1.ShowDialog(this) == DialogResult.OK)
                        {
                            int Result1 = Temp1.BizResult;
                            if (Result1 == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    BaseProcess.StartTrans();
                    // Reversing the loss calls `SetCardNormal`; the sign-out reversal below calls
                    // the same method.
                    if (MemberProc.SetCardNormal(MemberInfo.GID))
                    {
                        //接着记录日志就可以了
                        MemberLog MemberLogProc = null;
                        MemberLogInfo MemberLogInfo = null;
                        try
                        {
                            MemberLogProc = new MemberLog();
                            MemberLogInfo = new MemberLogInfo();
                            MemberLogInfo.GID = Utils.GID;
                            // Uses the "CGS-" prefix, so reversal entries are numbered apart from
                            // loss entries ("GS-").
                            MemberLogInfo.BillCode = Utils.CreateSNNumber("CGS-" + GBL_SoftAccount.ID.ToString());
                            MemberLogInfo.MemberID = MemberInfo.GID;
                            MemberLogInfo.MemberName = MemberInfo.MemberName;
                            MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                            MemberLogInfo.LogType = "取消挂失";
                            MemberLogInfo.LogContent = "取消挂失，卡号：" + MemberInfo.CardNumber;
                            MemberLogInfo.OperatorID = GBL_OperatorID;
                            MemberLogInfo.OperatorName = GBL_OperatorName;
                            MemberLogProc.Add(MemberLogInfo);
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                            BaseProcess.Msg("发生系统错误，操作已经回滚");
                            return;
                        }
                        BaseProcess.CommitTrans();
                        // The success message appears before the unlock dialog, so the operator
                        // sees it even if unlocking later warns.
                        BaseProcess.Msg("操作成功");
                        //以下解除业务锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                            if (Temp.ShowDialog(this) == DialogResult.OK)
                            {
                                int Result = Temp.BizResult;
                                if (Result == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (Result == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        // Rebinds after a reversal so the row shows its new status and the
                        // captions can be refreshed by the selection handler.
                        BindMember();
                    }
                    else
                    {
                        // Failure path for `SetCardNormal`: roll back, release the lock, report
                        // the error.
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                        BaseProcess.Msg("发生系统错误，操作已经回滚");
                    }
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }
        /// <summary>
        /// 执行会员密码修改的操作
        /// </summary>
        private void btnModifyPass_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                FrmModifyPass Temp = new FrmModifyPass(MemberInfo);
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }
        /// <summary>
        /// 执行密码清空的操作
        /// </summary>
        private void btnClearPass_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the selection is read; declining exits without
            // touching data.
            if (!BaseProcess.Confirm("确认清空选定会员的密码吗？"))
            {
                return;
            }
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // Unlike loss and sign-out, clearing runs for any status of a loaded member. The
                // lock sequence and result codes are the same as in those branches.
                if (!BaseProcess.IsSingleClient)
                {
                    FrmBizLock Temp1 = new FrmBizLock(MemberInfo);
                    if (Temp1.ShowDialog(this) == DialogResult.OK)
                    {
                        int Result1 = Temp1.BizResult;
                        if (Result1 == 0)
                        {
                            BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                            return;
                        }
                        else if (Result1 == 2)
                        {
                            BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                            return;
                        }
                        else if (Result1 == 3)
                        {
                            BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                //执行操作就可以了
                BaseProcess.StartTrans();
                // Passes an empty string to `SetPass` inside the transaction, then logs with the
                // "QM-" prefix.
                if (MemberProc.SetPass(MemberInfo.GID, ""))
                {
                    //接着记录日志就可以了
                    MemberLog MemberLogProc;
                    MemberLogInfo MemberLogInfo;
                    try
                    {
                        MemberLogProc = new MemberLog();
                        MemberLogInfo = new MemberLogInfo();
                        MemberLogInfo.GID = Utils.GID;
                        MemberLogInfo.BillCode = Utils.CreateSNNumber("QM-" + GBL_SoftAccount.ID.ToString());
                        MemberLogInfo.MemberID = MemberInfo.GID;
                        MemberLogInfo.MemberName = MemberInfo.MemberName;
                        MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                        MemberLogInfo.LogType = "清空密码";
                        MemberLogInfo.LogContent = "清空密码，卡号：" + MemberInfo.CardNumber;
                        MemberLogInfo.OperatorID = GBL_OperatorID;
                        MemberLogInfo.OperatorName = GBL_OperatorName;
                        MemberLogProc.Add(MemberLogInfo);
                    }
                    catch
                    {
                        // A logging failure rolls back the password change too, because both
                        // belong to the same transaction.
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                        return;
                    }
                    BaseProcess.CommitTrans();
                    // Success is reported before the lock is released; any unlock warning follows
                    // as a second message.
                    BaseProcess.Msg("密码清空成功");
                    if (!BaseProcess.IsSingleClient)
                    {
                        FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                        if (Temp.ShowDialog(this) == DialogResult.OK)
                        {
                            int Result = Temp.BizResult;
                            if (Result == 0)
                            {
                                BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                            }
                            else if (Result == 2)
                            {
                                BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                            }
                        }
                    }
                }
                else
                {
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                }
                // Unlike the loss handler, the rebind here sits outside the success check, so it
                // runs after success and after a failed `SetPass` alike.
                BindMember();
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行会员注销的操作
        /// </summary>
        private void btnSignoutMember_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // Sign-out runs only for "正常". Reversing it runs only for "注销". Other statuses
                // reach `BindMember` with no change and no message.
                if (MemberInfo.Status == "正常")
                {
                    //这里本店要进行业务加锁
                    if (!BaseProcess.IsSingleClient)
                    {
                        // Lock step as in the other in-place operations; a lock failure or a
                        // cancelled dialog returns before the transaction.
                        FrmBizLock Temp1 = new FrmBizLock(MemberInfo);
                        if (Temp1.ShowDialog(this) == DialogResult.OK)
                        {
                            int Result1 = Temp1.BizResult;
                            if (Result1 == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    BaseProcess.StartTrans();
                    // `SetSignOut` and its log entry ("ZX-" prefix) commit together or roll back
                    // together.
                    if (MemberProc.SetSignOut(MemberInfo.GID))
                    {
                        //接着记录日志就可以了
                        MemberLog MemberLogProc = null;
                        MemberLogInfo MemberLogInfo = null;
                        try
                        {
                            MemberLogProc = new MemberLog();
                            MemberLogInfo = new MemberLogInfo();
                            MemberLogInfo.GID = Utils.GID;
                            MemberLogInfo.BillCode = Utils.CreateSNNumber("ZX-" + GBL_SoftAccount.ID.ToString());
                            MemberLogInfo.MemberID = MemberInfo.GID;
                            MemberLogInfo.MemberName = MemberInfo.MemberName;
                            MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                            MemberLogInfo.LogType = "注销会员";
                            MemberLogInfo.LogContent = "注销会员，卡号：" + MemberInfo.CardNumber;
                            MemberLogInfo.OperatorID = GBL_OperatorID;
                            MemberLogInfo.OperatorName = GBL_OperatorName;
                            MemberLogProc.Add(MemberLogInfo);
                        }
                        catch
                        {
                            BaseProcess.RollBackTrans();
                            FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            return;
                        }
                        // The sign-out is committed before unlocking. Here the success message is
                        // shown only after the unlock dialog, the reverse of the loss handler's
                        // order.
                        BaseProcess.CommitTrans();
                        //以下解除业务锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                            if (Temp.ShowDialog(this) == DialogResult.OK)
                            {
                                int Result = Temp.BizResult;
                                if (Result == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (Result == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        // This message appears after any unlock warning, so the operator may see a
                        // lock warning first and the success notice second.
                        BaseProcess.Msg("注销会员成功");
                    }
                    else
                    {
                        // `SetSignOut` failed: roll back, release the lock, show the error; the
                        // rebind at the end of the method still runs.
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    }
                }
                //取消注销
                if (MemberInfo.Status == "注销")
                {
                    //这里本店要进行业务加锁
                    if (!BaseProcess.IsSingleClient)
                    {
                        // Reversal of a sign-out takes the same lock before changing anything.
                        FrmBizLock Temp1 = new FrmBizLock(MemberInfo);
                        if (Temp1.ShowDialog(this) == DialogResult.OK)
                        {
                            int Result1 = Temp1.BizResult;
                            if (Result1 == 0)
                            {
                                BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 2)
                            {
                                BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                                return;
                            }
                            else if (Result1 == 3)
                            {
                                BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    BaseProcess.StartTrans();
                    // Reversal uses `SetCardNormal`, the same call that ends a loss report; the
                    // log entry is told apart by its "CZX-" prefix and "取消注销" type.
                    if (MemberProc.SetCardNormal(MemberInfo.GID))
                    {
                        //接着记录日志就可以了
                        MemberLog MemberLogProc = null;
                        MemberLogInfo MemberLogInfo = null;
                        try
                        {
                            MemberLogProc = new MemberLog();
                            MemberLogInfo = new MemberLogInfo();
                            MemberLogInfo.GID = Utils.GID;
                            MemberLogInfo.BillCode = Utils.CreateSNNumber("CZX-" + GBL_SoftAccount.ID.ToString());
                            MemberLogInfo.MemberID = MemberInfo.GID;
                            MemberLogInfo.MemberName = MemberInfo.MemberName;
                            MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                            MemberLogInfo.LogType = "取消注销";
                            MemberLogInfo.LogContent = "取消注销，卡号：" + MemberInfo.CardNumber;
                            MemberLogInfo.OperatorID = GBL_OperatorID;
                            MemberLogInfo.OperatorName = GBL_OperatorName;
                            MemberLogProc.Add(MemberLogInfo);
                        }
                        catch
                        {
                            // The rollback also undoes the status change made by `SetCardNormal`
                            // in this transaction.
                            BaseProcess.RollBackTrans();
                            FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                            BaseProcess.Msg("发生系统错误，操作已经回滚！");
                            return;
                        }
                        BaseProcess.CommitTrans();
                        //以下解除业务锁
                        if (!BaseProcess.IsSingleClient)
                        {
                            FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                            if (Temp.ShowDialog(this) == DialogResult.OK)
                            {
                                int Result = Temp.BizResult;
                                if (Result == 0)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                                else if (Result == 2)
                                {
                                    BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                                }
                            }
                        }
                        // Shown after the lock has been released or its warning displayed.
                        BaseProcess.Msg("取消注销会员成功");
                    }
                    else
                    {
                        BaseProcess.RollBackTrans();
                        FrmBizUnlock.ReleaseAfterRollBack(this, MemberInfo);
                        BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    }
                }
                // Runs for every loaded member whatever the outcome, including statuses that
                // matched neither branch.
                BindMember();
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行会员退卡的操作
        /// </summary>
        private void btnCardBack_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // Card return is delegated entirely to `FrmCardBack`; this form only reloads the
                // list when that dialog returns OK.
                FrmCardBack Temp = new FrmCardBack(MemberInfo);
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                BaseProcess.Msg("无法定位到指定的会员");
                BindMember();
            }
        }

        /// <summary>
        /// 执行检索工作
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search is just a rebind, because `BindMember` reads all filter controls directly.
            BindMember();
        }
        /// <summary>
        /// 根据选择的会员确定显示功能项
        /// </summary>
        private void dgvMemberList_SelectionChanged(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            // Selection can change while the grid is empty or being refilled; an empty key simply
            // leaves the captions as they are.
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            // Each selection change queries the data layer again, so the captions follow the
            // stored status rather than the grid text.
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // Only "正常" resets both captions. "挂失" changes only the loss button and "注销"
                // changes only the sign-out button. Any other status, such as "过期", leaves the
                // captions from the previous selection.
                if (MemberInfo.Status == "正常")
                {
                    btnCardMiss.Text = "会员挂失";
                    btnSignoutMember.Text = "注销会员";
                }
                else if (MemberInfo.Status == "挂失")
                {
                    btnCardMiss.Text = "取消挂失";
                }
                // A separate `if` after the if/else-if pair; a status matches at most one of these
                // tests.
                if (MemberInfo.Status == "注销")
                {
                    btnSignoutMember.Text = "取消注销";
                }
            }
        }
        /// <summary>
        /// 双击查看
        /// </summary>
        private void dgvMemberList_DoubleClick(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // The second argument is a fixed mode string handed to `FrmMemberInfo`. The result
                // is ignored and the grid is not rebound, because viewing does not change data.
                FrmMemberInfo Temp = new FrmMemberInfo(MemberInfo, "MemberInfo");
                Temp.ShowDialog(this);
            }
            else
            {
                // Unlike most row handlers, a missing member here does not trigger a rebind.
                BaseProcess.Msg("会员已经不存在");
            }
        }
        /// <summary>
        /// 执行会员升级的操作
        /// </summary>
        private void btnChangeGrade_Click(object sender, EventArgs e)
        {
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                // `FrmMemberUpgradeOPEX` performs the grade change itself; the list reloads only
                // on OK.
                FrmMemberUpgradeOPEX Temp = new FrmMemberUpgradeOPEX(MemberInfo);
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    BindMember();
                }
            }
            else
            {
                // No rebind on this path, unlike the other edit-style handlers.
                BaseProcess.Msg("会员已经不存在");
            }
        }

        /// <summary>
        /// 执行业务解锁的操作
        /// </summary>
        private void btnBizUnlock_Click(object sender, EventArgs e)
        {
            // In single-client mode no business locks are taken anywhere in this form, so there is
            // nothing to release.
            if (BaseProcess.IsSingleClient)
            {
                BaseProcess.Msg("单店使用，无需会员业务锁");
                return;
            }
            // The confirmation comes before the selection check; declining leaves everything
            // untouched.
            if (!BaseProcess.Confirm("此功能通常用于因通信故障而造成会员业务已被锁定但无法解除的例外处理方法\r\n确定执行吗？"))
            {
                return;
            }
            //获取选择的会员
            string MemberID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvMemberList);
            if (MemberID == null || MemberID == "")
            {
                return;
            }
            //获取选择的会员数据
            DataProcess.Member MemberProc = new DataProcess.Member();
            MemberInfo MemberInfo = MemberProc.GetItem(MemberID);
            if (MemberInfo.MemberName != null && MemberInfo.MemberName != "")
            {
                //进行业务解锁
                int Result = 0;
                // `Result` starts at 0 and changes only when the dialog returns OK. A cancelled
                // dialog therefore leaves it at 0, with no message and no log.
                FrmBizUnlock Temp = new FrmBizUnlock(MemberInfo);
                if (Temp.ShowDialog(this) == DialogResult.OK)
                {
                    Result = Temp.BizResult;
                    // Result codes are read as 0 communication failure, 1 unlocked, 2 no lock
                    // existed, and anything else a communication error.
                    if (Result == 0)
                    {
                        BaseProcess.Msg("通信失败，无法解锁");
                    }
                    else if (Result == 1)
                    {
                        BaseProcess.Msg("解锁成功，您可以对会员进行业务变更了");
                    }
                    else if (Result == 2)
                    {
                        BaseProcess.Msg("不存在对此会员的业务锁，无需解锁");
                    }
                    else
                    {
                        BaseProcess.Msg("通信发生错误");
                    }
                }

                // A log entry is written only for a real release (`Result` 1). It is added
                // directly, without a transaction, because this operation changes no member data.
                if (Result == 1)
                {
                    //追加会员日志
                    MemberLog MemberLogProc = new MemberLog();
                    MemberLogInfo MemberLogInfo = new MemberLogInfo();
                    MemberLogInfo.GID = Utils.GID;
                    MemberLogInfo.BillCode = Utils.CreateSNNumber("LK-" + GBL_SoftAccount.ID.ToString());
                    MemberLogInfo.MemberID = MemberInfo.GID;
                    MemberLogInfo.MemberName = MemberInfo.MemberName;
                    MemberLogInfo.CardNumber = MemberInfo.CardNumber;
                    MemberLogInfo.LogType = "会员解锁";
                    // The content records the local time of the release, formatted by
                    // `DateTime.ToString` with the current culture.
                    MemberLogInfo.LogContent = "会员解锁，于【" + DateTime.Now.ToString() + "】执行例外解锁";
                    MemberLogInfo.OperatorID = GBL_OperatorID;
                    MemberLogInfo.OperatorName = GBL_OperatorName;
                    MemberLogProc.Add(MemberLogInfo);
                }
            }
            else
            {
                BaseProcess.Msg("会员已经不存在或未选择会员");
            }
        }
        /// <summary>
        /// 显示积分变更界面
        /// </summary>
        private void btnScoreChange_Click(object sender, EventArgs e)
        {
            // This dialog is opened without reading the grid selection, so it works regardless of
            // the selected row.
            FrmMemberScoreChange Temp = new FrmMemberScoreChange();
            if (Temp.ShowDialog(this) == DialogResult.OK)
            {
                BindMember();
            }
        }
        #endregion

        #region 私有函数

        /// <summary>
        /// 绑定店面
        /// </summary>
        private void BindShop()
        {
            // Builds the shop filter list: the current shop first, labelled "本店", then the
            // branches in `GBL_Subbranch` order. `Temp1` is a separate entry with ID 0.
            SoftAccountInfo[] SubInfos = GBL_Subbranch;
            SoftAccountInfo Temp1 = new SoftAccountInfo();
            Temp1.ShopName = "所有店面";
            Temp1.ID = 0;
            SoftAccountInfo Temp2 = new SoftAccountInfo();
            // The "本店" entry copies only the current account's `ID`. The shop ID that `BindMember`
            // sends to the search is the same as if the branch record itself were chosen.
            Temp2.ID = GBL_SoftAccount.ID;
            Temp2.ShopName = "本店";
            ArrayList Temp = new ArrayList();
            Temp.Add(Temp2);
            if (SubInfos != null)
            {
                for (int I = 0; I < SubInfos.Length; I++)
                {
                    // Skips the current shop's own record so it appears once, as "本店". Example:
                    // own ID 3 and branches 3, 5, 7 give the list 本店(3), 5, 7.
                    if (SubInfos[I].ID != GBL_SoftAccount.ID)
                    {
                        Temp.Add(SubInfos[I]);
                    }
                }
            }
            SoftAccountInfo[] Info = (SoftAccountInfo[])Temp.ToArray(typeof(SoftAccountInfo));
            // Fills `cboShop` using `ShopName` as display text and `ID` as value. `Temp1` (ID 0)
            // is passed as both of the last two arguments.
            BaseProcess.FillComboBox(cboShop, "ShopName", "ID", Info, Temp1, Temp1);
        }

        /// <summary>
        /// 执行会员绑定操作
        /// </summary>
        private void BindMember()
        {
            // Whatever shop is selected supplies the ID; the ID-0 entry passes 0 through unchanged
            // to `Search`.
            long ShopID = ((SoftAccountInfo)cboShop.SelectedItem).ID;
            DataProcess.Member MemberProc = new DataProcess.Member();
            // The displayed texts of the type and status combos are passed as they stand, for
            // example "会员卡号" and "所有状态". The key and both combo texts are trimmed and passed
            // through `Utils.SafeString`. The dates are passed even when the checkbox is off; the
            // flag goes along with them.
            MemberInfo[] MemberInfos = MemberProc.Search(
                Utils.SafeString(txtSearchKey.Text.Trim()),
                Utils.SafeString(cboSearchType.Text.Trim()),
                chkSignTime.Checked,
                dtpStartTime.Value,
                dtpEndTime.Value,
                Utils.SafeString(cboStatus.Text.Trim()),
                ShopID);
            // The member array is turned into a `DataSet` so the shared grid filler can bind it.
            DataSet Set = BaseProcess.GetDataSet(MemberInfos);
            // Each entry has three colon-separated parts: the data field, the header text, and a
            // number (80, 100 or 120). For example, "MemberCode:会员编号:120" maps `MemberCode` to the
            // header "会员编号".
            string[] ColInfos = new string[] 
			{
				"GID:GID:80",
				"ShopName:开户店:80",
				"MemberCode:会员编号:120",
				"MemberName:会员名称:80",
				"GradeName:等级:80",
				"CardNumber:会员卡号:80",				
				"Status:状态:80",
				"MobilePhone:手机号码:80",
				"BirthDate:会员生日:80",
				"BirthType:生日类型:80",
                "Balance:当前余额:80",
				"BalanceScore:当前积分:80",
                "TotalStore:累计存款:80",
				"TotalOffers:累计优惠:80",
				"DiscountScale:存款折扣:80",                
				"TotalConsume:累计消费:80",
				"StoreTimes:存款次数:80",
                "ConsumeTimes:消费次数:80",
				"Overdraft:当前欠款:80",
				"CreateTime:开户时间:100",
				"ExpireTime:到期时间:100",
				"Remark:备注信息:100"
			};
            // "GID" is passed as the key field, and the row handlers read the selected member's ID
            // back through `FindKeyValueFormGridSingle`. The last argument names the `ShopName`,
            // `GradeName` and `Status` columns.
            BaseProcess.FillDataGridView(dgvMemberList, "GID", ColInfos, Set, "ShopName,GradeName,Status");
        }


        #endregion
    }
}
