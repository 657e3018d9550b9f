using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibs.LabelEx;

namespace RetailShop.PloyConfig
{
    partial class FrmPloyStoreOP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtPloyName;
        private LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboEffectGrade;
        private LabelEx labelEx3;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMinStore;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtMaxStore;
        private LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtOfferScale;
        private LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
        private LabelEx labelEx6;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkCanChange;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsEnabled;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private LabelEx labelEx7;
        private LabelEx labelEx8;
        private LabelEx labelEx9;
        private LabelEx labelEx10;
        private string MemberGradeID = "";

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyStoreOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtPloyName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboEffectGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtMinStore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtMaxStore = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtOfferScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.chkCanChange = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.chkIsEnabled = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "策略名称：";
            // 
            // txtPloyName
            // 
            this.txtPloyName.Location = new System.Drawing.Point(84, 9);
            this.txtPloyName.Name = "txtPloyName";
            this.txtPloyName.Size = new System.Drawing.Size(130, 21);
            this.txtPloyName.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(13, 37);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "会员等级：";
            // 
            // cboEffectGrade
            // 
            this.cboEffectGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEffectGrade.FormattingEnabled = true;
            this.cboEffectGrade.Location = new System.Drawing.Point(84, 33);
            this.cboEffectGrade.Name = "cboEffectGrade";
            this.cboEffectGrade.Size = new System.Drawing.Size(130, 20);
            this.cboEffectGrade.TabIndex = 3;
            this.cboEffectGrade.SelectedIndexChanged += new System.EventHandler(this.cboEffectGrade_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(13, 61);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "存款下界：";
            // 
            // txtMinStore
            // 
            this.txtMinStore.DecimalDigits = 4;
            this.txtMinStore.Enabled = false;
            this.txtMinStore.Location = new System.Drawing.Point(84, 56);
            this.txtMinStore.Name = "txtMinStore";
            this.txtMinStore.Size = new System.Drawing.Size(63, 21);
            this.txtMinStore.TabIndex = 5;
            // 
            // txtMaxStore
            // 
            this.txtMaxStore.DecimalDigits = 4;
            this.txtMaxStore.Location = new System.Drawing.Point(84, 80);
            this.txtMaxStore.Name = "txtMaxStore";
            this.txtMaxStore.Size = new System.Drawing.Size(63, 21);
            this.txtMaxStore.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(13, 85);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "存款上界：";
            // 
            // txtOfferScale
            // 
            this.txtOfferScale.DecimalDigits = 4;
            this.txtOfferScale.Location = new System.Drawing.Point(84, 104);
            this.txtOfferScale.Name = "txtOfferScale";
            this.txtOfferScale.Size = new System.Drawing.Size(63, 21);
            this.txtOfferScale.TabIndex = 9;
            this.txtOfferScale.Text = "0.00";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(13, 109);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "优惠比例：";
            // 
            // txtScoreScale
            // 
            this.txtScoreScale.DecimalDigits = 4;
            this.txtScoreScale.Location = new System.Drawing.Point(84, 128);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.Size = new System.Drawing.Size(63, 21);
            this.txtScoreScale.TabIndex = 11;
            this.txtScoreScale.Text = "0.00";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 133);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "积分比例：";
            // 
            // chkCanChange
            // 
            this.chkCanChange.AutoSize = true;
            this.chkCanChange.Location = new System.Drawing.Point(84, 157);
            this.chkCanChange.Name = "chkCanChange";
            this.chkCanChange.Size = new System.Drawing.Size(108, 16);
            this.chkCanChange.TabIndex = 12;
            this.chkCanChange.Text = "允许操作员修改";
            this.chkCanChange.UseVisualStyleBackColor = true;
            // 
            // chkIsEnabled
            // 
            this.chkIsEnabled.AutoSize = true;
            this.chkIsEnabled.Checked = true;
            this.chkIsEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsEnabled.Location = new System.Drawing.Point(204, 157);
            this.chkIsEnabled.Name = "chkIsEnabled";
            this.chkIsEnabled.Size = new System.Drawing.Size(72, 16);
            this.chkIsEnabled.TabIndex = 13;
            this.chkIsEnabled.Text = "启用策略";
            this.chkIsEnabled.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(72, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(154, 60);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(161, 12);
            this.labelEx7.TabIndex = 16;
            this.labelEx7.Text = "适用的最低存款额，含当前值";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(154, 84);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(173, 12);
            this.labelEx8.TabIndex = 17;
            this.labelEx8.Text = "适用的最高存款额，不含当前值";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(153, 108);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(173, 12);
            this.labelEx9.TabIndex = 18;
            this.labelEx9.Text = "实际支付乘优惠比例即赠送金额";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(154, 131);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(173, 12);
            this.labelEx10.TabIndex = 19;
            this.labelEx10.Text = "实际支付乘优惠比例即赠送积分";
            // 
            // FrmPloyStoreOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(327, 217);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsEnabled);
            this.Controls.Add(this.chkCanChange);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtOfferScale);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtMaxStore);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtMinStore);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboEffectGrade);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtPloyName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyStoreOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员存款策略设置";
            this.Load += new System.EventHandler(this.FrmPloyStoreOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
