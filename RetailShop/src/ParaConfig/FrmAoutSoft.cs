using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ControlLibs;

namespace RetailShop.ParaConfig
{
	/// <summary>
	/// "About this software" dialog.
	/// </summary>
	public class FrmAoutSoft : BaseForm
	{
		private ControlLibs.PictureBoxEx.PictureBoxEx pictureBoxEx1;
		private ControlLibs.LabelEx.LabelEx labelEx1;
		private ControlLibs.PanelEx.PanelEx panelEx1;
		private ControlLibs.LabelEx.LabelEx labelEx3;
		private ControlLibs.LabelEx.LabelEx labelEx2;
		private ControlLibs.LabelEx.LabelEx labelEx4;
		private ControlLibs.LabelEx.LabelEx labelEx5;
		private ControlLibs.LabelEx.LabelEx labelEx7;
		private ControlLibs.LabelEx.LabelEx labelEx6;
		private ControlLibs.LabelEx.LabelEx labelEx8;
		private ControlLibs.LabelEx.LabelEx labelEx9;
		private ControlLibs.LabelEx.LabelEx labelEx10;
		private ControlLibs.LabelEx.LabelEx labelEx11;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the resources in use.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null in this class, so this branch is skipped unless something
			// assigns it.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Layout stays suspended while the controls are created and placed, then resumes once at
		/// the end, so positions are worked out only after every control exists.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAoutSoft));
			this.pictureBoxEx1 = new ControlLibs.PictureBoxEx.PictureBoxEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
			this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).BeginInit();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxEx1
			// 
			this.pictureBoxEx1.Image = global::RetailShop.Properties.Resources.sitelogo;
			this.pictureBoxEx1.InitialImage = global::RetailShop.Properties.Resources.sitelogo;
			this.pictureBoxEx1.Location = new System.Drawing.Point(0, 1);
			this.pictureBoxEx1.Name = "pictureBoxEx1";
			this.pictureBoxEx1.Size = new System.Drawing.Size(402, 52);
			this.pictureBoxEx1.TabIndex = 0;
			this.pictureBoxEx1.TabStop = false;
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelEx1.Location = new System.Drawing.Point(13, 60);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(233, 12);
			this.labelEx1.TabIndex = 1;
			this.labelEx1.Text = "版权所有©2012 长沙喜途信息技术有限公司";
			// 
			// panelEx1
			// 
			this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEx1.Controls.Add(this.labelEx11);
			this.panelEx1.Controls.Add(this.labelEx10);
			this.panelEx1.Controls.Add(this.labelEx9);
			this.panelEx1.Controls.Add(this.labelEx8);
			this.panelEx1.Controls.Add(this.labelEx7);
			this.panelEx1.Controls.Add(this.labelEx6);
			this.panelEx1.Controls.Add(this.labelEx5);
			this.panelEx1.Controls.Add(this.labelEx4);
			this.panelEx1.Controls.Add(this.labelEx3);
			this.panelEx1.Controls.Add(this.labelEx2);
			this.panelEx1.Location = new System.Drawing.Point(13, 78);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(376, 92);
			this.panelEx1.TabIndex = 2;
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(19, 15);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(89, 12);
			this.labelEx2.TabIndex = 0;
			this.labelEx2.Text = "客户服务电话：";
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(19, 39);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(89, 12);
			this.labelEx3.TabIndex = 1;
			this.labelEx3.Text = "7X24小时值班：";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(19, 63);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(89, 12);
			this.labelEx4.TabIndex = 2;
			this.labelEx4.Text = "喜途公司网址：";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(115, 16);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(83, 12);
			this.labelEx5.TabIndex = 3;
			this.labelEx5.Text = "0000-00000000";
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(209, 16);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(41, 12);
			this.labelEx6.TabIndex = 4;
			this.labelEx6.Text = "传真：";
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(251, 16);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(83, 12);
			this.labelEx7.TabIndex = 5;
			this.labelEx7.Text = "0000-00000000";
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(115, 39);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(71, 12);
			this.labelEx8.TabIndex = 6;
			this.labelEx8.Text = "10000000000";
			// 
			// labelEx9
			// 
			this.labelEx9.AutoSize = true;
			this.labelEx9.Location = new System.Drawing.Point(204, 39);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new System.Drawing.Size(47, 12);
			this.labelEx9.TabIndex = 7;
			this.labelEx9.Text = "Email：";
			// 
			// labelEx10
			// 
			this.labelEx10.AutoSize = true;
			this.labelEx10.Location = new System.Drawing.Point(251, 39);
			this.labelEx10.Name = "labelEx10";
			this.labelEx10.Size = new System.Drawing.Size(89, 12);
			this.labelEx10.TabIndex = 8;
			this.labelEx10.Text = "support@vendor.example";
			// 
			// labelEx11
			// 
			this.labelEx11.AutoSize = true;
			this.labelEx11.Location = new System.Drawing.Point(115, 63);
			this.labelEx11.Name = "labelEx11";
			this.labelEx11.Size = new System.Drawing.Size(137, 12);
			this.labelEx11.TabIndex = 9;
			this.labelEx11.Text = "http://www.vendor.example/";
			// 
			// FrmAoutSoft
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(401, 180);
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.labelEx1);
			this.Controls.Add(this.pictureBoxEx1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAoutSoft";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "关于本软件";
			this.Load += new System.EventHandler(this.FrmAoutSoft_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).EndInit();
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public FrmAoutSoft()
		{
			// Every control field stays null until this call runs.
			InitializeComponent();
		}

		private void FrmAoutSoft_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
