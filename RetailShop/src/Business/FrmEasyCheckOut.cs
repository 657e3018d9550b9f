using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using FuncUtility;
using RetailShop.CommForms;
using System.Drawing.Printing;

using Entity;
using ControlLibs;

namespace RetailShop.Business
{
	/// <summary>
	/// FrmEasyCheckOut 的摘要说明。
	/// </summary>
	public class FrmEasyCheckOut : ControlLibs.BaseForm
	{
		#region 变量
		private Entity.BillMainInfo bmi;
		private Entity.BillItemInfo[] bii;
		private Entity.MemberInfo mi;
		/// <summary>
		/// The amount due is copied from the bill on load and compared against the tendered total.
		/// </summary>
		private decimal ShouldPay = 0;
        /// <summary>
        /// These feed the package shares of staff commission.
        /// </summary>
        private decimal CountSuitFee = 0;
        private decimal DiscountSuitFee = 0;
        /// <summary>
        /// This flag is true while a checkout is running, and blocks re-entry from a second Enter
        /// or click.
        /// </summary>
        private bool IsCheckOuting = false;
		#endregion
		
		#region "自动生成的变量"
		private System.ComponentModel.IContainer components;
		private ControlLibs.LabelEx.LabelEx lblBillCode;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx lblShouldPay;
		private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx1;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCreditCardPay;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCashPay;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMemberCardPay;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx lblMoneyBack;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.LabelEx.LabelEx labelEx23;
		private ControlLibs.NumericUpDownEx.NumericUpDownEx txtPrintAmt;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkCanScore;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.PanelEx.PanelEx panelEx1;
		#endregion

