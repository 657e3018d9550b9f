/*
 * Lets an operator look up a member by swiped card, card number or mobile number, type a new
 * points total, and save the difference with a reason. The Enter-key handler stores the found
 * member in the shared mi field, and BindMemberInfo fills the labels and seeds the points box. The
 * text-change handler then previews the difference, and the save handler refuses to run until mi
 * holds a member with a name. Saving validates the input and asks for confirmation. When not
 * single-client it takes a member business lock, then changes the points and writes a log row in
 * one transaction, and unlocks after commit or releases the lock after rollback.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using DataProcess;

namespace RetailShop.Member {
	public partial class FrmMemberScoreChange : BaseForm {
		/// <summary>
		/// Member from the last lookup; null or a blank MemberName means no member is selected, the
		/// same test every handler repeats before using it.
		/// </summary>
		private Entity.MemberInfo mi = null;

		public FrmMemberScoreChange() {
			InitializeComponent();

			this.cboSearchType.Text = "正常刷卡";
			// The bill code is generated once per dialog instance and reused for both the
			// ChangeScore call and the log row, so the two records share one number.
			this.txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("ZF-" + BaseForm.GBL_SoftAccount.ID.ToString());
		}

		private void FrmMemberScoreChange_Load(object sender, EventArgs e) {
		}

		private void BindMemberInfo() {
			if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "") {
				this.lblMemberName.Text = this.mi.MemberName;
				this.lblCardNumber.Text = this.mi.CardNumber;
				this.lblBalance.Text = this.mi.Balance.ToString("C", BaseForm.GBL_NFI);
				this.lblDiscount.Text = this.mi.DiscountScale.ToString("0.0000");
				this.lblScore.Text = this.mi.BalanceScore.ToString();
				this.lblOverdraftAmt.Text = this.mi.Overdraft.ToString("C", BaseForm.GBL_NFI);

				// Seeding the box with the current points makes the preview read "无变化" until the
				// operator edits it; mi is already set here, so this assignment also drives
				// txtScoreBalance_TextChanged.
				this.txtScoreBalance.Text = this.mi.BalanceScore.ToString();
			}
		}

		#region 刷卡事件
		private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e) {
			// Only Enter (char 13) triggers a lookup; input that SafeString reduces to empty is
			// ignored.
			if (e.KeyChar == Convert.ToChar(13)) {
				string txt = FuncUtility.Utils.SafeString(this.txtCardCode.Text);
				if (txt == null || txt == "") {
					return;
				}

				DataProcess.Member mb = new DataProcess.Member();

				switch (this.cboSearchType.Text) {
					case "正常刷卡":
						// A normal swipe converts the raw text with GetHexCode before searching by
						// card code; the other two modes search with the text as typed. Any other
						// combo text leaves mi unchanged.
						string code = FuncUtility.Utils.GetHexCode(txt);
						this.mi = mb.GetItemByCardCode(code);
						break;
					case "会员卡号":
						this.mi = mb.GetItemByCardNumber(txt);
						break;
					case "手机号码":
						this.mi = mb.GetItemByMobile(txt);
						break;
					default:
						break;
				}

				// mi already holds the failed result (null or nameless), so saving stays blocked
				// until a later lookup succeeds.
				if (this.mi == null || this.mi.MemberName == null || this.mi.MemberName == "") {
					this.txtCardCode.Focus();
					BaseProcess.Msg("检索不到相应的会员");
					return;
				}
				this.BindMemberInfo();
			}
		}
		#endregion

		private void txtScoreBalance_TextChanged(object sender, EventArgs e) {
			if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "") {
				int newScore = Utils.GetInt(this.txtScoreBalance.Text);
				// Computed as old minus new, so a positive value means a decrease: old 500, new
				// 320 gives 180 and the label "减少180分". The save handler uses the opposite sign.
				int change = this.mi.BalanceScore - newScore;
				if (change == 0) {
					this.lblChange.Text = "无变化";
				}
				else if (change > 0) {
					this.lblChange.Text = "减少" + change.ToString() + "分";
				}
				else {
					this.lblChange.Text = "增加" + (-change).ToString() + "分";
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, EventArgs e) {
			if (this.mi == null || this.mi.MemberName == null || this.mi.MemberName == "") {
				this.txtCardCode.Focus();
				BaseProcess.Msg("请先刷卡");
				return;
			}

			// Signed delta passed to ChangeScore is new minus old: old 500, new 320 gives -180.
			int change = Utils.GetInt(this.txtScoreBalance.Text) - this.mi.BalanceScore;
			if (change == 0) {
				this.txtScoreBalance.Focus();
				BaseProcess.Msg("没有任何变更，不能保存");
				return;
			}

			string billCode = this.txtBillCode.Text;
			string reason = this.txtBizReason.Text;
			if (reason == "") {
				this.txtBizReason.Focus();
				BaseProcess.Msg("请填写变更原因");
				return;
			}

			// The reason must be non-empty and at most 50 characters; whitespace alone passes both
			// checks.
			if (reason.Length > 50) {
				this.txtBizReason.Focus();
				BaseProcess.Msg("变更原因限50个字符");
				return;
			}

			if (BaseProcess.Confirm("确认将会员【" + this.mi.MemberName + "】积分变更为：" + this.txtScoreBalance.Text + "吗？")) {
				#region 会员业务加锁
				// Results 0, 2 and 3, or closing the lock dialog, stop the save; any other result
				// lets it continue.
				if (!BaseProcess.IsSingleClient) {
					CommForms.FrmBizLock fmBizLock = new CommForms.FrmBizLock(this.mi);
					if (fmBizLock.ShowDialog(this) == DialogResult.OK) {
						int bizResult = fmBizLock.BizResult;
						if (bizResult == 0) {
							BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
							return;
						}
						if (bizResult == 2) {
							BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
							return;
						}
						if (bizResult == 3) {
							BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
							return;
						}
					}
					else {
						return;
					}
				}
				#endregion

				#region 保存
				DataProcess.Member mb = new DataProcess.Member();

				// The transaction opens only after the lock is held, and commit waits until both
				// ChangeScore and the log insert have run.
				BaseProcess.StartTrans();
				if (mb.ChangeScore(this.mi, billCode, reason, change, BaseForm.GBL_OperatorID, BaseForm.GBL_OperatorName)) {
					try {
						#region 行为记录
						MemberLog mlog = new MemberLog();

						Entity.MemberLogInfo li = new Entity.MemberLogInfo();
						li.GID = Utils.GID;
						li.BillCode = billCode;
						li.MemberID = this.mi.GID;
						li.MemberName = this.mi.MemberName;
						li.CardNumber = this.mi.CardNumber;
						li.LogType = "资料修改";
						li.LogContent = "积分变更为：" + this.txtScoreBalance.Text;
						li.OperatorID = BaseForm.GBL_OperatorID;
						li.OperatorName = BaseForm.GBL_OperatorName;
						mlog.Add(li);
						#endregion

						BaseProcess.CommitTrans();

						#region 会员业务解锁
						// Unlocking runs after commit, so an unlock result of 0 or 2 only warns;
						// the points change stays saved and the dialog still returns OK.
						if (!BaseProcess.IsSingleClient) {
							CommForms.FrmBizUnlock fmBizUnlock = new CommForms.FrmBizUnlock(this.mi);
							if (fmBizUnlock.ShowDialog(this) == DialogResult.OK) {
								int bizResult = fmBizUnlock.BizResult;
								if (bizResult == 0) {
									BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
								}
								else if (bizResult == 2) {
									BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
								}
							}
						}
						#endregion

						BaseProcess.Msg("积分变更成功");
						this.DialogResult = DialogResult.OK;
					}
					catch {
						BaseProcess.RollBackTrans();
						CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
						BaseProcess.Msg("发生系统错误，操作已经回滚！");
						this.DialogResult = DialogResult.Cancel;
					}
				}
				else {
					// Unlike the catch branch, DialogResult is not set here, so the dialog stays
					// open for another attempt.
					BaseProcess.RollBackTrans();
					CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
					BaseProcess.Msg("发生系统错误，操作已经回滚！");
				}
				#endregion
			}
		}
	}
}
