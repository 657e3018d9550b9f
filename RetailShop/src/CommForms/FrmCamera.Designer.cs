using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace RetailShop.CommForms
{
	partial class FrmCamera
	{
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		
		#region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.  
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCamera));
			this.pbxMemberPhoto = new ControlLibs.PictureBoxEx.PictureBoxEx();
			this.btnStartCamera = new ControlLibs.ButtonEx.ButtonEx();
			this.btnCloseCamera = new ControlLibs.ButtonEx.ButtonEx();
			this.btnCutPhoto = new ControlLibs.ButtonEx.ButtonEx();
			((System.ComponentModel.ISupportInitialize)(this.pbxMemberPhoto)).BeginInit();
			this.SuspendLayout();
			// 
			// pbxMemberPhoto
			// 
			this.pbxMemberPhoto.Image = ((System.Drawing.Image)(resources.GetObject("pbxMemberPhoto.Image")));
			this.pbxMemberPhoto.Location = new System.Drawing.Point(0, 1);
			this.pbxMemberPhoto.Name = "pbxMemberPhoto";
			this.pbxMemberPhoto.Size = new System.Drawing.Size(280, 210);
			this.pbxMemberPhoto.TabIndex = 0;
			this.pbxMemberPhoto.TabStop = false;
			// 
			// btnStartCamera
			// 
			this.btnStartCamera.Location = new System.Drawing.Point(12, 218);
			this.btnStartCamera.Name = "btnStartCamera";
			this.btnStartCamera.Size = new System.Drawing.Size(75, 23);
			this.btnStartCamera.TabIndex = 1;
			this.btnStartCamera.Text = "启动摄像头";
			this.btnStartCamera.UseVisualStyleBackColor = true;
			this.btnStartCamera.Click += new System.EventHandler(this.btnStartCamera_Click);
			// 
			// btnCloseCamera
			// 
			this.btnCloseCamera.Location = new System.Drawing.Point(105, 218);
			this.btnCloseCamera.Name = "btnCloseCamera";
			this.btnCloseCamera.Size = new System.Drawing.Size(75, 23);
			this.btnCloseCamera.TabIndex = 2;
			this.btnCloseCamera.Text = "关闭摄像头";
			this.btnCloseCamera.UseVisualStyleBackColor = true;
			this.btnCloseCamera.Click += new System.EventHandler(this.btnCloseCamera_Click);
			// 
			// btnCutPhoto
			// 
			this.btnCutPhoto.Location = new System.Drawing.Point(193, 218);
			this.btnCutPhoto.Name = "btnCutPhoto";
			this.btnCutPhoto.Size = new System.Drawing.Size(75, 23);
			this.btnCutPhoto.TabIndex = 3;
			this.btnCutPhoto.Text = "截取图像";
			this.btnCutPhoto.UseVisualStyleBackColor = true;
			this.btnCutPhoto.Click += new System.EventHandler(this.btnCutPhoto_Click);
			// 
			// FrmCamera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(280, 249);
			this.Controls.Add(this.btnCutPhoto);
			this.Controls.Add(this.btnCloseCamera);
			this.Controls.Add(this.btnStartCamera);
			this.Controls.Add(this.pbxMemberPhoto);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmCamera";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "截取图像";
			this.Load += new System.EventHandler(this.FrmCamera_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbxMemberPhoto)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#region 声明控件

		private System.ComponentModel.IContainer components;
        private ControlLibs.PictureBoxEx.PictureBoxEx pbxMemberPhoto;
        private ControlLibs.ButtonEx.ButtonEx btnStartCamera;
        private ControlLibs.ButtonEx.ButtonEx btnCloseCamera;
        private ControlLibs.ButtonEx.ButtonEx btnCutPhoto;
		#endregion
		private bool IsStarting = false;
		private bool IsCuting = false;
		private bool IsWorking = false;

        //摄像头类
        private DataProcess.Camera c;
        private string _CutImage;
	}
}
