/*
 * Runs the member deposit dialog. Staff look up a member by card swipe, card number or mobile
 * phone, then enter a paid amount. Any matching deposit strategy fills in the bonus amount and
 * bonus points. On save, the deposit is written inside a database transaction together with an
 * operation log, staff commission rows, one finance row per payment method and an optional SMS
 * record. In networked mode a member business lock is taken before the transaction and released
 * after it. A receipt print dialog follows a successful commit.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlLibs;
using ControlLibs.LabelEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.TextBoxEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.ButtonEx;
using ControlLibs.CheckBoxEx;
using Entity;
using DataProcess;
using FuncUtility;
using System.Reflection;
using MemberInfo = Entity.MemberInfo;
using RetailShop.CommForms;
namespace RetailShop.Member
{
	/// <summary>
	/// 会员存款窗口
	/// </summary>
	public class FrmStoreMoney : BaseForm
	{
		#region private field
		private IContainer components = null;
		/// <summary>
		/// 资源释放
		/// </summary>
		/// <param name="disposing">是否是手工调用</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStoreMoney));
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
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
			this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
			this.txtTruePay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
			this.txtOffersAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
			this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
			this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.lblPrintAmt = new ControlLibs.LabelEx.LabelEx();
			this.txtPrintAmt = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.chkPrint = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.chkSendSms = new ControlLibs.CheckBoxEx.CheckBoxEx();
			this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
			this.txtStaffList = new ControlLibs.TextBoxEx.TextBoxEx();
			this.lblMatchStorePloy = new ControlLibs.LabelEx.LabelEx();
			this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
			this.txtOfferScore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
			this.SuspendLayout();
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(10, 12);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(65, 12);
			this.labelEx1.TabIndex = 0;
			this.labelEx1.Text = "会员刷卡：";
			// 
			// cboSearchType
			// 
			this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchType.FormattingEnabled = true;
			this.cboSearchType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
			this.cboSearchType.Location = new System.Drawing.Point(181, 9);
			this.cboSearchType.Name = "cboSearchType";
			this.cboSearchType.Size = new System.Drawing.Size(79, 20);
			this.cboSearchType.TabIndex = 4;
			// 
			// txtCardCode
			// 
			this.txtCardCode.Location = new System.Drawing.Point(74, 8);
			this.txtCardCode.Name = "txtCardCode";
			this.txtCardCode.PasswordChar = '*';
			this.txtCardCode.Size = new System.Drawing.Size(100, 21);
			this.txtCardCode.TabIndex = 3;
			this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
			// 
			// lblScore
			// 
			this.lblScore.AutoSize = true;
			this.lblScore.Location = new System.Drawing.Point(73, 143);
			this.lblScore.Name = "lblScore";
			this.lblScore.Size = new System.Drawing.Size(59, 12);
			this.lblScore.TabIndex = 37;
			this.lblScore.Text = "请刷卡...";
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Location = new System.Drawing.Point(73, 121);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(59, 12);
			this.lblDiscount.TabIndex = 36;
			this.lblDiscount.Text = "请刷卡...";
			// 
			// lblBalance
			// 
			this.lblBalance.AutoSize = true;
			this.lblBalance.Location = new System.Drawing.Point(73, 100);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(59, 12);
			this.lblBalance.TabIndex = 35;
			this.lblBalance.Text = "请刷卡...";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(10, 143);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 34;
			this.labelEx6.Text = "当前积分：";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(10, 121);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 33;
			this.labelEx5.Text = "存款折扣：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(10, 100);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 32;
			this.labelEx4.Text = "当前余额：";
			// 
			// lblCardNumber
			// 
			this.lblCardNumber.AutoSize = true;
			this.lblCardNumber.Location = new System.Drawing.Point(73, 79);
			this.lblCardNumber.Name = "lblCardNumber";
			this.lblCardNumber.Size = new System.Drawing.Size(59, 12);
			this.lblCardNumber.TabIndex = 31;
			this.lblCardNumber.Text = "请刷卡...";
			// 
			// lblMemberCode
			// 
			this.lblMemberCode.AutoSize = true;
			this.lblMemberCode.Location = new System.Drawing.Point(73, 56);
			this.lblMemberCode.Name = "lblMemberCode";
			this.lblMemberCode.Size = new System.Drawing.Size(59, 12);
			this.lblMemberCode.TabIndex = 30;
			this.lblMemberCode.Text = "请刷卡...";
			// 
			// lblMemberName
			// 
			this.lblMemberName.AutoSize = true;
			this.lblMemberName.Location = new System.Drawing.Point(73, 34);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(59, 12);
			this.lblMemberName.TabIndex = 29;
			this.lblMemberName.Text = "请刷卡...";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(10, 79);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 28;
			this.labelEx3.Text = "会员卡号：";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(10, 56);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 27;
			this.labelEx2.Text = "会员编号：";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(10, 34);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 26;
			this.labelEx7.Text = "会员名称：";
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(10, 165);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(65, 12);
			this.labelEx8.TabIndex = 38;
			this.labelEx8.Text = "存款策略：";
			// 
			// labelEx9
			// 
			this.labelEx9.AutoSize = true;
			this.labelEx9.Location = new System.Drawing.Point(12, 189);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new System.Drawing.Size(65, 12);
			this.labelEx9.TabIndex = 40;
			this.labelEx9.Text = "实收金额：";
			// 
			// txtTruePay
			// 
			this.txtTruePay.Location = new System.Drawing.Point(75, 185);
			this.txtTruePay.Name = "txtTruePay";
			this.txtTruePay.Size = new System.Drawing.Size(99, 21);
			this.txtTruePay.TabIndex = 41;
			this.txtTruePay.Text = "0.00";
			this.txtTruePay.TextChanged += new System.EventHandler(this.txtTruePay_TextChanged);
			// 
			// labelEx10
			// 
			this.labelEx10.AutoSize = true;
			this.labelEx10.Location = new System.Drawing.Point(12, 213);
			this.labelEx10.Name = "labelEx10";
			this.labelEx10.Size = new System.Drawing.Size(65, 12);
			this.labelEx10.TabIndex = 42;
			this.labelEx10.Text = "赠送金额：";
			// 
			// txtOffersAmt
			// 
			this.txtOffersAmt.Location = new System.Drawing.Point(74, 209);
			this.txtOffersAmt.Name = "txtOffersAmt";
			this.txtOffersAmt.Size = new System.Drawing.Size(99, 21);
			this.txtOffersAmt.TabIndex = 43;
			this.txtOffersAmt.Text = "0.00";
			// 
			// labelEx11
			// 
			this.labelEx11.AutoSize = true;
			this.labelEx11.Location = new System.Drawing.Point(181, 189);
			this.labelEx11.Name = "labelEx11";
			this.labelEx11.Size = new System.Drawing.Size(17, 12);
			this.labelEx11.TabIndex = 44;
			this.labelEx11.Text = "元";
			// 
			// labelEx12
			// 
			this.labelEx12.AutoSize = true;
			this.labelEx12.Location = new System.Drawing.Point(181, 214);
			this.labelEx12.Name = "labelEx12";
			this.labelEx12.Size = new System.Drawing.Size(17, 12);
			this.labelEx12.TabIndex = 45;
			this.labelEx12.Text = "元";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(52, 334);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 46;
			this.btnSave.Text = "保存&S";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(141, 334);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 47;
			this.btnCancel.Text = "取消&C";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// labelEx13
			// 
			this.labelEx13.AutoSize = true;
			this.labelEx13.Location = new System.Drawing.Point(10, 262);
			this.labelEx13.Name = "labelEx13";
			this.labelEx13.Size = new System.Drawing.Size(65, 12);
			this.labelEx13.TabIndex = 48;
			this.labelEx13.Text = "业务单号：";
			// 
			// txtBillCode
			// 
			this.txtBillCode.Location = new System.Drawing.Point(74, 258);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.ReadOnly = true;
			this.txtBillCode.Size = new System.Drawing.Size(185, 21);
			this.txtBillCode.TabIndex = 49;
			// 
			// lblPrintAmt
			// 
			this.lblPrintAmt.AutoSize = true;
			this.lblPrintAmt.Location = new System.Drawing.Point(216, 312);
			this.lblPrintAmt.Name = "lblPrintAmt";
			this.lblPrintAmt.Size = new System.Drawing.Size(17, 12);
			this.lblPrintAmt.TabIndex = 53;
			this.lblPrintAmt.Text = "份";
			// 
			// txtPrintAmt
			// 
			this.txtPrintAmt.DecimalDigits = 0;
			this.txtPrintAmt.Location = new System.Drawing.Point(193, 307);
			this.txtPrintAmt.Name = "txtPrintAmt";
			this.txtPrintAmt.Size = new System.Drawing.Size(18, 21);
			this.txtPrintAmt.TabIndex = 52;
			this.txtPrintAmt.Text = "1";
			// 
			// chkPrint
			// 
			this.chkPrint.AutoSize = true;
			this.chkPrint.Checked = true;
			this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrint.Location = new System.Drawing.Point(115, 310);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.RecordCheckName = "PrintCheckStatusRecord";
			this.chkPrint.RecordCheckStatus = true;
			this.chkPrint.Size = new System.Drawing.Size(72, 16);
			this.chkPrint.TabIndex = 51;
			this.chkPrint.Text = "打印票据";
			this.chkPrint.UseVisualStyleBackColor = true;
			// 
			// chkSendSms
			// 
			this.chkSendSms.AutoSize = true;
			this.chkSendSms.Checked = true;
			this.chkSendSms.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSendSms.Location = new System.Drawing.Point(33, 310);
			this.chkSendSms.Name = "chkSendSms";
			this.chkSendSms.RecordCheckName = "SmsCheckStatusRecord";
			this.chkSendSms.RecordCheckStatus = true;
			this.chkSendSms.Size = new System.Drawing.Size(72, 16);
			this.chkSendSms.TabIndex = 50;
			this.chkSendSms.Text = "发送短信";
			this.chkSendSms.UseVisualStyleBackColor = true;
			// 
			// labelEx14
			// 
			this.labelEx14.AutoSize = true;
			this.labelEx14.Location = new System.Drawing.Point(10, 287);
			this.labelEx14.Name = "labelEx14";
			this.labelEx14.Size = new System.Drawing.Size(65, 12);
			this.labelEx14.TabIndex = 54;
			this.labelEx14.Text = "销售员工：";
			// 
			// txtStaffList
			// 
			this.txtStaffList.Location = new System.Drawing.Point(74, 282);
			this.txtStaffList.Name = "txtStaffList";
			this.txtStaffList.Size = new System.Drawing.Size(185, 21);
			this.txtStaffList.TabIndex = 55;
			this.txtStaffList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtStaffList_MouseDown);
			this.txtStaffList.Enter += new System.EventHandler(this.txtStaffList_Enter);
			// 
			// lblMatchStorePloy
			// 
			this.lblMatchStorePloy.AutoSize = true;
			this.lblMatchStorePloy.Location = new System.Drawing.Point(75, 165);
			this.lblMatchStorePloy.Name = "lblMatchStorePloy";
			this.lblMatchStorePloy.Size = new System.Drawing.Size(89, 12);
			this.lblMatchStorePloy.TabIndex = 56;
			this.lblMatchStorePloy.Text = "未满足任何策略";
			// 
			// labelEx16
			// 
			this.labelEx16.AutoSize = true;
			this.labelEx16.Location = new System.Drawing.Point(182, 239);
			this.labelEx16.Name = "labelEx16";
			this.labelEx16.Size = new System.Drawing.Size(17, 12);
			this.labelEx16.TabIndex = 59;
			this.labelEx16.Text = "分";
			// 
			// txtOfferScore
			// 
			this.txtOfferScore.DecimalDigits = 0;
			this.txtOfferScore.Location = new System.Drawing.Point(75, 234);
			this.txtOfferScore.Name = "txtOfferScore";
			this.txtOfferScore.Size = new System.Drawing.Size(99, 21);
			this.txtOfferScore.TabIndex = 44;
			this.txtOfferScore.Text = "0";
			// 
			// labelEx17
			// 
			this.labelEx17.AutoSize = true;
			this.labelEx17.Location = new System.Drawing.Point(13, 238);
			this.labelEx17.Name = "labelEx17";
			this.labelEx17.Size = new System.Drawing.Size(65, 12);
			this.labelEx17.TabIndex = 57;
			this.labelEx17.Text = "赠送积分：";
			// 
			// FrmStoreMoney
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(275, 364);
			this.Controls.Add(this.labelEx16);
			this.Controls.Add(this.txtOfferScore);
			this.Controls.Add(this.labelEx17);
			this.Controls.Add(this.lblMatchStorePloy);
			this.Controls.Add(this.txtStaffList);
			this.Controls.Add(this.labelEx14);
			this.Controls.Add(this.lblPrintAmt);
			this.Controls.Add(this.txtPrintAmt);
			this.Controls.Add(this.chkPrint);
			this.Controls.Add(this.chkSendSms);
			this.Controls.Add(this.txtBillCode);
			this.Controls.Add(this.labelEx13);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.labelEx12);
			this.Controls.Add(this.labelEx11);
			this.Controls.Add(this.txtOffersAmt);
			this.Controls.Add(this.labelEx10);
			this.Controls.Add(this.txtTruePay);
			this.Controls.Add(this.labelEx9);
			this.Controls.Add(this.labelEx8);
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
			this.Controls.Add(this.cboSearchType);
			this.Controls.Add(this.txtCardCode);
			this.Controls.Add(this.labelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmStoreMoney";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员存款";
			this.Load += new System.EventHandler(this.FrmStoreMoney_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		#endregion

		#region Construction
		private LabelEx labelEx1;
		private ComboBoxEx cboSearchType;
		private TextBoxEx txtCardCode;
		/// <summary>
		/// Member found by the last successful lookup. The save handler and the strategy matching
		/// both return early unless it is non-null with a non-empty MemberName.
		/// </summary>
		private MemberInfo mi;
        /// <summary>
        /// Deposit strategies loaded once in the constructor. Every change to the paid amount is
        /// matched against this same array.
        /// </summary>
        private PloyStoreInfo[] psi;
		private LabelEx lblScore;
		private LabelEx lblDiscount;
		private LabelEx lblBalance;
		private LabelEx labelEx6;
		private LabelEx labelEx5;
		private LabelEx labelEx4;
		private LabelEx lblCardNumber;
		private LabelEx lblMemberCode;
		private LabelEx lblMemberName;
		private LabelEx labelEx3;
		private LabelEx labelEx2;
		private LabelEx labelEx7;
		private LabelEx labelEx8;
		private LabelEx labelEx9;
		private NumberTextBoxEx txtTruePay;
		private LabelEx labelEx10;
		private NumberTextBoxEx txtOffersAmt;
		private LabelEx labelEx11;
		private LabelEx labelEx12;
		private ButtonEx btnSave;
		private ButtonEx btnCancel;
		private LabelEx labelEx13;
		private TextBoxEx txtBillCode;
		private LabelEx lblPrintAmt;
		private NumberTextBoxEx txtPrintAmt;
		private CheckBoxEx chkPrint;
		private CheckBoxEx chkSendSms;
		private LabelEx labelEx14;
		private TextBoxEx txtStaffList;
		private LabelEx lblMatchStorePloy;
		private LabelEx labelEx16;
		private NumberTextBoxEx txtOfferScore;
		private LabelEx labelEx17;
		public FrmStoreMoney()
		{
			InitializeComponent();
            // Selects the swipe mode by its item text; the key handler's switch compares against
            // these exact strings.
            this.cboSearchType.Text = "正常刷卡";
            // The bill code is generated once per dialog instance, prefixed with "CK-" and the
            // account ID. It is reused for the log, commission, finance and SMS rows and the
            // receipt, which ties them all to one business number.
            this.txtBillCode.Text = Utils.CreateSNNumber("CK-" + FrmMain.GBL_SoftAccount.ID.ToString());

            PloyStore ps = new PloyStore();
            psi = ps.GetList("");

            // SMS sending can only be turned off here, never enabled. The save handler checks the
            // connection flag again before writing an SMS record.
            if (!GBL_IsSmsConnected)
            {
                this.chkSendSms.Enabled = false;
            }
		}	

		private void FrmStoreMoney_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region Logic Process Method

		/// <summary>
		/// 绑定会员信息
		/// </summary>
		private void BindMemberInfo()
		{
			// When the lookup failed, the labels keep whatever they showed before, either the
			// placeholder text or the previous member.
			if(mi != null && mi.MemberName != null && mi.MemberName != "") 
			{
				this.lblMemberName.Text = mi.MemberName;
				this.lblMemberCode.Text = mi.MemberCode;
				this.lblCardNumber.Text = mi.CardNumber;
				this.lblBalance.Text = mi.Balance.ToString("C",GBL_NFI);
				// Shows the discount scale with four decimals, e.g. 0.95 becomes "0.9500".
				this.lblDiscount.Text = mi.DiscountScale.ToString("0.0000");
				this.lblScore.Text = mi.BalanceScore.ToString();
			}
		}
		#endregion
		#region control event
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Assigning DialogResult closes a form that was shown modally.
			this.DialogResult = DialogResult.Cancel;
		}

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Uses the same validity test as the lookup handler, so a failed swipe also blocks
            // saving.
            if (mi == null || mi.MemberName == null || mi.MemberName == "")
            {
                this.txtCardCode.Focus();
                BaseProcess.Msg("请先刷卡");
                return;
            }
            // Empty or unparsable text is passed through Utils.GetDecimal and Utils.GetInt before
            // the checks below.
            decimal TruePay = Utils.GetDecimal(this.txtTruePay.Text);
            decimal OffersAmt = Utils.GetDecimal(this.txtOffersAmt.Text);
            int OffersScore = Utils.GetInt(this.txtOfferScore.Text);
            // Rejects the save only when both amounts are zero or negative. A bonus-only deposit
            // with TruePay 0 is allowed and skips the payment dialog.
            if (TruePay <= 0 &&
                OffersAmt <= 0)
            {
                this.txtTruePay.Focus();
                BaseProcess.Msg("实收金额和赠送金额之和不能为零！");
                return;
            }
            // Total credited to the member, e.g. paid 500 plus bonus 50 gives 550. It is used in
            // the log text and the SMS.
            decimal StoreAmt = TruePay + OffersAmt;
            string BillCode = Utils.SafeString(this.txtBillCode.Text);

            DataProcess.Member m = new DataProcess.Member();
            PaymentInfo[] Pmi = null;
            if (TruePay > 0)
            {
                // The payment picker is only shown when real money is taken. Cancelling it aborts
                // before any lock or transaction, so Pmi stays null for bonus-only deposits.
                FrmPaymentSeleter fps = new FrmPaymentSeleter(TruePay, true, true, false, false, false);
                if (fps.ShowDialog(this) == DialogResult.OK)
                {
                    Pmi = fps.Payments;
                }
                else
                {
                    return;
                }
            }

            //判断是否为开户存款
            bool IsCreate = false;
            // A member with no previous deposits counts as opening the account. This selects the
            // opening-commission table instead of the regular deposit-commission table below.
            if (mi.StoreTimes <= 0)
            {
                IsCreate = true;
            }

            //连网就单独加会员业务锁
            if (!BaseProcess.IsSingleClient)
            {
                // The lock dialog must return OK. Results 0, 2 and 3 each abort with their own
                // message, and any other result lets the save continue.
                FrmBizLock fbl = new FrmBizLock(mi);
                if (fbl.ShowDialog(this) == DialogResult.OK) 
                {
                    int getResult = fbl.BizResult;
                    if (getResult == 0)
                    {
                        BaseProcess.Msg("通信失败，会员业务加锁不成功，不能进行一下步操作");
                        return;
                    }
                    else if (getResult == 2)
                    {
                        BaseProcess.Msg("会员业务加锁失败，不能进行一下步操作");
                        return;
                    }
                    else if (getResult == 3)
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

            // Everything from here to CommitTrans shares one transaction. Each failure path rolls
            // back and releases the member lock.
            BaseProcess.StartTrans();
            // Writes the deposit itself. The log, commission, finance and SMS writes that follow
            // run only when it returns true.
            if (m.Store(mi, BillCode, "会员存款", TruePay, OffersAmt, OffersScore,FrmMain.GBL_OperatorID, FrmMain.GBL_OperatorName))
            {
                try
                {
                    //记录会员操作日志
                    MemberLog ml = new MemberLog();
                    MemberLogInfo mli = new MemberLogInfo();
                    mli.GID = Utils.GID;
                    mli.BillCode = BillCode;
                    mli.MemberID = mi.GID;
                    mli.MemberName = mi.MemberName;
                    mli.CardNumber = mi.CardNumber;
                    mli.LogType = "会员存款";
                    mli.LogContent = "会员存款，存入金额：" + StoreAmt.ToString("C", GBL_NFI) + "，实付金额："
                        + TruePay.ToString("C", GBL_NFI) + "，优惠金额：" + OffersAmt.ToString("C", GBL_NFI);
                    mli.OperatorID = FrmMain.GBL_OperatorID;
                    mli.OperatorName = FrmMain.GBL_OperatorName;
                    ml.Add(mli);

                    //如果设置过销售员工则保存提成记录
                    if (this.txtStaffList.Tag != null)
                    {
                        // The Tag holds the StaffInfo array set by the staff picker. The text box
                        // shows only the names.
                        StaffInfo[] StaffList = (StaffInfo[])(this.txtStaffList.Tag);
                        StaffDeduct sd = new StaffDeduct();
                        Staff staff = new Staff();
                        //开户计算开户提成
                        if (IsCreate)
                        {
                            MemberOpenDeduct mod = new MemberOpenDeduct();
                            for (int i = 0; i < StaffList.Length; i++)
                            {
                                // Reloads each selected staff member by GID. Entries whose
                                // reloaded name is empty are skipped without a commission row.
                                StaffInfo si = staff.GetItem(StaffList[i].GID);
                                if (si.StaffName != null && si.StaffName != "")
                                {
                                    decimal DeductScale = 0;
                                    // Looks up the scale by member grade and staff grade. When no
                                    // rule matches, the scale stays 0 and a row is still written
                                    // with a zero commission.
                                    MemberOpenDeductInfo moi = mod.GetItem(mi.GradeID, si.GradeID);
                                    if (moi.GID != null && moi.GID != "")
                                    {
                                        DeductScale = moi.FirstStoreDeduct;
                                    }
                                    StaffDeductInfo sdi = new StaffDeductInfo();
                                    sdi.GID = Utils.GID;
                                    sdi.StaffID = si.GID;
                                    sdi.StaffName = si.StaffName;
                                    sdi.BillCode = BillCode;
                                    // Each picker entry's Temp value is cast to decimal and used
                                    // as that staff member's performance amount.
                                    sdi.TotalPerforAmt = (decimal)StaffList[i].Temp;
                                    sdi.DeductScale = DeductScale;
                                    sdi.DeductType = 4;
                                    sdi.DeductAmt = Utils.GetDeductAmt(sdi.TotalPerforAmt, DeductScale);
                                    sd.Add(sdi);
                                }
                            }
                        }
                        else
                        {
                            // Mirrors the opening branch, using the regular deposit-commission
                            // table, its StoreDeduct scale and DeductType 5.
                            MemberStoreDeduct msd = new MemberStoreDeduct();
                            for (int i = 0; i < StaffList.Length; i++)
                            {
                                StaffInfo si = staff.GetItem(StaffList[i].GID);
                                if (si.StaffName != null && si.StaffName != "")
                                {
                                    decimal DeductScale = 0;
                                    MemberStoreDeductInfo moi = msd.GetItem(mi.GradeID, si.GradeID);
                                    if (moi.GID != null && moi.GID != "")
                                    {
                                        DeductScale = moi.StoreDeduct;
                                    }
                                    StaffDeductInfo sdi = new StaffDeductInfo();
                                    sdi.GID = Utils.GID;
                                    sdi.StaffID = si.GID;
                                    sdi.StaffName = si.StaffName;
                                    sdi.BillCode = BillCode;
                                    sdi.TotalPerforAmt = (decimal)StaffList[i].Temp;
                                    sdi.DeductScale = DeductScale;
                                    sdi.DeductType = 5;
                                    sdi.DeductAmt = Utils.GetDeductAmt(sdi.TotalPerforAmt, DeductScale);
                                    sd.Add(sdi);
                                }
                            }
                        }
                    }

                    if (Pmi != null)
                    {
                        FinanceBalance fb = new FinanceBalance();
                        for (int i = 0; i < Pmi.Length; i++)
                        {
                            // Only payment methods with a positive amount produce a finance row. A
                            // split payment of 300 cash and 200 card yields two rows sharing the
                            // bill code.
                            if (Pmi[i].PayAmt > 0)
                            {
                                FinanceBalanceInfo fbi = new FinanceBalanceInfo();
                                fbi.GID = Utils.GID;
                                fbi.BillCode = BillCode;
                                fbi.Income = Pmi[i].PayAmt;
                                fbi.Outlay = 0;
                                fbi.Payment = Pmi[i].PayName;
                                fbi.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.CashOrCardIO;
                                fbi.BalanceType = "会员存款";
                                fbi.MemberID = mi.GID;
                                fbi.MemberName = mi.MemberName;
                                fbi.OperatorID = FrmMain.GBL_OperatorID;
                                fbi.OperatorName = FrmMain.GBL_OperatorName;
                                fbi.Remark = "会员存款";
                                //如果是会员预存款存款则使用了赊账修改赊账金额
                                if (Pmi[i].PayName == "欠款")
                                {
                                    // A payment under the credit method also updates the member's
                                    // overdraft, in the same transaction as the finance row.
                                    m.OverdraftPay(mi, Pmi[i].PayAmt, "会员预存款使用欠款支付", BillCode, FrmMain.GBL_OperatorID, FrmMain.GBL_OperatorName);
                                }
                                fb.Add(fbi);
                            }
                        }
                    }

                    //是否发送短信
                    if (this.chkSendSms.Checked && FrmMain.GBL_IsSmsConnected && Utils.IsValidMobile(mi.MobilePhone))
                    {
                        // An SMS record is written only when the box is checked, SMS is connected
                        // and the member's mobile number passes validation.
                        SmsContent sc = new SmsContent();
                        SmsTemplate st = new SmsTemplate();
                        SmsContentInfo sci = new SmsContentInfo();
                        sci.GID = Utils.GID;
                        sci.MemberID = mi.GID;
                        sci.SendType = 0;
                        sci.Status = 0;
                        sci.TargetNumber = mi.MobilePhone;
                        sci.PlatSendTime = DateTime.Now;
                        // The template is filled positionally. The balance slot gets mi.Balance
                        // plus StoreAmt, e.g. 200 plus 550 shows 750, and the deposit slot gets
                        // StoreAmt.
                        sci.SmsContent = sc.FormatSmsContent(
                            st.GetItemByTypeName("会员存款").TempContent,
                            mi.MemberName,"","","","","",
                            (mi.Balance + StoreAmt).ToString("C", GBL_NFI),
                            mi.BalanceScore.ToString(),
                            "","","","","","",
                            StoreAmt.ToString("C", GBL_NFI),
                            "","",mi.Gender,"");
                        sc.Add(sci);
                    }
                }
                catch
                {
                    // Any exception in the log, commission, finance or SMS writes undoes the
                    // deposit too, releases the lock and closes the dialog as cancelled.
                    BaseProcess.RollBackTrans();
                    FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // Commits only after every follow-up write succeeded, so printing and unlocking
                // below happen after the data is durable.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("存款成功");
                // A copy count of zero or less skips the print dialog entirely. The print checkbox
                // state is passed to FrmPrint with the copy count.
                short PrintCopies = Utils.GetShort(this.txtPrintAmt.Text);
                if (PrintCopies > 0)
                {
                    PrintItemInfo[] ItemList = BuilderPrintEntity(mi, TruePay, OffersAmt, Pmi);
                    FrmPrint fp = new FrmPrint(ItemList, PrintCopies, BillCode, this.chkPrint.Checked);
                    fp.ShowDialog(this);
                }
                // Unlocking runs after commit and printing. A result of 0 or 2 only warns that the
                // lock is still held, because the deposit itself has already been saved.
                if (!BaseProcess.IsSingleClient)
                {
                    //连网解锁业务
                    FrmBizUnlock fbu = new FrmBizUnlock(mi);
                    if (fbu.ShowDialog(this) == DialogResult.OK) 
                    {
                        int getResult = fbu.BizResult;
                        if (getResult == 0)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但因通信失败造成业务锁未解除，期间对此会员不能"
                                + "进行其他操作\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁"
                                + "\n\n注意请确保您已联网");
                        }
                        else if (getResult == 2)
                        {
                            BaseProcess.Msg("会员业务已经办理完成，但业务锁未解除，期间对此会员不能进行其他操作"
                                + "\n\n您可在会员管理中对其解锁或等待五小时后的自动解锁\n\n注意请确保您已联网");

                        }
                    }
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Store returned false, so the same rollback and lock release as the exception
                // path are applied.
                BaseProcess.RollBackTrans();
                FrmBizUnlock.ReleaseAfterRollBack(this, mi);
                BaseProcess.Msg("发生系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

		/// <summary>
		/// 构建打印实体
		/// </summary>
		/// <returns></returns>
		private PrintItemInfo[] BuilderPrintEntity(MemberInfo mi, decimal TruePay, decimal OffersAmt, PaymentInfo[] pmi)
		{
			// Builds the receipt lines in order: type, name, card number, total, paid and bonus.
			// For paid 500 and bonus 50, the total line shows 550.
			System.Collections.ArrayList PrintItemList = new System.Collections.ArrayList();
			PrintItemInfo Title = new PrintItemInfo();
			Title.Align = PrintItemInfo.Aligns.Left;
			Title.PrintFont = new Font("Arial",8,FontStyle.Regular);
			Title.PrintString = "小票类型: 会员存款";
			PrintItemList.Add(Title);

			PrintItemInfo Name = new PrintItemInfo();
			Name.Align = PrintItemInfo.Aligns.Left;
			Name.PrintFont = new Font("Arial",8,FontStyle.Regular);
			Name.PrintString = "会员姓名：" + mi.MemberName;
			PrintItemList.Add(Name);

			PrintItemInfo CardNo = new PrintItemInfo();
			CardNo.Align = PrintItemInfo.Aligns.Left;
			CardNo.PrintFont = new Font("Arial",8,FontStyle.Regular);
			CardNo.PrintString = "会员卡号：" + mi.CardNumber;
			PrintItemList.Add(CardNo);

			PrintItemInfo Amt = new PrintItemInfo();
			Amt.Align = PrintItemInfo.Aligns.Left;
			Amt.PrintFont = new Font("Arial",8,FontStyle.Regular);
			Amt.PrintString = "存款金额：" + (TruePay + OffersAmt).ToString("C",GBL_NFI);
			PrintItemList.Add(Amt);

			PrintItemInfo PreAmt = new PrintItemInfo();
			PreAmt.Align = PrintItemInfo.Aligns.Left;
			PreAmt.PrintFont = new Font("Arial",8,FontStyle.Regular);
			PreAmt.PrintString = "实付金额：" + TruePay.ToString("C",GBL_NFI);
			PrintItemList.Add(PreAmt);

			PrintItemInfo BackAmt = new PrintItemInfo();
			BackAmt.Align = PrintItemInfo.Aligns.Left;
			BackAmt.PrintFont = new Font("Arial",8,FontStyle.Regular);
			BackAmt.PrintString = "赠送金额：" + OffersAmt.ToString("C",GBL_NFI);
			PrintItemList.Add(BackAmt);

			// Adds one indented line per payment method with a positive amount. For bonus-only
			// deposits pmi is null and no payment lines appear.
			if (pmi != null)
			{
				for (int i = 0; i < pmi.Length; i++)
				{
					if (pmi[i].PayAmt > 0)
					{
						PrintItemInfo PmInfo = new PrintItemInfo();
						PmInfo.Align = PrintItemInfo.Aligns.Left;
						PmInfo.PrintFont = new Font("Arial",8,FontStyle.Regular);
						PmInfo.PrintString = "   " + pmi[i].PayName + "：" + pmi[i].PayAmt.ToString("C",GBL_NFI);
						PrintItemList.Add(PmInfo);
					}
				}
			}

			//增加打印标题和尾标志
			PrintItemInfo[] ResultPrintItems = (PrintItemInfo[])PrintItemList.ToArray(typeof(PrintItemInfo));
			SoftConfigInfo sci = SoftConfig.ConfigInfo;
			// Header lines from the software configuration are prepended first, then footer lines
			// including the operator name are appended.
			ResultPrintItems = SoftConfig.AppendPrintFooter(
				SoftConfig.AppentPrintHeader(ResultPrintItems,sci),
				sci,FrmMain.GBL_OperatorName);
			return ResultPrintItems;
		}

		private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The lookup runs only on Enter. Blank input is ignored without a message.
			if(e.KeyChar == '\r')
			{
				string CardCode = Utils.SafeString(this.txtCardCode.Text);
				if(CardCode == null || CardCode == "") return;
				DataProcess.Member m = new DataProcess.Member();
				// The combo is a drop-down list, so its text is one of three items. If none
				// matched, mi would keep its previous value.
				switch(this.cboSearchType.Text)
				{
					case "正常刷卡":
						// A swiped card's raw text is converted to a hex code before lookup; the
						// other two modes use the typed text as is.
						string Hex = Utils.GetHexCode(CardCode);
						mi = m.GetItemByCardCode(Hex);
						break;
					case "会员卡号":
						mi = m.GetItemByCardNumber(CardCode);
						break;
					case "手机号码":
						mi = m.GetItemByMobile(CardCode);
						break;
				}
				// On failure, mi holds the empty result, so Save stays blocked until a later
				// lookup succeeds.
				if(mi == null || mi.MemberName == null || mi.MemberName == "")
				{
					this.txtCardCode.Focus();
					BaseProcess.Msg("检索不到相应的会员");
					return;
				}
				else
				{
					BindMemberInfo();
				}
			}
		}

		private void txtStaffList_Enter(object sender, EventArgs e)
		{
			// Passes the current Tag as the prior selection and the paid amount, parsed at the
			// moment the picker opens.
			FrmSaleStaffPicker fssp = new FrmSaleStaffPicker(this.txtStaffList.Tag,Utils.GetDecimal(this.txtTruePay.Text));
			if(fssp.ShowDialog(this) == DialogResult.OK)
			{
				StaffInfo[] Si = fssp.Result;
				if(Si != null)
				{
					// Joins names with commas and no trailing comma, e.g. three staff give
					// "A,B,C". A cancelled picker or a null result leaves text and Tag unchanged.
					string Temp = "";
					for(int i = 0 ; i < Si.Length ; i ++)
					{
						if(i == Si.Length - 1)
						{
							Temp = Temp + Si[i].StaffName;
						}
						else
						{
							Temp = Temp + Si[i].StaffName + ",";
						}
					}
					this.txtStaffList.Text = Temp;
					// Save reads this Tag later to create commission rows.
					this.txtStaffList.Tag = Si;
				}
			}
		}

		private void txtStaffList_MouseDown(object sender, MouseEventArgs e)
		{
			// Lets a click reopen the picker even when the box already has focus and Enter would
			// not fire again. The handler ignores its arguments, so nulls are fine.
			txtStaffList_Enter(null, null);
		}

		private void txtTruePay_TextChanged(object sender, EventArgs e)
		{
            // Typing an amount before a member is found leaves the bonus fields untouched.
            if (this.psi == null) return;
             
            if (mi == null || mi.MemberName == null || mi.MemberName == "") return;
            decimal TruePay = Utils.GetDecimal(this.txtTruePay.Text);
            PloyStoreInfo psiItem = null;
            // Matches on an inclusive MinStore, an exclusive MaxStore, an enabled flag of 1 and
            // the member's grade. With range 500 to 1000, 500 matches and 1000 does not. If
            // several strategies match, the last one in the array wins.
            for (int i = 0; i < psi.Length; i++)
            {
                //得到匹配的策略项
                if (TruePay >= psi[i].MinStore && TruePay < psi[i].MaxStore &&
                    psi[i].IsEnabled == 1 &&
                    psi[i].EffectGradeID == mi.GradeID)
                {
                    psiItem = psi[i];
                }
            }
            // With no matching strategy, both bonus fields are reset to zero and re-enabled for
            // manual entry.
            if (psiItem == null)
            {
                this.lblMatchStorePloy.Text = "未满足任何策略";
                this.txtOffersAmt.Enabled = true;
                this.txtOfferScore.Enabled = true;
                this.txtOffersAmt.Text = "0";
                this.txtOfferScore.Text = "0";
            }
            else
            {
                this.lblMatchStorePloy.Text = "满足【" + psiItem.PloyName + "】策略";
                // The bonus amount is the paid amount times OfferScale rounded to four places,
                // e.g. 500 at 0.1 gives 50.
                this.txtOffersAmt.Text = Utils.RoundDecimal(TruePay * psiItem.OfferScale, 4).ToString();
                // Convert.ToInt32 rounds half to even, so 2.5 points become 2 and 3.5 become 4.
                this.txtOfferScore.Text = System.Convert.ToInt32(TruePay * psiItem.ScoreScale).ToString();
                // A CanChange value of 1 leaves the computed bonus editable. Any other value locks
                // the fields to the strategy's figures.
                if (psiItem.CanChange == 1)
                {
                    this.txtOffersAmt.Enabled = true;
                    this.txtOfferScore.Enabled = true;
                }
                else
                {
                    this.txtOffersAmt.Enabled = false;
                    this.txtOfferScore.Enabled = false;
                }
            }
		}
		#endregion
	}
}