		#region 构造函数
		public FrmEasyCheckOut(string _BillID)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			BillID = _BillID;
			// The SMS option is locked off without a connection. The send step also checks the
			// connection again itself.
			if (!GBL_IsSmsConnected)
			{
				this.chkSendSms.Enabled = false;
			}
		}

		
		#endregion
		#region 窗体动作
		string BillID = "";
		private void FrmEasyCheckOut_Load(object sender, EventArgs e)
		{
			BindInfo();
		}
		#endregion
		#region BindInfo
		private void BindInfo()
		{
			// Each failure sets Cancel, which closes the modal form before it is shown to the
			// cashier.
			if(BillID == null || BillID == "")
			{
				DataProcess.BaseProcess.Msg("错误的单据参数！");
				this.DialogResult = DialogResult.Cancel;
				return;
			}

			DataProcess.BillMain bm = new DataProcess.BillMain();
			DataProcess.BillItem bItem = new DataProcess.BillItem();
            bmi = bm.GetItem(BillID);
			bii = bItem.GetList(BillID);

            if (bmi.BillCode == null || bmi.BillCode == "")
			{
				DataProcess.BaseProcess.Msg("单据已经不存在！");
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			if(bii.Length <= 0)
			{
				DataProcess.BaseProcess.Msg("当前单据没有任何项目或产品信息！");
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			// The package shares of staff commission are the bill's count and discount package
			// lines, as in FrmBillCheckOut.
			for(int k = 0;k < bii.Length;k++)
			{
				if(bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
				{
					CountSuitFee += bii[k].TotalFee;
				}
				if(bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
				{
					DiscountSuitFee += bii[k].TotalFee;
				}
			}

			this.lblBillCode.Text = bmi.BillCode;
			this.ShouldPay = bmi.ShouldPay;
			this.lblShouldPay.Text = bmi.ShouldPay.ToString("C",GBL_NFI);
			// Cash is prefilled with the full amount due, so pressing Enter at once settles
			// exactly in cash with no change.
			this.txtCashPay.Text = bmi.ShouldPay.ToString();
			this.txtCashPay.Focus();

			// The member is loaded only when the bill names one. Otherwise mi stays null, and null
			// is the form's test for a non-member sale.
			if(bmi.MemberID != "")
			{
				DataProcess.Member m = new DataProcess.Member();
                mi = m.GetItem(bmi.MemberID);
			}
		}
		#endregion

		#region 付款方式变更
		private void txtCashPay_TextChanged(object sender, System.EventArgs e)
		{
			SumPay();
		}

		private void txtCreditCardPay_TextChanged(object sender, System.EventArgs e)
		{
			SumPay();
		}

		private void txtMemberCardPay_TextChanged(object sender, System.EventArgs e)
		{
			SumPay();
		}
		#endregion

		#region SumPay
		/// <summary>
		/// The change label never shows a negative amount. While tendered is short, it stays at
		/// zero and the save button's own check blocks checkout.
		/// </summary>
		private void SumPay()
		{
			decimal CashPay = FuncUtility.Utils.GetDecimal(this.txtCashPay.Text);
			decimal CreditCardPay = FuncUtility.Utils.GetDecimal(this.txtCreditCardPay.Text);
			decimal MemberCardPay = FuncUtility.Utils.GetDecimal(this.txtMemberCardPay.Text);

			decimal SummaryPay = CashPay + CreditCardPay + MemberCardPay;
			if(SummaryPay < ShouldPay)
			{
				this.lblMoneyBack.Text = "￥0.00";
				return;
			}
			decimal MoneyBack = SummaryPay - ShouldPay;
			this.lblMoneyBack.Text = MoneyBack.ToString("C",GBL_NFI);
		}
		#endregion
		#region 结账
		private void btnSave_Click(object sender, System.EventArgs e)
		{
            // Modal dialogs opened below pump messages, so a second Enter or click can reach this
            // handler while a checkout is still running. The flag stops it from running twice.
            if (IsCheckOuting)
                return;

			#region 计算各种支付金额
			decimal CashPay = FuncUtility.Utils.GetDecimal(this.txtCashPay.Text);
			decimal CreditCardPay = FuncUtility.Utils.GetDecimal(this.txtCreditCardPay.Text);
			decimal MemberCardPay = FuncUtility.Utils.GetDecimal(this.txtMemberCardPay.Text);			
			decimal ActualPay = CashPay + CreditCardPay + MemberCardPay;

			bmi.ActualPay = ActualPay;
			bmi.CashPay = CashPay;
			bmi.CreditCardPay = CreditCardPay;
			bmi.MemberCardPay = MemberCardPay;
			// This form does not take coupon, free or overdraft payments, so these amounts are
			// zeroed. The matching finance blocks below write nothing unless CheckOut changes
			// them.
			bmi.CouponPay = 0;
			bmi.FreePay = 0;
			bmi.OverdraftPay = 0;
			// Points are computed before validation and written to the bill by CheckOut. They
			// depend on chkCanScore at the moment of the click.
			bmi.ConsumeScore = SumConsumeScore();
            bmi.CountSuitPay = 0;
            bmi.DiscountSuitPay = 0;

			// Total tendered must cover the amount due. Any excess is change, recorded below as a
			// cash outlay.
			if(bmi.ActualPay < bmi.ShouldPay)
			{
				DataProcess.BaseProcess.Msg("实收金额不能小于应收金额！请调整");
				return;
			}
			#endregion

			#region 刷新单据信息
            DataProcess.BillMain bm = new DataProcess.BillMain();
			// The bill is read again at this point instead of trusting the copy loaded when the
			// form opened, because another till may have checked it out in the meantime.
			Entity.BillMainInfo nbmi = bm.GetItem(bmi.GID);
			if(nbmi.Status == (int)StatusEnum.CashIn)
			{
				DataProcess.BaseProcess.Msg("当前单据已经结账，无需再结");
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			#endregion

			#region 检测会员密码和会员卡金额
			
			// A member counts as present only when mi is loaded and has a non-empty name. The same
			// test gates every member-specific step below.
			if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
			{
				if(this.mi.MemberPass != null && this.mi.MemberPass != "")
				{
					// The stored password is passed to the dialog. Any result other than OK stops
					// the checkout before anything is written.
					CommForms.FrmInputPass fip = new CommForms.FrmInputPass(this.mi.MemberPass);
					if(fip.ShowDialog(this) != DialogResult.OK)
					{
						DataProcess.BaseProcess.Msg("会员密码不正确，结账终止");
						return;
					}
				}
				// Member card payment must fit both the card balance and the bill total. Change
				// therefore never comes from the card.
				if(bmi.MemberCardPay > 0)
				{
					if(bmi.MemberCardPay > this.mi.Balance)
					{
						DataProcess.BaseProcess.Msg("会员余额不足支付本单");
						this.txtMemberCardPay.Focus();
						return;
					}
					// Because of this check, the card balance used for the SMS and receipt
					// (Balance − MemberCardPay) never goes below zero for this bill.
					if(bmi.MemberCardPay > bmi.ShouldPay)
					{
						DataProcess.BaseProcess.Msg("会员卡支付总额不应该超过本单总额！");
						this.txtMemberCardPay.Focus();
						return;
					}
				}
			}
			#endregion


            // The flag is set only after all validation, so a failed check leaves the button
            // usable.
            IsCheckOuting = true;


			#region 对会员进行业务加锁
			// Locking is skipped for a single-client install. BizResult 0 means a communication
			// failure, 2 means locking failed, and 3 means the member is busy at another store.
			// Any other result lets checkout continue; a dialog that does not return OK stops it.
			if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "" &&
                !DataProcess.BaseProcess.IsSingleClient)
			{
				CommForms.FrmBizLock fbl = new RetailShop.CommForms.FrmBizLock(this.mi);
				if(fbl.ShowDialog(this) == DialogResult.OK)
				{
                    if (fbl.BizResult == 0)
					{
						IsCheckOuting = false;
						DataProcess.BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
						return;
					}
                    if (fbl.BizResult == 2)
					{
						IsCheckOuting = false;
						DataProcess.BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
						return;
					}
                    if (fbl.BizResult == 3)
                    {
                        IsCheckOuting = false;
                        DataProcess.BaseProcess.Msg("当前会员在其他店有业务未完成，请耐心等待");
                        return;
                    }
				}
				else
				{
					IsCheckOuting = false;
					return;
				}
			}
			#endregion
			
			// Everything from here to CommitTrans runs in one transaction. Every failure path
			// inside it must call RollBackTrans before returning.
			DataProcess.BaseProcess.StartTrans();
            if (bm.CheckOut(bmi))
			{
				#region 添加财务记录
				DataProcess.FinanceBalance fb = new DataProcess.FinanceBalance();
				#region 现金收支
				if(bmi.CashPay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.CashPay;
					fbi.Outlay = 0;
					fbi.Payment = "现金";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";

					fb.Add(fbi);
				}
				#endregion
				#region 找零
				// Change is booked as a cash outlay, so cash income minus outlay equals the amount
				// due. For example, due 85 and tendered 100 gives income 100, outlay 15 and a net
				// of 85.
				if(bmi.ActualPay > bmi.ShouldPay)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = 0;
					fbi.Outlay = bmi.ActualPay - bmi.ShouldPay;
					fbi.Payment = "现金";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "找零支出";
					fb.Add(fbi);

				}

				#endregion
				#region 信用卡
				if(bmi.CreditCardPay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.CreditCardPay;
					fbi.Outlay = 0;
					fbi.Payment = "信用卡";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";
					fb.Add(fbi);

				}
				#endregion
				#region 代金卷
				if(bmi.CouponPay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.CouponPay;
					fbi.Outlay = 0;
					fbi.Payment = "代金卷";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";
					fb.Add(fbi);

				}
				#endregion
				#region 会员卡
				if(bmi.MemberCardPay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.MemberCardPay;
					fbi.Outlay = 0;
					fbi.Payment = "会员卡";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";
					fb.Add(fbi);

				}
				
				#endregion
				#region 免单
				if(bmi.FreePay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.FreePay;
					fbi.Outlay = 0;
					fbi.Payment = "免单";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";
					fb.Add(fbi);

				}
				#endregion
				#region 欠款
				if(bmi.OverdraftPay > 0)
				{
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
					fbi.GID = FuncUtility.Utils.GID;
					fbi.BillCode = bmi.BillCode;
					fbi.Income = bmi.OverdraftPay;
					fbi.Outlay = 0;
					fbi.Payment = "欠款";
					fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
					if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
					{
						fbi.BalanceType = "会员消费";
						fbi.MemberID = this.mi.GID;
						fbi.MemberName = this.mi.MemberName;
					}
					else
					{
						fbi.BalanceType = "非会员消费";
						fbi.MemberID = "";
						fbi.MemberName = "";
					}
					fbi.OperatorID = GBL_OperatorID;
					fbi.OperatorName = GBL_OperatorName;
					fbi.Remark = "消费结账";
					fb.Add(fbi);

				}
				#endregion
				#endregion

				#region 会员消费、充值
				if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
				{
					DataProcess.Member m = new DataProcess.Member();
					// A log row is written only when Consume returns true. A false result does not
					// abort or roll back the checkout.
					if(m.Consume(this.mi,bmi.BillCode,"消费结账",bmi.MemberCardPay,bmi.ConsumeScore,GBL_OperatorID,GBL_OperatorName))
					{
						DataProcess.MemberLog mLog = new DataProcess.MemberLog();
                        Entity.MemberLogInfo mlog = new Entity.MemberLogInfo();
						mlog.GID = FuncUtility.Utils.GID;
						mlog.BillCode = bmi.BillCode;
						mlog.MemberID = this.mi.GID;
						mlog.MemberName = this.mi.MemberName;
						mlog.CardNumber = this.mi.CardNumber;
						mlog.LogType = "会员消费";
						mlog.LogContent = "会员消费，会员卡支付金额："+bmi.MemberCardPay.ToString("C",GBL_NFI)+"，本单总金额："+bmi.ShouldPay.ToString("C",GBL_NFI)+"，实付金额："+bmi.ActualPay.ToString("C",GBL_NFI)+"，单据号："+bmi.BillCode;
						mlog.OperatorID = GBL_OperatorID;
						mlog.OperatorName = GBL_OperatorName;
                        mLog.Add(mlog);
					}
				}
				#endregion
				#region 欠款
				if(bmi.OverdraftPay > 0 && this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
				{
					DataProcess.Member m = new DataProcess.Member();
					if(m.OverdraftPay(this.mi,bmi.OverdraftPay,"消费结账",bmi.BillCode,GBL_OperatorID,GBL_OperatorName))
					{
						DataProcess.MemberLog mLog = new DataProcess.MemberLog();
                        Entity.MemberLogInfo mlog = new Entity.MemberLogInfo();
						mlog.GID = FuncUtility.Utils.GID;
						mlog.BillCode = bmi.BillCode;
						mlog.MemberID = this.mi.GID;
						mlog.MemberName = this.mi.MemberName;
						mlog.CardNumber = this.mi.CardNumber;
						mlog.LogType = "会员消费";
						mlog.LogContent = "会员消费，欠款支付金额："+bmi.OverdraftPay.ToString("C",GBL_NFI)+"，本单总金额："+bmi.ShouldPay.ToString("C",GBL_NFI)+"，实付金额："+bmi.ActualPay.ToString("C",GBL_NFI)+"，单据号："+bmi.BillCode;
						mlog.OperatorID = GBL_OperatorID;
						mlog.OperatorName = GBL_OperatorName;
						mLog.Add(mlog);
					}
				}
				#endregion

				#region 添加员工业绩
				DataProcess.StaffDeduct sd = new DataProcess.StaffDeduct();
				DataProcess.BillProjectServer bps = new DataProcess.BillProjectServer();
				Entity.BillProjectServerInfo[] bpsi = bps.GetList(bmi.GID);
				DataProcess.BillProductSell bts = new DataProcess.BillProductSell();
                Entity.BillProductSellInfo[] btsi = bts.GetList(bmi.GID);

				DataProcess.Running r = new DataProcess.Running();

				decimal PerforTotal = SumPerforTotal(bpsi,btsi);
				#region 项目
				for(int k = 0;k < bpsi.Length;k++)
				{
					if(bpsi[k].StaffID != null && bpsi[k].StaffID != "")
					{
						// Only project lines call SetStatus on their staff. Product lines do not.
						r.SetStatus(bpsi[k].StaffID,0);

                        Entity.StaffDeductInfo sdi = new Entity.StaffDeductInfo();
						sdi.GID = FuncUtility.Utils.GID;
						sdi.StaffID = bpsi[k].StaffID;
						sdi.StaffName = bpsi[k].StaffName;
						sdi.BillCode = bmi.BillCode;
						sdi.TotalPerforAmt = bpsi[k].PerforAmt;
						sdi.DeductScale = bpsi[k].DeductScale;
						// DeductType 0 marks project commission and 1 marks product commission.
						sdi.DeductType = 0;
						sdi.DeductAmt = bpsi[k].DeductFee;
						// Cash and credit card are pooled as the cash share, and member card plus
						// overdraft as the card share.
						sdi.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay,sdi.TotalPerforAmt,PerforTotal);
						sdi.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay,sdi.TotalPerforAmt,PerforTotal);
						sdi.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay,sdi.TotalPerforAmt,PerforTotal);
						sdi.FreePerforAmt = GetTypePerforAmt(bmi.FreePay,sdi.TotalPerforAmt,PerforTotal);
                        // The package shares read the form fields CountSuitFee and
                        // DiscountSuitFee, set from the bill's lines in BindInfo, not the local
                        // totals computed further down.
                        sdi.CountSuitPerforAmt = GetTypePerforAmt(this.CountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sdi.DiscountSuitPerforAmt = GetTypePerforAmt(this.DiscountSuitFee, sdi.TotalPerforAmt, PerforTotal);
						sd.Add(sdi);
					}
				}
				#endregion
				#region 产品
				for(int k = 0;k < btsi.Length;k++)
				{
					if(btsi[k].StaffID != "")
					{
                        Entity.StaffDeductInfo sdi = new Entity.StaffDeductInfo();
						sdi.GID = FuncUtility.Utils.GID;
						sdi.StaffID = btsi[k].StaffID;
						sdi.StaffName = btsi[k].StaffName;
						sdi.BillCode = bmi.BillCode;
						sdi.TotalPerforAmt = btsi[k].PerforAmt;
						sdi.DeductScale = btsi[k].DeductScale;
						sdi.DeductType = 1;
						sdi.DeductAmt = btsi[k].DeductAmt;
						sdi.CashPerforAmt = GetTypePerforAmt(bmi.CashPay + bmi.CreditCardPay, sdi.TotalPerforAmt,PerforTotal);
						sdi.CardPerforAmt = GetTypePerforAmt(bmi.MemberCardPay + bmi.OverdraftPay, sdi.TotalPerforAmt,PerforTotal);
						sdi.TicketPerforAmt = GetTypePerforAmt(bmi.CouponPay, sdi.TotalPerforAmt,PerforTotal);
						sdi.FreePerforAmt = GetTypePerforAmt(bmi.FreePay, sdi.TotalPerforAmt,PerforTotal);
                        sdi.CountSuitPerforAmt = GetTypePerforAmt(this.CountSuitFee, sdi.TotalPerforAmt, PerforTotal);
                        sdi.DiscountSuitPerforAmt = GetTypePerforAmt(this.DiscountSuitFee, sdi.TotalPerforAmt, PerforTotal);
						sd.Add(sdi);
					}
				}
				#endregion
				#endregion

				#region 对消费项目中的计次项目进行处理
                DataProcess.MemberCountSuit mcs = new DataProcess.MemberCountSuit();
                decimal CountSuitFee = 0;
				for(int k = 0;k < bii.Length;k++)
				{
					if(bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次)
					{
                        Entity.MemberCountSuitInfo mcsi = mcs.GetItem(bii[k].SuitRefererID);
                        if (mcsi.BillCode != null && mcsi.BillCode != "")
                        {
                            // ProjectProperty holds '|'-separated entries of the form
                            // ItemID:fee:count. For "P01:30:5|P02:20:2", a bill line for P01 with
                            // UsageAmt 2 adds 30 to CountSuitFee and rewrites the entry as
                            // "P01:30:3".
                            string[] strs = mcsi.ProjectProperty.Split('|');
                            for (int i = 0; i < strs.Length; i++)
                            {
                                if (strs[i].IndexOf(bii[k].ItemID + ":") > -1)
                                {
                                    string[] sstrs = strs[i].Split(':');
                                    // Entries without exactly three ':'-separated parts are left
                                    // untouched and add no fee.
                                    if (sstrs.Length == 3)
                                    {
                                        // The entry's fee is added once for each matching bill
                                        // line. It is not multiplied by UsageAmt.
                                        int Amt = FuncUtility.Utils.GetInt(sstrs[2]);
                                        CountSuitFee += FuncUtility.Utils.GetDecimal(sstrs[1]);

                                        // When usage is at or above the remaining count, the
                                        // entry's count is set to 0 rather than going negative.
                                        // BalanceCount is reduced by the full usage in both
                                        // branches.
                                        if (Amt > bii[k].UsageAmt)
                                        {
                                            mcsi.BalanceCount -= System.Convert.ToInt32(bii[k].UsageAmt);
                                            strs[i] = sstrs[0] + ":" + sstrs[1] + ":" + (Amt - bii[k].UsageAmt).ToString();
                                        }
                                        else
                                        {
                                            mcsi.BalanceCount -= System.Convert.ToInt32(bii[k].UsageAmt);
                                            strs[i] = sstrs[0] + ":" + sstrs[1] + ":" + "0";
                                        }
                                    }
                                }
                            }
                            // Rejoining puts a '|' after every entry, including the last one.
                            string strPropConfig = "";
                            for (int i = 0; i < strs.Length; i++)
                            {
                                strPropConfig = strPropConfig + strs[i] + "|";
                            }
                            mcsi.ProjectProperty = strPropConfig;

                            // BalanceCount is clamped at zero after the deduction, so overuse
                            // leaves 0 and never a negative count.
                            if (mcsi.BalanceCount <= 0)
                            {
                                mcsi.BalanceCount = 0;
                            }

                            mcs.Update(mcsi);
                        }
					}
                    // ConsumeType 2 counts the fee and reduces BalanceCount only. The per-item
                    // counts in ProjectProperty are left as they were.
                    if (bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
                    {
                        Entity.MemberCountSuitInfo mcsi = mcs.GetItem(bii[k].SuitRefererID);
                        if (mcsi.BillCode != null && mcsi.BillCode != "")
                        {
                            string[] strs = mcsi.ProjectProperty.Split('|');
                            for (int i = 0; i < strs.Length; i++)
                            {
                                if (strs[i].IndexOf(bii[k].ItemID + ":") > -1)
                                {
                                    string[] sstrs = strs[i].Split(':');
                                    if (sstrs.Length == 3)
                                    {
                                        CountSuitFee += FuncUtility.Utils.GetDecimal(sstrs[1]);
                                    }
                                }
                            }

                            mcsi.BalanceCount -= System.Convert.ToInt32(bii[k].UsageAmt);

                            if (mcsi.BalanceCount <= 0)
                            {
                                mcsi.BalanceCount = 0;
                            }

                            mcs.Update(mcsi);
                        }
                    }
				}
				#endregion

                #region 对消费项目中的折扣项目进行处理
                DataProcess.MemberDiscountSuit mds = new DataProcess.MemberDiscountSuit();
                decimal DiscountSuitFee = 0;
                for (int k = 0; k < bii.Length; k++)
                {
                    if (bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                    {
                        Entity.MemberDiscountSuitInfo mds_i = mds.GetItem(bii[k].SuitRefererID);
                        if(mds_i.BillCode != null && mds_i.BillCode != "")
                        {
                            // A discount package must cover the whole line total. Partial use of
                            // the remaining balance is not allowed.
                            if (mds_i.BalanceFee >= bii[k].TotalFee)
                            {
                                mds_i.BalanceFee -= bii[k].TotalFee;
                                DiscountSuitFee += bii[k].TotalFee;
                            }
                            else
                            {
                                // An insufficient balance undoes the entire transaction, including
                                // CheckOut and the finance rows already added. The flag is cleared
                                // so the cashier can retry after a top-up.
                                IsCheckOuting = false;
                                DataProcess.BaseProcess.RollBackTrans();
                                CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
                                DataProcess.BaseProcess.Msg("折扣套餐【" + mds_i.SuitName + "】余额不足支付，请充值后再结账");
                                return;
                            }
                        }

                        mds.Update(mds_i);
                    }
                }
                #endregion

                #region 添加财务业务
                // Package usage is booked as income under its own payment type. The amount is
                // whatever the package loops above accumulated.
                if (CountSuitFee > 0)
                {
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
                    fbi.GID = FuncUtility.Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = CountSuitFee;
                    fbi.Outlay = 0;
                    fbi.Payment = "计次卡";
                    fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
                    if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = this.mi.GID;
                        fbi.MemberName = this.mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";

                    fb.Add(fbi);
                }
                if (DiscountSuitFee > 0)
                {
                    Entity.FinanceBalanceInfo fbi = new Entity.FinanceBalanceInfo();
                    fbi.GID = FuncUtility.Utils.GID;
                    fbi.BillCode = bmi.BillCode;
                    fbi.Income = DiscountSuitFee;
                    fbi.Outlay = 0;
                    fbi.Payment = "折扣卡";
                    fbi.FinanceTypeValue = Entity.FinanceBalanceInfo.FinanceTypeEnum.ConsumeReceipt;
                    if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
                    {
                        fbi.BalanceType = "会员消费";
                        fbi.MemberID = this.mi.GID;
                        fbi.MemberName = this.mi.MemberName;
                    }
                    else
                    {
                        fbi.BalanceType = "非会员消费";
                        fbi.MemberID = "";
                        fbi.MemberName = "";
                    }
                    fbi.OperatorID = GBL_OperatorID;
                    fbi.OperatorName = GBL_OperatorName;
                    fbi.Remark = "消费结账";

                    fb.Add(fbi);
                }
                #endregion

				#region 根据单据明细改变产品库存
				DataProcess.ProductBalance pb = new DataProcess.ProductBalance();
				for(int k = 0;k < bii.Length;k++)
				{
					// Only ItemType 1 lines change stock, drawn from the bill's DepotID.
					if(bii[k].ItemType == (int)ItemType.Product)
					{
						pb.SaleProduct(bii[k].ItemID,bii[k].ItemName,bii[k].UsageAmt,bii[k].DeductFee,bmi.BillCode,bmi.InputTime,"",GBL_OperatorID,GBL_OperatorName,bmi.DepotID);
					}
				}
				#endregion

				#region 发送短信提醒
				// The SMS connection is checked again here and not only when the form opens. The
				// mobile number must pass IsValidMobile.
				if(this.chkSendSms.Checked && GBL_IsSmsConnected && 
					this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "" &&
					FuncUtility.Utils.IsValidMobile(this.mi.MobilePhone))
				{
					#region 短信发送
                    DataProcess.SmsContent sc = new DataProcess.SmsContent();
					DataProcess.SmsTemplate st = new DataProcess.SmsTemplate();
					// One entity is reused for every message, and each Add gets a fresh GID. Every
					// field that varies must be reset before each Add.
					Entity.SmsContentInfo ssi = new SmsContentInfo();

					#region 日常消费
					ssi.GID = FuncUtility.Utils.GID;
					ssi.MemberID = mi.GID;
					ssi.SendType = 0;
					ssi.Status = 0;
					ssi.TargetNumber = mi.MobilePhone;
					ssi.PlatSendTime = System.DateTime.Now;
					//以下组装
					ssi.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("消费提醒").TempContent,
						this.mi.MemberName,"",GetConsumeItems(),bmi.InputTime.ToString("yyyy年MM月dd日"),"",bmi.MemberCardPay.ToString("C",GBL_NFI),
						(this.mi.Balance-bmi.MemberCardPay).ToString("C",GBL_NFI),(bmi.ConsumeScore + this.mi.BalanceScore).ToString(),"","","",
						this.mi.CardNumber,"","","","","",this.mi.Gender,"");

					sc.Add(ssi);
					#endregion

					#region 计次套餐
					string SuitInfo = GetCountSuitSmsInfo();
					if(SuitInfo != "")
					{
						ssi.GID = FuncUtility.Utils.GID;
						ssi.MemberID = mi.GID;
						ssi.SendType = 0;
						ssi.Status = 0;
						ssi.TargetNumber = mi.MobilePhone;
						ssi.PlatSendTime = System.DateTime.Now;
						//以下组装
						ssi.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("计次套餐消费").TempContent,
							this.mi.MemberName,"",GetConsumeItems(),bmi.InputTime.ToString("yyyy年MM月dd日"),SuitInfo,bmi.MemberCardPay.ToString("C",GBL_NFI),
							(this.mi.Balance-bmi.MemberCardPay).ToString("C",GBL_NFI),(bmi.ConsumeScore + this.mi.BalanceScore).ToString(),"","","",
							this.mi.CardNumber,"","","","","",this.mi.Gender,"");

						sc.Add(ssi);
					}
					#endregion

					#region 折扣套餐
					string DiscountInfo = GetDiscountSmsInfo();
					if(DiscountInfo != "")
					{
						ssi.GID = FuncUtility.Utils.GID;
						ssi.MemberID = mi.GID;
						ssi.SendType = 0;
						ssi.Status = 0;
						ssi.TargetNumber = mi.MobilePhone;
						ssi.PlatSendTime = System.DateTime.Now;
						//以下组装
						ssi.SmsContent = sc.FormatSmsContent(st.GetItemByTypeName("折扣套餐消费").TempContent,
							this.mi.MemberName,"",GetConsumeItems(),bmi.InputTime.ToString("yyyy年MM月dd日"),DiscountInfo,bmi.MemberCardPay.ToString("C",GBL_NFI),
							(this.mi.Balance-bmi.MemberCardPay).ToString("C",GBL_NFI),(bmi.ConsumeScore + this.mi.BalanceScore).ToString(),"","","",
							this.mi.CardNumber,"","","","","",this.mi.Gender,"");

						sc.Add(ssi);
					}
					#endregion

					#region 项目提醒
					DataProcess.Project p = new DataProcess.Project();
					#region 消费项目
					for(int j = 0;j < bii.Length;j++)
					{
						// Project reminders are sent only for ItemType 0 lines whose project type
						// has its own template.
						if(bii[j].ItemType == 0)
						{
							Entity.ProjectInfo pi = p.GetItem(bii[j].ItemID);
							if(pi.ProjectName != null && pi.ProjectName != "")
							{
								Entity.SmsTemplateInfo stmpi = st.GetProjectTypeItem(pi.TypeID);
								if(stmpi.GID != null && stmpi.GID != "")
								{
									string rstr = stmpi.TempContent;

									ssi.GID = FuncUtility.Utils.GID;
									ssi.MemberID = mi.GID;
									ssi.SendType = 0;
									ssi.Status = 0;
									ssi.TargetNumber = mi.MobilePhone;
									ssi.PlatSendTime = System.DateTime.Now;
									//以下组装
									ssi.SmsContent = sc.FormatSmsContent(rstr,
										this.mi.MemberName,"",bii[j].ItemName,
										bmi.InputTime.ToString("yyyy年MM月dd日"),"",
										bmi.MemberCardPay.ToString("C",GBL_NFI),(this.mi.Balance-bmi.MemberCardPay).ToString("C",GBL_NFI),
										(bmi.ConsumeScore + this.mi.BalanceScore).ToString(),"","","",this.mi.CardNumber,"","","","","",this.mi.Gender,"");
									sc.Add(ssi);
								}
							}
						}
					}
					#endregion
					#endregion
					#endregion
				}
				#endregion

                // SetBillID is called with an empty bill ID for bmi.BrandID on every path. Only an
                // IsSys 1 entry with a member uses the three-argument overload.
                DataProcess.Brand bb = new DataProcess.Brand();
                if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
                {
                    Entity.BrandInfo bbi = bb.GetItem(bmi.BrandID);
                    if (bbi.BrandName == null || bbi.BrandName == "")
                    {
                        bb.SetBillID(bmi.BrandID, "");
                    }
                    else
                    {
                        if (bbi.IsSys == 1)
                        {
                            bb.SetBillID(bmi.BrandID, "","");
                        }
                        else
                        {
                            bb.SetBillID(bmi.BrandID, "");
                        }
                    }
                }
                else
                {
                    bb.SetBillID(bmi.BrandID, "");
                }


                IsCheckOuting = false;

                // The commit comes before printing and unlocking. A printer failure or a cancelled
                // print dialog therefore cannot undo a completed checkout.
                DataProcess.BaseProcess.CommitTrans();

				#region 打印小票
				// The print count control has a minimum of 1, so a receipt dialog normally opens
				// after every checkout.
				short PrintAmt = FuncUtility.Utils.GetShort(this.txtPrintAmt.Text);
				if(PrintAmt > 0)
				{
					Entity.PrintItemInfo[] pis = BuilderPrintEntity();
					CommForms.FrmPrint fp = new RetailShop.CommForms.FrmPrint(pis,PrintAmt,bmi.BillCode, this.chkPrint.Checked,true);
					fp.ShowDialog(this);
				}

				#endregion

                #region 解锁
                // Unlock failures only warn the cashier, because the checkout is already
                // committed. The member stays locked until unlocked in member management or until
                // the automatic release described in the message.
                if (this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "" &&
                    !DataProcess.BaseProcess.IsSingleClient)
                {
                    CommForms.FrmBizUnlock fbu = new RetailShop.CommForms.FrmBizUnlock(this.mi);
                    if (fbu.ShowDialog(this) == DialogResult.OK)
                    {
                        if (fbu.BizResult == 0)
                        {
                            DataProcess.BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                        if (fbu.BizResult == 2)
                        {
                            DataProcess.BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");
                        }
                    }
                }
                #endregion

				// Setting OK closes the modal form and tells the caller the bill was checked out.
				this.DialogResult = DialogResult.OK;
				return;
			}
			else
			{
                IsCheckOuting = false;
				// CheckOut returning false rolls back the transaction, so no finance, member, suit
				// or stock change is kept.
				DataProcess.BaseProcess.RollBackTrans();
				CommForms.FrmBizUnlock.ReleaseAfterRollBack(this, this.mi);
				DataProcess.BaseProcess.Msg("发生错误，结账失败！");
				return;
			}
		}
		/// <summary>
		/// Adds performance only from lines with a non-empty staff ID, so each payment amount is
		/// divided across those lines alone.
		/// </summary>
		private decimal SumPerforTotal(Entity.BillProjectServerInfo[] bpsi,Entity.BillProductSellInfo[] btsi)
		{
			decimal PerforTotal = 0;
			for(int i = 0;i < bpsi.Length;i++)
			{
				if(bpsi[i].StaffID != null && bpsi[i].StaffID != "")
				{
					PerforTotal += bpsi[i].PerforAmt;
				}
			}
			for(int i = 0;i < btsi.Length;i++)
			{
				if(btsi[i].StaffID != null && btsi[i].StaffID != "")
				{
					PerforTotal += btsi[i].PerforAmt;
				}
			}
			return PerforTotal;
		}

		/// <summary>
		/// 计算用某方式支付所应分摊产品或项目的业绩金额
		/// </summary>
		private decimal GetTypePerforAmt(decimal PaidFee,decimal TypePerfor,decimal TotalPerfor)
		{
			// A bill with no staffed lines gives a total of zero. Returning 0 here prevents a
			// decimal division by zero, and every share becomes 0.
			if(TotalPerfor <= 0)
			{
				return 0;
			}
			// Each payment type is split among staffed lines in proportion to each line's
			// performance. With PaidFee 300, TypePerfor 50 and TotalPerfor 200, the share is 300 ×
			// 0.25 = 75.
			return PaidFee * (TypePerfor / TotalPerfor);
		}

		/// <summary>
		/// Only the first three item names are used, each followed by '，'. "等。" is appended when
		/// there are more. Five items give "A，B，C，等。".
		/// </summary>
		private string GetConsumeItems()
		{
			string AllName = "";
			for(int i = 0;i < bii.Length;i++)
			{
				if(i < 3)
				{
					AllName += bii[i].ItemName + "，";
				}
			}
			if(bii.Length > 3)
			{
				AllName += "等。";
			}
			return AllName;
		}
		/// <summary>
		/// 获得当前消费的计次卡信息
		/// </summary>
		private string GetCountSuitSmsInfo()
		{
			// Usage is summed per package name, so two lines from one package make a single entry.
			// Hashtable order is not guaranteed, so the order of entries can vary.
			Hashtable hash = new Hashtable();
			DataProcess.MemberCountSuit mcs = new DataProcess.MemberCountSuit();
			for(int k = 0;k < bii.Length;k++)
			{
				if(bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
				{
                    Entity.MemberCountSuitInfo mcsi = mcs.GetItem(bii[k].SuitRefererID);
                    if (mcsi.BillCode != null && mcsi.BillCode != "")
                    {
                        if (hash.ContainsKey(mcsi.SuitName))
                        {
                            hash[mcsi.SuitName] = bii[k].UsageAmt + (decimal)hash[mcsi.SuitName];
                        }
                        else
                        {
                            hash.Add(mcsi.SuitName, bii[k].UsageAmt);
                        }
                    }
				}
			}
			string CountSuitInfo = "";
			foreach(DictionaryEntry eny in hash)
			{
				CountSuitInfo += eny.Key + "扣除[" + eny.Value + "]次，";
			}
			return CountSuitInfo;
		}

        /// <summary>
        /// This is the same grouping as the SMS text, but one string per package with no separator,
        /// for one receipt line each.
        /// </summary>
        private string[] GetCountSuitSmsInfoForPrint()
        {
            Hashtable hash = new Hashtable();
            DataProcess.MemberCountSuit mcs = new DataProcess.MemberCountSuit();
            for (int k = 0; k < bii.Length; k++)
            {
                if (bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
                {
                    Entity.MemberCountSuitInfo mcsi = mcs.GetItem(bii[k].SuitRefererID);
                    if (mcsi.BillCode != null && mcsi.BillCode != "")
                    {
                        if (hash.ContainsKey(mcsi.SuitName))
                        {
                            hash[mcsi.SuitName] = bii[k].UsageAmt + (decimal)hash[mcsi.SuitName];
                        }
                        else
                        {
                            hash.Add(mcsi.SuitName, bii[k].UsageAmt);
                        }
                    }
                }
            }
            string[] arrStr = new string[hash.Count];
            int i = 0;
            foreach (DictionaryEntry eny in hash)
            {
                arrStr[i] = eny.Key + "扣除[" + eny.Value + "]次";
                i++;
            }
            return arrStr;
        }
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#region BuilderPrintEntity
		private Entity.PrintItemInfo[] BuilderPrintEntity()
		{
			System.Collections.ArrayList al = new System.Collections.ArrayList();

			#region 表头
			Entity.PrintItemInfo piItem = new Entity.PrintItemInfo();
			piItem.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			piItem.PrintString = "小票类型: " + "消费小票";
			al.Add(piItem);

			Entity.PrintItemInfo piItem1 = new Entity.PrintItemInfo();
			piItem1.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem1.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			piItem1.PrintString = "业务单号: " + bmi.BillCode;
			al.Add(piItem1);

			if(this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
			{
                Entity.PrintItemInfo piItem2 = new Entity.PrintItemInfo();
				piItem2.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem2.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem2.PrintString = "会员名称: " + this.mi.MemberName;
				al.Add(piItem2);

                Entity.PrintItemInfo piItem3 = new Entity.PrintItemInfo();
				piItem3.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem3.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem3.PrintString = "会员卡号: " + this.mi.CardNumber;
				al.Add(piItem3);

				// Remaining card balance is derived from the balance loaded before checkout, minus
				// this bill's card payment.
				decimal ActualCardBalance = this.mi.Balance - this.bmi.MemberCardPay;

                Entity.PrintItemInfo piItem7 = new Entity.PrintItemInfo();
				piItem7.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem7.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem7.PrintString = "卡内余额: " + ActualCardBalance.ToString("C",GBL_NFI);
				al.Add(piItem7);

                Entity.PrintItemInfo piItem8 = new Entity.PrintItemInfo();
				piItem8.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem8.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem8.PrintString = "当前积分: " + (this.mi.BalanceScore + this.bmi.ConsumeScore).ToString();
				al.Add(piItem8);

                Entity.PrintItemInfo piItem9 = new Entity.PrintItemInfo();
				piItem9.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem9.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem9.PrintString = "本单积分: " + this.bmi.ConsumeScore.ToString();
				al.Add(piItem9);

                Entity.PrintItemInfo piItem10 = new Entity.PrintItemInfo();
				piItem10.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem10.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem10.PrintString = "-*-*-*-*-*-*-*-*-*-*-*-*-*-";
				al.Add(piItem10);
			}

            Entity.PrintItemInfo piItem11 = new Entity.PrintItemInfo();
			piItem11.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem11.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			piItem11.PrintString = "应付总额: " + this.bmi.ShouldPay.ToString("C",GBL_NFI);
			al.Add(piItem11);

            Entity.PrintItemInfo piItem12 = new Entity.PrintItemInfo();
			piItem12.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem12.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			piItem12.PrintString = "实付总额: " + this.bmi.ActualPay.ToString("C",GBL_NFI);
			al.Add(piItem12);

            Entity.PrintItemInfo piItem13 = new Entity.PrintItemInfo();
			piItem13.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem13.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			// Change is rounded to four places before currency formatting.
			piItem13.PrintString = "现金找零: " + FuncUtility.Utils.RoundDecimal(this.bmi.ActualPay - this.bmi.ShouldPay, 4).ToString("C",GBL_NFI);
			al.Add(piItem13);

			if(this.bmi.CashPay > 0)
			{
                Entity.PrintItemInfo piItem14 = new Entity.PrintItemInfo();
				piItem14.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem14.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem14.PrintString = "现金支付: " + this.bmi.CashPay.ToString("C",GBL_NFI);
				al.Add(piItem14);
			}

			if(this.bmi.CreditCardPay > 0)
			{
                Entity.PrintItemInfo piItem15 = new Entity.PrintItemInfo();
				piItem15.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem15.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem15.PrintString = "信 用 卡: " + this.bmi.CreditCardPay.ToString("C",GBL_NFI);
				al.Add(piItem15);
			}
			if(this.bmi.CouponPay > 0)
			{
                Entity.PrintItemInfo piItem16 = new Entity.PrintItemInfo();
				piItem16.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem16.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem16.PrintString = "代 金 卷: " + this.bmi.CouponPay.ToString("C",GBL_NFI);
				al.Add(piItem16);
			}
			if(this.bmi.MemberCardPay > 0)
			{
                Entity.PrintItemInfo piItem17 = new Entity.PrintItemInfo();
				piItem17.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem17.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem17.PrintString = "会 员 卡: " + this.bmi.MemberCardPay.ToString("C",GBL_NFI);
				al.Add(piItem17);
			}
			if(this.bmi.FreePay > 0)
			{
                Entity.PrintItemInfo piItem18 = new Entity.PrintItemInfo();
				piItem18.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem18.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem18.PrintString = "店内免单: " + this.bmi.FreePay.ToString("C",GBL_NFI);
				al.Add(piItem18);
			}
			if(this.bmi.OverdraftPay > 0)
			{
                Entity.PrintItemInfo piItem19 = new Entity.PrintItemInfo();
				piItem19.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem19.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem19.PrintString = "欠款支付: " + this.bmi.OverdraftPay.ToString("C",GBL_NFI);
				al.Add(piItem19);
			}
			#endregion

			#region 消费项目或产品
            Entity.PrintItemInfo piItem21 = new Entity.PrintItemInfo();
			piItem21.Align = Entity.PrintItemInfo.Aligns.Left;
			piItem21.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
			piItem21.PrintString = "名称    数量    金额";
			al.Add(piItem21);

			bool HasCountSuit = false;
			bool HasDiscounSuit = false;
			for(int i = 0;i < bii.Length;i++)
			{
                Entity.PrintItemInfo piItem22 = new Entity.PrintItemInfo();
				piItem22.Align = Entity.PrintItemInfo.Aligns.Left;
				piItem22.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
				piItem22.PrintString = Utils.CutString(bii[i].ItemName,0,16) + "  " + bii[i].UsageAmt + "  " + bii[i].TotalFee.ToString("C",GBL_NFI);
				al.Add(piItem22);
				if(bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
				{
					HasCountSuit = true;
				}
				if(bii[i].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
				{
					HasDiscounSuit = true;
				}
			}
			#endregion

			#region 计次信息
			if(HasCountSuit)
			{
				string[] Infos = GetCountSuitSmsInfoForPrint();
				for(int i = 0;i < Infos.Length;i++)
				{
                    Entity.PrintItemInfo piItem25 = new Entity.PrintItemInfo();
					piItem25.Align = Entity.PrintItemInfo.Aligns.Left;
					piItem25.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
					piItem25.PrintString = Infos[i];
					al.Add(piItem25);
				}
			}
			#endregion

            #region 折扣优惠
            if (HasDiscounSuit)
            {
                string[] Infos = GetDiscountSmsInfoForPrint();
                for (int i = 0; i < Infos.Length; i++)
                {
                    Entity.PrintItemInfo piItem25 = new Entity.PrintItemInfo();
                    piItem25.Align = Entity.PrintItemInfo.Aligns.Left;
                    piItem25.PrintFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                    piItem25.PrintString = Infos[i];
                    al.Add(piItem25);
                }
            }
            #endregion
			
			// Shop header and footer from SoftConfig are wrapped around the lines built here.
			Entity.PrintItemInfo[] pis = ((Entity.PrintItemInfo[])al.ToArray(typeof(Entity.PrintItemInfo)));
			Entity.SoftConfigInfo sci = DataProcess.SoftConfig.ConfigInfo;
			pis = DataProcess.SoftConfig.AppendPrintFooter(DataProcess.SoftConfig.AppentPrintHeader(pis,sci),sci,GBL_OperatorName);
			return pis;
		}
        private string GetDiscountSmsInfo()
        {
            // Line totals are summed per discount package name and formatted as currency.
            Hashtable hash = new Hashtable();
            DataProcess.MemberDiscountSuit mds = new DataProcess.MemberDiscountSuit();
            for (int k = 0; k < bii.Length; k++)
            {
                if (bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    Entity.MemberDiscountSuitInfo mds_i = mds.GetItem(bii[k].SuitRefererID);
                    if (mds_i.BillCode != null && mds_i.BillCode != "")
                    {
                        if (hash.ContainsKey(mds_i.SuitName))
                        {
                            hash[mds_i.SuitName] = bii[k].TotalFee + (decimal)hash[mds_i.SuitName];
                        }
                        else
                        {
                            hash.Add(mds_i.SuitName, bii[k].TotalFee);
                        }
                    }
                }
            }
            string DiscuntSuitInfo = "";
            foreach (DictionaryEntry eny in hash)
            {
                DiscuntSuitInfo += eny.Key + "扣除[" + ((decimal)eny.Value).ToString("C", GBL_NFI) + "]，";
            }
            return DiscuntSuitInfo;
        }

        private string[] GetDiscountSmsInfoForPrint()
        {
            Hashtable hash = new Hashtable();
            DataProcess.MemberDiscountSuit mds = new DataProcess.MemberDiscountSuit();
            for (int k = 0; k < bii.Length; k++)
            {
                if (bii[k].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
                {
                    Entity.MemberDiscountSuitInfo mds_i = mds.GetItem(bii[k].SuitRefererID);
                    if (mds_i.BillCode != null && mds_i.BillCode != "")
                    {
                        if (hash.ContainsKey(mds_i.SuitName))
                        {
                            hash[mds_i.SuitName] = bii[k].TotalFee + (decimal)hash[mds_i.SuitName];
                        }
                        else
                        {
                            hash.Add(mds_i.SuitName, bii[k].TotalFee);
                        }
                    }
                }
            }
            string[] arrStr = new string[hash.Count];
            int i = 0;
            foreach (DictionaryEntry eny in hash)
            {
                arrStr[i] = eny.Key + "扣除[" + ((decimal)eny.Value).ToString("C", GBL_NFI) + "]";
                i++;
            }
            return arrStr;
        }


		#endregion

		private void FrmEasyCheckOut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so Home reaches the form whichever control has focus. The drawer
			// is opened only when a printer name is configured.
			if(e.KeyData == System.Windows.Forms.Keys.Home)
			{
				#region 打开钱箱
				DataProcess.SoftConfig sc = new DataProcess.SoftConfig();
				Entity.SoftConfigInfo sci = sc.GetItem();
				if(sci.PrinterName != null && sci.PrinterName != "")
				{
					FuncUtility.CashDrawer.Open(sci.PrinterName);
				}
				#endregion
			}
		}
		/// <summary>
		/// 统计消费积分
		/// </summary>
		private int SumConsumeScore()
		{
			#region 首先初步检测，具备检查积分的项件
			if(!this.chkCanScore.Checked)
			{
				return 0;
			}
			if(this.mi == null || this.mi.MemberName == null || this.mi.MemberName == "")
			{
				return 0;
			}
			if(this.bii == null || this.bii.Length <= 0)
			{
				return 0;
			}
			#endregion

			decimal TotalScore = 0;

			DataProcess.PloyScore ploys = new DataProcess.PloyScore();
			DataProcess.Project pro = new DataProcess.Project();
			DataProcess.Product prod = new DataProcess.Product();
			DataProcess.PloyBirth ploybirth = new DataProcess.PloyBirth();

			DataProcess.MemberCountSuit mcs = new DataProcess.MemberCountSuit();
			DataProcess.MemberDiscountSuit mds = new DataProcess.MemberDiscountSuit();

            DataProcess.CountSuit countsuit = new DataProcess.CountSuit();
            DataProcess.DiscountSuit dsuit = new DataProcess.DiscountSuit();

			#region 循环检查每项目或产品
			for(int j = 0;j < bii.Length;j++)
			{
				#region 项目
				if(bii[j].ItemType == 0)
				{

					#region 项目临时优惠
					if(bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通消费)
					{
						Entity.PloyScoreInfo pss0 = ploys.GetEnabledItem();
						if(pss0.PloyName != null && pss0.PloyName != "")
						{
							int hour = this.bmi.InputTime.Hour;
							bool bfound = false;

							#region 检查是否是临时优惠
							// The promotion applies when the bill's hour appears as ":h:" in
							// EffectHours. For example, a bill entered at 18:40 matches ":18:".
							if(pss0.EffectHours.IndexOf(":" + hour.ToString() + ":") > -1)
							{
								// "all" applies the promotion to every project. Otherwise the item
								// ID followed by ':' must appear in ProjectProperty.
								if(pss0.ProjectProperty == "all" || pss0.ProjectProperty.IndexOf(bii[j].ItemID + ":") > -1)
								{
									TotalScore += bii[j].TotalFee * pss0.ScoreScale;
									bfound = true;
								}
							}
							#endregion
							#region 如果没找到就用非临时方式检查
							// Outside the promotion hours or items, the project's own ScoreScale
							// is used.
							if(!bfound)
							{
								Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
								if(pi.ProjectName != null && pi.ProjectName != "")
								{
									TotalScore += bii[j].TotalFee * pi.ScoreScale;
								}
							}
							#endregion
						}
						else
						{
							Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
							if(pi.ProjectName != null && pi.ProjectName != "")
							{
								TotalScore += bii[j].TotalFee * pi.ScoreScale;
							}
						}
					}
					#endregion

					#region 计次套餐
					if(bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通计次 || bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.循环计次)
					{
						Entity.MemberCountSuitInfo mcsi = mcs.GetItem(bii[j].SuitRefererID);
						if(mcsi.BillCode != null && mcsi.BillCode != "")
						{
                            Entity.CountSuitInfo cs_i = countsuit.GetItem(mcsi.SuitID);
                            if (cs_i.SuitName != null && cs_i.SuitName != "")
                            {
                                // A package whose definition is found but has IsCanScore other
                                // than 1 earns no points for this line. A missing package or
                                // definition falls back to the project rate.
                                if (cs_i.IsCanScore == 1)
                                {
                                    Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                }
                            }
						}
						else
						{
							Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
							if(pi.ProjectName != null && pi.ProjectName != "")
							{
								TotalScore += bii[j].TotalFee * pi.ScoreScale;
							}
						}
					}
					#endregion

					#region 折扣套餐
					if(bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
					{
						Entity.MemberDiscountSuitInfo mdsi = mds.GetItem(bii[j].SuitRefererID);
						if(mdsi.BillCode != null && mdsi.BillCode != "")
						{
                            Entity.DiscountSuitInfo ds_i = dsuit.GetItem(mdsi.SuitID);
                            if (ds_i.SuitName != null && ds_i.SuitName != "")
                            {
                                if (ds_i.IsCanScore == 1)
                                {
                                    Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
                                    if (pi.ProjectName != null && pi.ProjectName != "")
                                    {
                                        TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
                                if (pi.ProjectName != null && pi.ProjectName != "")
                                {
                                    TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                }
                            }
						}
						else
						{
							Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
							if(pi.ProjectName != null && pi.ProjectName != "")
							{
								TotalScore += bii[j].TotalFee * pi.ScoreScale;
							}
						}
					}
					#endregion

				}
					#endregion
				#region 产品
				else
				{

					#region 项目临时优惠
					if(bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.普通消费)
					{
						Entity.PloyScoreInfo pss0 = ploys.GetEnabledItem();
						if(pss0.PloyName != null && pss0.PloyName != "")
						{
							int hour = this.bmi.InputTime.Hour;
							bool bfound = false;

							#region 检查是否是临时优惠
							if(pss0.EffectHours.IndexOf(":" + hour.ToString() + ":") > -1)
							{
								if(pss0.ProductProperty == "all" || pss0.ProductProperty.IndexOf(bii[j].ItemID + ":") > -1)
								{
									TotalScore += bii[j].TotalFee * pss0.ScoreScale;
									bfound = true;
								}
							}
							#endregion
							#region 如果没找到就用非临时方式检查
							if(!bfound)
							{
								Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
								if(pi.ProductName != null && pi.ProductName != "")
								{
									TotalScore += bii[j].TotalFee * pi.ScoreScale;
								}
							}
							#endregion
						}
						else
						{
							Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
							if(pi.ProductName != null && pi.ProductName != "")
							{
								TotalScore += bii[j].TotalFee * pi.ScoreScale;
							}
						}
					}
					#endregion

					#region 折扣套餐
					if(bii[j].ConsumeType == (int)ControlLibs.BaseInputType.ConsumeType.折扣套餐)
					{
						Entity.MemberDiscountSuitInfo mdsi = mds.GetItem(bii[j].SuitRefererID);
						if(mdsi.BillCode != null && mdsi.BillCode != "")
						{
                            Entity.DiscountSuitInfo ds_i = dsuit.GetItem(mdsi.SuitID);
                            if (ds_i.SuitName != null && ds_i.SuitName != "")
                            {
                                if (ds_i.IsCanScore == 1)
                                {
                                    Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
                                    if (pi.ProductName != null && pi.ProductName != "")
                                    {
                                        TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                    }
                                }
                            }
                            else
                            {
                                Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
                                if (pi.ProductName != null && pi.ProductName != "")
                                {
                                    TotalScore += bii[j].TotalFee * pi.ScoreScale;
                                }
                            }
						}
						else
						{
							Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
							if(pi.ProductName != null && pi.ProductName != "")
							{
								TotalScore += bii[j].TotalFee * pi.ScoreScale;
							}
						}
					}
					#endregion

				}
				#endregion
			}
			#endregion

			#region 计算生日优惠
			decimal BirthScore = 0;
			Entity.PloyBirthInfo pbi = ploybirth.GetEnabledItem();
			if(pbi.PloyName != null && pbi.PloyName != "" && this.mi != null && this.mi.MemberName != null && this.mi.MemberName != "")
			{
				#region 计算

				// Birthdays are judged against the bill's InputTime, not the clock at checkout.
				DateTime nowDate = this.bmi.InputTime;
				#region 检查项目
				for(int j = 0;j < bii.Length;j++)
				{
					if(bii[j].ItemType == 0)
					{
						#region 是否属于为生日当月
						// IsBirthMonth 1 compares the birth month only, using the lunar month for
						// "Lunar" members and the calendar month otherwise.
						if(pbi.IsBirthMonth == 1)
						{
							#region 判断农历生日
							if(this.mi.BirthType == "Lunar")
							{
								FuncUtility.ChineseDate cd = new FuncUtility.ChineseDate(nowDate.Year,nowDate.Month,nowDate.Day,null);
								if(this.mi.BirthMonth == cd.ChineseMonth)
								{
									if(pbi.ProjectProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProjectProperty == "all")
									{
										Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
										if(pi.ProjectName != null && pi.ProjectName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
								#endregion
								#region 判断阳历生日
							else
							{
								if(this.mi.BirthMonth == nowDate.Month)
								{
									if(pbi.ProjectProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProjectProperty == "all")
									{
										Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
										if(pi.ProjectName != null && pi.ProjectName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							#endregion
						}
						#endregion
						#region 生日间隔
						else
						{
							#region 计划间隔
							int Interval = pbi.Interval;
							string includeSolar = "";
							string includeLunar = "";

							// The window covers 2 × Interval + 1 days centred on the bill date.
							// With Interval 2 on March 15, it lists March 13 to 17 in both
							// calendars.
							for(int k = (0 - Interval);k <= Interval;k++)
							{
								DateTime tmpDate = nowDate.AddDays(k);
								FuncUtility.ChineseDate cd = new FuncUtility.ChineseDate(tmpDate.Year,tmpDate.Month,tmpDate.Day,null);
								includeLunar += ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
								includeSolar += ":" + tmpDate.Month + "-" + tmpDate.Day + ":";
							}
							#endregion

							#region 检查优惠
							if(this.mi.BirthType == "Lunar")
							{
								if(includeLunar.IndexOf(":" + this.mi.BirthMonth + "-" + this.mi.BirthDay + ":") > -1)
								{
									if(pbi.ProjectProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProjectProperty == "all")
									{
										Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
										if(pi.ProjectName != null && pi.ProjectName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							else
							{
								if(includeSolar.IndexOf(":" + this.mi.BirthMonth + "-" + this.mi.BirthDay + ":") > -1)
								{
									if(pbi.ProjectProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProjectProperty == "all")
									{
										Entity.ProjectInfo pi = pro.GetItem(bii[j].ItemID);
										if(pi.ProjectName != null && pi.ProjectName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							#endregion
						}
						#endregion
					}
					else
					{
						#region 是否属于为生日当月
						if(pbi.IsBirthMonth == 1)
						{
							#region 判断农历生日
							if(this.mi.BirthType == "Lunar")
							{
								FuncUtility.ChineseDate cd = new FuncUtility.ChineseDate(nowDate.Year,nowDate.Month,nowDate.Day,null);
								if(this.mi.BirthMonth == cd.ChineseMonth)
								{
									if(pbi.ProductProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProductProperty == "all")
									{
										Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
										if(pi.ProductName != null && pi.ProductName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
								#endregion
								#region 判断阳历生日
							else
							{
								if(this.mi.BirthMonth == nowDate.Month)
								{
									if(pbi.ProductProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProductProperty == "all")
									{
										Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
										if(pi.ProductName != null && pi.ProductName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							#endregion
						}
						#endregion
						#region 生日间隔
						else
						{
							#region 计划间隔
							int Interval = pbi.Interval;
							string includeSolar = "";
							string includeLunar = "";

							for(int k = (0 - Interval);k <= Interval;k++)
							{
								DateTime tmpDate = nowDate.AddDays(k);
								FuncUtility.ChineseDate cd = new FuncUtility.ChineseDate(tmpDate.Year,tmpDate.Month,tmpDate.Day,null);
								includeLunar += ":" + cd.ChineseMonth + "-" + cd.ChineseDay + ":";
								includeSolar += ":" + tmpDate.Month + "-" + tmpDate.Day + ":";
							}
							#endregion

							#region 检查优惠
							if(this.mi.BirthType == "Lunar")
							{
								if(includeLunar.IndexOf(":" + this.mi.BirthMonth + "-" + this.mi.BirthDay + ":") > -1)
								{
									if(pbi.ProductProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProductProperty == "all")
									{
										Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
										if(pi.ProductName != null && pi.ProductName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							else
							{
								if(includeSolar.IndexOf(":" + this.mi.BirthMonth + "-" + this.mi.BirthDay + ":") > -1)
								{
									if((pbi.ProductProperty.IndexOf(bii[j].ItemID) > -1 || pbi.ProductProperty == "all"))
									{
										Entity.ProductInfo pi = prod.GetItem(bii[j].ItemID);
										if(pi.ProductName != null && pi.ProductName != "")
										{
											BirthScore += bii[j].TotalFee * pbi.ScoreScale;
										}
									}
								}
							}
							#endregion
						}
						#endregion
					}
				}
				#endregion
				#endregion
			}
			#endregion

			#region 对积分进行突变确认
			// The birthday score replaces the normal score only when it is larger. The two are
			// never added.
			if(BirthScore > TotalScore)
			{
				TotalScore = BirthScore;
			}
			#endregion

			// Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
			// even number. So 12.5 becomes 12 and 13.5 becomes 14.
			return System.Convert.ToInt32(TotalScore);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		/// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEasyCheckOut));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblShouldPay = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.lblBillCode = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblMoneyBack = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtCreditCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtCashPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.txtPrintAmt = new ControlLibs.NumericUpDownEx.NumericUpDownEx();
            this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkCanScore = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx1.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.White;
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Controls.Add(this.lblShouldPay);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.lblBillCode);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Location = new System.Drawing.Point(9, 8);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(418, 41);
            this.panelEx1.TabIndex = 0;
            // 
            // lblShouldPay
            // 
            this.lblShouldPay.AutoSize = true;
            this.lblShouldPay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShouldPay.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblShouldPay.Location = new System.Drawing.Point(271, 11);
            this.lblShouldPay.Name = "lblShouldPay";
            this.lblShouldPay.Size = new System.Drawing.Size(86, 16);
            this.lblShouldPay.TabIndex = 5;
            this.lblShouldPay.Text = "加载中...";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(217, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(59, 16);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "应收：";
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillCode.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblBillCode.Location = new System.Drawing.Point(57, 11);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(86, 16);
            this.lblBillCode.TabIndex = 3;
            this.lblBillCode.Text = "加载中...";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(3, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(59, 16);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "单号：";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEx1.Controls.Add(this.lblMoneyBack);
            this.groupBoxEx1.Controls.Add(this.labelEx7);
            this.groupBoxEx1.Controls.Add(this.txtMemberCardPay);
            this.groupBoxEx1.Controls.Add(this.labelEx5);
            this.groupBoxEx1.Controls.Add(this.txtCreditCardPay);
            this.groupBoxEx1.Controls.Add(this.labelEx4);
            this.groupBoxEx1.Controls.Add(this.txtCashPay);
            this.groupBoxEx1.Controls.Add(this.labelEx3);
            this.groupBoxEx1.Location = new System.Drawing.Point(9, 55);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(418, 78);
            this.groupBoxEx1.TabIndex = 1;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "支付方式";
            // 
            // lblMoneyBack
            // 
            this.lblMoneyBack.AutoSize = true;
            this.lblMoneyBack.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneyBack.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMoneyBack.Location = new System.Drawing.Point(272, 51);
            this.lblMoneyBack.Name = "lblMoneyBack";
            this.lblMoneyBack.Size = new System.Drawing.Size(61, 16);
            this.lblMoneyBack.TabIndex = 7;
            this.lblMoneyBack.Text = "￥0.00";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx7.Location = new System.Drawing.Point(218, 51);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(59, 16);
            this.labelEx7.TabIndex = 6;
            this.labelEx7.Text = "找零：";
            // 
            // txtMemberCardPay
            // 
            this.txtMemberCardPay.Location = new System.Drawing.Point(72, 46);
            this.txtMemberCardPay.Name = "txtMemberCardPay";
            this.txtMemberCardPay.Size = new System.Drawing.Size(100, 21);
            this.txtMemberCardPay.TabIndex = 5;
            this.txtMemberCardPay.Text = "0.00";
            this.txtMemberCardPay.TextChanged += new System.EventHandler(this.txtMemberCardPay_TextChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 49);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 4;
            this.labelEx5.Text = "会员卡：";
            // 
            // txtCreditCardPay
            // 
            this.txtCreditCardPay.Location = new System.Drawing.Point(275, 19);
            this.txtCreditCardPay.Name = "txtCreditCardPay";
            this.txtCreditCardPay.Size = new System.Drawing.Size(100, 21);
            this.txtCreditCardPay.TabIndex = 3;
            this.txtCreditCardPay.Text = "0.00";
            this.txtCreditCardPay.TextChanged += new System.EventHandler(this.txtCreditCardPay_TextChanged);
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(216, 22);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(53, 12);
            this.labelEx4.TabIndex = 2;
            this.labelEx4.Text = "信用卡：";
            // 
            // txtCashPay
            // 
            this.txtCashPay.Location = new System.Drawing.Point(72, 19);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Size = new System.Drawing.Size(100, 21);
            this.txtCashPay.TabIndex = 1;
            this.txtCashPay.Text = "0.00";
            this.txtCashPay.TextChanged += new System.EventHandler(this.txtCashPay_TextChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 22);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(53, 12);
            this.labelEx3.TabIndex = 0;
            this.labelEx3.Text = "现  金：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(304, 141);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 29;
            this.labelEx23.Text = "份";
            // 
            // txtPrintAmt
            // 
            this.txtPrintAmt.Location = new System.Drawing.Point(258, 137);
            this.txtPrintAmt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintAmt.Name = "txtPrintAmt";
            this.txtPrintAmt.Size = new System.Drawing.Size(43, 21);
            this.txtPrintAmt.TabIndex = 28;
            this.txtPrintAmt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Checked = true;
            this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrint.Location = new System.Drawing.Point(187, 140);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
            this.chkPrint.RecordCheckStatus = true;
            this.chkPrint.Size = new System.Drawing.Size(72, 16);
            this.chkPrint.TabIndex = 27;
            this.chkPrint.Text = "打印小票";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkSendSms
            // 
            this.chkSendSms.AutoSize = true;
            this.chkSendSms.Checked = true;
            this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendSms.Location = new System.Drawing.Point(85, 140);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
            this.chkSendSms.RecordCheckStatus = true;
            this.chkSendSms.Size = new System.Drawing.Size(96, 16);
            this.chkSendSms.TabIndex = 26;
            this.chkSendSms.Text = "发送短信提醒";
            this.chkSendSms.UseVisualStyleBackColor = true;
            // 
            // chkCanScore
            // 
            this.chkCanScore.AutoSize = true;
            this.chkCanScore.Checked = true;
            this.chkCanScore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanScore.Location = new System.Drawing.Point(7, 140);
            this.chkCanScore.Name = "chkCanScore";
            this.chkCanScore.Size = new System.Drawing.Size(72, 16);
            this.chkCanScore.TabIndex = 25;
            this.chkCanScore.Text = "启用积分";
            this.chkCanScore.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(123, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "结账(Enter)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(9, 171);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(101, 12);
            this.labelEx6.TabIndex = 32;
            this.labelEx6.Text = "按Home键打开钱箱";
            // 
            // FrmEasyCheckOut
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(436, 195);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelEx23);
            this.Controls.Add(this.txtPrintAmt);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.chkCanScore);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEasyCheckOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "结账";
            this.Load += new System.EventHandler(this.FrmEasyCheckOut_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEasyCheckOut_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintAmt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
