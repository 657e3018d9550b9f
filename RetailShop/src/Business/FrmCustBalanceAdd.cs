/*
 * Records one miscellaneous income or expense entry from a modal dialog. The constructor pre-fills
 * the bill code with a generated serial number. Load fills the type combo with a placeholder
 * followed by the entries from FinanceCustom.GetList. Save checks the chosen type and the bill
 * code, builds a FinanceBalanceInfo and passes it to FinanceBalance.Add. The outcome sets
 * DialogResult, which closes the form when it was opened with ShowDialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using FuncUtility;
using ControlLibs;
using DataProcess;
using Entity;


namespace RetailShop.Business
{
    public class FrmCustBalanceAdd : BaseForm
    {
        private System.ComponentModel.IContainer components;

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtIncome;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOutLay;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;

        public FrmCustBalanceAdd()
        {
            InitializeComponent();

            // The serial number is seeded with the prefix "ZX-" plus the software account ID; the
            // box stays editable, so the user may change it.
            this.txtBillCode.Text= Utils.CreateSNNumber("ZX-"+GBL_SoftAccount.ID.ToString());
        }

        private void FrmCustBalanceAdd_Load(object sender, EventArgs e)
        {
            BindTypeList();
        }

        private void BindTypeList()
        {
            FinanceCustom ws = new FinanceCustom();
            FinanceCustomInfo[] list = ws.GetList();
            // When there are no entries, only the message and Cancel result are set; execution
            // continues below, so the combo still gets the placeholder.
            if (list.Length <= 0)
            {
                BaseProcess.Msg("请先点击“管理杂项条目”按钮添加杂项条目");
                this.DialogResult= DialogResult.Cancel;
            }
            // A placeholder with an empty GID marks "nothing chosen"; btnSave_Click tests for
            // exactly that empty GID.
            FinanceCustomInfo info = new FinanceCustomInfo();
            info.GID = "";
            info.TypeName = "请选择杂项收支类型";
            ArrayList myList = new ArrayList();
            myList.Add(info);
            for (int i = 0; i < list.Length; i++)
            {
                myList.Add(list[i]);
            }
            // Converting back to a typed array keeps the placeholder at index 0, ahead of the
            // fetched entries.
            list = (FinanceCustomInfo[])myList.ToArray(typeof(FinanceCustomInfo));
            BaseProcess.FillComboBox(this.cboType, "TypeName", "GID", list, null, info);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FinanceCustomInfo info = (FinanceCustomInfo)this.cboType.SelectedItem;
            // An empty GID means the placeholder is still selected, so saving stops here.
            if (info.GID == "")
            {
                BaseProcess.Msg("请选择杂项收支类型");
                this.cboType.Focus();
                return;
            }
            string billCode = Utils.SafeString(this.txtBillCode.Text);
            // A null or empty bill code after SafeString is rejected.
            if (billCode == null || billCode == "")
			{
                BaseProcess.Msg("请填写业务单号");
                this.txtBillCode.Focus();
                return;
            }
            FinanceBalanceInfo model = new FinanceBalanceInfo();
            model.GID = Utils.GID;
            model.AccountID = BaseProcess.SoftAccountID;
            // Income and outlay are both stored as parsed, so a single record can carry both
            // amounts.
            model.Income = Utils.GetDecimal(this.txtIncome.Text);
            model.Outlay = Utils.GetDecimal(this.txtOutLay.Text);
            model.Remark = Utils.SafeString(this.txtRemark.Text);
            model.OperatorID = BaseForm.GBL_OperatorID;
            model.OperatorName = BaseForm.GBL_OperatorName;
            // Member fields are blank because the entry belongs to the account, not to a member.
            model.MemberID = "";
            model.MemberName = "";
            model.FinanceTypeValue = FinanceBalanceInfo.FinanceTypeEnum.单位往来账收支;
            // Stores the type's display name, not its GID.
            model.BalanceType = info.TypeName;
            model.BillCode = billCode;
            // Payment is always recorded as cash.
            model.Payment = "现金";
            FinanceBalance fb = new FinanceBalance();
            // Success closes with OK and failure with Cancel, so the caller can tell the two apart
            // by the result.
            if (fb.Add(model))
            {
                BaseProcess.Msg("录入成功");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("录入失败，发生了系统错误");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustBalanceAdd));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtIncome = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtOutLay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "业务单号：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(82, 9);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(188, 21);
            this.txtBillCode.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 39);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "杂项条目：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(82, 36);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(188, 20);
            this.cboType.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(12, 67);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "收入金额：";
            // 
            // txtIncome
            // 
            this.txtIncome.Location = new System.Drawing.Point(83, 63);
            this.txtIncome.Name = "txtIncome";
            this.txtIncome.Size = new System.Drawing.Size(100, 21);
            this.txtIncome.TabIndex = 5;
            this.txtIncome.Text = "0.0000";
            // 
            // txtOutLay
            // 
            this.txtOutLay.Location = new System.Drawing.Point(82, 90);
            this.txtOutLay.Name = "txtOutLay";
            this.txtOutLay.Size = new System.Drawing.Size(100, 21);
            this.txtOutLay.TabIndex = 7;
            this.txtOutLay.Text = "0.0000";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(11, 94);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "支出金额：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 121);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "备注说明：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(15, 137);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(255, 86);
            this.txtRemark.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(51, 231);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存收支";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(161, 231);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "关闭窗口";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCustBalanceAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtOutLay);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtIncome);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCustBalanceAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "录入杂项收支";
            this.Load += new System.EventHandler(this.FrmCustBalanceAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
