using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using PublicEntity;
using DataProcess;
using FuncUtility;


namespace RetailShop.Business
{
    public partial class FrmBilling : BaseForm
    {

        #region =============================设计器生成代码区域=================
        /// <summary>
        /// grbBillItem is added first so its Fill docking takes only space the edge panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBilling));
            this.grbBaseInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblBrandCode = new ControlLibs.LabelEx.LabelEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCheckOut = new ControlLibs.ButtonEx.ButtonEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx53 = new ControlLibs.LabelEx.LabelEx();
            this.lblServersCount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx52 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx49 = new ControlLibs.LabelEx.LabelEx();
            this.txtCustNum = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx50 = new ControlLibs.LabelEx.LabelEx();
            this.lblProductFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx48 = new ControlLibs.LabelEx.LabelEx();
            this.lblProjectFee = new ControlLibs.LabelEx.LabelEx();
            this.labelEx45 = new ControlLibs.LabelEx.LabelEx();
            this.grbCustInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.lblLastConsumeTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx38 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx34 = new ControlLibs.LabelEx.LabelEx();
            this.lblStoreDiscount = new ControlLibs.LabelEx.LabelEx();
            this.labelEx32 = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalConsume = new ControlLibs.LabelEx.LabelEx();
            this.labelEx30 = new ControlLibs.LabelEx.LabelEx();
            this.lblTotalStore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalanceScore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.lblCreateTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberGrade = new ControlLibs.LabelEx.LabelEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.cboGender = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.lblShopName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.lblExpiredTime = new ControlLibs.LabelEx.LabelEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.lblCardNumber = new ControlLibs.LabelEx.LabelEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.lblMemberName = new ControlLibs.LabelEx.LabelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.grbBillItem = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.pnlCntLeft = new ControlLibs.PanelEx.PanelEx();
            this.dgvBillItem = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pConsumeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOrignPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pDeductFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pItemTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSuitRefererID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.pnlCntRight = new ControlLibs.PanelEx.PanelEx();
            this.dgvBillStaffs = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProcessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sRunningType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sTurnType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sPerforAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sDeductScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sProcessID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sItemTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIsNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlControl = new ControlLibs.PanelEx.PanelEx();
            this.btnMemberLog = new ControlLibs.ButtonEx.ButtonEx();
            this.btnFinanceLog = new ControlLibs.ButtonEx.ButtonEx();
            this.btnConsumeLog = new ControlLibs.ButtonEx.ButtonEx();
            this.btnMemberInfo = new ControlLibs.ButtonEx.ButtonEx();
            this.btnMemberRepay = new ControlLibs.ButtonEx.ButtonEx();
            this.btnMemberStore = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSuitList = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProductList = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProjectList = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.btnProjectAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProjectUsage = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProjectPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProjectName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.cboProjectCode = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.btnProductAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.txtProductUsage = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProductPrice = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtProductName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.cboProductCode = new ControlLibs.MultiColumnCombo.ColumnComboBox();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();

