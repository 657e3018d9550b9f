/*
 * Shows one member's figures and changes that member to a grade the operator picks by hand,
 * optionally taking away points. The constructor fills read-only labels from the passed member
 * record and loads the grade list into a combo box headed by a placeholder entry whose GID is
 * empty. On save, the member, the chosen grade and the point deduction are checked, and the
 * operator must confirm. In multi-client mode a business lock is then requested. Inside one
 * transaction the grade change, a log record and an optional SMS record are written; the lock is
 * then released. Failure or an exception rolls back and releases the lock, and DialogResult
 * reports the outcome to the caller.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using RetailShop.CommForms;
using FuncUtility;

namespace RetailShop.Member
{
	/// <summary>
	/// 例外的转会
	/// </summary>
	public class FrmMemberUpgradeOPEX : BaseForm
	{
		/// <summary>
		/// Member being changed, set once by the constructor and read by the save handler; the
		/// constructor dereferences it straight away, so it must not be null.
		/// </summary>
		private Entity.MemberInfo mi;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTargetGrade;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.LabelEx.LabelEx lblMemberTimeLen;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx lblTotalStore;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx lblTotalConsume;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.LabelEx.LabelEx lblDiscount;
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx lblCardNumber;
        private ControlLibs.LabelEx.LabelEx lblMemberCode;
        private ControlLibs.LabelEx.LabelEx lblMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreDecrease;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private System.ComponentModel.IContainer components;

		public FrmMemberUpgradeOPEX(Entity.MemberInfo _mi)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			this.mi = _mi;
			// Name with the current grade in brackets, e.g. "A【Silver】".
			lblMemberName.Text = this.mi.MemberName + "【" + this.mi.GradeName + "】";
			lblMemberCode.Text = this.mi.MemberCode;
			lblCardNumber.Text = this.mi.CardNumber;
			lblBalance.Text = this.mi.Balance.ToString("C",GBL_NFI);
			// Four decimals, e.g. 0.95 shows as "0.9500".
			lblDiscount.Text = this.mi.DiscountScale.ToString("0.0000");
			lblScore.Text = this.mi.BalanceScore.ToString();
			lblTotalConsume.Text = this.mi.TotalConsume.ToString("C",GBL_NFI);
			lblTotalStore.Text = this.mi.TotalStore.ToString("C",GBL_NFI);
			lblMemberTimeLen.Text = this.mi.MemberTimeLen.ToString() + "天";

			//1.绑定要晋级的等级
			MemberGrade bll = new MemberGrade();
			Entity.MemberGradeInfo[] list = bll.GetList();
			// The placeholder has an empty GID, so leaving it selected makes the save handler
			// refuse with a prompt to choose a grade.
			Entity.MemberGradeInfo mgi = new Entity.MemberGradeInfo();
			mgi.GID = "";
			mgi.GradeName = "请选择新等级";
			BaseProcess.FillComboBox(this.cboTargetGrade,"GradeName","GID",list,mgi,mgi);

			// Sending is also rechecked at save time against the same flag.
			if(!GBL_IsSmsConnected)
			{
				this.chkSendSms.Enabled = false;
			}
		}

		private void FrmMemberUpgradeOPEX_Load(object sender, EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The designer also gives this button a DialogResult, so clicking it closes the modal
			// dialog.
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if(this.mi == null || this.mi.MemberName == null || this.mi.MemberName == "")
			{
				BaseProcess.Msg("会员数据不正确");
				return;
			}

			Entity.MemberGradeInfo mgi = (Entity.MemberGradeInfo)this.cboTargetGrade.SelectedItem;
			if(mgi.GID == null || mgi.GID == "")
			{
				BaseProcess.Msg("请选择会员等级");
				this.cboTargetGrade.Focus();
				return;
			}

			// Picking the member's current grade is rejected as no change.
			if(mgi.GID == this.mi.GradeID)
			{
				BaseProcess.Msg("等级选择无效！请重新选择");
				this.cboTargetGrade.Focus();
				return;
			}

			// The box starts at "0" and allows no decimals, so by default nothing is deducted;
			// with 500 points, entering 600 is refused below.
			int iScoreDecease = FuncUtility.Utils.GetInt(this.txtScoreDecrease.Text);
			if(this.mi.BalanceScore < iScoreDecease)
			{
				BaseProcess.Msg("当前会员积分不足！");
				this.txtScoreDecrease.Focus();
				return;
			}

			if(BaseProcess.Confirm("确认将会员【" + this.mi.MemberName + "】变更到【" + mgi.GradeName + "】吗？"))
			{
				//0.-------申请加锁
				if(!BaseProcess.IsSingleClient)
				{
					FrmBizLock fbl = new FrmBizLock(this.mi);
					if(fbl.ShowDialog(this) == DialogResult.OK)
					{
						int lockResult = fbl.BizResult;
						if(lockResult == 0)
						{
							//通信失败，会员业务加锁失败
							BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
							return;
						}
						else if(lockResult == 2)
						{
							//已加锁
							BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
							return;
						}
						else if(lockResult == 3)
						{
							//申请锁阻塞--此卡在 门店有操作 请耐心等待
							BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
							return;
						}
					}
					else
					{
						return;
					}
				}

				//1.生成单据号
                string BillCode = FuncUtility.Utils.CreateSNNumber("JJ-" + GBL_SoftAccount.ID.ToString());
				
				//2.更新会员等级信息
				DataProcess.Member bllMem = new DataProcess.Member();

				// Everything up to CommitTrans runs in this transaction, so the upgrade, log and
				// SMS records are stored together or not at all.
				BaseProcess.StartTrans();//开启事务
				try
				{
				// A false return goes to the else branch, which rolls back and releases the lock.
				if(bllMem.Upgrade(this.mi,mgi.GID,BillCode,"会员晋级【例外】",iScoreDecease,GBL_OperatorID,GBL_OperatorName))
				{
					//3.写卡变更记录行为日志
					MemberLog bllLog = new MemberLog();
					Entity.MemberLogInfo mli = new Entity.MemberLogInfo();
					mli.GID = FuncUtility.Utils.GID;
					// Reuses the upgrade's bill code so the log entry can be matched to that
					// change.
					mli.BillCode = BillCode;
					mli.MemberID = this.mi.GID;
					mli.MemberName = this.mi.MemberName;
					mli.CardNumber = this.mi.CardNumber;
					mli.LogType = "会员晋级";
					mli.LogContent = "会员晋级，例外的会员等级变更";
					mli.OperatorID = GBL_OperatorID;
					mli.OperatorName = GBL_OperatorName;
					bllLog.Add(mli);

					//3.1 发送消息
					if(this.chkSendSms.Checked && GBL_IsSmsConnected)
					{
						// Without a valid mobile number no SMS record is written, and the upgrade
						// still goes ahead.
						if(Utils.IsValidMobile(this.mi.MobilePhone))
						{
							SmsContent bllSms = new SmsContent();
							SmsTemplate bllSmsTemp = new SmsTemplate();
							Entity.SmsContentInfo sci = new Entity.SmsContentInfo();
							sci.GID = FuncUtility.Utils.GID;
							sci.MemberID = this.mi.GID;
							sci.SendType = 0;
							sci.Status = 0;
							sci.TargetNumber = this.mi.MobilePhone;
							sci.PlatSendTime = DateTime.Now;
							// Arguments are positional for the template; only name, card code,
							// gender and new grade are filled, and the rest are passed as empty.
							sci.SmsContent = bllSms.FormatSmsContent(
								bllSmsTemp.GetItemByTypeName("会员晋级").TempContent
								,this.mi.MemberName
								,""
								,""
								,""
								,""
								,""
								,""
								,""
								,""
								,""
								,""
								,this.mi.CardCode
								,""
								,""
								,""
								,""
								,""
								,this.mi.Gender
								,""
								,mgi.GradeName
								);

							bllSms.Add(sci);
						}
					}

					// Committing before unlocking means a failed unlock can no longer undo the
					// grade change; it only produces the warnings below.
					BaseProcess.CommitTrans();//提交事务

					BaseProcess.Msg("会员等级变更成功");

					//4解除加锁
					if(!BaseProcess.IsSingleClient)
					{
						FrmBizUnlock fbl = new FrmBizUnlock(this.mi);
						if(fbl.ShowDialog(this) == DialogResult.OK)
						{
							int unlockResult = fbl.BizResult;
							if(unlockResult == 0)
							{
								//通信失败，解锁失败
								BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
							}
							else if(unlockResult == 2)
							{
								//解锁失败
								BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
							}
						}
					}

					// Still OK when unlocking fails, because the change is already committed.
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					BaseProcess.RollBackTrans();//回滚事务
					// The lock taken before the transaction is released only after the rollback.
					FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
					BaseProcess.Msg("发生系统错误，变更失败！");
					this.DialogResult = DialogResult.Cancel;
				}
				}
				catch
				{
					BaseProcess.RollBackTrans();
					FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
					// Rethrown after cleanup so the caller still sees the error.
					throw;
				}
			}
		}


		#region Windows 窗体设计器生成的代码
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberUpgradeOPEX));
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
			this.cboTargetGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberTimeLen = new ControlLibs.LabelEx.LabelEx();
			this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
			this.lblTotalStore = new ControlLibs.LabelEx.LabelEx();
			this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
			this.lblTotalConsume = new ControlLibs.LabelEx.LabelEx();
			this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
			this.lblScore = new ControlLibs.LabelEx.LabelEx();
			this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
			this.lblBalance = new ControlLibs.LabelEx.LabelEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberCode = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
			this.txtScoreDecrease = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(157, 272);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 90;
			this.btnCancel.Text = "关闭窗口";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(61, 272);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 89;
			this.btnSave.Text = "确认晋级";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// chkSendSms
			// 
			this.chkSendSms.AutoSize = true;
			this.chkSendSms.Checked = true;
			this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSendSms.Location = new System.Drawing.Point(77, 251);
			this.chkSendSms.Name = "chkSendSms";
			this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
			this.chkSendSms.RecordCheckStatus = true;
			this.chkSendSms.Size = new System.Drawing.Size(96, 16);
			this.chkSendSms.TabIndex = 88;
			this.chkSendSms.Text = "发送短信通知";
			this.chkSendSms.UseVisualStyleBackColor = true;
			// 
			// labelEx16
			// 
			this.labelEx16.AutoSize = true;
			this.labelEx16.Location = new System.Drawing.Point(192, 202);
			this.labelEx16.Name = "labelEx16";
			this.labelEx16.Size = new System.Drawing.Size(89, 12);
			this.labelEx16.TabIndex = 86;
			this.labelEx16.Text = "请选择目标等级";
			// 
			// cboTargetGrade
			// 
			this.cboTargetGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTargetGrade.FormattingEnabled = true;
			this.cboTargetGrade.Location = new System.Drawing.Point(77, 198);
			this.cboTargetGrade.Name = "cboTargetGrade";
			this.cboTargetGrade.Size = new System.Drawing.Size(109, 20);
			this.cboTargetGrade.TabIndex = 85;
			// 
			// labelEx17
			// 
			this.labelEx17.AutoSize = true;
			this.labelEx17.Location = new System.Drawing.Point(11, 202);
			this.labelEx17.Name = "labelEx17";
			this.labelEx17.Size = new System.Drawing.Size(65, 12);
			this.labelEx17.TabIndex = 84;
			this.labelEx17.Text = "晋级等级：";
			// 
			// lblMemberTimeLen
			// 
			this.lblMemberTimeLen.AutoSize = true;
			this.lblMemberTimeLen.Location = new System.Drawing.Point(74, 181);
			this.lblMemberTimeLen.Name = "lblMemberTimeLen";
			this.lblMemberTimeLen.Size = new System.Drawing.Size(59, 12);
			this.lblMemberTimeLen.TabIndex = 81;
			this.lblMemberTimeLen.Text = "请刷卡...";
			// 
			// labelEx13
			// 
			this.labelEx13.AutoSize = true;
			this.labelEx13.Location = new System.Drawing.Point(11, 181);
			this.labelEx13.Name = "labelEx13";
			this.labelEx13.Size = new System.Drawing.Size(65, 12);
			this.labelEx13.TabIndex = 80;
			this.labelEx13.Text = "入会时长：";
			// 
			// lblTotalStore
			// 
			this.lblTotalStore.AutoSize = true;
			this.lblTotalStore.Location = new System.Drawing.Point(74, 161);
			this.lblTotalStore.Name = "lblTotalStore";
			this.lblTotalStore.Size = new System.Drawing.Size(59, 12);
			this.lblTotalStore.TabIndex = 79;
			this.lblTotalStore.Text = "请刷卡...";
			// 
			// labelEx11
			// 
			this.labelEx11.AutoSize = true;
			this.labelEx11.Location = new System.Drawing.Point(11, 161);
			this.labelEx11.Name = "labelEx11";
			this.labelEx11.Size = new System.Drawing.Size(65, 12);
			this.labelEx11.TabIndex = 78;
			this.labelEx11.Text = "累计存款：";
			// 
			// lblTotalConsume
			// 
			this.lblTotalConsume.AutoSize = true;
			this.lblTotalConsume.Location = new System.Drawing.Point(74, 142);
			this.lblTotalConsume.Name = "lblTotalConsume";
			this.lblTotalConsume.Size = new System.Drawing.Size(59, 12);
			this.lblTotalConsume.TabIndex = 77;
			this.lblTotalConsume.Text = "请刷卡...";
			// 
			// labelEx9
			// 
			this.labelEx9.AutoSize = true;
			this.labelEx9.Location = new System.Drawing.Point(11, 142);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new System.Drawing.Size(65, 12);
			this.labelEx9.TabIndex = 76;
			this.labelEx9.Text = "累计消费：";
			// 
			// lblScore
			// 
			this.lblScore.AutoSize = true;
			this.lblScore.Location = new System.Drawing.Point(75, 122);
			this.lblScore.Name = "lblScore";
			this.lblScore.Size = new System.Drawing.Size(59, 12);
			this.lblScore.TabIndex = 75;
			this.lblScore.Text = "请刷卡...";
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Location = new System.Drawing.Point(75, 100);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(59, 12);
			this.lblDiscount.TabIndex = 74;
			this.lblDiscount.Text = "请刷卡...";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.Location = new System.Drawing.Point(75, 79);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(59, 12);
			this.lblBalance.TabIndex = 73;
			this.lblBalance.Text = "请刷卡...";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(12, 122);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 72;
			this.labelEx6.Text = "当前积分：";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(12, 100);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 71;
			this.labelEx5.Text = "存款折扣：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(12, 79);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 70;
			this.labelEx4.Text = "当前余额：";
			// 
			// lblCardNumber
			// 
			this.lblCardNumber.AutoSize = true;
			this.lblCardNumber.Location = new System.Drawing.Point(75, 58);
			this.lblCardNumber.Name = "lblCardNumber";
			this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
			this.lblCardNumber.TabIndex = 69;
			this.lblCardNumber.Text = "请刷卡...";
			// 
			// lblMemberCode
			// 
			this.lblMemberCode.AutoSize = true;
			this.lblMemberCode.Location = new System.Drawing.Point(75, 35);
			this.lblMemberCode.Name = "lblMemberCode";
			this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
			this.lblMemberCode.TabIndex = 68;
			this.lblMemberCode.Text = "请刷卡...";
			// 
			// lblMemberName
			// 
			this.lblMemberName.AutoSize = true;
			this.lblMemberName.Location = new System.Drawing.Point(75, 13);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(59, 12);
			this.lblMemberName.TabIndex = 67;
			this.lblMemberName.Text = "请刷卡...";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(12, 58);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 66;
			this.labelEx3.Text = "会员卡号：";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(12, 35);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 65;
			this.labelEx2.Text = "会员编号：";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(12, 13);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 64;
			this.labelEx7.Text = "会员名称：";
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(12, 227);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(65, 12);
			this.labelEx8.TabIndex = 90;
			this.labelEx8.Text = "扣除积分：";
			// 
			// txtScoreDecrease
			// 
			this.txtScoreDecrease.AcceptsReturn = true;
			this.txtScoreDecrease.DecimalDigits = 0;
			this.txtScoreDecrease.Location = new System.Drawing.Point(77, 223);
			this.txtScoreDecrease.Name = "txtScoreDecrease";
			this.txtScoreDecrease.Size = new System.Drawing.Size(109, 21);
			this.txtScoreDecrease.TabIndex = 87;
			this.txtScoreDecrease.Text = "0";
			// 
			// FrmMemberUpgradeOPEX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 303);
			this.Controls.Add(this.txtScoreDecrease);
			this.Controls.Add(this.labelEx8);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.chkSendSms);
			this.Controls.Add(this.labelEx16);
			this.Controls.Add(this.cboTargetGrade);
			this.Controls.Add(this.labelEx17);
			this.Controls.Add(this.lblMemberTimeLen);
			this.Controls.Add(this.labelEx13);
			this.Controls.Add(this.lblTotalStore);
			this.Controls.Add(this.labelEx11);
			this.Controls.Add(this.lblTotalConsume);
			this.Controls.Add(this.labelEx9);
			this.Controls.Add(this.lblScore);
			this.Controls.Add(this.lblDiscount);
			this.Controls.Add(this.lblBalance);
			this.Controls.Add(this.labelEx6);
			this.Controls.Add(this.labelEx5);
			this.Controls.Add(this.labelEx4);
			this.Controls.Add(this.lblCardNumber);
			this.Controls.Add(this.lblMemberCode);
			this.Controls.Add(this.lblMemberName);
			this.Controls.Add(this.labelEx3);
			this.Controls.Add(this.labelEx2);
			this.Controls.Add(this.labelEx7);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMemberUpgradeOPEX";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员等级变更【例外】";
			this.Load += new System.EventHandler(this.FrmMemberUpgradeOPEX_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
