/*
 * A dialog that closes out a member's card: it shows the member's details and refundable amount,
 * then on confirmation pays cash back and clears the account. The constructor fills the labels
 * from the given MemberInfo, computes the refundable amount and generates a bill number.
 * btnSave_Click checks for overdraft and validates the entered amount, then asks for confirmation.
 * It takes a business lock when not single-client and runs the card-back, member log, finance
 * entry and optional SMS in one transaction. After commit it may print a receipt from
 * BuilderPrintEntity and then releases the lock.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using DataProcess;
using Entity;
using RetailShop.CommForms;

namespace RetailShop.Member
{
	/// <summary>
	/// FrmCardBack 的摘要说明。
	/// </summary>
	public class FrmCardBack : BaseForm
	{
		/// <summary>
		/// Member passed to the constructor; btnSave_Click reads it and hands it to the lock,
		/// unlock and print steps.
		/// </summary>
		private Entity.MemberInfo mi;
		/// <summary>
		/// Refundable amount, fixed at construction and used as the upper bound for the amount the
		/// operator enters.
		/// </summary>
		decimal CanBackAmt;
		private System.ComponentModel.IContainer components = null;
		private ControlLibs.LabelEx.LabelEx lblCardNumber;
		private ControlLibs.LabelEx.LabelEx lblMemberCode;
		private ControlLibs.LabelEx.LabelEx lblMemberName;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.LabelEx.LabelEx lblBalance;
		private ControlLibs.LabelEx.LabelEx lblDiscount;
		private ControlLibs.LabelEx.LabelEx lblScore;
		private ControlLibs.LabelEx.LabelEx labelEx10;
		private ControlLibs.LabelEx.LabelEx lblCanBack;
		private ControlLibs.LabelEx.LabelEx labelEx12;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBackAmt;
		private ControlLibs.LabelEx.LabelEx labelEx13;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
		private ControlLibs.LabelEx.LabelEx lblPrintAmt;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtPrintAmt;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkPrint;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkSendSms;
		/// <summary>
		/// 窗体
		/// </summary>
		/// <param name="tmi"></param>
		public FrmCardBack(Entity.MemberInfo tmi)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			mi=tmi;
			
			lblMemberName.Text=tmi.MemberName;
			lblMemberCode.Text=tmi.MemberCode;
			lblCardNumber.Text=tmi.CardNumber;
			lblBalance.Text=tmi.Balance.ToString("C",GBL_NFI);
			// Shows one minus OffersScale to four places; for example, an OffersScale of 0.1
			// displays 0.9000.
			lblDiscount.Text=(1-tmi.OffersScale).ToString("0.0000");
			lblScore.Text=tmi.BalanceScore.ToString();
			
			// Balance less the discounted share: a Balance of 200 with OffersScale 0.1 gives 200 -
			// 20 = 180.
			CanBackAmt=mi.Balance-mi.Balance*mi.OffersScale;
			lblCanBack.Text=this.CanBackAmt.ToString("C",GBL_NFI);

			// Prefills the full refundable amount without currency formatting, so that
			// Utils.GetDecimal can read it back on save.
			txtBackAmt.Text=CanBackAmt.ToString();

			//生成业务单号
			txtBillCode.Text=Utils.CreateSNNumber("TK-"+GBL_SoftAccount.ID);

			//如果未绑定短信设备，不允许进行发送短信
			if(!GBL_IsSmsConnected)
			{
				//标记状态
				chkSendSms.Enabled=false;			
			}			
		}
		/// <summary>
		/// 窗体加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmCardBack_Load(object sender, System.EventArgs e)
		{	
		}	
		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
		}
		/// <summary>
		/// 确认退卡
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			//快速判断是否有欠款
			if (mi.Overdraft>0)
			{
				// A positive overdraft stops the refund before any prompt, lock or database write.
				BaseProcess.Msg("当前会员有欠款，不能办理退卡业务！");
				return;
			}
			
			string strInfo="注意：此操作将清空会员余额和积分以及解除卡的绑定！\r\n请慎重操作！";
			decimal dmBackAmt=Utils.GetDecimal(txtBackAmt.Text);

			// Only a positive amount is checked against CanBackAmt and added to the prompt; any
			// other value skips both and still reaches the finance entry as Outlay.
			if (dmBackAmt>0)
			{				
				if (dmBackAmt>CanBackAmt)
				{
					BaseProcess.Msg("退还金额不能超过可退金额！");
					txtBackAmt.Focus();
					return;
				}
				strInfo+="\r\n"+@"确认则请将现金："+dmBackAmt.ToString("C",GBL_NFI)+@"退还给会员";
			}			

			// One bill code is shared by the card-back, member log, finance entry and receipt, so
			// these records carry the same number.
			string BillCode=Utils.SafeString(txtBillCode.Text);

			if (BaseProcess.Confirm(strInfo))
			{
				//判断是否处于加锁状态
				if (!BaseProcess.IsSingleClient)
				{
					//开启通信
					FrmBizLock frmMBL=new FrmBizLock(mi);
					// Closing the lock dialog without OK returns silently; a BizResult of 0, 2 or
					// 3 aborts with a message, and any other value lets the refund continue.
					if (frmMBL.ShowDialog(this)==DialogResult.OK)
					{
						int iResult=frmMBL.BizResult;
						if (iResult==0)
						{
							BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
							return;
						}
						else if (iResult==2)
						{
							BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
							return;
						}
						else if (iResult==3)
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
				
				// The transaction starts only after the lock step, so every early return above
				// leaves nothing to roll back.
				BaseProcess.StartTrans();

				DataProcess.Member dbM=new DataProcess.Member();
				// A false result goes to the else branch, which rolls back and releases the lock;
				// the try below covers only the writes that follow.
				if (dbM.CardBack(mi,BillCode,GBL_OperatorID,GBL_OperatorName))
				{				
					try
					{
						MemberLog dbLog=new MemberLog();
						MemberLogInfo milog=new MemberLogInfo();
						milog.GID=Utils.GID;milog.BillCode=BillCode;
						milog.MemberID=mi.GID;
						milog.MemberName=mi.MemberName;
						milog.CardNumber=mi.CardNumber;
						milog.LogType="会员退卡";
						// The log keeps both the refundable amount and the amount actually paid,
						// because they can differ.
						milog.LogContent="会员退卡，可退金额："+CanBackAmt.ToString("C",GBL_NFI)+@"，实退金额："+dmBackAmt.ToString("C",GBL_NFI);
						milog.OperatorID=GBL_OperatorID;
						milog.OperatorName=GBL_OperatorName;
						dbLog.Add(milog);

						//写入财务日志
						FinanceBalance dbFb=new FinanceBalance();		
						FinanceBalanceInfo fbi=new FinanceBalanceInfo();			
						fbi.GID=Utils.GID;
						fbi.BillCode=BillCode;				
						fbi.Income=0;
						// Outlay is the operator-entered amount, not CanBackAmt.
						fbi.Outlay=dmBackAmt;
						fbi.Payment="现金";
						fbi.FinanceTypeValue=FinanceBalanceInfo.FinanceTypeEnum.ypzc;					
						fbi.BalanceType="会员退卡";
						fbi.MemberID=mi.GID;
						fbi.MemberName=mi.MemberName;
						fbi.OperatorID=GBL_OperatorID;
						fbi.OperatorName=GBL_OperatorName;
						fbi.Remark="会员退卡，卡号："+mi.CardNumber;				
						//写入
						dbFb.Add(fbi);

						//发送短信
						if (this.chkSendSms.Checked&&GBL_IsSmsConnected&&Utils.IsValidMobile(mi.MobilePhone))
						{
							// This runs only when the box is ticked, the SMS device is connected
							// and the mobile number passes validation; the message row is added
							// with SendType and Status 0.
							SmsContent dbSms=new SmsContent();		
							SmsTemplate dbST=new SmsTemplate();

							//构建短信结构
							SmsContentInfo scif=new SmsContentInfo();
							scif.GID=Utils.GID;
							scif.MemberID=mi.GID;
							scif.SendType=0;
							scif.Status=0;
							scif.TargetNumber=mi.MobilePhone;
							scif.PlatSendTime=DateTime.Now;
							// The template is found by its type name and filled by position; only
							// the member name, refund amount, card number and gender slots get
							// values, and the rest are empty.
							scif.SmsContent=dbSms.FormatSmsContent(dbST.GetItemByTypeName("会员退卡").TempContent,
								mi.MemberName,
								"","","","","","","",
								dmBackAmt.ToString("C",GBL_NFI),"","",
								mi.CardNumber,"","","","","",mi.Gender,"");
							dbSms.Add(scif);						
						}
					}
					catch
					{
						BaseProcess.RollBackTrans();
						FrmBizUnlock.ReleaseAfterRollBack(this, mi);
						BaseProcess.Msg("发生系统错误，操作已经回滚！");
						this.DialogResult=DialogResult.Cancel;
						return;
					}
				
					// Commit happens only after every write above has succeeded; printing and
					// unlocking come afterwards, so the refund is already committed when they run.
					BaseProcess.CommitTrans();
					BaseProcess.Msg("退卡成功，此会员账户已经清理，但基本资料仍将保存！");
					
					//判断是否开启了打印功能
					short mPrintAmt=Utils.GetShort(this.txtPrintAmt.Text);
					// A copy count of zero or less skips printing.
					if (mPrintAmt>0)
					{
						PrintItemInfo[] OriPrintItems=BuilderPrintEntity(mi,dmBackAmt);
						FrmPrint frmPrint=new FrmPrint(OriPrintItems,mPrintAmt,BillCode,this.chkPrint.Checked);							
						frmPrint.ShowDialog(this);
					}						
				
					//判断是否处于加锁状态
					if (!BaseProcess.IsSingleClient)
					{
						//开启业务解锁
						FrmBizUnlock frmBU=new FrmBizUnlock(mi);
						// An unlock result of 0 or 2 only warns that the member stays locked; the
						// dialog still closes with OK.
						if (frmBU.ShowDialog(this)==DialogResult.OK)
						{
							int iResult=frmBU.BizResult;
							if (iResult==0)
							{
								BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁"+"\n\n注意请确保您已联网");
							}
							else if (iResult==2)
							{
								BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁"+"\n\n注意请确保您已联网");
							}										
						}
					}
					this.DialogResult=DialogResult.OK;
				}
				else
				{
					// Same cleanup as the catch above: roll back, release the lock, report, and
					// close with Cancel.
					BaseProcess.RollBackTrans();
					FrmBizUnlock.ReleaseAfterRollBack(this, mi);
					BaseProcess.Msg("发生系统错误，操作已经回滚！");
					this.DialogResult=DialogResult.Cancel;
				}							
			}
		}
		/// <summary>
		/// 构建打印实体
		/// </summary>
		/// <param name="mi"></param>
		/// <param name="BackMoney"></param>
		/// <returns></returns>
		private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi,decimal BackMoney)
		{
			// Builds four left-aligned 8-point Arial lines (receipt type, name, card number, cash
			// refunded), then wraps them in the configured header and footer.
			ArrayList arrPrintItems=new ArrayList();
				
			//构建打印数据
			PrintItemInfo pii1=new PrintItemInfo();
			pii1.Align=PrintItemInfo.Aligns.Left;
			pii1.PrintFont=new Font("Arial",8,FontStyle.Regular);
			pii1.PrintString=@"小票类型: 会员退卡";
			arrPrintItems.Add(pii1);

			PrintItemInfo pii2=new PrintItemInfo();
			pii2.Align=PrintItemInfo.Aligns.Left;
			pii2.PrintFont=new Font("Arial",8,FontStyle.Regular);
			pii2.PrintString=@"会员姓名："+mi.MemberName;
			arrPrintItems.Add(pii2);

			PrintItemInfo pii3=new PrintItemInfo();
			pii3.Align=PrintItemInfo.Aligns.Left;
			pii3.PrintFont=new Font("Arial",8,FontStyle.Regular);
			pii3.PrintString=@"会员卡号："+mi.CardNumber;
			arrPrintItems.Add(pii3);

			PrintItemInfo pii4=new PrintItemInfo();
			pii4.Align=PrintItemInfo.Aligns.Left;
			pii4.PrintFont=new Font("Arial",8,FontStyle.Regular);
			pii4.PrintString=@"退还现金："+BackMoney.ToString("C",GBL_NFI);
			arrPrintItems.Add(pii4);
			PrintItemInfo[] piis =(PrintItemInfo[])arrPrintItems.ToArray(typeof(PrintItemInfo));
			
			//构建打印模版
			SoftConfigInfo SCI=SoftConfig.ConfigInfo;
			// The header is applied first and its result is passed to the footer, which also
			// receives the operator name.
			piis=SoftConfig.AppendPrintFooter(SoftConfig.AppentPrintHeader(piis,SCI),SCI,GBL_OperatorName);
			return piis;
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on an explicit dispose, then lets the base form
			// release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardBack));
			this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberCode = new ControlLibs.LabelEx.LabelEx();
			this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.lblBalance = new ControlLibs.LabelEx.LabelEx();
			this.lblDiscount = new ControlLibs.LabelEx.LabelEx();
			this.lblScore = new ControlLibs.LabelEx.LabelEx();
			this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
			this.lblCanBack = new ControlLibs.LabelEx.LabelEx();
			this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
			this.txtBackAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
			this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.SuspendLayout();
			// 
			// lblCardNumber
			// 
			this.lblCardNumber.AutoSize = true;
			this.lblCardNumber.Location = new System.Drawing.Point(80, 54);
			this.lblCardNumber.Name = "lblCardNumber";
			this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
			this.lblCardNumber.TabIndex = 19;
			this.lblCardNumber.Text = "读取中...";
			// 
			// lblMemberCode
			// 
			this.lblMemberCode.AutoSize = true;
			this.lblMemberCode.Location = new System.Drawing.Point(80, 31);
			this.lblMemberCode.Name = "lblMemberCode";
			this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
			this.lblMemberCode.TabIndex = 18;
			this.lblMemberCode.Text = "读取中...";
			// 
			// lblMemberName
			// 
			this.lblMemberName.AutoSize = true;
			this.lblMemberName.Location = new System.Drawing.Point(80, 9);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(59, 12);
			this.lblMemberName.TabIndex = 17;
			this.lblMemberName.Text = "读取中...";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(12, 54);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 16;
			this.labelEx3.Text = "会员卡号：";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(12, 31);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 15;
			this.labelEx2.Text = "会员编号：";
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(12, 9);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(65, 12);
			this.labelEx1.TabIndex = 14;
			this.labelEx1.Text = "会员名称：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(12, 75);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 20;
			this.labelEx4.Text = "当前余额：";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(12, 96);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 21;
			this.labelEx5.Text = "存款折扣：";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(12, 118);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 22;
			this.labelEx6.Text = "当前积分：";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.Location = new System.Drawing.Point(80, 75);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(59, 12);
			this.lblBalance.TabIndex = 23;
			this.lblBalance.Text = "读取中...";
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Location = new System.Drawing.Point(80, 96);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(59, 12);
			this.lblDiscount.TabIndex = 24;
			this.lblDiscount.Text = "读取中...";
			// 
			// lblScore
			// 
			this.lblScore.AutoSize = true;
			this.lblScore.Location = new System.Drawing.Point(80, 118);
			this.lblScore.Name = "lblScore";
			this.lblScore.Size = new System.Drawing.Size(59, 12);
			this.lblScore.TabIndex = 25;
			this.lblScore.Text = "读取中...";
			// 
			// labelEx10
			// 
			this.labelEx10.AutoSize = true;
			this.labelEx10.Location = new System.Drawing.Point(14, 140);
			this.labelEx10.Name = "labelEx10";
			this.labelEx10.Size = new System.Drawing.Size(65, 12);
			this.labelEx10.TabIndex = 26;
			this.labelEx10.Text = "可退金额：";
			// 
			// lblCanBack
			// 
			this.lblCanBack.AutoSize = true;
			this.lblCanBack.Location = new System.Drawing.Point(80, 140);
			this.lblCanBack.Name = "lblCanBack";
			this.lblCanBack.Size = new System.Drawing.Size(59, 12);
			this.lblCanBack.TabIndex = 27;
			this.lblCanBack.Text = "读取中...";
			// 
			// labelEx12
			// 
			this.labelEx12.AutoSize = true;
			this.labelEx12.Location = new System.Drawing.Point(14, 162);
			this.labelEx12.Name = "labelEx12";
			this.labelEx12.Size = new System.Drawing.Size(65, 12);
			this.labelEx12.TabIndex = 28;
			this.labelEx12.Text = "退还金额：";
			// 
			// txtBackAmt
			// 
			this.txtBackAmt.Location = new System.Drawing.Point(82, 157);
			this.txtBackAmt.Name = "txtBackAmt";
			this.txtBackAmt.Size = new System.Drawing.Size(100, 21);
			this.txtBackAmt.TabIndex = 29;
			// 
			// labelEx13
			// 
			this.labelEx13.AutoSize = true;
			this.labelEx13.Location = new System.Drawing.Point(188, 162);
			this.labelEx13.Name = "labelEx13";
			this.labelEx13.Size = new System.Drawing.Size(17, 12);
			this.labelEx13.TabIndex = 30;
			this.labelEx13.Text = "元";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(35, 235);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 31;
			this.btnSave.Text = "确认";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(130, 235);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 32;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(14, 184);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 33;
			this.labelEx7.Text = "业务单号：";
			// 
			// txtBillCode
			// 
			this.txtBillCode.Enabled = false;
			this.txtBillCode.Location = new System.Drawing.Point(82, 180);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.Size = new System.Drawing.Size(100, 21);
			this.txtBillCode.TabIndex = 34;
			// 
			// lblPrintAmt
			// 
			this.lblPrintAmt.AutoSize = true;
			this.lblPrintAmt.Location = new System.Drawing.Point(201, 212);
			this.lblPrintAmt.Name = "lblPrintAmt";
			this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
			this.lblPrintAmt.TabIndex = 38;
			this.lblPrintAmt.Text = "份";
			// 
			// txtPrintAmt
			// 
			this.txtPrintAmt.DecimalDigits = 0;
			this.txtPrintAmt.Location = new System.Drawing.Point(178, 207);
			this.txtPrintAmt.Name = "txtPrintAmt";
			this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
			this.txtPrintAmt.TabIndex = 37;
			this.txtPrintAmt.Text = "1";
			// 
			// chkPrint
			// 
			this.chkPrint.AutoSize = true;
			this.chkPrint.Checked = true;
			this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrint.Location = new System.Drawing.Point(100, 210);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
			this.chkPrint.RecordCheckStatus = true;
			this.chkPrint.Size = new System.Drawing.Size(72, 16);
			this.chkPrint.TabIndex = 36;
			this.chkPrint.Text = "打印票据";
			this.chkPrint.UseVisualStyleBackColor = true;
			// 
			// chkSendSms
			// 
			this.chkSendSms.AutoSize = true;
			this.chkSendSms.Checked = true;
			this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSendSms.Location = new System.Drawing.Point(18, 210);
			this.chkSendSms.Name = "chkSendSms";
			this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
			this.chkSendSms.RecordCheckStatus = true;
			this.chkSendSms.Size = new System.Drawing.Size(72, 16);
			this.chkSendSms.TabIndex = 35;
			this.chkSendSms.Text = "发送短信";
			this.chkSendSms.UseVisualStyleBackColor = true;
			// 
			// FrmCardBack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(236, 264);
			this.Controls.Add(this.lblPrintAmt);
			this.Controls.Add(this.txtPrintAmt);
			this.Controls.Add(this.chkPrint);
			this.Controls.Add(this.chkSendSms);
			this.Controls.Add(this.txtBillCode);
			this.Controls.Add(this.labelEx7);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.labelEx13);
			this.Controls.Add(this.txtBackAmt);
			this.Controls.Add(this.labelEx12);
			this.Controls.Add(this.lblCanBack);
			this.Controls.Add(this.labelEx10);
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
			this.Controls.Add(this.labelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCardBack";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员退卡";
			this.Load += new System.EventHandler(this.FrmCardBack_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
