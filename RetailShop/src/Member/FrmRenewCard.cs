/*
 * A modal dialog that renews a member's card. The constructor shows the passed member, and Load
 * reads that member's grade for its unit card fee and day count. While the fee is edited, the
 * renewal days and projected expiry are recalculated from those two values. Save does the
 * following in order: takes payment, takes a member business lock when not single-client, then
 * renews the card and writes finance rows, a member log and an optional SMS inside one
 * transaction. After commit it prints the receipt and releases the lock. The member object `mi`,
 * `UnitCardFee` and `ExpireLength` are shared by these steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


using FuncUtility ;
using DataProcess;
using Entity;
using ControlLibs;
using RetailShop.CommForms;


namespace RetailShop.Member
{
	public class FrmRenewCard : ControlLibs.BaseForm
	{
		private ControlLibs.LabelEx.LabelEx lblMemberCode;
		private ControlLibs.LabelEx.LabelEx lblMemberName;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.LabelEx.LabelEx lblMemberGrade;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.LabelEx.LabelEx lblExpireTime;
		private ControlLibs.LabelEx.LabelEx labelEx5;

		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFee;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtRenewLength;
		private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpNewExpireTime;
		private ControlLibs.LabelEx.LabelEx labelEx8;
		private ControlLibs.LabelEx.LabelEx labelEx9;
		private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.ButtonEx.ButtonEx btnSave;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ControlLibs.LabelEx.LabelEx lblPrintAmt;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
		/// <summary>
		/// Member being renewed; the fee recalculation, the save and the receipt all read it.
		/// </summary>
		private Entity.MemberInfo mi;

		/// <summary>
		/// Fills the read-only labels from the given member and keeps it in `mi`. The SMS box is
		/// disabled here when no SMS connection exists, so it cannot be ticked.
		/// </summary>
		public FrmRenewCard(MemberInfo tmi)
		{
			#region Windows 窗体设计器支持所必需的
			InitializeComponent();

			#endregion

			lblMemberName.Text = tmi.MemberName;
			lblMemberCode.Text = tmi.MemberCode;
			lblMemberGrade.Text = tmi.GradeName;
			lblExpireTime.Text = tmi.ExpireTime.ToString();

			this.mi = tmi;

			// The bill code is generated once per dialog and reused by every finance row,
			// consume/overdraft call, log entry and printout of one save.
			this.txtBillCode.Text = FuncUtility.Utils.CreateSNNumber("XK-" + GBL_SoftAccount.ID.ToString());

			if (!GBL_IsSmsConnected)
			{
				this.chkSendSms.Enabled = false;
			}

		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRenewCard));
			this.lblMemberCode = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberGrade = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.lblExpireTime = new ControlLibs.LabelEx.LabelEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.txtCardFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.txtRenewLength = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.dtpNewExpireTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
			this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
			this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
			this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.SuspendLayout();
			// 
			// lblMemberCode
			// 
			this.lblMemberCode.AutoSize = true;
			this.lblMemberCode.Location = new System.Drawing.Point(80, 31);
			this.lblMemberCode.Name = "lblMemberCode";
			this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
			this.lblMemberCode.TabIndex = 10;
			this.lblMemberCode.Text = "读取中...";
			// 
			// lblMemberName
			// 
			this.lblMemberName.AutoSize = true;
			this.lblMemberName.Location = new System.Drawing.Point(80, 9);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(59, 12);
			this.lblMemberName.TabIndex = 9;
			this.lblMemberName.Text = "读取中...";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(12, 31);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 8;
			this.labelEx2.Text = "会员编号：";
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(12, 9);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(65, 12);
			this.labelEx1.TabIndex = 7;
			this.labelEx1.Text = "会员名称：";
			// 
			// lblMemberGrade
			// 
			this.lblMemberGrade.AutoSize = true;
			this.lblMemberGrade.Location = new System.Drawing.Point(80, 54);
			this.lblMemberGrade.Name = "lblMemberGrade";
			this.lblMemberGrade.Size = new System.Drawing.Size(59, 12);
			this.lblMemberGrade.TabIndex = 12;
			this.lblMemberGrade.Text = "读取中...";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(12, 54);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 11;
			this.labelEx3.Text = "会员等级：";
			// 
			// lblExpireTime
			// 
			this.lblExpireTime.AutoSize = true;
			this.lblExpireTime.Location = new System.Drawing.Point(80, 78);
			this.lblExpireTime.Name = "lblExpireTime";
			this.lblExpireTime.Size = new System.Drawing.Size(59, 12);
			this.lblExpireTime.TabIndex = 14;
			this.lblExpireTime.Text = "读取中...";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(12, 78);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 13;
			this.labelEx5.Text = "到期时间：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(12, 101);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 15;
			this.labelEx4.Text = "续卡金额：";
			// 
			// txtCardFee
			// 
			this.txtCardFee.Location = new System.Drawing.Point(82, 97);
			this.txtCardFee.Name = "txtCardFee";
			this.txtCardFee.Size = new System.Drawing.Size(109, 21);
			this.txtCardFee.TabIndex = 16;
			this.txtCardFee.Text = "10.00";
			this.txtCardFee.TextChanged += new System.EventHandler(this.txtCardFee_TextChanged);
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(12, 126);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 17;
			this.labelEx6.Text = "续卡时长：";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(12, 150);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 19;
			this.labelEx7.Text = "预计到期：";
			// 
			// txtRenewLength
			// 
			this.txtRenewLength.DecimalDigits = 0;
			this.txtRenewLength.Location = new System.Drawing.Point(82, 122);
			this.txtRenewLength.Name = "txtRenewLength";
			this.txtRenewLength.Size = new System.Drawing.Size(109, 21);
			this.txtRenewLength.TabIndex = 20;
			this.txtRenewLength.Text = "0";
			// 
			// dtpNewExpireTime
			// 
			this.dtpNewExpireTime.CustomFormat = "yyyy-MM-dd";
			this.dtpNewExpireTime.Enabled = false;
			this.dtpNewExpireTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpNewExpireTime.Location = new System.Drawing.Point(82, 146);
			this.dtpNewExpireTime.Name = "dtpNewExpireTime";
			this.dtpNewExpireTime.Size = new System.Drawing.Size(107, 21);
			this.dtpNewExpireTime.TabIndex = 21;
			this.dtpNewExpireTime.Value = new System.DateTime(2012, 8, 14, 21, 17, 31, 593);
			this.dtpNewExpireTime.ValueType = "normal";
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(196, 127);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(17, 12);
			this.labelEx8.TabIndex = 24;
			this.labelEx8.Text = "天";
			// 
			// labelEx9
			// 
			this.labelEx9.AutoSize = true;
			this.labelEx9.Location = new System.Drawing.Point(14, 176);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new System.Drawing.Size(65, 12);
			this.labelEx9.TabIndex = 25;
			this.labelEx9.Text = "业务单号：";
			// 
			// txtBillCode
			// 
			this.txtBillCode.Location = new System.Drawing.Point(82, 171);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.ReadOnly = true;
			this.txtBillCode.Size = new System.Drawing.Size(107, 21);
			this.txtBillCode.TabIndex = 26;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(125, 226);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 28;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(22, 226);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 27;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.TextChanged += new System.EventHandler(this.btnSave_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblPrintAmt
			// 
			this.lblPrintAmt.AutoSize = true;
			this.lblPrintAmt.Location = new System.Drawing.Point(202, 204);
			this.lblPrintAmt.Name = "lblPrintAmt";
			this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
			this.lblPrintAmt.TabIndex = 46;
			this.lblPrintAmt.Text = "份";
			// 
			// txtPrintAmt
			// 
			this.txtPrintAmt.DecimalDigits = 0;
			this.txtPrintAmt.Location = new System.Drawing.Point(179, 199);
			this.txtPrintAmt.Name = "txtPrintAmt";
			this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
			this.txtPrintAmt.TabIndex = 45;
			this.txtPrintAmt.Text = "1";
			// 
			// chkPrint
			// 
			this.chkPrint.AutoSize = true;
			this.chkPrint.Checked = true;
			this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrint.Location = new System.Drawing.Point(101, 202);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
			this.chkPrint.RecordCheckStatus = true;
			this.chkPrint.Size = new System.Drawing.Size(72, 16);
			this.chkPrint.TabIndex = 44;
			this.chkPrint.Text = "打印票据";
			this.chkPrint.UseVisualStyleBackColor = true;
			// 
			// chkSendSms
			// 
			this.chkSendSms.AutoSize = true;
			this.chkSendSms.Checked = true;
			this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSendSms.Location = new System.Drawing.Point(19, 202);
			this.chkSendSms.Name = "chkSendSms";
			this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
			this.chkSendSms.RecordCheckStatus = true;
			this.chkSendSms.Size = new System.Drawing.Size(72, 16);
			this.chkSendSms.TabIndex = 43;
			this.chkSendSms.Text = "发送短信";
			this.chkSendSms.UseVisualStyleBackColor = true;
			// 
			// FrmRenewCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(228, 255);
			this.Controls.Add(this.lblPrintAmt);
			this.Controls.Add(this.txtPrintAmt);
			this.Controls.Add(this.chkPrint);
			this.Controls.Add(this.chkSendSms);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtBillCode);
			this.Controls.Add(this.labelEx9);
			this.Controls.Add(this.labelEx8);
			this.Controls.Add(this.dtpNewExpireTime);
			this.Controls.Add(this.txtRenewLength);
			this.Controls.Add(this.labelEx7);
			this.Controls.Add(this.labelEx6);
			this.Controls.Add(this.txtCardFee);
			this.Controls.Add(this.labelEx4);
			this.Controls.Add(this.lblExpireTime);
			this.Controls.Add(this.labelEx5);
			this.Controls.Add(this.lblMemberGrade);
			this.Controls.Add(this.labelEx3);
			this.Controls.Add(this.lblMemberCode);
			this.Controls.Add(this.lblMemberName);
			this.Controls.Add(this.labelEx2);
			this.Controls.Add(this.labelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRenewCard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员续卡";
			this.Load += new System.EventHandler(this.FrmRenewCard_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// Defaults until Load replaces them with the grade's values. With `UnitCardFee` still 0, a
		/// fee recalculation yields 0 days.
		/// </summary>
		private int ExpireLength = 365;
		private decimal UnitCardFee = 0;

		/// <summary>
		/// Loads the grade's unit fee and day count, then primes the fee box with the unit fee so
		/// one unit of renewal is proposed.
		/// </summary>
		private void FrmRenewCard_Load(object sender, EventArgs e)
		{
			MemberGrade mg = new MemberGrade();
			MemberGradeInfo mgi = mg.GetItem(this.mi.GradeID );
			if (mgi.GradeName == null || mgi.GradeName == "")
			{
				BaseProcess.Msg("无法定位到会员等级！发生系统错误！");
				this.DialogResult = DialogResult.Cancel;
			}
			this.UnitCardFee = mgi.CardFee;
			this.ExpireLength = mgi.ExpiredDay;

			this.txtCardFee.Text = UnitCardFee.ToString();
			// Called explicitly so the day count and expiry preview are recomputed even if setting
			// Text raised no change.
			txtCardFee_TextChanged(this.txtCardFee, EventArgs.Empty);
			// Matches what the recompute gives for exactly one unit fee, e.g. fee 10 and 365 days
			// gives ratio 1 and 365 days.
			this.txtRenewLength.Text = ExpireLength.ToString();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		

		/// <summary>
		/// Uses the days box as typed, which may differ from what the fee implies. Any early return
		/// before the transaction leaves nothing written.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			int RenewLength = Utils.GetInt(txtRenewLength.Text);
			string BillCode = Utils.SafeString(txtBillCode.Text );
			if (RenewLength <= 0)
			{
				DataProcess.BaseProcess.Msg("续卡时长不能小于或等于0天");
				return ;
			}

			decimal Amt = Utils.GetDecimal(this.txtCardFee.Text);
			PaymentInfo[] tpis = null;
			// A zero or negative fee skips payment entirely, leaving `tpis` null so no finance
			// rows are written.
			if (Amt > 0)
			{

				FrmPaymentSeleter fps = new FrmPaymentSeleter(Amt, true, true, true, true , true);
				if (fps.ShowDialog(this) == DialogResult.OK)
				{

					tpis = fps.Payments;

				}
				else {return ;}
			}



			// Renewal starts from the later of now and the current expiry. For example, a card
			// that expired last month renewed for 30 days runs 30 days from now, while one
			// expiring in 10 days gains 30 days on top of that date.
			DateTime NewExpiredTime = (mi.ExpireTime < System.DateTime.Now ? System.DateTime.Now : mi.ExpireTime).AddDays(RenewLength);

			
			DataProcess.Member m = new DataProcess.Member();

			

			// In multi-client mode the member is locked first. Results 0, 2 and 3 abort with a
			// message, any other result continues, and closing the lock dialog aborts.
			if (!DataProcess.BaseProcess.IsSingleClient)
			{
				FrmBizLock fbl = new FrmBizLock(mi);
				if (fbl.ShowDialog(this) == DialogResult.OK)
				{
					int LockResult = fbl.BizResult;
					if (LockResult == 0)
					{
						DataProcess.BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");

						return;
					}
					else if (LockResult == 2)
					{
						DataProcess.BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");

						return;
					}
					else if (LockResult == 3)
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

			// The transaction begins only after payment and locking succeed, so the renewal and
			// all records below commit or roll back together.
			DataProcess.BaseProcess.StartTrans();

			if (m.RenewCard(mi, RenewLength))
			{
				try
				{
					// Each payment line with a positive amount becomes an income finance row.
					// Member-card payments are also deducted through `Consume`, and on-account
					// payments go through `OverdraftPay`.
					if (tpis != null)
					{
						FinanceBalance fb = new FinanceBalance();
						for (int i = 0; i < tpis.Length; i++)
						{
							if (tpis[i].PayAmt > 0)
							{
								FinanceBalanceInfo fbi = new FinanceBalanceInfo();
								fbi.GID = FuncUtility.Utils.GID;
								fbi.BillCode = BillCode;
								fbi.Income = tpis[i].PayAmt;
								fbi.Outlay = 0;
								fbi.Payment = tpis[i].PayName;
                                fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.会员进账;
								fbi.BalanceType = "会员卡费";
								fbi.MemberID = mi.GID;
								fbi.MemberName = mi.MemberName;
								fbi.OperatorID = GBL_OperatorID;
								fbi.OperatorName = GBL_OperatorName;
								fbi.Remark = "会员续卡，续卡时长：" + RenewLength + "天，到期时间：" + NewExpiredTime.ToString();


								if (tpis[i].PayName=="会员卡")
								{
                                    m.Consume(mi, BillCode, "会员续卡，续卡时长：" + RenewLength + "天，到期时间：" + NewExpiredTime.ToString(), tpis[i].PayAmt, 0, GBL_OperatorID, GBL_OperatorName);
								}
                                if (tpis[i].PayName == "欠款")
                                {
                                    m.OverdraftPay(mi, tpis[i].PayAmt, "会员续卡，续卡时长：" + RenewLength + "天，到期时间：" + NewExpiredTime.ToString(), BillCode, GBL_OperatorID, GBL_OperatorName);
                                }
								fb.Add(fbi);
							}
						}
					}

					// One member log entry is written per renewal, whatever the number of payment
					// lines.
					MemberLog ml = new MemberLog();
					MemberLogInfo mli = new MemberLogInfo();
					mli.GID = FuncUtility.Utils.GID;
					mli.BillCode = BillCode;
					mli.MemberID = mi.GID;
					mli.MemberName = mi.MemberName;
					mli.CardNumber = mi.CardNumber;
					mli.LogType = "会员续卡";
					mli.LogContent = "会员续卡，续卡时长：" + RenewLength + "天，到期时间：" + NewExpiredTime.ToString();
					mli.OperatorID = GBL_OperatorID;
					mli.OperatorName = GBL_OperatorName;

					ml.Add(mli);


					// SMS is queued only when the box is ticked, the connection is up and the
					// mobile number passes validation. The message uses the renewal template with
					// the member name, balance, new expiry date and gender.
					if (this.chkSendSms.Checked && GBL_IsSmsConnected)
					{
						//如果有手机号，则发短信
						if (FuncUtility.Utils.IsValidMobile(mi.MobilePhone))
						{
							SmsContent sc = new SmsContent();
							SmsTemplate st = new SmsTemplate();

							SmsContentInfo sci = new SmsContentInfo();
							sci.GID = FuncUtility.Utils.GID;
							sci.MemberID = mi.GID;
							sci.SendType = 0;
							sci.Status = 0;
							sci.TargetNumber = mi.MobilePhone;
							sci.PlatSendTime = System.DateTime.Now;
							sci.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("会员卡续卡").TempContent, mi.MemberName, "", "", "", "", "", mi.Balance.ToString("C", GBL_NFI), "", "", "", NewExpiredTime.ToShortDateString(), "", "", "", "", "", "", mi.Gender, "");
							sc.Add(sci);
						}
					}
				}
				catch
				{
					DataProcess.BaseProcess.RollBackTrans();
					DataProcess.BaseProcess.Msg("发生系统错误，操作已经回滚！");
					if (!DataProcess.BaseProcess.IsSingleClient)
					{
						FrmBizUnlock fbulErr = new FrmBizUnlock(this.mi);
						fbulErr.ShowDialog(this);
					}
					this.DialogResult = DialogResult.Cancel;
					return;
				}


				DataProcess.BaseProcess.CommitTrans();

				DataProcess.BaseProcess.Msg("续卡成功");
				// The receipt is printed only for a positive copy count. The print checkbox state
				// is passed on to `FrmPrint` rather than deciding here.
				short PrintAmt = Utils.GetShort(txtPrintAmt.Text);
				if (PrintAmt > 0)
				{
					PrintItemInfo[] pii = BuilderPrintEntity(mi, Amt, NewExpiredTime);
					FrmPrint fp = new FrmPrint(pii, PrintAmt, BillCode, chkPrint.Checked);
					fp.ShowDialog(this);
				}

				
				// The lock is released after commit. Results 0 and 2 only warn that the lock
				// remains, because the renewal itself is already saved.
				if (!DataProcess.BaseProcess.IsSingleClient)
				{
					FrmBizUnlock fbul = new FrmBizUnlock(this.mi);
					if (fbul.ShowDialog(this) == DialogResult.OK)
					{
						int UnlockResult = fbul.BizResult;
						if (UnlockResult == 0)
						{
							DataProcess.BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
						}
						else if (UnlockResult == 2)
						{
							DataProcess.BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
						}
					}

				}


				this.DialogResult = DialogResult.OK;
				return ;

			}
			else{
				DataProcess.BaseProcess.RollBackTrans();
				DataProcess.BaseProcess.Msg("发生系统错误，操作失败！");
				if (!DataProcess.BaseProcess.IsSingleClient)
				{
					FrmBizUnlock fbulFail = new FrmBizUnlock(this.mi);
					fbulFail.ShowDialog(this);
				}
				this.DialogResult = DialogResult.Cancel;
				return ;
			}
		}


		/// <summary>
		/// Builds five left-aligned receipt lines: type, name, card number, new expiry and fee paid
		/// as currency. They are then wrapped with the configured header and footer, the footer
		/// also receiving the operator name.
		/// </summary>
		private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal CardFee,  DateTime NewExpiredTime)
		{
			ArrayList arrpii = new ArrayList();

			PrintItemInfo pii4 = new PrintItemInfo();
			pii4.Align = PrintItemInfo.Aligns.Left;
			pii4.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
			pii4.PrintString = "小票类型: 会员续卡";
			arrpii.Add(pii4);


			PrintItemInfo pii11 = new PrintItemInfo();
			pii11.Align = PrintItemInfo.Aligns.Left;
			pii11.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
			pii11.PrintString = "会员姓名：" + mi.MemberName;
			arrpii.Add(pii11);

			PrintItemInfo pii12 = new PrintItemInfo();
			pii12.Align = PrintItemInfo.Aligns.Left;
			pii12.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
			pii12.PrintString = "会员卡号：" + mi.CardNumber;
			arrpii.Add(pii12);

			PrintItemInfo pii13 = new PrintItemInfo();
			pii13.Align = PrintItemInfo.Aligns.Left;
			pii13.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
			pii13.PrintString = "到期时间：" + NewExpiredTime.ToShortDateString();
			arrpii.Add(pii13);


			PrintItemInfo pii21 = new PrintItemInfo();
			pii21.Align = PrintItemInfo.Aligns.Left;
			pii21.PrintFont = new Font("Arial", 8f, FontStyle.Regular);
			pii21.PrintString = "支付卡费：" + CardFee.ToString("C",GBL_NFI);
			arrpii.Add(pii21);

			PrintItemInfo[] pisR = (PrintItemInfo[])arrpii.ToArray(typeof(PrintItemInfo));

			SoftConfigInfo sci = DataProcess.SoftConfig.ConfigInfo;

			pisR = DataProcess.SoftConfig.AppendPrintFooter(DataProcess.SoftConfig.AppentPrintHeader(pisR, sci), sci, GBL_OperatorName);

			return pisR;
		}


		/// <summary>
		/// Scales the grade's day count by how many unit fees were entered, truncating to whole
		/// days. For example, unit fee 50 and 180 days with 75 entered gives ratio 1.5 and 270
		/// days. The expiry preview uses the same later-of-now-or-expiry base as the save.
		/// </summary>
		private void txtCardFee_TextChanged(object sender, EventArgs e)
		{
			decimal Amt = Utils.GetDecimal(txtCardFee.Text);
			decimal UnitRet = 0;
			// A zero unit fee would divide by zero, so it yields 0 days instead.
			if (UnitCardFee == 0)
			{
				UnitRet = 0;
			}else{
				UnitRet = Amt / this.UnitCardFee;
			}
			int Length = (int)(UnitRet * ExpireLength);
			this.txtRenewLength.Text = Length.ToString();
			DateTime tdt = System.DateTime.Now ;
			if (mi.ExpireTime < System.DateTime.Now)
			{
				tdt = System.DateTime.Now.AddDays(Length);
			}else{
				tdt = mi.ExpireTime.AddDays(Length);
			}
			this.dtpNewExpireTime.Value =tdt;

		}
	}
}