            this.grbBaseInfo.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.grbCustInfo.SuspendLayout();
            this.grbBillItem.SuspendLayout();
            this.pnlCntLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItem)).BeginInit();
            this.pnlCntRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillStaffs)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbBaseInfo
            // 
            this.grbBaseInfo.Controls.Add(this.lblBrandCode);
            this.grbBaseInfo.Controls.Add(this.labelEx3);
            this.grbBaseInfo.Controls.Add(this.dtpInputTime);
            this.grbBaseInfo.Controls.Add(this.labelEx2);
            this.grbBaseInfo.Controls.Add(this.txtBillCode);
            this.grbBaseInfo.Controls.Add(this.labelEx1);
            this.grbBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.grbBaseInfo.Name = "grbBaseInfo";
            this.grbBaseInfo.Size = new System.Drawing.Size(784, 53);
            this.grbBaseInfo.TabIndex = 0;
            this.grbBaseInfo.TabStop = false;
            this.grbBaseInfo.Text = "基本信息";
            // 
            // lblBrandCode
            // 
            this.lblBrandCode.AutoSize = true;
            this.lblBrandCode.Font = new System.Drawing.Font("宋体", 14F);
            this.lblBrandCode.Location = new System.Drawing.Point(668, 21);
            this.lblBrandCode.Name = "lblBrandCode";
            this.lblBrandCode.Size = new System.Drawing.Size(96, 19);
            this.lblBrandCode.TabIndex = 5;
            this.lblBrandCode.Text = "加载中...";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx3.Location = new System.Drawing.Point(609, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(66, 19);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "牌号：";
            // 
            // dtpInputTime
            // 
            this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpInputTime.Font = new System.Drawing.Font("宋体", 14F);
            this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputTime.Location = new System.Drawing.Point(404, 16);
            this.dtpInputTime.Name = "dtpInputTime";
            this.dtpInputTime.Size = new System.Drawing.Size(200, 29);
            this.dtpInputTime.TabIndex = 3;
            this.dtpInputTime.Value = new System.DateTime(2011, 5, 18, 0, 0, 0, 0);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx2.Location = new System.Drawing.Point(344, 20);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(66, 19);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "时间：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Font = new System.Drawing.Font("宋体", 14F);
            this.txtBillCode.Location = new System.Drawing.Point(73, 16);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(265, 29);
            this.txtBillCode.TabIndex = 1;
            this.txtBillCode.Text = "KD-0000000000";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx1.Location = new System.Drawing.Point(9, 20);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(66, 19);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "单号：";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.cboDepot);
            this.pnlBottom.Controls.Add(this.labelEx13);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnCheckOut);
            this.pnlBottom.Controls.Add(this.txtRemark);
            this.pnlBottom.Controls.Add(this.labelEx53);
            this.pnlBottom.Controls.Add(this.lblServersCount);
            this.pnlBottom.Controls.Add(this.labelEx52);
            this.pnlBottom.Controls.Add(this.labelEx49);
            this.pnlBottom.Controls.Add(this.txtCustNum);
            this.pnlBottom.Controls.Add(this.labelEx50);
            this.pnlBottom.Controls.Add(this.lblProductFee);
            this.pnlBottom.Controls.Add(this.labelEx48);
            this.pnlBottom.Controls.Add(this.lblProjectFee);
            this.pnlBottom.Controls.Add(this.labelEx45);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 443);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(784, 69);
            this.pnlBottom.TabIndex = 1;
            // 
            // cboDepot
            // 
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.FormattingEnabled = true;
            this.cboDepot.Location = new System.Drawing.Point(471, 39);
            this.cboDepot.Name = "cboDepot";
            this.cboDepot.Size = new System.Drawing.Size(121, 20);
            this.cboDepot.TabIndex = 15;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(375, 44);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(89, 12);
            this.labelEx13.TabIndex = 14;
            this.labelEx13.Text = "产品出货仓库：";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Location = new System.Drawing.Point(616, 33);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 32);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "挂单\r\nAlt+Enter";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCheckOut.Location = new System.Drawing.Point(697, 33);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(75, 32);
            this.btnCheckOut.TabIndex = 12;
            this.btnCheckOut.Text = "结账\r\nCtrl+Enter";
            this.btnCheckOut.UseVisualStyleBackColor = true;
            this.btnCheckOut.Click += new System.EventHandler(this.btnCheckOut_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(471, 10);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(301, 21);
            this.txtRemark.TabIndex = 10;
            // 
            // labelEx53
            // 
            this.labelEx53.AutoSize = true;
            this.labelEx53.Location = new System.Drawing.Point(399, 14);
            this.labelEx53.Name = "labelEx53";
            this.labelEx53.Size = new System.Drawing.Size(65, 12);
            this.labelEx53.TabIndex = 9;
            this.labelEx53.Text = "备注说明：";
            // 
            // lblServersCount
            // 
            this.lblServersCount.AutoSize = true;
            this.lblServersCount.Font = new System.Drawing.Font("宋体", 14F);
            this.lblServersCount.Location = new System.Drawing.Point(291, 38);
            this.lblServersCount.Name = "lblServersCount";
            this.lblServersCount.Size = new System.Drawing.Size(38, 19);
            this.lblServersCount.TabIndex = 8;
            this.lblServersCount.Text = "0人";
            // 
            // labelEx52
            // 
            this.labelEx52.AutoSize = true;
            this.labelEx52.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx52.Location = new System.Drawing.Point(201, 38);
            this.labelEx52.Name = "labelEx52";
            this.labelEx52.Size = new System.Drawing.Size(104, 19);
            this.labelEx52.TabIndex = 7;
            this.labelEx52.Text = "服务员工：";
            // 
            // labelEx49
            // 
            this.labelEx49.AutoSize = true;
            this.labelEx49.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx49.Location = new System.Drawing.Point(140, 38);
            this.labelEx49.Name = "labelEx49";
            this.labelEx49.Size = new System.Drawing.Size(28, 19);
            this.labelEx49.TabIndex = 6;
            this.labelEx49.Text = "人";
            // 
            // txtCustNum
            // 
            this.txtCustNum.DecimalDigits = 0;
            this.txtCustNum.Location = new System.Drawing.Point(107, 38);
            this.txtCustNum.Name = "txtCustNum";
            this.txtCustNum.Size = new System.Drawing.Size(29, 21);
            this.txtCustNum.TabIndex = 5;
            this.txtCustNum.Text = "1";
            // 
            // labelEx50
            // 
            this.labelEx50.AutoSize = true;
            this.labelEx50.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx50.Location = new System.Drawing.Point(12, 38);
            this.labelEx50.Name = "labelEx50";
            this.labelEx50.Size = new System.Drawing.Size(104, 19);
            this.labelEx50.TabIndex = 4;
            this.labelEx50.Text = "顾客人数：";
            // 
            // lblProductFee
            // 
            this.lblProductFee.AutoSize = true;
            this.lblProductFee.Font = new System.Drawing.Font("宋体", 14F);
            this.lblProductFee.Location = new System.Drawing.Point(292, 10);
            this.lblProductFee.Name = "lblProductFee";
            this.lblProductFee.Size = new System.Drawing.Size(38, 19);
            this.lblProductFee.TabIndex = 3;
            this.lblProductFee.Text = "0￥";
            // 
            // labelEx48
            // 
            this.labelEx48.AutoSize = true;
            this.labelEx48.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx48.Location = new System.Drawing.Point(201, 10);
            this.labelEx48.Name = "labelEx48";
            this.labelEx48.Size = new System.Drawing.Size(104, 19);
            this.labelEx48.TabIndex = 2;
            this.labelEx48.Text = "产品总额：";
            // 
            // lblProjectFee
            // 
            this.lblProjectFee.AutoSize = true;
            this.lblProjectFee.Font = new System.Drawing.Font("宋体", 14F);
            this.lblProjectFee.Location = new System.Drawing.Point(103, 10);
            this.lblProjectFee.Name = "lblProjectFee";
            this.lblProjectFee.Size = new System.Drawing.Size(38, 19);
            this.lblProjectFee.TabIndex = 1;
            this.lblProjectFee.Text = "0￥";
            // 
            // labelEx45
            // 
            this.labelEx45.AutoSize = true;
            this.labelEx45.Font = new System.Drawing.Font("宋体", 14F);
            this.labelEx45.Location = new System.Drawing.Point(12, 10);
            this.labelEx45.Name = "labelEx45";
            this.labelEx45.Size = new System.Drawing.Size(104, 19);
            this.labelEx45.TabIndex = 0;
            this.labelEx45.Text = "项目总额：";
            // 
            // grbCustInfo
            // 
            this.grbCustInfo.Controls.Add(this.lblLastConsumeTime);
            this.grbCustInfo.Controls.Add(this.labelEx38);
            this.grbCustInfo.Controls.Add(this.lblBalance);
            this.grbCustInfo.Controls.Add(this.labelEx34);
            this.grbCustInfo.Controls.Add(this.lblStoreDiscount);
            this.grbCustInfo.Controls.Add(this.labelEx32);
            this.grbCustInfo.Controls.Add(this.lblTotalConsume);
            this.grbCustInfo.Controls.Add(this.labelEx30);
            this.grbCustInfo.Controls.Add(this.lblTotalStore);
            this.grbCustInfo.Controls.Add(this.labelEx28);
            this.grbCustInfo.Controls.Add(this.lblBalanceScore);
            this.grbCustInfo.Controls.Add(this.labelEx26);
            this.grbCustInfo.Controls.Add(this.lblCreateTime);
            this.grbCustInfo.Controls.Add(this.labelEx24);
            this.grbCustInfo.Controls.Add(this.lblMemberGrade);
            this.grbCustInfo.Controls.Add(this.labelEx22);
            this.grbCustInfo.Controls.Add(this.cboGender);
            this.grbCustInfo.Controls.Add(this.labelEx21);
            this.grbCustInfo.Controls.Add(this.lblShopName);
            this.grbCustInfo.Controls.Add(this.labelEx19);
            this.grbCustInfo.Controls.Add(this.lblExpiredTime);
            this.grbCustInfo.Controls.Add(this.labelEx17);
            this.grbCustInfo.Controls.Add(this.lblCardNumber);
            this.grbCustInfo.Controls.Add(this.labelEx15);
            this.grbCustInfo.Controls.Add(this.lblMemberName);
            this.grbCustInfo.Controls.Add(this.labelEx12);
            this.grbCustInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbCustInfo.Location = new System.Drawing.Point(0, 333);
            this.grbCustInfo.Name = "grbCustInfo";
            this.grbCustInfo.Size = new System.Drawing.Size(784, 110);
            this.grbCustInfo.TabIndex = 2;
            this.grbCustInfo.TabStop = false;
            this.grbCustInfo.Text = "客户信息";
            // 
            // lblLastConsumeTime
            // 
            this.lblLastConsumeTime.AutoSize = true;
            this.lblLastConsumeTime.Location = new System.Drawing.Point(84, 88);
            this.lblLastConsumeTime.Name = "lblLastConsumeTime";
            this.lblLastConsumeTime.Size = new System.Drawing.Size(41, 12);
            this.lblLastConsumeTime.TabIndex = 27;
            this.lblLastConsumeTime.Text = "非会员";
            // 
            // labelEx38
            // 
            this.labelEx38.AutoSize = true;
            this.labelEx38.Location = new System.Drawing.Point(13, 88);
            this.labelEx38.Name = "labelEx38";
            this.labelEx38.Size = new System.Drawing.Size(65, 12);
            this.labelEx38.TabIndex = 26;
            this.labelEx38.Text = "最近消费：";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(652, 67);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(41, 12);
            this.lblBalance.TabIndex = 23;
            this.lblBalance.Text = "非会员";
            // 
            // labelEx34
            // 
            this.labelEx34.AutoSize = true;
            this.labelEx34.Location = new System.Drawing.Point(581, 67);
            this.labelEx34.Name = "labelEx34";
            this.labelEx34.Size = new System.Drawing.Size(65, 12);
            this.labelEx34.TabIndex = 22;
            this.labelEx34.Text = "当前余额：";
            // 
            // lblStoreDiscount
            // 
            this.lblStoreDiscount.AutoSize = true;
            this.lblStoreDiscount.Location = new System.Drawing.Point(468, 67);
            this.lblStoreDiscount.Name = "lblStoreDiscount";
            this.lblStoreDiscount.Size = new System.Drawing.Size(41, 12);
            this.lblStoreDiscount.TabIndex = 21;
            this.lblStoreDiscount.Text = "非会员";
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Location = new System.Drawing.Point(397, 67);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(65, 12);
            this.labelEx32.TabIndex = 20;
            this.labelEx32.Text = "存款折扣：";
            // 
            // lblTotalConsume
            // 
            this.lblTotalConsume.AutoSize = true;
            this.lblTotalConsume.Location = new System.Drawing.Point(274, 67);
            this.lblTotalConsume.Name = "lblTotalConsume";
            this.lblTotalConsume.Size = new System.Drawing.Size(41, 12);
            this.lblTotalConsume.TabIndex = 19;
            this.lblTotalConsume.Text = "非会员";
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Location = new System.Drawing.Point(203, 67);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(65, 12);
            this.labelEx30.TabIndex = 18;
            this.labelEx30.Text = "累计消费：";
            // 
            // lblTotalStore
            // 
            this.lblTotalStore.AutoSize = true;
            this.lblTotalStore.Location = new System.Drawing.Point(84, 67);
            this.lblTotalStore.Name = "lblTotalStore";
            this.lblTotalStore.Size = new System.Drawing.Size(41, 12);
            this.lblTotalStore.TabIndex = 17;
            this.lblTotalStore.Text = "非会员";
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Location = new System.Drawing.Point(13, 67);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(65, 12);
            this.labelEx28.TabIndex = 16;
            this.labelEx28.Text = "累计存款：";
            // 
            // lblBalanceScore
            // 
            this.lblBalanceScore.AutoSize = true;
            this.lblBalanceScore.Location = new System.Drawing.Point(652, 44);
            this.lblBalanceScore.Name = "lblBalanceScore";
            this.lblBalanceScore.Size = new System.Drawing.Size(41, 12);
            this.lblBalanceScore.TabIndex = 15;
            this.lblBalanceScore.Text = "非会员";
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Location = new System.Drawing.Point(581, 44);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(65, 12);
            this.labelEx26.TabIndex = 14;
            this.labelEx26.Text = "当前积分：";
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.Location = new System.Drawing.Point(468, 44);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(41, 12);
            this.lblCreateTime.TabIndex = 13;
            this.lblCreateTime.Text = "非会员";
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Location = new System.Drawing.Point(397, 44);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(65, 12);
            this.labelEx24.TabIndex = 12;
            this.labelEx24.Text = "开户日期：";
            // 
            // lblMemberGrade
            // 
            this.lblMemberGrade.AutoSize = true;
            this.lblMemberGrade.Location = new System.Drawing.Point(274, 44);
            this.lblMemberGrade.Name = "lblMemberGrade";
            this.lblMemberGrade.Size = new System.Drawing.Size(41, 12);
            this.lblMemberGrade.TabIndex = 11;
            this.lblMemberGrade.Text = "非会员";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Location = new System.Drawing.Point(203, 44);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(65, 12);
            this.labelEx22.TabIndex = 10;
            this.labelEx22.Text = "会员级别：";
            // 
            // cboGender
            // 
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "女性",
            "男性"});
            this.cboGender.Location = new System.Drawing.Point(82, 41);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(50, 20);
            this.cboGender.TabIndex = 9;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(13, 44);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(65, 12);
            this.labelEx21.TabIndex = 8;
            this.labelEx21.Text = "会员性别：";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(652, 21);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(41, 12);
            this.lblShopName.TabIndex = 7;
            this.lblShopName.Text = "非会员";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(581, 21);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(65, 12);
            this.labelEx19.TabIndex = 6;
            this.labelEx19.Text = "开户店名：";
            // 
            // lblExpiredTime
            // 
            this.lblExpiredTime.AutoSize = true;
            this.lblExpiredTime.Location = new System.Drawing.Point(468, 21);
            this.lblExpiredTime.Name = "lblExpiredTime";
            this.lblExpiredTime.Size = new System.Drawing.Size(41, 12);
            this.lblExpiredTime.TabIndex = 5;
            this.lblExpiredTime.Text = "非会员";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(397, 21);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 4;
            this.labelEx17.Text = "有效期至：";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(274, 21);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(41, 12);
            this.lblCardNumber.TabIndex = 3;
            this.lblCardNumber.Text = "非会员";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(203, 21);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 2;
            this.labelEx15.Text = "会员卡号：";
            // 
            // lblMemberName
            // 
            this.lblMemberName.AutoSize = true;
            this.lblMemberName.Location = new System.Drawing.Point(84, 21);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(41, 12);
            this.lblMemberName.TabIndex = 1;
            this.lblMemberName.Text = "非会员";
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(13, 21);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 0;
            this.labelEx12.Text = "会员姓名：";
            // 
            // grbBillItem
            // 
            this.grbBillItem.Controls.Add(this.pnlCntLeft);
            this.grbBillItem.Controls.Add(this.pnlCntRight);
            this.grbBillItem.Controls.Add(this.pnlControl);
            this.grbBillItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbBillItem.Location = new System.Drawing.Point(0, 53);
            this.grbBillItem.Name = "grbBillItem";
            this.grbBillItem.Size = new System.Drawing.Size(784, 280);
            this.grbBillItem.TabIndex = 3;
            this.grbBillItem.TabStop = false;
            this.grbBillItem.Text = "业务内容";
            // 
            // pnlCntLeft
            // 
            this.pnlCntLeft.Controls.Add(this.dgvBillItem);
            this.pnlCntLeft.Controls.Add(this.panelEx1);
            this.pnlCntLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCntLeft.Location = new System.Drawing.Point(3, 17);
            this.pnlCntLeft.Name = "pnlCntLeft";
            this.pnlCntLeft.Size = new System.Drawing.Size(418, 184);
            this.pnlCntLeft.TabIndex = 2;

            // 
            // dgvBillItem
            // 
            this.dgvBillItem.AllowUserToAddRows = false;
            this.dgvBillItem.AllowUserToResizeColumns = false;
            this.dgvBillItem.AllowUserToResizeRows = false;
            this.dgvBillItem.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvBillItem.ColumnHeadersHeight = 20;
            this.dgvBillItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pID,
            this.pItemID,
            this.pItemCode,
            this.pItemName,
            this.pItemType,
            this.pConsumeType,
            this.pOrignPrice,
            this.pUsage,
            this.pDiscount,
            this.pDeductFee,
            this.pTotalFee,
            this.pItemTag,
            this.pSuitRefererID});
            this.dgvBillItem.DisplaySumRowHeader = false;
            this.dgvBillItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillItem.Location = new System.Drawing.Point(0, 0);
            this.dgvBillItem.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBillItem.MergeColumnNames")));
            this.dgvBillItem.MultiSelect = false;
            this.dgvBillItem.Name = "dgvBillItem";
            this.dgvBillItem.RowHeadersVisible = false;
            this.dgvBillItem.RowTemplate.Height = 23;
            this.dgvBillItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillItem.Size = new System.Drawing.Size(416, 184);
            this.dgvBillItem.SummaryColumns = new string[0];
            this.dgvBillItem.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBillItem.SummaryRowSpace = 0;
            this.dgvBillItem.SummaryRowVisible = false;
            this.dgvBillItem.SumRowHeaderText = "合计";
            this.dgvBillItem.SumRowHeaderTextBold = true;
            this.dgvBillItem.TabIndex = 1;
            this.dgvBillItem.Enter += new System.EventHandler(this.dgvBillItem_Enter);
            this.dgvBillItem.Leave += new System.EventHandler(this.dgvBillItem_Leave);
            this.dgvBillItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillItem_CellEndEdit);
            this.dgvBillItem.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBillItem_EditingControlShowing);
            this.dgvBillItem.SelectionChanged += new System.EventHandler(this.dgvBillItem_SelectionChanged);
            // 
            // pID
            // 
            this.pID.HeaderText = "ID";
            this.pID.Name = "pID";
            this.pID.ReadOnly = true;
            this.pID.Visible = false;
            // 
            // pItemID
            // 
            this.pItemID.HeaderText = "条目ID";
            this.pItemID.Name = "pItemID";
            this.pItemID.ReadOnly = true;
            this.pItemID.Visible = false;
            // 
            // pItemCode
            // 
            this.pItemCode.HeaderText = "编号";
            this.pItemCode.Name = "pItemCode";
            this.pItemCode.ReadOnly = true;
            this.pItemCode.Width = 35;
            // 
            // pItemName
            // 
            this.pItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pItemName.HeaderText = "名称";
            this.pItemName.Name = "pItemName";
            this.pItemName.ReadOnly = true;
            // 
            // pItemType
            // 
            this.pItemType.HeaderText = "类型";
            this.pItemType.Name = "pItemType";
            this.pItemType.ReadOnly = true;
            this.pItemType.Width = 35;
            // 
            // pConsumeType
            // 
            this.pConsumeType.HeaderText = "消费类型";
            this.pConsumeType.Name = "pConsumeType";
            this.pConsumeType.ReadOnly = true;
            this.pConsumeType.Width = 60;
            // 
            // pOrignPrice
            // 
            this.pOrignPrice.HeaderText = "原价";
            this.pOrignPrice.Name = "pOrignPrice";
            this.pOrignPrice.ReadOnly = true;
            this.pOrignPrice.Width = 35;
            // 
            // pUsage
            // 
            this.pUsage.HeaderText = "数量";
            this.pUsage.Name = "pUsage";
            this.pUsage.Width = 35;
            // 
            // pDiscount
            // 
            this.pDiscount.HeaderText = "折扣";
            this.pDiscount.Name = "pDiscount";
            this.pDiscount.Width = 48;
            // 
            // pDeductFee
            // 
            this.pDeductFee.HeaderText = "折后价";
            this.pDeductFee.Name = "pDeductFee";
            this.pDeductFee.Width = 48;
            // 
            // pTotalFee
            // 
            this.pTotalFee.HeaderText = "合计";
            this.pTotalFee.Name = "pTotalFee";
            this.pTotalFee.ReadOnly = true;
            this.pTotalFee.Width = 50;
            // 
            // pItemTag
            // 
            this.pItemTag.HeaderText = "ItemTag";
            this.pItemTag.Name = "pItemTag";
            this.pItemTag.ReadOnly = true;
            this.pItemTag.Visible = false;
            // 
            // pSuitRefererID
            // 
            this.pSuitRefererID.HeaderText = "SuitRefererID";
            this.pSuitRefererID.Name = "pSuitRefererID";
            this.pSuitRefererID.ReadOnly = true;
            this.pSuitRefererID.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(416, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(2, 184);
            this.panelEx1.TabIndex = 0;
            // 
            // pnlCntRight
            // 
            this.pnlCntRight.Controls.Add(this.dgvBillStaffs);
            this.pnlCntRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCntRight.Location = new System.Drawing.Point(421, 17);
            this.pnlCntRight.Name = "pnlCntRight";
            this.pnlCntRight.Size = new System.Drawing.Size(360, 184);
            this.pnlCntRight.TabIndex = 1;
            // 
            // dgvBillStaffs
            // 
            this.dgvBillStaffs.AllowUserToAddRows = false;
            this.dgvBillStaffs.AllowUserToDeleteRows = false;
            this.dgvBillStaffs.AllowUserToResizeColumns = false;
            this.dgvBillStaffs.AllowUserToResizeRows = false;
            this.dgvBillStaffs.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvBillStaffs.ColumnHeadersHeight = 20;
            this.dgvBillStaffs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillStaffs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sID,
            this.sStaffID,
            this.sStaffCode,
            this.sStaffName,
            this.sProcessName,
            this.sRunningType,
            this.sTurnType,
            this.sPerforAmt,
            this.sDeductScale,
            this.sProcessID,
            this.sItemID,
            this.sItemTag,
            this.sIsNet});
            this.dgvBillStaffs.DisplaySumRowHeader = false;
            this.dgvBillStaffs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillStaffs.Location = new System.Drawing.Point(0, 0);
            this.dgvBillStaffs.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBillStaffs.MergeColumnNames")));
            this.dgvBillStaffs.MultiSelect = false;
            this.dgvBillStaffs.Name = "dgvBillStaffs";
            this.dgvBillStaffs.RowHeadersVisible = false;
            this.dgvBillStaffs.RowTemplate.Height = 23;
            this.dgvBillStaffs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillStaffs.Size = new System.Drawing.Size(360, 184);
            this.dgvBillStaffs.SummaryColumns = new string[0];
            this.dgvBillStaffs.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBillStaffs.SummaryRowSpace = 0;
            this.dgvBillStaffs.SummaryRowVisible = false;
            this.dgvBillStaffs.SumRowHeaderText = "合计";
            this.dgvBillStaffs.SumRowHeaderTextBold = true;
            this.dgvBillStaffs.TabIndex = 1;
            this.dgvBillStaffs.Enter += new System.EventHandler(this.dgvBillStaffs_Enter);
            this.dgvBillStaffs.Leave += new System.EventHandler(this.dgvBillStaffs_Leave);
            this.dgvBillStaffs.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillStaffs_CellEndEdit);
            this.dgvBillStaffs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBillStaffs_EditingControlShowing);
            // 
            // sID
            // 
            this.sID.HeaderText = "ID";
            this.sID.Name = "sID";
            this.sID.ReadOnly = true;
            this.sID.Visible = false;
            // 
            // sStaffID
            // 
            this.sStaffID.HeaderText = "员工ID";
            this.sStaffID.Name = "sStaffID";
            this.sStaffID.ReadOnly = true;
            this.sStaffID.Visible = false;
            // 
            // sStaffCode
            // 
            this.sStaffCode.HeaderText = "编号";
            this.sStaffCode.Name = "sStaffCode";
            this.sStaffCode.Width = 42;
            // 
            // sStaffName
            // 
            this.sStaffName.HeaderText = "员工姓名";
            this.sStaffName.Name = "sStaffName";
            this.sStaffName.ReadOnly = true;
            this.sStaffName.Width = 60;
            // 
            // sProcessName
            // 
            this.sProcessName.HeaderText = "工序";
            this.sProcessName.Name = "sProcessName";
            this.sProcessName.ReadOnly = true;
            this.sProcessName.Width = 40;
            // 
            // sRunningType
            // 
            this.sRunningType.HeaderText = "水牌类型";
            this.sRunningType.Name = "sRunningType";
            this.sRunningType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sRunningType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sRunningType.Width = 65;
            // 
            // sTurnType
            // 
            this.sTurnType.HeaderText = "类型";
            this.sTurnType.Items.AddRange(new object[] {
            "轮单",
            "点单"});
            this.sTurnType.Name = "sTurnType";
            this.sTurnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sTurnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sTurnType.Width = 50;
            // 
            // sPerforAmt
            // 
            this.sPerforAmt.HeaderText = "业绩";
            this.sPerforAmt.Name = "sPerforAmt";
            this.sPerforAmt.Width = 50;
            // 
            // sDeductScale
            // 
            this.sDeductScale.HeaderText = "提成比";
            this.sDeductScale.Name = "sDeductScale";
            this.sDeductScale.Width = 50;
            // 
            // sProcessID
            // 
            this.sProcessID.HeaderText = "工序ID";
            this.sProcessID.Name = "sProcessID";
            this.sProcessID.Visible = false;
            // 
            // sItemID
            // 
            this.sItemID.HeaderText = "条目ID";
            this.sItemID.Name = "sItemID";
            this.sItemID.Visible = false;
            // 
            // sItemTag
            // 
            this.sItemTag.HeaderText = "区分标识";
            this.sItemTag.Name = "sItemTag";
            this.sItemTag.Visible = false;
            // 
            // sIsNet
            // 
            this.sIsNet.HeaderText = "扣成本";
            this.sIsNet.Name = "sIsNet";
            this.sIsNet.Visible = false;
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.btnMemberLog);
            this.pnlControl.Controls.Add(this.btnFinanceLog);
            this.pnlControl.Controls.Add(this.btnConsumeLog);
            this.pnlControl.Controls.Add(this.btnMemberInfo);
            this.pnlControl.Controls.Add(this.btnMemberRepay);
            this.pnlControl.Controls.Add(this.btnMemberStore);
            this.pnlControl.Controls.Add(this.btnSuitList);
            this.pnlControl.Controls.Add(this.btnProductList);
            this.pnlControl.Controls.Add(this.btnProjectList);
            this.pnlControl.Controls.Add(this.panelEx2);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlControl.Location = new System.Drawing.Point(3, 201);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(778, 76);
            this.pnlControl.TabIndex = 0;
            // 
            // btnMemberLog
            // 
            this.btnMemberLog.Location = new System.Drawing.Point(694, 48);
            this.btnMemberLog.Name = "btnMemberLog";
            this.btnMemberLog.Size = new System.Drawing.Size(75, 23);
            this.btnMemberLog.TabIndex = 9;
            this.btnMemberLog.Text = "会员日志F9";
            this.btnMemberLog.UseVisualStyleBackColor = true;
            this.btnMemberLog.Click += new System.EventHandler(this.btnMemberLog_Click);
            // 
            // btnFinanceLog
            // 
            this.btnFinanceLog.Location = new System.Drawing.Point(611, 49);
            this.btnFinanceLog.Name = "btnFinanceLog";
            this.btnFinanceLog.Size = new System.Drawing.Size(75, 23);
            this.btnFinanceLog.TabIndex = 8;
            this.btnFinanceLog.Text = "财务记录F8";
            this.btnFinanceLog.UseVisualStyleBackColor = true;
            this.btnFinanceLog.Click += new System.EventHandler(this.btnFinanceLog_Click);
            // 
            // btnConsumeLog
            // 
            this.btnConsumeLog.Location = new System.Drawing.Point(527, 49);
            this.btnConsumeLog.Name = "btnConsumeLog";
            this.btnConsumeLog.Size = new System.Drawing.Size(75, 23);
            this.btnConsumeLog.TabIndex = 7;
            this.btnConsumeLog.Text = "消费记录F7";
            this.btnConsumeLog.UseVisualStyleBackColor = true;
            this.btnConsumeLog.Click += new System.EventHandler(this.btnConsumeLog_Click);
            // 
            // btnMemberInfo
            // 
            this.btnMemberInfo.Location = new System.Drawing.Point(443, 49);
            this.btnMemberInfo.Name = "btnMemberInfo";
            this.btnMemberInfo.Size = new System.Drawing.Size(75, 23);
            this.btnMemberInfo.TabIndex = 6;
            this.btnMemberInfo.Text = "会员信息F6";
            this.btnMemberInfo.UseVisualStyleBackColor = true;
            this.btnMemberInfo.Click += new System.EventHandler(this.btnMemberInfo_Click);
            // 
            // btnMemberRepay
            // 
            this.btnMemberRepay.Location = new System.Drawing.Point(358, 49);
            this.btnMemberRepay.Name = "btnMemberRepay";
            this.btnMemberRepay.Size = new System.Drawing.Size(75, 23);
            this.btnMemberRepay.TabIndex = 5;
            this.btnMemberRepay.Text = "会员还款F5";
            this.btnMemberRepay.UseVisualStyleBackColor = true;
            this.btnMemberRepay.Click += new System.EventHandler(this.btnMemberRepay_Click);
            // 
            // btnMemberStore
            // 
            this.btnMemberStore.Location = new System.Drawing.Point(273, 49);
            this.btnMemberStore.Name = "btnMemberStore";
            this.btnMemberStore.Size = new System.Drawing.Size(75, 23);
            this.btnMemberStore.TabIndex = 4;
            this.btnMemberStore.Text = "会员存款F4";
            this.btnMemberStore.UseVisualStyleBackColor = true;
            this.btnMemberStore.Click += new System.EventHandler(this.btnMemberStore_Click);
            // 
            // btnSuitList
            // 
            this.btnSuitList.Location = new System.Drawing.Point(187, 49);
            this.btnSuitList.Name = "btnSuitList";
            this.btnSuitList.Size = new System.Drawing.Size(75, 23);
            this.btnSuitList.TabIndex = 3;
            this.btnSuitList.Text = "套餐信息F3";
            this.btnSuitList.UseVisualStyleBackColor = true;
            this.btnSuitList.Click += new System.EventHandler(this.btnSuitList_Click);
            // 
            // btnProductList
            // 
            this.btnProductList.Location = new System.Drawing.Point(101, 49);
            this.btnProductList.Name = "btnProductList";
            this.btnProductList.Size = new System.Drawing.Size(75, 23);
            this.btnProductList.TabIndex = 2;
            this.btnProductList.Text = "产品列表F2";
            this.btnProductList.UseVisualStyleBackColor = true;
            this.btnProductList.Click += new System.EventHandler(this.btnProductList_Click);
            // 
            // btnProjectList
            // 
            this.btnProjectList.Location = new System.Drawing.Point(13, 49);
            this.btnProjectList.Name = "btnProjectList";
            this.btnProjectList.Size = new System.Drawing.Size(75, 23);
            this.btnProjectList.TabIndex = 1;
            this.btnProjectList.Text = "项目列表F1";
            this.btnProjectList.UseVisualStyleBackColor = true;
            this.btnProjectList.Click += new System.EventHandler(this.btnProjectList_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(778, 46);
            this.panelEx2.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.btnProjectAdd);
            this.panelEx4.Controls.Add(this.txtProjectUsage);
            this.panelEx4.Controls.Add(this.txtProjectPrice);
            this.panelEx4.Controls.Add(this.txtProjectName);
            this.panelEx4.Controls.Add(this.cboProjectCode);
            this.panelEx4.Controls.Add(this.labelEx8);
            this.panelEx4.Controls.Add(this.labelEx9);
            this.panelEx4.Controls.Add(this.labelEx10);
            this.panelEx4.Controls.Add(this.labelEx11);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(381, 46);
            this.panelEx4.TabIndex = 1;
            // 
            // btnProjectAdd
            // 
            this.btnProjectAdd.Location = new System.Drawing.Point(319, 4);
            this.btnProjectAdd.Name = "btnProjectAdd";
            this.btnProjectAdd.Size = new System.Drawing.Size(56, 39);
            this.btnProjectAdd.TabIndex = 8;
            this.btnProjectAdd.Text = "添加F11";
            this.btnProjectAdd.UseVisualStyleBackColor = true;
            this.btnProjectAdd.Click += new System.EventHandler(this.btnProjectAdd_Click);
            // 
            // txtProjectUsage
            // 
            this.txtProjectUsage.DecimalDigits = 0;
            this.txtProjectUsage.Location = new System.Drawing.Point(285, 21);
            this.txtProjectUsage.Name = "txtProjectUsage";
            this.txtProjectUsage.Size = new System.Drawing.Size(27, 21);
            this.txtProjectUsage.TabIndex = 7;
            this.txtProjectUsage.Text = "1";
            // 
            // txtProjectPrice
            // 
            this.txtProjectPrice.Location = new System.Drawing.Point(222, 21);
            this.txtProjectPrice.Name = "txtProjectPrice";
            this.txtProjectPrice.Size = new System.Drawing.Size(56, 21);
            this.txtProjectPrice.TabIndex = 6;
            this.txtProjectPrice.Text = "0.00";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(106, 22);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(109, 21);
            this.txtProjectName.TabIndex = 5;
            // 
            // cboProjectCode
            // 
            this.cboProjectCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProjectCode.DropDownWidth = 17;
            this.cboProjectCode.FormattingEnabled = true;
            this.cboProjectCode.Location = new System.Drawing.Point(13, 21);
            this.cboProjectCode.Name = "cboProjectCode";
            this.cboProjectCode.Size = new System.Drawing.Size(87, 22);
            this.cboProjectCode.TabIndex = 6;
            this.cboProjectCode.ViewColumn = 0;
            this.cboProjectCode.Leave += new System.EventHandler(this.cboProjectCode_Leave);
            this.cboProjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProjectCode_KeyDown);
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(283, 6);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(29, 12);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "数量";
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(220, 6);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(29, 12);
            this.labelEx9.TabIndex = 11;
            this.labelEx9.Text = "价格";
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(104, 6);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(53, 12);
            this.labelEx10.TabIndex = 10;
            this.labelEx10.Text = "项目名称";
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(11, 6);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(53, 12);
            this.labelEx11.TabIndex = 9;
            this.labelEx11.Text = "项目简拼";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.btnProductAdd);
            this.panelEx3.Controls.Add(this.txtProductUsage);
            this.panelEx3.Controls.Add(this.txtProductPrice);
            this.panelEx3.Controls.Add(this.txtProductName);
            this.panelEx3.Controls.Add(this.cboProductCode);
            this.panelEx3.Controls.Add(this.labelEx7);
            this.panelEx3.Controls.Add(this.labelEx6);
            this.panelEx3.Controls.Add(this.labelEx5);
            this.panelEx3.Controls.Add(this.labelEx4);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx3.Location = new System.Drawing.Point(381, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(397, 46);
            this.panelEx3.TabIndex = 0;
            // 
            // btnProductAdd
            // 
            this.btnProductAdd.Location = new System.Drawing.Point(335, 4);
            this.btnProductAdd.Name = "btnProductAdd";
            this.btnProductAdd.Size = new System.Drawing.Size(56, 39);
            this.btnProductAdd.TabIndex = 17;
            this.btnProductAdd.Text = "添加F12";
            this.btnProductAdd.UseVisualStyleBackColor = true;
            this.btnProductAdd.Click += new System.EventHandler(this.btnProductAdd_Click);
            // 
            // txtProductUsage
            // 
            this.txtProductUsage.Location = new System.Drawing.Point(272, 21);
            this.txtProductUsage.Name = "txtProductUsage";
            this.txtProductUsage.Size = new System.Drawing.Size(61, 21);
            this.txtProductUsage.TabIndex = 16;
            this.txtProductUsage.Text = "1.0000";
            // 
            // txtProductPrice
            // 
            this.txtProductPrice.Location = new System.Drawing.Point(208, 21);
            this.txtProductPrice.Name = "txtProductPrice";
            this.txtProductPrice.Size = new System.Drawing.Size(58, 21);
            this.txtProductPrice.TabIndex = 15;
            this.txtProductPrice.Text = "0.00";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(102, 22);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(101, 21);
            this.txtProductName.TabIndex = 13;
            // 
            // cboProductCode
            // 
            this.cboProductCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboProductCode.DropDownWidth = 17;
            this.cboProductCode.FormattingEnabled = true;
            this.cboProductCode.Location = new System.Drawing.Point(9, 21);
            this.cboProductCode.Name = "cboProductCode";
            this.cboProductCode.Size = new System.Drawing.Size(87, 22);
            this.cboProductCode.TabIndex = 13;
            this.cboProductCode.ViewColumn = 0;
            this.cboProductCode.Leave += new System.EventHandler(this.cboProductCode_Leave);
            this.cboProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProductCode_KeyDown);
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(270, 6);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(29, 12);
            this.labelEx7.TabIndex = 3;
            this.labelEx7.Text = "数量";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(206, 6);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(29, 12);
            this.labelEx6.TabIndex = 2;
            this.labelEx6.Text = "价格";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(100, 6);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 1;
            this.labelEx5.Text = "产品名称";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(7, 6);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(53, 12);
            this.labelEx4.TabIndex = 0;
            this.labelEx4.Text = "产品简拼";
            // 
            // FrmBilling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 512);
            this.Controls.Add(this.grbBillItem);
            this.Controls.Add(this.grbCustInfo);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.grbBaseInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmBilling";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "业务开单";
            this.Load += new System.EventHandler(this.FrmBilling_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBilling_KeyDown);
            this.grbBaseInfo.ResumeLayout(false);
            this.grbBaseInfo.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.grbCustInfo.ResumeLayout(false);
            this.grbCustInfo.PerformLayout();
            this.grbBillItem.ResumeLayout(false);
            this.pnlCntLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillItem)).EndInit();
            this.pnlCntRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillStaffs)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
