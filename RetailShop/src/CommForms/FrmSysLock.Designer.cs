namespace RetailShop.CommForms
{
    partial class FrmSysLock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSysLock));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtOperatorName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.txtOperatorPass = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.rbCancel = new ControlLibs.RibbonMenuButtonEx.RibbonMenuButton();
            this.rbOK = new ControlLibs.RibbonMenuButtonEx.RibbonMenuButton();
            this.pictureBoxEx1 = new ControlLibs.PictureBoxEx.PictureBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.BackColor = System.Drawing.Color.Transparent;
            this.labelEx1.ForeColor = System.Drawing.Color.White;
            this.labelEx1.Location = new System.Drawing.Point(106, 40);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "操 作 员：";
            // 
            // txtOperatorName
            // 
            this.txtOperatorName.Location = new System.Drawing.Point(169, 35);
            this.txtOperatorName.Name = "txtOperatorName";
            this.txtOperatorName.ReadOnly = true;
            this.txtOperatorName.Size = new System.Drawing.Size(110, 21);
            this.txtOperatorName.TabIndex = 3;
            // 
            // txtOperatorPass
            // 
            this.txtOperatorPass.Location = new System.Drawing.Point(169, 60);
            this.txtOperatorPass.Name = "txtOperatorPass";
            this.txtOperatorPass.PasswordChar = '*';
            this.txtOperatorPass.Size = new System.Drawing.Size(110, 21);
            this.txtOperatorPass.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.BackColor = System.Drawing.Color.Transparent;
            this.labelEx2.ForeColor = System.Drawing.Color.White;
            this.labelEx2.Location = new System.Drawing.Point(95, 65);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(77, 12);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "操作员密码：";
            // 
            // rbCancel
            // 
            this.rbCancel.Arrow = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_arrow.NONE;
            this.rbCancel.BackColor = System.Drawing.Color.Transparent;
            this.rbCancel.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.rbCancel.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.rbCancel.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.rbCancel.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.rbCancel.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.rbCancel.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.rbCancel.FadingSpeed = 35;
            this.rbCancel.FlatAppearance.BorderSize = 0;
            this.rbCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCancel.GroupPos = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_groupPos.NONE;
            this.rbCancel.Image = global::RetailShop.Properties.Resources.cancel16;
            this.rbCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbCancel.ImageLocation = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_imagelocation.OUTSIDELEFT;
            this.rbCancel.ImageOffset = 0;
            this.rbCancel.IsPressed = false;
            this.rbCancel.KeepPress = false;
            this.rbCancel.Location = new System.Drawing.Point(194, 85);
            this.rbCancel.MaxImageSize = new System.Drawing.Point(0, 0);
            this.rbCancel.MenuPos = new System.Drawing.Point(0, 0);
            this.rbCancel.Name = "rbCancel";
            this.rbCancel.Radius = 6;
            this.rbCancel.ShowBase = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_showbase.RECTANGLE;
            this.rbCancel.Size = new System.Drawing.Size(85, 25);
            this.rbCancel.SplitButton = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_splitbutton.NONE;
            this.rbCancel.SplitDistance = 0;
            this.rbCancel.TabIndex = 6;
            this.rbCancel.Text = "退出系统";
            this.rbCancel.Title = "";
            this.rbCancel.UseVisualStyleBackColor = true;
            this.rbCancel.Click += new System.EventHandler(this.rbCancel_Click);
            // 
            // rbOK
            // 
            this.rbOK.Arrow = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_arrow.NONE;
            this.rbOK.BackColor = System.Drawing.Color.Transparent;
            this.rbOK.ColorBase = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(209)))), ((int)(((byte)(240)))));
            this.rbOK.ColorBaseStroke = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(187)))), ((int)(((byte)(213)))));
            this.rbOK.ColorOn = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(78)))));
            this.rbOK.ColorOnStroke = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(177)))), ((int)(((byte)(118)))));
            this.rbOK.ColorPress = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.rbOK.ColorPressStroke = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.rbOK.FadingSpeed = 35;
            this.rbOK.FlatAppearance.BorderSize = 0;
            this.rbOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOK.GroupPos = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_groupPos.NONE;
            this.rbOK.Image = global::RetailShop.Properties.Resources.ok16;
            this.rbOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbOK.ImageLocation = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_imagelocation.OUTSIDELEFT;
            this.rbOK.ImageOffset = 0;
            this.rbOK.IsPressed = false;
            this.rbOK.KeepPress = false;
            this.rbOK.Location = new System.Drawing.Point(104, 85);
            this.rbOK.MaxImageSize = new System.Drawing.Point(0, 0);
            this.rbOK.MenuPos = new System.Drawing.Point(0, 0);
            this.rbOK.Name = "rbOK";
            this.rbOK.Radius = 6;
            this.rbOK.ShowBase = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_showbase.RECTANGLE;
            this.rbOK.Size = new System.Drawing.Size(85, 25);
            this.rbOK.SplitButton = ControlLibs.RibbonMenuButtonEx.RibbonMenuButton.e_splitbutton.NONE;
            this.rbOK.SplitDistance = 0;
            this.rbOK.TabIndex = 5;
            this.rbOK.Text = "解锁系统";
            this.rbOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbOK.Title = "";
            this.rbOK.UseVisualStyleBackColor = true;
            this.rbOK.Click += new System.EventHandler(this.rbOK_Click);
            // 
            // pictureBoxEx1
            // 
            this.pictureBoxEx1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxEx1.Image = global::RetailShop.Properties.Resources.lock64;
            this.pictureBoxEx1.Location = new System.Drawing.Point(20, 42);
            this.pictureBoxEx1.Name = "pictureBoxEx1";
            this.pictureBoxEx1.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxEx1.TabIndex = 0;
            this.pictureBoxEx1.TabStop = false;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.BackColor = System.Drawing.Color.Transparent;
            this.labelEx3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.ForeColor = System.Drawing.Color.White;
            this.labelEx3.Location = new System.Drawing.Point(77, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(161, 16);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "注意：系统已经锁定";
            // 
            // FrmSysLock
            // 
            this.AcceptButton = this.rbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RetailShop.Properties.Resources.lockbg;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.rbCancel);
            this.Controls.Add(this.rbOK);
            this.Controls.Add(this.txtOperatorPass);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtOperatorName);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.pictureBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSysLock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统已锁定";
            this.Load += new System.EventHandler(this.FrmSysLock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.PictureBoxEx.PictureBoxEx pictureBoxEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtOperatorName;
        private ControlLibs.TextBoxEx.TextBoxEx txtOperatorPass;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.RibbonMenuButtonEx.RibbonMenuButton rbOK;
        private ControlLibs.RibbonMenuButtonEx.RibbonMenuButton rbCancel;
        private ControlLibs.LabelEx.LabelEx labelEx3;
    }
}
