namespace RetailShop.ReportData {

    public partial class FrmReportMain {
        private global::System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager cmp = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportMain));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.tvReportType = new ControlLibs.TreeViewEx.TreeViewEx();
            this.tabMain = new ControlLibs.TabControlEx.TabControlEx();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            this.panelEx1.Controls.Add(this.tvReportType);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 423);
            this.panelEx1.TabIndex = 0;
            this.tvReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvReportType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvReportType.Location = new System.Drawing.Point(0, 0);
            this.tvReportType.Name = "tvReportType";
            this.tvReportType.Size = new System.Drawing.Size(200, 423);
            this.tvReportType.TabIndex = 0;
            this.tvReportType.DoubleClick += new System.EventHandler(this.tvReportType_DoubleClick);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(200, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(542, 423);
            this.tabMain.TabIndex = 1;
            this.tabMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabMain_MouseDoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 423);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(cmp.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmReportMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报表统计";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportMain_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Windows 窗体设计器生成的代码
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.TreeViewEx.TreeViewEx tvReportType;
        private ControlLibs.TabControlEx.TabControlEx tabMain;
        #endregion
    }
}
