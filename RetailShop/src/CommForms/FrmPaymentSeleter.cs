/*
 * A modal dialog that splits an amount due across five payment kinds (cash, credit card, member
 * card, in-store waiver, overdraft) and returns the positive parts. The constructor takes the due
 * amount and which kinds may be ticked, and pre-fills cash with the full amount when cash is
 * allowed. Each checkbox handler enables its amount box, or resets it to 0.00 and disables it.
 * Save reads all five boxes, builds Payments from the positive amounts, and sets OK only when they
 * add up exactly to the due amount.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using ControlLibs.LabelEx;
using ControlLibs.GroupBoxEx;
using ControlLibs.CheckBoxEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.ButtonEx;

namespace RetailShop.CommForms
{
    public class FrmPaymentSeleter : BaseForm
    {
        #region  ----变量定义----

        private System.ComponentModel.IContainer components;
        private LabelEx labelEx1;
        private LabelEx lblShouldPay;
        private GroupBoxEx groupBoxEx1;
        private CheckBoxEx chkCashPay;
        private NumberTextBoxEx txtCreditCardPay;
        private CheckBoxEx chkCreditCardPay;
        private NumberTextBoxEx txtCashPay;
        private NumberTextBoxEx txtOverdraftPay;
        private CheckBoxEx chkOverdraftPay;
        private NumberTextBoxEx txtFreePay;
        private CheckBoxEx chkFreePay;
        private NumberTextBoxEx txtMemberCard;
        private CheckBoxEx chkMemberCard;
        private ButtonEx btnSave;
        private ButtonEx btnCancel;

        /// <summary>
        /// The total that the entered parts must match exactly. It stays zero when the constructor
        /// returns early.
        /// </summary>
        private decimal ShouldPay;
        /// <summary>
        /// Null until Save is clicked. It is rebuilt on every click, even when the totals do not
        /// match.
        /// </summary>
        private PaymentInfo[] _pmi;
        #endregion

        #region  ----析构函数----

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
       
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaymentSeleter));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.lblShouldPay = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx1 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.txtOverdraftPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkOverdraftPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtFreePay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkFreePay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtMemberCard = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkMemberCard = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtCreditCardPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkCreditCardPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.txtCashPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkCashPay = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.groupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelEx1.ForeColor = System.Drawing.Color.Red;
            this.labelEx1.Location = new System.Drawing.Point(13, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(109, 19);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "应付总额：";
            // 
            // lblShouldPay
            // 
            this.lblShouldPay.AutoSize = true;
            this.lblShouldPay.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblShouldPay.ForeColor = System.Drawing.Color.Blue;
            this.lblShouldPay.Location = new System.Drawing.Point(128, 11);
            this.lblShouldPay.Name = "lblShouldPay";
            this.lblShouldPay.Size = new System.Drawing.Size(40, 19);
            this.lblShouldPay.TabIndex = 1;
            this.lblShouldPay.Text = "0元";
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.txtOverdraftPay);
            this.groupBoxEx1.Controls.Add(this.chkOverdraftPay);
            this.groupBoxEx1.Controls.Add(this.txtFreePay);
            this.groupBoxEx1.Controls.Add(this.chkFreePay);
            this.groupBoxEx1.Controls.Add(this.txtMemberCard);
            this.groupBoxEx1.Controls.Add(this.chkMemberCard);
            this.groupBoxEx1.Controls.Add(this.txtCreditCardPay);
            this.groupBoxEx1.Controls.Add(this.chkCreditCardPay);
            this.groupBoxEx1.Controls.Add(this.txtCashPay);
            this.groupBoxEx1.Controls.Add(this.chkCashPay);
            this.groupBoxEx1.Location = new System.Drawing.Point(17, 43);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(299, 94);
            this.groupBoxEx1.TabIndex = 2;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "选择支付方式";
            // 
            // txtOverdraftPay
            // 
            this.txtOverdraftPay.DecimalDigits = 2;
            this.txtOverdraftPay.Enabled = false;
            this.txtOverdraftPay.Location = new System.Drawing.Point(87, 64);
            this.txtOverdraftPay.Name = "txtOverdraftPay";
            this.txtOverdraftPay.Size = new System.Drawing.Size(50, 21);
            this.txtOverdraftPay.TabIndex = 9;
            this.txtOverdraftPay.Text = "0.00";
            // 
            // chkOverdraftPay
            // 
            this.chkOverdraftPay.AutoSize = true;
            this.chkOverdraftPay.Location = new System.Drawing.Point(15, 67);
            this.chkOverdraftPay.Name = "chkOverdraftPay";
            this.chkOverdraftPay.Size = new System.Drawing.Size(72, 16);
            this.chkOverdraftPay.TabIndex = 8;
            this.chkOverdraftPay.Text = "欠款支付";
            this.chkOverdraftPay.UseVisualStyleBackColor = true;
            this.chkOverdraftPay.CheckedChanged += new System.EventHandler(this.chkOverdraftPay_CheckedChanged);
            // 
            // txtFreePay
            // 
            this.txtFreePay.DecimalDigits = 2;
            this.txtFreePay.Enabled = false;
            this.txtFreePay.Location = new System.Drawing.Point(233, 39);
            this.txtFreePay.Name = "txtFreePay";
            this.txtFreePay.Size = new System.Drawing.Size(50, 21);
            this.txtFreePay.TabIndex = 7;
            this.txtFreePay.Text = "0.00";
            // 
            // chkFreePay
            // 
            this.chkFreePay.AutoSize = true;
            this.chkFreePay.Location = new System.Drawing.Point(161, 42);
            this.chkFreePay.Name = "chkFreePay";
            this.chkFreePay.Size = new System.Drawing.Size(72, 16);
            this.chkFreePay.TabIndex = 6;
            this.chkFreePay.Text = "店内免单";
            this.chkFreePay.UseVisualStyleBackColor = true;
            this.chkFreePay.CheckedChanged += new System.EventHandler(this.chkFreePay_CheckedChanged);
            // 
            // txtMemberCard
            // 
            this.txtMemberCard.DecimalDigits = 2;
            this.txtMemberCard.Enabled = false;
            this.txtMemberCard.Location = new System.Drawing.Point(87, 40);
            this.txtMemberCard.Name = "txtMemberCard";
            this.txtMemberCard.Size = new System.Drawing.Size(50, 21);
            this.txtMemberCard.TabIndex = 5;
            this.txtMemberCard.Text = "0.00";
            // 
            // chkMemberCard
            // 
            this.chkMemberCard.AutoSize = true;
            this.chkMemberCard.Location = new System.Drawing.Point(15, 43);
            this.chkMemberCard.Name = "chkMemberCard";
            this.chkMemberCard.Size = new System.Drawing.Size(72, 16);
            this.chkMemberCard.TabIndex = 4;
            this.chkMemberCard.Text = "会 员 卡";
            this.chkMemberCard.UseVisualStyleBackColor = true;
            this.chkMemberCard.CheckedChanged += new System.EventHandler(this.chkMemberCard_CheckedChanged);
            // 
            // txtCreditCardPay
            // 
            this.txtCreditCardPay.DecimalDigits = 2;
            this.txtCreditCardPay.Enabled = false;
            this.txtCreditCardPay.Location = new System.Drawing.Point(233, 16);
            this.txtCreditCardPay.Name = "txtCreditCardPay";
            this.txtCreditCardPay.Size = new System.Drawing.Size(50, 21);
            this.txtCreditCardPay.TabIndex = 3;
            this.txtCreditCardPay.Text = "0.00";
            // 
            // chkCreditCardPay
            // 
            this.chkCreditCardPay.AutoSize = true;
            this.chkCreditCardPay.Location = new System.Drawing.Point(161, 19);
            this.chkCreditCardPay.Name = "chkCreditCardPay";
            this.chkCreditCardPay.Size = new System.Drawing.Size(72, 16);
            this.chkCreditCardPay.TabIndex = 2;
            this.chkCreditCardPay.Text = "信 用 卡";
            this.chkCreditCardPay.UseVisualStyleBackColor = true;
            this.chkCreditCardPay.CheckedChanged += new System.EventHandler(this.chkCreditCardPay_CheckedChanged);
            // 
            // txtCashPay
            // 
            this.txtCashPay.DecimalDigits = 2;
            this.txtCashPay.Location = new System.Drawing.Point(87, 17);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Size = new System.Drawing.Size(50, 21);
            this.txtCashPay.TabIndex = 0;
            this.txtCashPay.Text = "0.00";
            // 
            // chkCashPay
            // 
            this.chkCashPay.AutoSize = true;
            this.chkCashPay.Checked = true;
            this.chkCashPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCashPay.Location = new System.Drawing.Point(15, 20);
            this.chkCashPay.Name = "chkCashPay";
            this.chkCashPay.Size = new System.Drawing.Size(72, 16);
            this.chkCashPay.TabIndex = 0;
            this.chkCashPay.Text = "现金支付";
            this.chkCashPay.UseVisualStyleBackColor = true;
            this.chkCashPay.CheckedChanged += new System.EventHandler(this.chkCashPay_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(70, 147);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "确认支付";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(193, 147);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消支付";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmPaymentSeleter
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(328, 178);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxEx1);
            this.Controls.Add(this.lblShouldPay);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPaymentSeleter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "支付方式";
            this.Load += new System.EventHandler(this.FrmPaymentSeleter_Load);
            this.groupBoxEx1.ResumeLayout(false);
            this.groupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region  ----构造函数----

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPaymentSeleter(decimal _ShouldPay, bool IsCashPayEnabled, bool IsCreditCardPayEnabled, bool IsMemberCardPayEnabled, bool IsFreePayEnabled, bool IsOverdraftPayEnabled)
        {
            // This must run first, because every later step sets properties on controls it
            // creates.
            InitializeComponent();

            // For a due amount of zero or less, the result is set to OK and nothing else is
            // configured. Payments then stays null, because Save is never reached.
            if (_ShouldPay <= 0)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // Formats the amount as currency with the base form's number format.
            lblShouldPay.Text = _ShouldPay.ToString("C", GBL_NFI);

            ShouldPay = _ShouldPay;

            //如果可用，则缺省选择现金支付
            if (IsCashPayEnabled)
            {
                // The designer already ticks this box, so setting it again may not raise
                // CheckedChanged. The amount box is therefore enabled here directly.
                this.chkCashPay.Checked = true;
                this.chkCashPay.Enabled = true;
                this.txtCashPay.Enabled = true;
                // Puts the whole amount in cash, so a plain confirm passes the equality check in
                // Save. Decimal keeps its scale, so 12.50m shows as "12.50" in the current
                // culture.
                this.txtCashPay.Text = _ShouldPay.ToString();
            }
            else
            {
                // With cash unavailable, every box starts at 0.00, and the user must tick another
                // kind before the total can match.
                this.txtCashPay.Text = "0.00";
                this.chkCashPay.Enabled = false;
                this.txtCashPay.Enabled = false;
            }

            //设置信用卡是否可用
            if (IsCreditCardPayEnabled)
            {
                // Only the checkbox is toggled here. Its amount box stays disabled until the box
                // is ticked.
                this.chkCreditCardPay.Enabled = true;
            }
            else
            {
                this.chkCreditCardPay.Enabled = false;
            }

            //设置会员卡是否可用
            if (IsMemberCardPayEnabled)
            {
                this.chkMemberCard.Enabled = true;
            }
            else
            {
                this.chkMemberCard.Enabled = false;
            }

            //设置店内免单是否可用
            if (IsFreePayEnabled)
            {
                this.chkFreePay.Enabled = true;
            }
            else
            {
                this.chkFreePay.Enabled = false;
            }

            //设置欠款支付是否可用
            if (IsOverdraftPayEnabled)
            {
                this.chkOverdraftPay.Enabled = true;
            }
            else
            {
                this.chkOverdraftPay.Enabled = false;
            }
        }

        #endregion

        #region  ----属性定义----

        /// <summary>
        /// Holds the positive amounts in a fixed order: cash, credit card, member card, waiver,
        /// overdraft. Kinds with zero or negative amounts are left out.
        /// </summary>
        public PaymentInfo[] Payments
        {
            get { return _pmi; }
        }

        #endregion

        #region  ----功能函数定义----

        #region  ----事件----

        #region 载入窗体
        private void FrmPaymentSeleter_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 取消支付
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel explicitly, alongside the button's own DialogResult and the form's
            // CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 保存支付方式
        /// <summary>
        /// 保存支付方式
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //总金额
            decimal sumAmt = 0;
            // Collects the accepted payment parts in the order they are read below.
            ArrayList al = new ArrayList();

            //取现金支付金额
            PaymentInfo pmiCash = new PaymentInfo();
            // Reads the box text even when the box is disabled. Unticked boxes hold 0.00 from
            // their handlers, so they add nothing.
            pmiCash.PayAmt = Utils.GetDecimal(this.txtCashPay.Text);
            pmiCash.PayName = "现金";
            // Zero or negative amounts are kept out of both the list and the sum.
            if (pmiCash.PayAmt > 0)
            {
                al.Add(pmiCash);
                sumAmt += pmiCash.PayAmt;
            }

            //取信用卡支付金额
            PaymentInfo pmiCredit = new PaymentInfo();
            pmiCredit.PayAmt = Utils.GetDecimal(this.txtCreditCardPay.Text);
            pmiCredit.PayName = "信用卡";
            if (pmiCredit.PayAmt > 0)
            {
                al.Add(pmiCredit);
                sumAmt += pmiCredit.PayAmt;
            }

            //取会员卡支付金额
            PaymentInfo pmiMemberCard = new PaymentInfo();
            pmiMemberCard.PayAmt = Utils.GetDecimal(this.txtMemberCard.Text);
            pmiMemberCard.PayName = "会员卡";
            if (pmiMemberCard.PayAmt > 0)
            {
                al.Add(pmiMemberCard);
                sumAmt += pmiMemberCard.PayAmt;
            }

            //取免单金额
            PaymentInfo pmiFreePay = new PaymentInfo();
            pmiFreePay.PayAmt = Utils.GetDecimal(this.txtFreePay.Text);
            pmiFreePay.PayName = "免单";
            if (pmiFreePay.PayAmt > 0)
            {
                al.Add(pmiFreePay);
                sumAmt += pmiFreePay.PayAmt;
            }

            //取欠款支付金额
            PaymentInfo pmiOverdraftPay = new PaymentInfo();
            pmiOverdraftPay.PayAmt = Utils.GetDecimal(this.txtOverdraftPay.Text);
            pmiOverdraftPay.PayName = "欠款";
            if (pmiOverdraftPay.PayAmt > 0)
            {
                al.Add(pmiOverdraftPay);
                sumAmt += pmiOverdraftPay.PayAmt;
            }

            // Converts the list to a typed array for the Payments property.
            _pmi = (PaymentInfo[]) al.ToArray(typeof (PaymentInfo));

            // Exact decimal equality. For a due of 100.00, cash 60 plus card 40 gives OK. Cash 60
            // plus card 39.99 shows the message instead, and the dialog stays open, since the save
            // button sets no result of its own.
            if (sumAmt == this.ShouldPay)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("所填金额与应付金额不相等！");
            }
        }
        #endregion

        #region 使用现金支付
        private void chkCashPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCashPay.Checked)
            {
                this.txtCashPay.Enabled = true;
            }
            else
            {
                // Resets the amount so that Save skips this kind once it is unticked.
                this.txtCashPay.Text = "0.00";
                this.txtCashPay.Enabled = false;
            }
        }
        #endregion

        #region 使用信用卡支付
        /// <summary>
        /// Same pattern as cash: ticking enables the amount box, and unticking zeroes and disables
        /// it.
        /// </summary>
        private void chkCreditCardPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCreditCardPay.Checked)
            {
                this.txtCreditCardPay.Enabled = true;
            }
            else
            {
                this.txtCreditCardPay.Text = "0.00";
                this.txtCreditCardPay.Enabled = false;
            }
        }

        #endregion

        #region 使用会员卡支付
        /// <summary>
        /// Member card follows the same enable-or-reset rule.
        /// </summary>
        private void chkMemberCard_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMemberCard.Checked)
            {
                this.txtMemberCard.Enabled = true;
            }
            else
            {
                this.txtMemberCard.Text = "0.00";
                this.txtMemberCard.Enabled = false;
            }
        }
        #endregion

        #region 使用免单支付
        /// <summary>
        /// The waiver amount counts toward the total like any other payment.
        /// </summary>
        private void chkFreePay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFreePay.Checked)
            {
                this.txtFreePay.Enabled = true;
            }
            else
            {
                this.txtFreePay.Text = "0.00";
                this.txtFreePay.Enabled = false;
            }
        }
        #endregion

        #region 使用欠款支付
        /// <summary>
        /// Overdraft follows the same rule. A ticked box left at 0.00 still contributes nothing.
        /// </summary>
        private void chkOverdraftPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkOverdraftPay.Checked)
            {
                this.txtOverdraftPay.Enabled = true;
            }
            else
            {
                this.txtOverdraftPay.Text = "0.00";
                this.txtOverdraftPay.Enabled = false;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
