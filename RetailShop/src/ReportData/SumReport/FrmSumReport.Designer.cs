namespace RetailShop.ReportData.SumReport
{
    partial class FrmSumReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSumReport));
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tpSumShop = new System.Windows.Forms.TabPage();
            this.zgcss = new ZedGraph.ZedGraphControl();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnssExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnssPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnssSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbossSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cbossShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tpSumTrans = new System.Windows.Forms.TabPage();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.btnstExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnstPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnstSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbostSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cbostShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.zgcst = new ZedGraph.ZedGraphControl();
            this.tpSumProduct = new System.Windows.Forms.TabPage();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.btnsjExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsjPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsjSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosjSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.cbosjShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.zgcsj = new ZedGraph.ZedGraphControl();
            this.tcMain.SuspendLayout();
            this.tpSumShop.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tpSumTrans.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tpSumProduct.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpSumShop);
            this.tcMain.Controls.Add(this.tpSumTrans);
            this.tcMain.Controls.Add(this.tpSumProduct);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(784, 533);
            this.tcMain.TabIndex = 0;
            // 
            // tpSumShop
            // 
            this.tpSumShop.Controls.Add(this.zgcss);
            this.tpSumShop.Controls.Add(this.panelEx1);
            this.tpSumShop.Location = new System.Drawing.Point(4, 22);
            this.tpSumShop.Name = "tpSumShop";
            this.tpSumShop.Padding = new System.Windows.Forms.Padding(3);
            this.tpSumShop.Size = new System.Drawing.Size(776, 507);
            this.tpSumShop.TabIndex = 0;
            this.tpSumShop.Text = "店营业汇总表";
            this.tpSumShop.UseVisualStyleBackColor = true;
            // 
            // zgcss
            // 
            this.zgcss.Location = new System.Drawing.Point(16, 38);
            this.zgcss.Name = "zgcss";
            this.zgcss.ScrollGrace = 0;
            this.zgcss.ScrollMaxX = 0;
            this.zgcss.ScrollMaxY = 0;
            this.zgcss.ScrollMaxY2 = 0;
            this.zgcss.ScrollMinX = 0;
            this.zgcss.ScrollMinY = 0;
            this.zgcss.ScrollMinY2 = 0;
            this.zgcss.Size = new System.Drawing.Size(739, 456);
            this.zgcss.TabIndex = 3;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnssExport);
            this.panelEx1.Controls.Add(this.btnssPrint);
            this.panelEx1.Controls.Add(this.btnssSearch);
            this.panelEx1.Controls.Add(this.cbossSearchType);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.cbossShop);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(3, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(770, 29);
            this.panelEx1.TabIndex = 2;
            // 
            // btnssExport
            // 
            this.btnssExport.Location = new System.Drawing.Point(564, 3);
            this.btnssExport.Name = "btnssExport";
            this.btnssExport.Size = new System.Drawing.Size(75, 23);
            this.btnssExport.TabIndex = 6;
            this.btnssExport.Text = "导出";
            this.btnssExport.UseVisualStyleBackColor = true;
            this.btnssExport.Click += new System.EventHandler(this.btnssExport_Click);
            // 
            // btnssPrint
            // 
            this.btnssPrint.Location = new System.Drawing.Point(483, 3);
            this.btnssPrint.Name = "btnssPrint";
            this.btnssPrint.Size = new System.Drawing.Size(75, 23);
            this.btnssPrint.TabIndex = 5;
            this.btnssPrint.Text = "打印";
            this.btnssPrint.UseVisualStyleBackColor = true;
            this.btnssPrint.Click += new System.EventHandler(this.btnssPrint_Click);
            // 
            // btnssSearch
            // 
            this.btnssSearch.Location = new System.Drawing.Point(402, 3);
            this.btnssSearch.Name = "btnssSearch";
            this.btnssSearch.Size = new System.Drawing.Size(75, 23);
            this.btnssSearch.TabIndex = 4;
            this.btnssSearch.Text = "检索";
            this.btnssSearch.UseVisualStyleBackColor = true;
            this.btnssSearch.Click += new System.EventHandler(this.btnssSearch_Click);
            // 
            // cbossSearchType
            // 
            this.cbossSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossSearchType.FormattingEnabled = true;
            this.cbossSearchType.Items.AddRange(new object[] {
            "本周",
            "本月",
            "上月",
            "本年",
            "前年"});
            this.cbossSearchType.Location = new System.Drawing.Point(275, 5);
            this.cbossSearchType.Name = "cbossSearchType";
            this.cbossSearchType.Size = new System.Drawing.Size(121, 20);
            this.cbossSearchType.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(209, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "汇总方式：";
            // 
            // cbossShop
            // 
            this.cbossShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossShop.FormattingEnabled = true;
            this.cbossShop.Location = new System.Drawing.Point(81, 5);
            this.cbossShop.Name = "cbossShop";
            this.cbossShop.Size = new System.Drawing.Size(121, 20);
            this.cbossShop.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(11, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "选择店面：";
            // 
            // tpSumTrans
            // 
            this.tpSumTrans.Controls.Add(this.panelEx2);
            this.tpSumTrans.Controls.Add(this.zgcst);
            this.tpSumTrans.Location = new System.Drawing.Point(4, 22);
            this.tpSumTrans.Name = "tpSumTrans";
            this.tpSumTrans.Padding = new System.Windows.Forms.Padding(3);
            this.tpSumTrans.Size = new System.Drawing.Size(776, 507);
            this.tpSumTrans.TabIndex = 1;
            this.tpSumTrans.Text = "客流量汇总表";
            this.tpSumTrans.UseVisualStyleBackColor = true;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.btnstExport);
            this.panelEx2.Controls.Add(this.btnstPrint);
            this.panelEx2.Controls.Add(this.btnstSearch);
            this.panelEx2.Controls.Add(this.cbostSearchType);
            this.panelEx2.Controls.Add(this.labelEx3);
            this.panelEx2.Controls.Add(this.cbostShop);
            this.panelEx2.Controls.Add(this.labelEx4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(770, 29);
            this.panelEx2.TabIndex = 4;
            // 
            // btnstExport
            // 
            this.btnstExport.Location = new System.Drawing.Point(564, 3);
            this.btnstExport.Name = "btnstExport";
            this.btnstExport.Size = new System.Drawing.Size(75, 23);
            this.btnstExport.TabIndex = 6;
            this.btnstExport.Text = "导出";
            this.btnstExport.UseVisualStyleBackColor = true;
            this.btnstExport.Click += new System.EventHandler(this.btnstExport_Click);
            // 
            // btnstPrint
            // 
            this.btnstPrint.Location = new System.Drawing.Point(483, 3);
            this.btnstPrint.Name = "btnstPrint";
            this.btnstPrint.Size = new System.Drawing.Size(75, 23);
            this.btnstPrint.TabIndex = 5;
            this.btnstPrint.Text = "打印";
            this.btnstPrint.UseVisualStyleBackColor = true;
            this.btnstPrint.Click += new System.EventHandler(this.btnstPrint_Click);
            // 
            // btnstSearch
            // 
            this.btnstSearch.Location = new System.Drawing.Point(402, 3);
            this.btnstSearch.Name = "btnstSearch";
            this.btnstSearch.Size = new System.Drawing.Size(75, 23);
            this.btnstSearch.TabIndex = 4;
            this.btnstSearch.Text = "检索";
            this.btnstSearch.UseVisualStyleBackColor = true;
            this.btnstSearch.Click += new System.EventHandler(this.btnstSearch_Click);
            // 
            // cbostSearchType
            // 
            this.cbostSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostSearchType.FormattingEnabled = true;
            this.cbostSearchType.Items.AddRange(new object[] {
            "本周",
            "本月",
            "上月",
            "本年",
            "前年"});
            this.cbostSearchType.Location = new System.Drawing.Point(275, 5);
            this.cbostSearchType.Name = "cbostSearchType";
            this.cbostSearchType.Size = new System.Drawing.Size(121, 20);
            this.cbostSearchType.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(209, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "汇总方式：";
            // 
            // cbostShop
            // 
            this.cbostShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbostShop.FormattingEnabled = true;
            this.cbostShop.Location = new System.Drawing.Point(81, 5);
            this.cbostShop.Name = "cbostShop";
            this.cbostShop.Size = new System.Drawing.Size(121, 20);
            this.cbostShop.TabIndex = 1;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(11, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "选择店面：";
            // 
            // zgcst
            // 
            this.zgcst.Location = new System.Drawing.Point(13, 49);
            this.zgcst.Name = "zgcst";
            this.zgcst.ScrollGrace = 0;
            this.zgcst.ScrollMaxX = 0;
            this.zgcst.ScrollMaxY = 0;
            this.zgcst.ScrollMaxY2 = 0;
            this.zgcst.ScrollMinX = 0;
            this.zgcst.ScrollMinY = 0;
            this.zgcst.ScrollMinY2 = 0;
            this.zgcst.Size = new System.Drawing.Size(739, 456);
            this.zgcst.TabIndex = 5;
            // 
            // tpSumProduct
            // 
            this.tpSumProduct.Controls.Add(this.panelEx4);
            this.tpSumProduct.Controls.Add(this.zgcsj);
            this.tpSumProduct.Location = new System.Drawing.Point(4, 22);
            this.tpSumProduct.Name = "tpSumProduct";
            this.tpSumProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpSumProduct.Size = new System.Drawing.Size(776, 507);
            this.tpSumProduct.TabIndex = 3;
            this.tpSumProduct.Text = "产品销售汇总表";
            this.tpSumProduct.UseVisualStyleBackColor = true;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnsjExport);
            this.panelEx4.Controls.Add(this.btnsjPrint);
            this.panelEx4.Controls.Add(this.btnsjSearch);
            this.panelEx4.Controls.Add(this.cbosjSearchType);
            this.panelEx4.Controls.Add(this.labelEx7);
            this.panelEx4.Controls.Add(this.cbosjShop);
            this.panelEx4.Controls.Add(this.labelEx8);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(770, 29);
            this.panelEx4.TabIndex = 8;
            // 
            // btnsjExport
            // 
            this.btnsjExport.Location = new System.Drawing.Point(564, 3);
            this.btnsjExport.Name = "btnsjExport";
            this.btnsjExport.Size = new System.Drawing.Size(75, 23);
            this.btnsjExport.TabIndex = 6;
            this.btnsjExport.Text = "导出";
            this.btnsjExport.UseVisualStyleBackColor = true;
            this.btnsjExport.Click += new System.EventHandler(this.btnsjExport_Click);
            // 
            // btnsjPrint
            // 
            this.btnsjPrint.Location = new System.Drawing.Point(483, 3);
            this.btnsjPrint.Name = "btnsjPrint";
            this.btnsjPrint.Size = new System.Drawing.Size(75, 23);
            this.btnsjPrint.TabIndex = 5;
            this.btnsjPrint.Text = "打印";
            this.btnsjPrint.UseVisualStyleBackColor = true;
            this.btnsjPrint.Click += new System.EventHandler(this.btnsjPrint_Click);
            // 
            // btnsjSearch
            // 
            this.btnsjSearch.Location = new System.Drawing.Point(402, 3);
            this.btnsjSearch.Name = "btnsjSearch";
            this.btnsjSearch.Size = new System.Drawing.Size(75, 23);
            this.btnsjSearch.TabIndex = 4;
            this.btnsjSearch.Text = "检索";
            this.btnsjSearch.UseVisualStyleBackColor = true;
            this.btnsjSearch.Click += new System.EventHandler(this.btnsjSearch_Click);
            // 
            // cbosjSearchType
            // 
            this.cbosjSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosjSearchType.FormattingEnabled = true;
            this.cbosjSearchType.Items.AddRange(new object[] {
            "本周",
            "本月",
            "上月",
            "本年",
            "前年"});
            this.cbosjSearchType.Location = new System.Drawing.Point(275, 5);
            this.cbosjSearchType.Name = "cbosjSearchType";
            this.cbosjSearchType.Size = new System.Drawing.Size(121, 20);
            this.cbosjSearchType.TabIndex = 3;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(209, 10);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 2;
            this.labelEx7.Text = "汇总方式：";
            // 
            // cbosjShop
            // 
            this.cbosjShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosjShop.FormattingEnabled = true;
            this.cbosjShop.Location = new System.Drawing.Point(81, 5);
            this.cbosjShop.Name = "cbosjShop";
            this.cbosjShop.Size = new System.Drawing.Size(121, 20);
            this.cbosjShop.TabIndex = 1;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(11, 9);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 0;
            this.labelEx8.Text = "选择店面：";
            // 
            // zgcsj
            // 
            this.zgcsj.Location = new System.Drawing.Point(13, 51);
            this.zgcsj.Name = "zgcsj";
            this.zgcsj.ScrollGrace = 0;
            this.zgcsj.ScrollMaxX = 0;
            this.zgcsj.ScrollMaxY = 0;
            this.zgcsj.ScrollMaxY2 = 0;
            this.zgcsj.ScrollMinX = 0;
            this.zgcsj.ScrollMinY = 0;
            this.zgcsj.ScrollMinY2 = 0;
            this.zgcsj.Size = new System.Drawing.Size(739, 456);
            this.zgcsj.TabIndex = 9;
            // 
            // FrmSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 533);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSumReport";
            this.Text = "汇总报表（图形）";
            this.Load += new System.EventHandler(this.FrmSumReport_Load);
            this.Resize += new System.EventHandler(this.FrmSumReport_Resize);
            this.tcMain.ResumeLayout(false);
            this.tpSumShop.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tpSumTrans.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tpSumProduct.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.TabControlEx.TabControlEx tcMain;
        private System.Windows.Forms.TabPage tpSumShop;
        private System.Windows.Forms.TabPage tpSumTrans;
        private System.Windows.Forms.TabPage tpSumProduct;
        private ZedGraph.ZedGraphControl zgcss;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnssExport;
        private ControlLibs.ButtonEx.ButtonEx btnssPrint;
        private ControlLibs.ButtonEx.ButtonEx btnssSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbossSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbossShop;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.PanelEx.PanelEx panelEx2;
        private ControlLibs.ButtonEx.ButtonEx btnstExport;
        private ControlLibs.ButtonEx.ButtonEx btnstPrint;
        private ControlLibs.ButtonEx.ButtonEx btnstSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbostSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbostShop;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ZedGraph.ZedGraphControl zgcst;
        private ControlLibs.PanelEx.PanelEx panelEx4;
        private ControlLibs.ButtonEx.ButtonEx btnsjExport;
        private ControlLibs.ButtonEx.ButtonEx btnsjPrint;
        private ControlLibs.ButtonEx.ButtonEx btnsjSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosjSearchType;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ComboBoxEx.ComboBoxEx cbosjShop;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ZedGraph.ZedGraphControl zgcsj;
    }
}
