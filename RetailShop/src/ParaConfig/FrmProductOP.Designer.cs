namespace RetailShop.ParaConfig
{
    partial class FrmProductOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductOP));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.txtProductName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtProductCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.txtPinYin = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.cboTypeID = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboUnitName = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.rdoCanSale = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.rdoUnCanSale = new ControlLibs.RadioButtonEx.RadioButtonEx();
            this.txtSalePrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtCostPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtSaleCost = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtAlertThreshold = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtExpiredDay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtScoreScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.cboProductSpec = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.cboProductColor = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.chkIsGoon = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(217, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "产品名称：";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(286, 7);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(115, 21);
            this.txtProductName.TabIndex = 2;
            this.txtProductName.TextChanged += new System.EventHandler(this.txtProductName_TextChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "产品条码：";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(82, 8);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(115, 21);
            this.txtProductCode.TabIndex = 1;
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCode_KeyDown);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(218, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 6;
            this.labelEx3.Text = "产品类型：";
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
            this.labelEx5.Text = "进货成本：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(13, 62);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 8;
            this.labelEx6.Text = "销售价格：";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(218, 87);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 14;
            this.labelEx7.Text = "计量单位：";
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(13, 87);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "销售成本：";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(218, 134);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 18;
            this.labelEx9.Text = "保 质 期：";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(13, 134);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 16;
            this.labelEx10.Text = "库存警报：";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(218, 159);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 22;
            this.labelEx11.Text = "积分比例：";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(13, 159);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 20;
            this.labelEx12.Text = "是否外卖：";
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
            // cboUnitName
            // 
            this.cboUnitName.AutoCompleteName = "ProductUnitName";
            this.cboUnitName.FormattingEnabled = true;
            this.cboUnitName.Items.AddRange(new object[] {
            "ml",
            "件",
            "个",
            "袋",
            "瓶",
            "箱",
            "盒",
            "台",
            "套"});
            this.cboUnitName.Location = new System.Drawing.Point(288, 83);
            this.cboUnitName.Name = "cboUnitName";
            this.cboUnitName.Size = new System.Drawing.Size(115, 20);
            this.cboUnitName.TabIndex = 8;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(164, 134);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(29, 12);
            this.labelEx13.TabIndex = 26;
            this.labelEx13.Text = "单位";
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(366, 133);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(17, 12);
            this.labelEx14.TabIndex = 27;
            this.labelEx14.Text = "天";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(366, 158);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(35, 12);
            this.labelEx15.TabIndex = 28;
            this.labelEx15.Text = "分/元";
            // 
            // rdoCanSale
            // 
            this.rdoCanSale.AutoSize = true;
            this.rdoCanSale.Checked = true;
            this.rdoCanSale.Location = new System.Drawing.Point(82, 158);
            this.rdoCanSale.Name = "rdoCanSale";
            this.rdoCanSale.Size = new System.Drawing.Size(47, 16);
            this.rdoCanSale.TabIndex = 42;
            this.rdoCanSale.TabStop = true;
            this.rdoCanSale.Text = "外卖";
            this.rdoCanSale.UseVisualStyleBackColor = true;
            // 
            // rdoUnCanSale
            // 
            this.rdoUnCanSale.AutoSize = true;
            this.rdoUnCanSale.Location = new System.Drawing.Point(136, 158);
            this.rdoUnCanSale.Name = "rdoUnCanSale";
            this.rdoUnCanSale.Size = new System.Drawing.Size(59, 16);
            this.rdoUnCanSale.TabIndex = 43;
            this.rdoUnCanSale.Text = "不外卖";
            this.rdoUnCanSale.UseVisualStyleBackColor = true;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(82, 59);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(115, 21);
            this.txtSalePrice.TabIndex = 5;
            this.txtSalePrice.Text = "0.0000";
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Location = new System.Drawing.Point(288, 58);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Size = new System.Drawing.Size(115, 21);
            this.txtCostPrice.TabIndex = 6;
            this.txtCostPrice.Text = "0.0000";
            this.txtCostPrice.TextChanged += new System.EventHandler(this.txtCostPrice_TextChanged);
            // 
            // txtSaleCost
            // 
            this.txtSaleCost.Location = new System.Drawing.Point(82, 83);
            this.txtSaleCost.Name = "txtSaleCost";
            this.txtSaleCost.Size = new System.Drawing.Size(115, 21);
            this.txtSaleCost.TabIndex = 7;
            this.txtSaleCost.Text = "0.0000";
            // 
            // txtAlertThreshold
            // 
            this.txtAlertThreshold.DecimalDigits = 0;
            this.txtAlertThreshold.Location = new System.Drawing.Point(82, 131);
            this.txtAlertThreshold.Name = "txtAlertThreshold";
            this.txtAlertThreshold.Size = new System.Drawing.Size(76, 21);
            this.txtAlertThreshold.TabIndex = 40;
            this.txtAlertThreshold.Text = "0";
            // 
            // txtExpiredDay
            // 
            this.txtExpiredDay.DecimalDigits = 0;
            this.txtExpiredDay.Location = new System.Drawing.Point(288, 130);
            this.txtExpiredDay.Name = "txtExpiredDay";
            this.txtExpiredDay.Size = new System.Drawing.Size(76, 21);
            this.txtExpiredDay.TabIndex = 40;
            this.txtExpiredDay.Text = "0";
            // 
            // txtScoreScale
            // 
            this.txtScoreScale.Location = new System.Drawing.Point(289, 155);
            this.txtScoreScale.Name = "txtScoreScale";
            this.txtScoreScale.Size = new System.Drawing.Size(76, 21);
            this.txtScoreScale.TabIndex = 44;
            this.txtScoreScale.Text = "1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(219, 188);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "保存&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(317, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboProductSpec
            // 
            this.cboProductSpec.AutoCompleteName = "ProductSpec";
            this.cboProductSpec.FormattingEnabled = true;
            this.cboProductSpec.Location = new System.Drawing.Point(82, 107);
            this.cboProductSpec.Name = "cboProductSpec";
            this.cboProductSpec.Size = new System.Drawing.Size(115, 20);
            this.cboProductSpec.TabIndex = 38;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(12, 111);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 40;
            this.labelEx16.Text = "产品规格：";
            // 
            // cboProductColor
            // 
            this.cboProductColor.AutoCompleteName = "ProductColor";
            this.cboProductColor.FormattingEnabled = true;
            this.cboProductColor.Location = new System.Drawing.Point(289, 106);
            this.cboProductColor.Name = "cboProductColor";
            this.cboProductColor.Size = new System.Drawing.Size(115, 20);
            this.cboProductColor.TabIndex = 39;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(219, 110);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 42;
            this.labelEx17.Text = "产品颜色：";
            // 
            // chkIsGoon
            // 
            this.chkIsGoon.AutoSize = true;
            this.chkIsGoon.Checked = true;
            this.chkIsGoon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsGoon.Location = new System.Drawing.Point(15, 191);
            this.chkIsGoon.Name = "chkIsGoon";
            this.chkIsGoon.Size = new System.Drawing.Size(156, 16);
            this.chkIsGoon.TabIndex = 47;
            this.chkIsGoon.Text = "保存后继续添加新的产品";
            this.chkIsGoon.UseVisualStyleBackColor = true;
            // 
            // FrmProductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(413, 221);
            this.Controls.Add(this.chkIsGoon);
            this.Controls.Add(this.cboProductColor);
            this.Controls.Add(this.labelEx17);
            this.Controls.Add(this.cboProductSpec);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtScoreScale);
            this.Controls.Add(this.txtExpiredDay);
            this.Controls.Add(this.txtAlertThreshold);
            this.Controls.Add(this.txtSaleCost);
            this.Controls.Add(this.txtCostPrice);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.rdoUnCanSale);
            this.Controls.Add(this.rdoCanSale);
            this.Controls.Add(this.labelEx15);
            this.Controls.Add(this.labelEx14);
            this.Controls.Add(this.labelEx13);
            this.Controls.Add(this.cboUnitName);
            this.Controls.Add(this.cboTypeID);
            this.Controls.Add(this.labelEx11);
            this.Controls.Add(this.labelEx12);
            this.Controls.Add(this.labelEx9);
            this.Controls.Add(this.labelEx10);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.txtPinYin);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加产品";
            this.Load += new System.EventHandler(this.FrmProductOP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.TextBoxEx.TextBoxEx txtProductName;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.TextBoxEx.TextBoxEx txtProductCode;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.TextBoxEx.TextBoxEx txtPinYin;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboTypeID;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboUnitName;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoCanSale;
        private ControlLibs.RadioButtonEx.RadioButtonEx rdoUnCanSale;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSalePrice;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtCostPrice;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtSaleCost;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtAlertThreshold;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtExpiredDay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtScoreScale;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProductSpec;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProductColor;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsGoon;
    }
}
