using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibs.DataGridViewEx;
using ControlLibs.ButtonEx;
namespace RetailShop.ParaConfig
{
	partial class FrmMemberGradeOP
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberGradeOP));
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.txtGradeName = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.txtCardFee = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.txtProductDiscount = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.txtExpiredDay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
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
			this.labelEx1.Text = "等级名称：";
			// 
			// txtGradeName
			// 
			this.txtGradeName.Location = new System.Drawing.Point(81, 8);
			this.txtGradeName.Name = "txtGradeName";
			this.txtGradeName.Size = new System.Drawing.Size(159, 21);
			this.txtGradeName.TabIndex = 1;
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(13, 40);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 2;
			this.labelEx2.Text = "会员卡费：";
			// 
			// txtCardFee
			// 
			this.txtCardFee.Location = new System.Drawing.Point(81, 35);
			this.txtCardFee.Name = "txtCardFee";
			this.txtCardFee.Size = new System.Drawing.Size(159, 21);
			this.txtCardFee.TabIndex = 3;
			this.txtCardFee.Text = "10";
			// 
			// txtProductDiscount
			// 
			this.txtProductDiscount.Location = new System.Drawing.Point(80, 63);
			this.txtProductDiscount.Name = "txtProductDiscount";
			this.txtProductDiscount.Size = new System.Drawing.Size(159, 21);
			this.txtProductDiscount.TabIndex = 7;
			this.txtProductDiscount.Text = "1";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(12, 68);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 6;
			this.labelEx4.Text = "产品折扣：";
			// 
			// txtExpiredDay
			// 
			this.txtExpiredDay.DecimalDigits = 0;
			this.txtExpiredDay.Location = new System.Drawing.Point(80, 90);
			this.txtExpiredDay.MaxLength = 5;
			this.txtExpiredDay.Name = "txtExpiredDay";
			this.txtExpiredDay.Size = new System.Drawing.Size(159, 21);
			this.txtExpiredDay.TabIndex = 9;
			this.txtExpiredDay.Text = "365";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(12, 95);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 8;
			this.labelEx5.Text = "有效天数：";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(41, 123);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "保存&S";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(149, 123);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "取消&C";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmMemberGradeOP
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(256, 159);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtExpiredDay);
			this.Controls.Add(this.labelEx5);
			this.Controls.Add(this.txtProductDiscount);
			this.Controls.Add(this.labelEx4);
			this.Controls.Add(this.txtCardFee);
			this.Controls.Add(this.labelEx2);
			this.Controls.Add(this.txtGradeName);
			this.Controls.Add(this.labelEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMemberGradeOP";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "会员等级添加";
			this.Load += new System.EventHandler(this.FrmMemberGradeOP_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.TextBoxEx.TextBoxEx txtGradeName;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCardFee;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtProductDiscount;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtExpiredDay;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.ButtonEx.ButtonEx btnSave;
		private ControlLibs.ButtonEx.ButtonEx btnCancel;
	
	}
}
