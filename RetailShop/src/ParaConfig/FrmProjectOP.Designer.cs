using ControlLibs;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RetailShop.ParaConfig
{
	public partial class FrmProjectOP : BaseForm
	{
		private string TypeID = "";
		private IContainer components = null;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.TextBoxEx.TextBoxEx txtProjectName;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.TextBoxEx.TextBoxEx txtProjectCode;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.TextBoxEx.TextBoxEx txtPinYin;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.LabelEx.LabelEx labelEx11;
		private ControlLibs.ComboBoxEx.ComboBoxEx cboTypeID;
		private ControlLibs.LabelEx.LabelEx labelEx15;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSalePrice;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCostPrice;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
		private ControlLibs.CheckBoxEx.CheckBoxEx chkIsGoon;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RetailShop.ParaConfig.FrmProjectOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtProjectCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtPinYin = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.cboTypeID = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtSalePrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtCostPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.chkIsGoon = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(13, 13);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "项目名称：";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(82, 9);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(115, 21);
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(218, 13);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "项目编号：";
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(288, 9);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(115, 21);
            this.txtProjectCode.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(218, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "项目类型：";
            // 
            // txtPinYin
            // 
            this.txtPinYin.Location = new System.Drawing.Point(82, 34);
            this.txtPinYin.Name = "txtPinYin";
            this.txtPinYin.Size = new System.Drawing.Size(115, 21);
            this.txtPinYin.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(13, 38);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 4;
            this.labelEx4.Text = "拼音简写：";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(218, 62);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 10;
            this.labelEx5.Text = "项目成本：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 62);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 8;
            this.labelEx6.Text = "项目单价：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(14, 90);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 22;
            this.labelEx11.Text = "积分比例：";
            // 
            // cboTypeID
            // 
            this.cboTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeID.FormattingEnabled = true;
            this.cboTypeID.Location = new System.Drawing.Point(288, 34);
            this.cboTypeID.Name = "cboTypeID";
            this.cboTypeID.Size = new System.Drawing.Size(115, 20);
            this.cboTypeID.TabIndex = 4;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(162, 89);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(35, 12);
            this.labelEx15.TabIndex = 28;
            this.labelEx15.Text = "分/元";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(82, 59);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(115, 21);
            this.txtSalePrice.TabIndex = 5;
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(288, 58);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Size = new System.Drawing.Size(115, 21);
            this.txtCostPrice.TabIndex = 6;
            // 
            // txtScoreScale
            // 
            this.txtScoreScale.Location = new System.Drawing.Point(85, 86);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.Size = new System.Drawing.Size(76, 21);
            this.txtScoreScale.TabIndex = 13;
            this.txtScoreScale.Text = "1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(122, 121);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 37;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 121);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkIsGoon
            // 
            this.chkIsGoon.AutoSize = true;
            this.chkIsGoon.Checked = true;
            this.chkIsGoon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsGoon.Location = new System.Drawing.Point(220, 89);
            this.chkIsGoon.Name = "chkIsGoon";
            this.chkIsGoon.Size = new System.Drawing.Size(156, 16);
            this.chkIsGoon.TabIndex = 48;
            this.chkIsGoon.Text = "保存后继续添加新的项目";
            this.chkIsGoon.UseVisualStyleBackColor = true;
            // 
            // FrmProjectOP
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(413, 159);
            this.Controls.Add(this.chkIsGoon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.labelEx15);
            this.Controls.Add(this.cboTypeID);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtPinYin);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtProjectCode);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加项目";
            this.Load += new System.EventHandler(this.FrmProjectOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
