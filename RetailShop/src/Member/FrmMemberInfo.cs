/*
 * Shows one member's account in a read-only tabbed form, with balance and points in the top strip,
 * profile and card fields on the first two tabs, and history grids on the rest. A member reaches
 * the form in one of two ways: it is passed to the two-argument constructor, which locks the
 * search box, or it is looked up when Enter is pressed in txtCardCode, using the mode chosen in
 * cboSearchType. Both paths end in BindMemberInfo. That method copies the member's fields into the
 * controls, then calls one binder per grid. Each binder queries its own history by the member's
 * GID, turns the returned array into a DataSet and hands it to BaseProcess.FillDataGridView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

namespace RetailShop.Member
{
    /// <summary>
    /// Derives from BaseForm, which supplies GBL_NFI, the number format used for the currency
    /// strings.
    /// </summary>
    public class FrmMemberInfo : BaseForm
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.TabControlEx.TabControlEx tcMember;
        private System.Windows.Forms.TabPage tpBaseInfo;
        private System.Windows.Forms.TabPage tpMoreInfo;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        /// <summary>
        /// The entered code is masked with '*' and pressing Enter here runs the lookup in
        /// txtCardCode_KeyPress.
        /// </summary>
        private ControlLibs.TextBoxEx.TextBoxEx txtCardCode;
        /// <summary>
        /// Its Text picks the lookup branch in txtCardCode_KeyPress, so the three item strings must
        /// stay identical to the case labels there.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cboSearchType;
        /// <summary>
        /// Shows the placeholder text until BindMemberInfo writes the member's points.
        /// </summary>
        private ControlLibs.LabelEx.LabelEx lblScore;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        /// <summary>
        /// Shows the placeholder text until BindMemberInfo writes the balance, formatted as
        /// currency.
        /// </summary>
        private ControlLibs.LabelEx.LabelEx lblBalance;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private System.Windows.Forms.TabPage tpConsumeInfo;
        private System.Windows.Forms.TabPage tpBizInfo;
        private System.Windows.Forms.TabPage tpLogInfo;
        private System.Windows.Forms.TabPage tpOverdraftInfo;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbCardInfo;
        private ControlLibs.TextBoxEx.TextBoxEx txtCardNumber;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpExpiredTime;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        /// <summary>
        /// Items and selection come from BindGrade, not from the designer.
        /// </summary>
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGrade;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbImInfo;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboGender;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.TextBoxEx.TextBoxEx txtMemberName;
        private ControlLibs.LabelEx.LabelEx labelEx16;
        private ControlLibs.TextBoxEx.TextBoxEx txtMobilePhone;
        private ControlLibs.LabelEx.LabelEx labelEx17;
        private ControlLibs.TextBoxEx.TextBoxEx txtMemberCode;
        private ControlLibs.LabelEx.LabelEx labelEx18;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx28;
        private ControlLibs.TextBoxEx.TextBoxEx txtHobby;
        private ControlLibs.LabelEx.LabelEx labelEx27;
        private ControlLibs.LabelEx.LabelEx labelEx25;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBodyWeight;
        private ControlLibs.LabelEx.LabelEx labelEx26;
        private ControlLibs.LabelEx.LabelEx labelEx23;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtBodyHeight;
        private ControlLibs.LabelEx.LabelEx labelEx24;
        private ControlLibs.TextBoxEx.TextBoxEx txtCarType;
        private ControlLibs.LabelEx.LabelEx labelEx22;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboBloodType;
        private ControlLibs.LabelEx.LabelEx labelEx21;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProfessional;
        private ControlLibs.LabelEx.LabelEx labelEx20;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboZodiac;
        private ControlLibs.LabelEx.LabelEx labelEx19;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboConstellation;
        private ControlLibs.LabelEx.LabelEx labelEx29;
        private ControlLibs.TextBoxEx.TextBoxEx txtQQNumber;
        private ControlLibs.LabelEx.LabelEx labelEx30;
        private ControlLibs.TextBoxEx.TextBoxEx txtEmail;
        private ControlLibs.LabelEx.LabelEx labelEx31;
        private ControlLibs.GroupBoxEx.GroupBoxEx groupBoxEx4;
        private ControlLibs.PictureBoxEx.PictureBoxEx pbMemberImage;
        private ControlLibs.TextBoxEx.TextBoxEx txtIDCard;
        private ControlLibs.LabelEx.LabelEx labelEx15;
        private ControlLibs.TextBoxEx.TextBoxEx txtHomePhone;
        private ControlLibs.LabelEx.LabelEx labelEx14;
        private ControlLibs.TextBoxEx.TextBoxEx txtAddress;
        private ControlLibs.LabelEx.LabelEx labelEx13;
        /// <summary>
        /// BindMemberInfo sets its year, month, day and calendar flag, then calls BindDate so the
        /// picker redraws with them.
        /// </summary>
        private ControlLibs.BirthPickerEx.BirthPicker bpBirthDate;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtStoreOffer;
        private ControlLibs.TextBoxEx.TextBoxEx txtStoreTimes;
        private ControlLibs.LabelEx.LabelEx labelEx9;
        private ControlLibs.TextBoxEx.TextBoxEx txtLastConsumeTime;
        private ControlLibs.LabelEx.LabelEx labelEx33;
        private ControlLibs.TextBoxEx.TextBoxEx txtCreateTime;
        private ControlLibs.LabelEx.LabelEx labelEx32;
        private ControlLibs.TextBoxEx.TextBoxEx txtTotalConsume;
        private ControlLibs.LabelEx.LabelEx labelEx12;
        private ControlLibs.TextBoxEx.TextBoxEx txtTotalStore;
        private ControlLibs.LabelEx.LabelEx labelEx11;
        private ControlLibs.TextBoxEx.TextBoxEx txtConsumeTimes;
        private ControlLibs.LabelEx.LabelEx labelEx10;
        private System.Windows.Forms.TabPage tpSuitInfo;
        /// <summary>
        /// Grids 94 to 101 are each filled by their own Bind method, keyed on the member's GID
        /// column.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvBizLog;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvOperateLog;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvOverdraftLog;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbCountSuit;
        private ControlLibs.GroupBoxEx.GroupBoxEx gbDiscountSuit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountSuit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvCountSuit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvConsumeLog;

        /// <summary>
        /// Disposes the optional container first, then lets the base form release its controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Builds the top search strip and a seven-tab control, fills the
        /// fixed combo lists and loads the default photo and icon from resources. It wires the only
        /// two handlers, txtCardCode.KeyPress and Load. Suspend/BeginInit calls at the start and
        /// the Resume/EndInit calls at the end keep layout from running while properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMemberInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.lblScore = new ControlLibs.LabelEx.LabelEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.lblBalance = new ControlLibs.LabelEx.LabelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.txtCardCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.tcMember = new ControlLibs.TabControlEx.TabControlEx();
            this.tpBaseInfo = new System.Windows.Forms.TabPage();
            this.grbCardInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.txtLastConsumeTime = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx33 = new ControlLibs.LabelEx.LabelEx();
            this.txtCreateTime = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx32 = new ControlLibs.LabelEx.LabelEx();
            this.txtTotalConsume = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.txtTotalStore = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.txtConsumeTimes = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.txtStoreTimes = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtStoreOffer = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.txtIDCard = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.txtHomePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.txtAddress = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.bpBirthDate = new ControlLibs.BirthPickerEx.BirthPicker();
            this.txtCardNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.dtpExpiredTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.cboGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.gbImInfo = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.cboGender = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberName = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx16 = new ControlLibs.LabelEx.LabelEx();
            this.txtMobilePhone = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx17 = new ControlLibs.LabelEx.LabelEx();
            this.txtMemberCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx18 = new ControlLibs.LabelEx.LabelEx();
            this.tpMoreInfo = new System.Windows.Forms.TabPage();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx28 = new ControlLibs.LabelEx.LabelEx();
            this.txtHobby = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx27 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx25 = new ControlLibs.LabelEx.LabelEx();
            this.txtBodyWeight = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx26 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx23 = new ControlLibs.LabelEx.LabelEx();
            this.txtBodyHeight = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx24 = new ControlLibs.LabelEx.LabelEx();
            this.txtCarType = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx22 = new ControlLibs.LabelEx.LabelEx();
            this.cboBloodType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx21 = new ControlLibs.LabelEx.LabelEx();
            this.cboProfessional = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx20 = new ControlLibs.LabelEx.LabelEx();
            this.cboZodiac = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx19 = new ControlLibs.LabelEx.LabelEx();
            this.cboConstellation = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx29 = new ControlLibs.LabelEx.LabelEx();
            this.txtQQNumber = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx30 = new ControlLibs.LabelEx.LabelEx();
            this.txtEmail = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx31 = new ControlLibs.LabelEx.LabelEx();
            this.groupBoxEx4 = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.pbMemberImage = new ControlLibs.PictureBoxEx.PictureBoxEx();
            this.tpConsumeInfo = new System.Windows.Forms.TabPage();
            this.dgvConsumeLog = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.tpBizInfo = new System.Windows.Forms.TabPage();
            this.dgvBizLog = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.tpLogInfo = new System.Windows.Forms.TabPage();
            this.dgvOperateLog = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.tpOverdraftInfo = new System.Windows.Forms.TabPage();
            this.dgvOverdraftLog = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.tpSuitInfo = new System.Windows.Forms.TabPage();
            this.gbDiscountSuit = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvDiscountSuit = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.gbCountSuit = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvCountSuit = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            this.tcMember.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            this.grbCardInfo.SuspendLayout();
            this.gbImInfo.SuspendLayout();
            this.tpMoreInfo.SuspendLayout();
            this.groupBoxEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberImage)).BeginInit();
            this.tpConsumeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeLog)).BeginInit();
            this.tpBizInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBizLog)).BeginInit();
            this.tpLogInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperateLog)).BeginInit();
            this.tpOverdraftInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverdraftLog)).BeginInit();
            this.tpSuitInfo.SuspendLayout();
            this.gbDiscountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuit)).BeginInit();
            this.gbCountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lblScore);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.lblBalance);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.cboSearchType);
            this.panelEx1.Controls.Add(this.txtCardCode);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(436, 26);
            this.panelEx1.TabIndex = 0;
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(383, 7);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(41, 12);
            this.lblScore.TabIndex = 6;
            this.lblScore.Text = "请刷卡";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(345, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(41, 12);
            this.labelEx5.TabIndex = 5;
            this.labelEx5.Text = "积分：";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(278, 7);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(41, 12);
            this.lblBalance.TabIndex = 4;
            this.lblBalance.Text = "请刷卡";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(240, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(41, 12);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "余额：";
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] {
            "正常刷卡",
            "会员卡号",
            "手机号码"});
            this.cboSearchType.Location = new System.Drawing.Point(155, 4);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(79, 20);
            this.cboSearchType.TabIndex = 2;
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(48, 2);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.PasswordChar = '*';
            this.txtCardCode.Size = new System.Drawing.Size(100, 21);
            this.txtCardCode.TabIndex = 1;
            this.txtCardCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardCode_KeyPress);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(8, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "查询：";
            // 
            // tcMember
            // 
            this.tcMember.Controls.Add(this.tpBaseInfo);
            this.tcMember.Controls.Add(this.tpMoreInfo);
            this.tcMember.Controls.Add(this.tpConsumeInfo);
            this.tcMember.Controls.Add(this.tpBizInfo);
            this.tcMember.Controls.Add(this.tpLogInfo);
            this.tcMember.Controls.Add(this.tpOverdraftInfo);
            this.tcMember.Controls.Add(this.tpSuitInfo);
            this.tcMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMember.Location = new System.Drawing.Point(0, 26);
            this.tcMember.Name = "tcMember";
            this.tcMember.SelectedIndex = 0;
            this.tcMember.Size = new System.Drawing.Size(436, 335);
            this.tcMember.TabIndex = 1;
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.grbCardInfo);
            this.tpBaseInfo.Controls.Add(this.gbImInfo);
            this.tpBaseInfo.Location = new System.Drawing.Point(4, 21);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBaseInfo.Size = new System.Drawing.Size(428, 310);
            this.tpBaseInfo.TabIndex = 0;
            this.tpBaseInfo.Text = "基础信息";
            this.tpBaseInfo.UseVisualStyleBackColor = true;
            // 
            // grbCardInfo
            // 
            this.grbCardInfo.Controls.Add(this.txtLastConsumeTime);
            this.grbCardInfo.Controls.Add(this.labelEx33);
            this.grbCardInfo.Controls.Add(this.txtCreateTime);
            this.grbCardInfo.Controls.Add(this.labelEx32);
            this.grbCardInfo.Controls.Add(this.txtTotalConsume);
            this.grbCardInfo.Controls.Add(this.labelEx12);
            this.grbCardInfo.Controls.Add(this.txtTotalStore);
            this.grbCardInfo.Controls.Add(this.labelEx11);
            this.grbCardInfo.Controls.Add(this.txtConsumeTimes);
            this.grbCardInfo.Controls.Add(this.labelEx10);
            this.grbCardInfo.Controls.Add(this.txtStoreTimes);
            this.grbCardInfo.Controls.Add(this.labelEx9);
            this.grbCardInfo.Controls.Add(this.txtStoreOffer);
            this.grbCardInfo.Controls.Add(this.labelEx7);
            this.grbCardInfo.Controls.Add(this.txtIDCard);
            this.grbCardInfo.Controls.Add(this.labelEx15);
            this.grbCardInfo.Controls.Add(this.txtHomePhone);
            this.grbCardInfo.Controls.Add(this.labelEx14);
            this.grbCardInfo.Controls.Add(this.txtAddress);
            this.grbCardInfo.Controls.Add(this.labelEx13);
            this.grbCardInfo.Controls.Add(this.bpBirthDate);
            this.grbCardInfo.Controls.Add(this.txtCardNumber);
            this.grbCardInfo.Controls.Add(this.labelEx8);
            this.grbCardInfo.Controls.Add(this.dtpExpiredTime);
            this.grbCardInfo.Controls.Add(this.labelEx6);
            this.grbCardInfo.Controls.Add(this.cboGrade);
            this.grbCardInfo.Controls.Add(this.labelEx3);
            this.grbCardInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCardInfo.Location = new System.Drawing.Point(3, 79);
            this.grbCardInfo.Name = "grbCardInfo";
            this.grbCardInfo.Size = new System.Drawing.Size(422, 228);
            this.grbCardInfo.TabIndex = 4;
            this.grbCardInfo.TabStop = false;
            this.grbCardInfo.Text = "综合信息";
            // 
            // txtLastConsumeTime
            // 
            this.txtLastConsumeTime.Location = new System.Drawing.Point(284, 111);
            this.txtLastConsumeTime.Name = "txtLastConsumeTime";
            this.txtLastConsumeTime.ReadOnly = true;
            this.txtLastConsumeTime.Size = new System.Drawing.Size(127, 21);
            this.txtLastConsumeTime.TabIndex = 41;
            // 
            // labelEx33
            // 
            this.labelEx33.AutoSize = true;
            this.labelEx33.Location = new System.Drawing.Point(217, 115);
            this.labelEx33.Name = "labelEx33";
            this.labelEx33.Size = new System.Drawing.Size(65, 12);
            this.labelEx33.TabIndex = 40;
            this.labelEx33.Text = "最近消费：";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(76, 111);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(127, 21);
            this.txtCreateTime.TabIndex = 39;
            // 
            // labelEx32
            // 
            this.labelEx32.AutoSize = true;
            this.labelEx32.Location = new System.Drawing.Point(9, 115);
            this.labelEx32.Name = "labelEx32";
            this.labelEx32.Size = new System.Drawing.Size(65, 12);
            this.labelEx32.TabIndex = 38;
            this.labelEx32.Text = "开户日期：";
            // 
            // txtTotalConsume
            // 
            this.txtTotalConsume.Location = new System.Drawing.Point(284, 88);
            this.txtTotalConsume.Name = "txtTotalConsume";
            this.txtTotalConsume.ReadOnly = true;
            this.txtTotalConsume.Size = new System.Drawing.Size(127, 21);
            this.txtTotalConsume.TabIndex = 37;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(217, 92);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(65, 12);
            this.labelEx12.TabIndex = 36;
            this.labelEx12.Text = "累计消费：";
            // 
            // txtTotalStore
            // 
            this.txtTotalStore.Location = new System.Drawing.Point(76, 88);
            this.txtTotalStore.Name = "txtTotalStore";
            this.txtTotalStore.ReadOnly = true;
            this.txtTotalStore.Size = new System.Drawing.Size(127, 21);
            this.txtTotalStore.TabIndex = 35;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(9, 92);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(65, 12);
            this.labelEx11.TabIndex = 34;
            this.labelEx11.Text = "累计存款：";
            // 
            // txtConsumeTimes
            // 
            this.txtConsumeTimes.Location = new System.Drawing.Point(284, 65);
            this.txtConsumeTimes.Name = "txtConsumeTimes";
            this.txtConsumeTimes.ReadOnly = true;
            this.txtConsumeTimes.Size = new System.Drawing.Size(127, 21);
            this.txtConsumeTimes.TabIndex = 33;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(217, 69);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 32;
            this.labelEx10.Text = "消费次数：";
            // 
            // txtStoreTimes
            // 
            this.txtStoreTimes.Location = new System.Drawing.Point(76, 64);
            this.txtStoreTimes.Name = "txtStoreTimes";
            this.txtStoreTimes.ReadOnly = true;
            this.txtStoreTimes.Size = new System.Drawing.Size(127, 21);
            this.txtStoreTimes.TabIndex = 31;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(9, 68);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(65, 12);
            this.labelEx9.TabIndex = 30;
            this.labelEx9.Text = "存款次数：";
            // 
            // txtStoreOffer
            // 
            this.txtStoreOffer.Location = new System.Drawing.Point(284, 41);
            this.txtStoreOffer.Name = "txtStoreOffer";
            this.txtStoreOffer.ReadOnly = true;
            this.txtStoreOffer.Size = new System.Drawing.Size(127, 21);
            this.txtStoreOffer.TabIndex = 29;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(217, 45);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 28;
            this.labelEx7.Text = "存款折扣：";
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(175, 200);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.ReadOnly = true;
            this.txtIDCard.Size = new System.Drawing.Size(236, 21);
            this.txtIDCard.TabIndex = 27;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(173, 186);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(65, 12);
            this.labelEx15.TabIndex = 26;
            this.labelEx15.Text = "证件号码：";
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Location = new System.Drawing.Point(12, 200);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.ReadOnly = true;
            this.txtHomePhone.Size = new System.Drawing.Size(151, 21);
            this.txtHomePhone.TabIndex = 25;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(10, 186);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 24;
            this.labelEx14.Text = "家庭电话：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(12, 159);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(151, 21);
            this.txtAddress.TabIndex = 23;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(10, 143);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(53, 12);
            this.labelEx13.TabIndex = 22;
            this.labelEx13.Text = "家庭住址";
            // 
            // bpBirthDate
            // 
            this.bpBirthDate.Location = new System.Drawing.Point(169, 138);
            this.bpBirthDate.Name = "bpBirthDate";
            this.bpBirthDate.Size = new System.Drawing.Size(242, 44);
            this.bpBirthDate.TabIndex = 21;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.Location = new System.Drawing.Point(76, 40);
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.ReadOnly = true;
            this.txtCardNumber.Size = new System.Drawing.Size(127, 21);
            this.txtCardNumber.TabIndex = 11;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(8, 44);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 10;
            this.labelEx8.Text = "会员卡号：";
            // 
            // dtpExpiredTime
            // 
            this.dtpExpiredTime.CustomFormat = "yyyy-MM-dd";
            this.dtpExpiredTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiredTime.Location = new System.Drawing.Point(284, 17);
            this.dtpExpiredTime.Name = "dtpExpiredTime";
            this.dtpExpiredTime.Size = new System.Drawing.Size(127, 21);
            this.dtpExpiredTime.TabIndex = 7;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(215, 21);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 6;
            this.labelEx6.Text = "过期时间：";
            // 
            // cboGrade
            // 
            this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrade.FormattingEnabled = true;
            this.cboGrade.Location = new System.Drawing.Point(76, 17);
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.Size = new System.Drawing.Size(127, 20);
            this.cboGrade.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(8, 21);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 1;
            this.labelEx3.Text = "会员等级：";
            // 
            // gbImInfo
            // 
            this.gbImInfo.Controls.Add(this.cboGender);
            this.gbImInfo.Controls.Add(this.labelEx4);
            this.gbImInfo.Controls.Add(this.txtMemberName);
            this.gbImInfo.Controls.Add(this.labelEx16);
            this.gbImInfo.Controls.Add(this.txtMobilePhone);
            this.gbImInfo.Controls.Add(this.labelEx17);
            this.gbImInfo.Controls.Add(this.txtMemberCode);
            this.gbImInfo.Controls.Add(this.labelEx18);
            this.gbImInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbImInfo.Location = new System.Drawing.Point(3, 3);
            this.gbImInfo.Name = "gbImInfo";
            this.gbImInfo.Size = new System.Drawing.Size(422, 76);
            this.gbImInfo.TabIndex = 3;
            this.gbImInfo.TabStop = false;
            this.gbImInfo.Text = "重要信息";
            // 
            // cboGender
            // 
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "女性",
            "男性"});
            this.cboGender.Location = new System.Drawing.Point(284, 17);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(127, 20);
            this.cboGender.TabIndex = 4;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(215, 21);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 10;
            this.labelEx4.Text = "会员性别：";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(76, 43);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.ReadOnly = true;
            this.txtMemberName.Size = new System.Drawing.Size(127, 21);
            this.txtMemberName.TabIndex = 1;
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Location = new System.Drawing.Point(7, 47);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(65, 12);
            this.labelEx16.TabIndex = 9;
            this.labelEx16.Text = "会员姓名：";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(284, 43);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.ReadOnly = true;
            this.txtMobilePhone.Size = new System.Drawing.Size(127, 21);
            this.txtMobilePhone.TabIndex = 6;
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Location = new System.Drawing.Point(215, 47);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(65, 12);
            this.labelEx17.TabIndex = 7;
            this.labelEx17.Text = "手机号码：";
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Location = new System.Drawing.Point(76, 17);
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.ReadOnly = true;
            this.txtMemberCode.Size = new System.Drawing.Size(127, 21);
            this.txtMemberCode.TabIndex = 2;
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Location = new System.Drawing.Point(7, 21);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(65, 12);
            this.labelEx18.TabIndex = 0;
            this.labelEx18.Text = "会员编号：";
            // 
            // tpMoreInfo
            // 
            this.tpMoreInfo.Controls.Add(this.txtRemark);
            this.tpMoreInfo.Controls.Add(this.labelEx28);
            this.tpMoreInfo.Controls.Add(this.txtHobby);
            this.tpMoreInfo.Controls.Add(this.labelEx27);
            this.tpMoreInfo.Controls.Add(this.labelEx25);
            this.tpMoreInfo.Controls.Add(this.txtBodyWeight);
            this.tpMoreInfo.Controls.Add(this.labelEx26);
            this.tpMoreInfo.Controls.Add(this.labelEx23);
            this.tpMoreInfo.Controls.Add(this.txtBodyHeight);
            this.tpMoreInfo.Controls.Add(this.labelEx24);
            this.tpMoreInfo.Controls.Add(this.txtCarType);
            this.tpMoreInfo.Controls.Add(this.labelEx22);
            this.tpMoreInfo.Controls.Add(this.cboBloodType);
            this.tpMoreInfo.Controls.Add(this.labelEx21);
            this.tpMoreInfo.Controls.Add(this.cboProfessional);
            this.tpMoreInfo.Controls.Add(this.labelEx20);
            this.tpMoreInfo.Controls.Add(this.cboZodiac);
            this.tpMoreInfo.Controls.Add(this.labelEx19);
            this.tpMoreInfo.Controls.Add(this.cboConstellation);
            this.tpMoreInfo.Controls.Add(this.labelEx29);
            this.tpMoreInfo.Controls.Add(this.txtQQNumber);
            this.tpMoreInfo.Controls.Add(this.labelEx30);
            this.tpMoreInfo.Controls.Add(this.txtEmail);
            this.tpMoreInfo.Controls.Add(this.labelEx31);
            this.tpMoreInfo.Controls.Add(this.groupBoxEx4);
            this.tpMoreInfo.Location = new System.Drawing.Point(4, 21);
            this.tpMoreInfo.Name = "tpMoreInfo";
            this.tpMoreInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpMoreInfo.Size = new System.Drawing.Size(428, 310);
            this.tpMoreInfo.TabIndex = 1;
            this.tpMoreInfo.Text = "更多资料";
            this.tpMoreInfo.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(17, 204);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(197, 103);
            this.txtRemark.TabIndex = 50;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Location = new System.Drawing.Point(15, 182);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(65, 12);
            this.labelEx28.TabIndex = 49;
            this.labelEx28.Text = "备注说明：";
            // 
            // txtHobby
            // 
            this.txtHobby.Location = new System.Drawing.Point(234, 248);
            this.txtHobby.Multiline = true;
            this.txtHobby.Name = "txtHobby";
            this.txtHobby.ReadOnly = true;
            this.txtHobby.Size = new System.Drawing.Size(185, 59);
            this.txtHobby.TabIndex = 48;
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Location = new System.Drawing.Point(232, 233);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(65, 12);
            this.labelEx27.TabIndex = 47;
            this.labelEx27.Text = "兴趣爱好：";
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Location = new System.Drawing.Point(402, 209);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(17, 12);
            this.labelEx25.TabIndex = 46;
            this.labelEx25.Text = "kg";
            // 
            // txtBodyWeight
            // 
            this.txtBodyWeight.Location = new System.Drawing.Point(300, 204);
            this.txtBodyWeight.Name = "txtBodyWeight";
            this.txtBodyWeight.ReadOnly = true;
            this.txtBodyWeight.Size = new System.Drawing.Size(96, 21);
            this.txtBodyWeight.TabIndex = 45;
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Location = new System.Drawing.Point(232, 209);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(65, 12);
            this.labelEx26.TabIndex = 44;
            this.labelEx26.Text = "会员体重：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Location = new System.Drawing.Point(402, 184);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(17, 12);
            this.labelEx23.TabIndex = 43;
            this.labelEx23.Text = "cm";
            // 
            // txtBodyHeight
            // 
            this.txtBodyHeight.Location = new System.Drawing.Point(300, 179);
            this.txtBodyHeight.Name = "txtBodyHeight";
            this.txtBodyHeight.ReadOnly = true;
            this.txtBodyHeight.Size = new System.Drawing.Size(96, 21);
            this.txtBodyHeight.TabIndex = 42;
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Location = new System.Drawing.Point(232, 184);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(65, 12);
            this.labelEx24.TabIndex = 41;
            this.labelEx24.Text = "会员身高：";
            // 
            // txtCarType
            // 
            this.txtCarType.Location = new System.Drawing.Point(300, 154);
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.ReadOnly = true;
            this.txtCarType.Size = new System.Drawing.Size(119, 21);
            this.txtCarType.TabIndex = 40;
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Location = new System.Drawing.Point(231, 158);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(65, 12);
            this.labelEx22.TabIndex = 39;
            this.labelEx22.Text = "车辆型号：";
            // 
            // cboBloodType
            // 
            this.cboBloodType.FormattingEnabled = true;
            this.cboBloodType.Items.AddRange(new object[] {
            "O型",
            "A型",
            "B型",
            "AB型"});
            this.cboBloodType.Location = new System.Drawing.Point(300, 131);
            this.cboBloodType.Name = "cboBloodType";
            this.cboBloodType.Size = new System.Drawing.Size(121, 20);
            this.cboBloodType.TabIndex = 38;
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Location = new System.Drawing.Point(231, 134);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(65, 12);
            this.labelEx21.TabIndex = 37;
            this.labelEx21.Text = "会员血型：";
            // 
            // cboProfessional
            // 
            this.cboProfessional.FormattingEnabled = true;
            this.cboProfessional.Items.AddRange(new object[] {
            "商人",
            "公务员",
            "公司职员",
            "技术人员",
            "军人",
            "服务行业"});
            this.cboProfessional.Location = new System.Drawing.Point(299, 107);
            this.cboProfessional.Name = "cboProfessional";
            this.cboProfessional.Size = new System.Drawing.Size(121, 20);
            this.cboProfessional.TabIndex = 36;
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Location = new System.Drawing.Point(230, 110);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(65, 12);
            this.labelEx20.TabIndex = 35;
            this.labelEx20.Text = "从事职业：";
            // 
            // cboZodiac
            // 
            this.cboZodiac.FormattingEnabled = true;
            this.cboZodiac.Items.AddRange(new object[] {
            "鼠",
            "牛",
            "虎",
            "兔",
            "龙",
            "蛇",
            "马",
            "羊",
            "猴",
            "鸡",
            "狗",
            "猪"});
            this.cboZodiac.Location = new System.Drawing.Point(300, 84);
            this.cboZodiac.Name = "cboZodiac";
            this.cboZodiac.Size = new System.Drawing.Size(121, 20);
            this.cboZodiac.TabIndex = 34;
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Location = new System.Drawing.Point(231, 87);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(65, 12);
            this.labelEx19.TabIndex = 33;
            this.labelEx19.Text = "会员生肖：";
            // 
            // cboConstellation
            // 
            this.cboConstellation.FormattingEnabled = true;
            this.cboConstellation.Items.AddRange(new object[] {
            "水瓶座",
            "双鱼座",
            "白羊座",
            "金牛座",
            "双子座",
            "巨蟹座",
            "狮子座",
            "处女座",
            "天秤座",
            "天蝎座",
            "射手座",
            "摩羯座"});
            this.cboConstellation.Location = new System.Drawing.Point(300, 60);
            this.cboConstellation.Name = "cboConstellation";
            this.cboConstellation.Size = new System.Drawing.Size(121, 20);
            this.cboConstellation.TabIndex = 32;
            // 
            // labelEx29
            // 
            this.labelEx29.AutoSize = true;
            this.labelEx29.Location = new System.Drawing.Point(231, 63);
            this.labelEx29.Name = "labelEx29";
            this.labelEx29.Size = new System.Drawing.Size(65, 12);
            this.labelEx29.TabIndex = 31;
            this.labelEx29.Text = "会员星座：";
            // 
            // txtQQNumber
            // 
            this.txtQQNumber.Location = new System.Drawing.Point(300, 35);
            this.txtQQNumber.Name = "txtQQNumber";
            this.txtQQNumber.ReadOnly = true;
            this.txtQQNumber.Size = new System.Drawing.Size(119, 21);
            this.txtQQNumber.TabIndex = 30;
            // 
            // labelEx30
            // 
            this.labelEx30.AutoSize = true;
            this.labelEx30.Location = new System.Drawing.Point(231, 39);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(65, 12);
            this.labelEx30.TabIndex = 29;
            this.labelEx30.Text = "ＱＱ号码：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(300, 10);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(119, 21);
            this.txtEmail.TabIndex = 28;
            // 
            // labelEx31
            // 
            this.labelEx31.AutoSize = true;
            this.labelEx31.Location = new System.Drawing.Point(231, 14);
            this.labelEx31.Name = "labelEx31";
            this.labelEx31.Size = new System.Drawing.Size(65, 12);
            this.labelEx31.TabIndex = 27;
            this.labelEx31.Text = "电子邮箱：";
            // 
            // groupBoxEx4
            // 
            this.groupBoxEx4.Controls.Add(this.pbMemberImage);
            this.groupBoxEx4.Location = new System.Drawing.Point(11, 4);
            this.groupBoxEx4.Name = "groupBoxEx4";
            this.groupBoxEx4.Size = new System.Drawing.Size(206, 171);
            this.groupBoxEx4.TabIndex = 26;
            this.groupBoxEx4.TabStop = false;
            this.groupBoxEx4.Text = "会员照片";
            // 
            // pbMemberImage
            // 
            this.pbMemberImage.BackColor = System.Drawing.SystemColors.Control;
            this.pbMemberImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMemberImage.Image = ((System.Drawing.Image)(resources.GetObject("pbMemberImage.Image")));
            this.pbMemberImage.Location = new System.Drawing.Point(3, 17);
            this.pbMemberImage.Name = "pbMemberImage";
            this.pbMemberImage.Size = new System.Drawing.Size(200, 151);
            this.pbMemberImage.TabIndex = 1;
            this.pbMemberImage.TabStop = false;
            // 
            // tpConsumeInfo
            // 
            this.tpConsumeInfo.Controls.Add(this.dgvConsumeLog);
            this.tpConsumeInfo.Location = new System.Drawing.Point(4, 21);
            this.tpConsumeInfo.Name = "tpConsumeInfo";
            this.tpConsumeInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpConsumeInfo.Size = new System.Drawing.Size(428, 310);
            this.tpConsumeInfo.TabIndex = 2;
            this.tpConsumeInfo.Text = "消费记录";
            this.tpConsumeInfo.UseVisualStyleBackColor = true;
            // 
            // dgvConsumeLog
            // 
            this.dgvConsumeLog.AllowUserToAddRows = false;
            this.dgvConsumeLog.AllowUserToDeleteRows = false;
            this.dgvConsumeLog.AllowUserToOrderColumns = true;
            this.dgvConsumeLog.AllowUserToResizeRows = false;
            this.dgvConsumeLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConsumeLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvConsumeLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConsumeLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConsumeLog.Location = new System.Drawing.Point(3, 3);
            this.dgvConsumeLog.MultiSelect = false;
            this.dgvConsumeLog.Name = "dgvConsumeLog";
            this.dgvConsumeLog.ReadOnly = true;
            this.dgvConsumeLog.RowHeadersVisible = false;
            this.dgvConsumeLog.RowTemplate.Height = 23;
            this.dgvConsumeLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumeLog.Size = new System.Drawing.Size(422, 304);
            this.dgvConsumeLog.TabIndex = 5;
            // 
            // tpBizInfo
            // 
            this.tpBizInfo.Controls.Add(this.dgvBizLog);
            this.tpBizInfo.Location = new System.Drawing.Point(4, 21);
            this.tpBizInfo.Name = "tpBizInfo";
            this.tpBizInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBizInfo.Size = new System.Drawing.Size(428, 310);
            this.tpBizInfo.TabIndex = 3;
            this.tpBizInfo.Text = "财务记录";
            this.tpBizInfo.UseVisualStyleBackColor = true;
            // 
            // dgvBizLog
            // 
            this.dgvBizLog.AllowUserToAddRows = false;
            this.dgvBizLog.AllowUserToDeleteRows = false;
            this.dgvBizLog.AllowUserToOrderColumns = true;
            this.dgvBizLog.AllowUserToResizeRows = false;
            this.dgvBizLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBizLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBizLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBizLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBizLog.Location = new System.Drawing.Point(3, 3);
            this.dgvBizLog.MultiSelect = false;
            this.dgvBizLog.Name = "dgvBizLog";
            this.dgvBizLog.ReadOnly = true;
            this.dgvBizLog.RowHeadersVisible = false;
            this.dgvBizLog.RowTemplate.Height = 23;
            this.dgvBizLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBizLog.Size = new System.Drawing.Size(422, 304);
            this.dgvBizLog.TabIndex = 4;
            // 
            // tpLogInfo
            // 
            this.tpLogInfo.Controls.Add(this.dgvOperateLog);
            this.tpLogInfo.Location = new System.Drawing.Point(4, 21);
            this.tpLogInfo.Name = "tpLogInfo";
            this.tpLogInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogInfo.Size = new System.Drawing.Size(428, 310);
            this.tpLogInfo.TabIndex = 4;
            this.tpLogInfo.Text = "会员日志";
            this.tpLogInfo.UseVisualStyleBackColor = true;
            // 
            // dgvOperateLog
            // 
            this.dgvOperateLog.AllowUserToAddRows = false;
            this.dgvOperateLog.AllowUserToDeleteRows = false;
            this.dgvOperateLog.AllowUserToOrderColumns = true;
            this.dgvOperateLog.AllowUserToResizeRows = false;
            this.dgvOperateLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOperateLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOperateLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperateLog.Location = new System.Drawing.Point(3, 3);
            this.dgvOperateLog.MultiSelect = false;
            this.dgvOperateLog.Name = "dgvOperateLog";
            this.dgvOperateLog.ReadOnly = true;
            this.dgvOperateLog.RowHeadersVisible = false;
            this.dgvOperateLog.RowTemplate.Height = 23;
            this.dgvOperateLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperateLog.Size = new System.Drawing.Size(422, 304);
            this.dgvOperateLog.TabIndex = 5;
            // 
            // tpOverdraftInfo
            // 
            this.tpOverdraftInfo.Controls.Add(this.dgvOverdraftLog);
            this.tpOverdraftInfo.Location = new System.Drawing.Point(4, 21);
            this.tpOverdraftInfo.Name = "tpOverdraftInfo";
            this.tpOverdraftInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpOverdraftInfo.Size = new System.Drawing.Size(428, 310);
            this.tpOverdraftInfo.TabIndex = 5;
            this.tpOverdraftInfo.Text = "欠还款信息";
            this.tpOverdraftInfo.UseVisualStyleBackColor = true;
            // 
            // dgvOverdraftLog
            // 
            this.dgvOverdraftLog.AllowUserToAddRows = false;
            this.dgvOverdraftLog.AllowUserToDeleteRows = false;
            this.dgvOverdraftLog.AllowUserToOrderColumns = true;
            this.dgvOverdraftLog.AllowUserToResizeRows = false;
            this.dgvOverdraftLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOverdraftLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOverdraftLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOverdraftLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOverdraftLog.Location = new System.Drawing.Point(3, 3);
            this.dgvOverdraftLog.MultiSelect = false;
            this.dgvOverdraftLog.Name = "dgvOverdraftLog";
            this.dgvOverdraftLog.ReadOnly = true;
            this.dgvOverdraftLog.RowHeadersVisible = false;
            this.dgvOverdraftLog.RowTemplate.Height = 23;
            this.dgvOverdraftLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOverdraftLog.Size = new System.Drawing.Size(422, 304);
            this.dgvOverdraftLog.TabIndex = 5;
            // 
            // tpSuitInfo
            // 
            this.tpSuitInfo.Controls.Add(this.gbDiscountSuit);
            this.tpSuitInfo.Controls.Add(this.gbCountSuit);
            this.tpSuitInfo.Location = new System.Drawing.Point(4, 21);
            this.tpSuitInfo.Name = "tpSuitInfo";
            this.tpSuitInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpSuitInfo.Size = new System.Drawing.Size(428, 310);
            this.tpSuitInfo.TabIndex = 6;
            this.tpSuitInfo.Text = "套餐信息";
            this.tpSuitInfo.UseVisualStyleBackColor = true;
            // 
            // gbDiscountSuit
            // 
            this.gbDiscountSuit.Controls.Add(this.dgvDiscountSuit);
            this.gbDiscountSuit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDiscountSuit.Location = new System.Drawing.Point(3, 155);
            this.gbDiscountSuit.Name = "gbDiscountSuit";
            this.gbDiscountSuit.Size = new System.Drawing.Size(422, 152);
            this.gbDiscountSuit.TabIndex = 1;
            this.gbDiscountSuit.TabStop = false;
            this.gbDiscountSuit.Text = "折扣套餐";
            // 
            // dgvDiscountSuit
            // 
            this.dgvDiscountSuit.AllowUserToAddRows = false;
            this.dgvDiscountSuit.AllowUserToDeleteRows = false;
            this.dgvDiscountSuit.AllowUserToOrderColumns = true;
            this.dgvDiscountSuit.AllowUserToResizeRows = false;
            this.dgvDiscountSuit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiscountSuit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDiscountSuit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscountSuit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountSuit.Location = new System.Drawing.Point(3, 17);
            this.dgvDiscountSuit.MultiSelect = false;
            this.dgvDiscountSuit.Name = "dgvDiscountSuit";
            this.dgvDiscountSuit.ReadOnly = true;
            this.dgvDiscountSuit.RowHeadersVisible = false;
            this.dgvDiscountSuit.RowTemplate.Height = 23;
            this.dgvDiscountSuit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiscountSuit.Size = new System.Drawing.Size(416, 132);
            this.dgvDiscountSuit.TabIndex = 6;
            // 
            // gbCountSuit
            // 
            this.gbCountSuit.Controls.Add(this.dgvCountSuit);
            this.gbCountSuit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCountSuit.Location = new System.Drawing.Point(3, 3);
            this.gbCountSuit.Name = "gbCountSuit";
            this.gbCountSuit.Size = new System.Drawing.Size(422, 152);
            this.gbCountSuit.TabIndex = 0;
            this.gbCountSuit.TabStop = false;
            this.gbCountSuit.Text = "计次套餐";
            // 
            // dgvCountSuit
            // 
            this.dgvCountSuit.AllowUserToAddRows = false;
            this.dgvCountSuit.AllowUserToDeleteRows = false;
            this.dgvCountSuit.AllowUserToOrderColumns = true;
            this.dgvCountSuit.AllowUserToResizeRows = false;
            this.dgvCountSuit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCountSuit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCountSuit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCountSuit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCountSuit.Location = new System.Drawing.Point(3, 17);
            this.dgvCountSuit.MultiSelect = false;
            this.dgvCountSuit.Name = "dgvCountSuit";
            this.dgvCountSuit.ReadOnly = true;
            this.dgvCountSuit.RowHeadersVisible = false;
            this.dgvCountSuit.RowTemplate.Height = 23;
            this.dgvCountSuit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCountSuit.Size = new System.Drawing.Size(416, 132);
            this.dgvCountSuit.TabIndex = 6;
            // 
            // FrmMemberInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 361);
            this.Controls.Add(this.tcMember);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMemberInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员查询";
            this.Load += new System.EventHandler(this.FrmMemberInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tcMember.ResumeLayout(false);
            this.tpBaseInfo.ResumeLayout(false);
            this.grbCardInfo.ResumeLayout(false);
            this.grbCardInfo.PerformLayout();
            this.gbImInfo.ResumeLayout(false);
            this.gbImInfo.PerformLayout();
            this.tpMoreInfo.ResumeLayout(false);
            this.tpMoreInfo.PerformLayout();
            this.groupBoxEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMemberImage)).EndInit();
            this.tpConsumeInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumeLog)).EndInit();
            this.tpBizInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBizLog)).EndInit();
            this.tpLogInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperateLog)).EndInit();
            this.tpOverdraftInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverdraftLog)).EndInit();
            this.tpSuitInfo.ResumeLayout(false);
            this.gbDiscountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuit)).EndInit();
            this.gbCountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCountSuit)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lookup mode: the form opens empty and waits for a code in txtCardCode.
        /// </summary>
        public FrmMemberInfo()
        {
            InitializeComponent();
            // Preselects the first search mode, so an Enter with no other choice goes through the
            // card-code branch.
            cboSearchType.Text = "正常刷卡";
        }

        /// <summary>
        /// Display mode for a member already loaded by the caller; ShowType chooses which tab is
        /// shown first.
        /// </summary>
        public FrmMemberInfo(MemberInfo _mi, string ShowType)
        {
            InitializeComponent();
            cboSearchType.Text = "正常刷卡";
            // Binding runs before the search controls are disabled, so the member shown cannot be
            // replaced from this form.
            BindMemberInfo(_mi);
            this.txtCardCode.Enabled = false;
            this.cboSearchType.Enabled = false;

            // "MemberInfo" and any unmatched string, including null, open the base tab. The
            // overdraft tab has no ShowType value, so it can only be reached by clicking it.
            switch (ShowType)
            {
                case "MemberInfo":
                    tcMember.SelectedTab = tpBaseInfo;
                    break;
                case "ConsumeLog":
                    tcMember.SelectedTab = tpConsumeInfo;
                    break;
                case "FinanceLog":
                    tcMember.SelectedTab = tpBizInfo;
                    break;
                case "MemberLog":
                    tcMember.SelectedTab = tpLogInfo;
                    break;
                case "SuitInfo":
                    tcMember.SelectedTab = tpSuitInfo;
                    break;
                default:
                    tcMember.SelectedTab = tpBaseInfo;
                    break;
            }
        }


        /// <summary>
        /// 根据会员信息绑定详细会员信息
        /// </summary>
        /// <param name="tmi"></param>
        private void BindMemberInfo(MemberInfo tmi)
        {
            // Formats with "C" and the inherited GBL_NFI, so the currency symbol and decimals
            // follow that format rather than the thread culture.
            this.lblBalance.Text = tmi.Balance.ToString("C", GBL_NFI);
            this.lblScore.Text = tmi.BalanceScore.ToString();

            this.txtMemberCode.Text = tmi.MemberCode;
            this.txtMemberName.Text = tmi.MemberName;
            this.txtMobilePhone.Text = tmi.MobilePhone;
            this.cboGender.Text = tmi.Gender;
            this.dtpExpiredTime.Value = tmi.ExpireTime;
            this.txtCardNumber.Text = tmi.CardNumber;
            this.txtAddress.Text = tmi.Address;
            this.txtHomePhone.Text = tmi.HomePhone;
            this.txtIDCard.Text = tmi.IDCard;

            // Only the exact string "Solar" sets BirthType to false; every other value, null
            // included, sets true.
            if (tmi.BirthType == "Solar")
                this.bpBirthDate.BirthType = false;
            else
                this.bpBirthDate.BirthType = true;
            // These three values are only stored here; BindDate at the end of this method is what
            // applies them to the picker.
            this.bpBirthDate.BirthYear = tmi.BirthYear;
            this.bpBirthDate.BirthMonth = tmi.BirthMonth;
            this.bpBirthDate.BirthDay = tmi.BirthDay;

            this.txtEmail.Text = tmi.Email;
            this.txtQQNumber.Text = tmi.QQNumber;
            this.cboConstellation.Text = tmi.Constellation;
            this.cboZodiac.Text = tmi.Zodiac;
            this.cboProfessional.Text = tmi.Professional;
            this.cboBloodType.Text = tmi.BloodType;
            this.txtCarType.Text = tmi.CarType;
            // Height and weight go in through their default ToString, with no unit; the cm and kg
            // labels sit beside the boxes.
            this.txtBodyHeight.Text = tmi.BodyHeight.ToString();
            this.txtBodyWeight.Text = tmi.BodyWeight.ToString();
            this.txtRemark.Text = tmi.Remark;
            this.txtHobby.Text = tmi.Hobby;

            // The store discount is written raw, so a scale value appears as stored, with no
            // percent conversion.
            this.txtStoreOffer.Text = tmi.DiscountScale.ToString();
            this.txtStoreTimes.Text = tmi.StoreTimes.ToString();
            this.txtConsumeTimes.Text = tmi.ConsumeTimes.ToString();
            this.txtTotalStore.Text = tmi.TotalStore.ToString("C", GBL_NFI);
            this.txtTotalConsume.Text = tmi.TotalConsume.ToString("C", GBL_NFI);
            // Both times use DateTime.ToString() with no format, so they follow the current
            // culture's general date pattern.
            this.txtCreateTime.Text = tmi.CreateTime.ToString();
            this.txtLastConsumeTime.Text = tmi.LastConsumeTime.ToString();

            // The image, grade and birth picker are bound after the plain fields. BindDate comes
            // last so it sees the year, month and day set above.
            this.BindMemberImage(tmi.MemberImage);
            this.BindGrade(tmi.GradeID);
            this.bpBirthDate.BindDate();

            // Each of the six binders makes its own data call, so one bind costs six history
            // queries plus the grade list query.
            this.BindConsumeLog(tmi);
            this.BindBizLog(tmi);
            this.BindLog(tmi);
            this.BindOverdraftLog(tmi);
            this.BindCountSuit(tmi);
            this.BindDiscountSuit(tmi);
        }

        /// <summary>
        /// 绑定会员消费记录
        /// </summary>
        /// <param name="mi"></param>
        private void BindConsumeLog(MemberInfo mi)
        {
            // Every grid binder has the same shape: fetch an array for the member, convert it with
            // GetDataSet, describe the columns, then fill the grid. Each ColumnInfos entry is
            // colon-separated, holding the field name, the header caption and a number.
            BillItem t = new BillItem();
            BillItemInfo[] tbi = t.GetMemberConsume(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:操作店:80",
                "BillCode:业务单号:80",
                "TypeName:类型:80",
                "ConsumeTypeName:消费类型:80",
                "ItemName:消费名称:80",
                "OrignFee:原价:80",
                "DeductFee:折后价:80",
                "Discount:折扣率:90",
                "UsageAmt:数量:80",
                "TotalFee:合计:100",
                "StatusName:状态:100",
                "CreateTime:时间:100",
            };
            // The first string argument names GID as the key column. The last argument is a
            // comma-separated subset of the described field names, here three of them.
            BaseProcess.FillDataGridView(dgvConsumeLog, "GID", ColumnInfos, ds, "TypeName,ConsumeTypeName,StatusName");
        }

        /// <summary>
        /// 绑定会员财务记录
        /// </summary>
        /// <param name="mi"></param>
        private void BindBizLog(MemberInfo mi)
        {
            // Balance and points history; each row carries increase, decrease and the resulting
            // value for both.
            MemberBusiness t = new MemberBusiness();
            MemberBusinessInfo[] tbi = t.GetList(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:操作店:80",
                "BillCode:业务单号:80",
                "BalanceIncrease:余额增加:80",
                "BalanceDecrease:余额减少:80",
                "ModifiedBalance:当前余额:80",
                "ScoreIncrease:积分增加:80",
                "ScoreDecrease:积分减少:80",
                "ModifiedScore:当前积分:80",
                "BizType:业务类型:100",
                "BizReason:变更原因:100",
                "OperatorName:操作员:90",
                "CreateTime:时间:100"
            };
            BaseProcess.FillDataGridView(dgvBizLog, "GID", ColumnInfos, ds, "BizType,OperatorName");
        }

        /// <summary>
        /// 绑定会员日志
        /// </summary>
        /// <param name="mi"></param>
        private void BindLog(MemberInfo mi)
        {
            // General member log; LogContent gets the widest column, 170, of the shown grids'
            // entries.
            MemberLog t = new MemberLog();
            MemberLogInfo[] tbi = t.GetList(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:操作店:80",
                "BillCode:类型单号:80",
                "LogType:类型:80",
                "LogContent:日志内容:170",
                "OperatorName:操作员:90",
                "CreateTime:发生时间:90"
            };
            BaseProcess.FillDataGridView(dgvOperateLog, "GID", ColumnInfos, ds, "LogType,OperatorName");
        }

        /// <summary>
        /// 绑定欠还款记录
        /// </summary>
        /// <param name="mi"></param>
        private void BindOverdraftLog(MemberInfo mi)
        {
            // Debt history. This grid is filled even though ShowType has no way to open its tab.
            MemberOverdraftLog t = new MemberOverdraftLog();
            MemberOverdraftLogInfo[] tbi = t.GetList(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:操作店:80",
                "BillCode:业务单号:80",
                "Increase:欠款增加:80",
                "Decrease:欠款减少:80",
                "Overdraft:当前欠款:80",
                "BizReason:变更原因:150",
                "OperatorName:操作员:90",
                "CreateTime:发生时间:90"
            };
            BaseProcess.FillDataGridView(dgvOverdraftLog, "GID", ColumnInfos, ds, "OperatorName");
        }

        /// <summary>
        /// 绑定会员计次套餐
        /// </summary>
        /// <param name="mi"></param>
        private void BindCountSuit(MemberInfo mi)
        {
            // Count-based packages; TotalCount and BalanceCount show used against remaining uses.
            MemberCountSuit t = new MemberCountSuit();
            MemberCountSuitInfo[] tbi = t.GetMemberSuitList(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:办理店:80",
                "MemberName:会员名称:80",
                "BillCode:业务单号:80",
                "SuitName:套餐名称:80",
                "SuitTypeName:套餐类型:80",
                "TotalCount:总次数:60",
                "BalanceCount:剩余次数:60",
                "IsEnabledName:状态:60",
                "ExpiredTime:到期时间:90",
            };
            BaseProcess.FillDataGridView(dgvCountSuit, "GID", ColumnInfos, ds, "SuitName,SuitTypeName,IsEnabledName");
        }

        /// <summary>
        /// 绑定会员计费套餐
        /// </summary>
        /// <param name="mi"></param>
        private void BindDiscountSuit(MemberInfo mi)
        {
            // Amount-based packages; SuitFee, BalanceFee and Discount come straight from the
            // returned items.
            MemberDiscountSuit t = new MemberDiscountSuit();
            MemberDiscountSuitInfo[] tbi = t.GetMemberSuitList(mi.GID);

            DataSet ds = BaseProcess.GetDataSet(tbi);
            string[] ColumnInfos = 
            {
                "GID:GID:80",
                "ShopName:办理店:80",
                "MemberName:会员名称:80",
                "BillCode:业务单号:80",
                "SuitName:套餐名称:80",
                "SuitFee:套餐金额:80",
                "BalanceFee:套餐余额:150",
                "Discount:折扣比例:90",
                "IsEnabledName:状态:90",
                "ExpiredTime:到期时间:90",
            };
            BaseProcess.FillDataGridView(dgvDiscountSuit, "GID", ColumnInfos, ds, "SuitName,IsEnabledName");
        }

        /// <summary>
        /// Loads every grade and passes the whole list to the combo box. Only the matching entry is
        /// marked as selected.
        /// </summary>
        private void BindGrade(string SelectedGradeID)
        {
            MemberGrade t = new MemberGrade();
            MemberGradeInfo[] tbi = t.GetList();
            MemberGradeInfo tsbi = null;
            // The loop never breaks, so if two grades share the GID the later one wins. If none
            // matches, tsbi stays null and no grade is preselected.
            for (int i = 0; i < tbi.Length; i++)
            {
                if (tbi[i].GID == SelectedGradeID)
                {
                    tsbi = tbi[i];
                }
            }
            // Binds GradeName as the shown text and GID as the value.
            BaseProcess.FillComboBox(cboGrade, "GradeName", "GID", tbi, null, tsbi);
        }

        /// <summary>
        /// A null or empty path leaves the designer's default photo in place. So does a path whose
        /// file is missing; no error is shown.
        /// </summary>
        private void BindMemberImage(string ImagePath)
        {
            if (ImagePath != null && ImagePath != "")
            {
                // The stored path is appended straight to StartupPath with no separator added. For
                // "\img\a.jpg" under "C:\App" this gives "C:\App\img\a.jpg", so stored paths need
                // a leading separator.
                string newFileName = Application.StartupPath + ImagePath;
                if (System.IO.File.Exists(newFileName))
                {
                    // Backslashes are swapped for the platform separator before loading. The
                    // existence check above uses the unswapped string.
                    System.Drawing.Image Image1 = System.Drawing.Image.FromFile((Application.StartupPath + ImagePath).Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    // Scales the image to the picture box's current width and height, 200 by 151
                    // from the designer, without keeping the aspect ratio.
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Image1, this.pbMemberImage.Width, this.pbMemberImage.Height);
                    this.pbMemberImage.Image = bmp;
                }
            }
        }

        /// <summary>
        /// Runs the lookup only on character 13, the carriage return sent by Enter or by a swipe
        /// reader ending its input; other keys type normally.
        /// </summary>
        private void txtCardCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                string DetectStr = Utils.SafeString(this.txtCardCode.Text);
                // A blank entry returns silently, with no message and no change to what is
                // displayed.
                if (DetectStr == null || DetectStr == "")
                {
                    return;
                }

                DataProcess.Member t = new DataProcess.Member();
                MemberInfo tmi = null;
                // An unmatched search type hits default and leaves tmi null, which then reports as
                // not found.
                switch (this.cboSearchType.Text)
                {
                    case "正常刷卡":
                        // Swiped card input is converted by GetHexCode before the lookup; the
                        // other two modes search with the cleaned text as typed.
                        string CardHexCode = Utils.GetHexCode(DetectStr);

                        tmi = t.GetItemByCardCode(CardHexCode);
                        break;
                    case "会员卡号":
                        tmi = t.GetItemByCardNumber(DetectStr);
                        break;
                    case "手机号码":
                        tmi = t.GetItemByMobile(DetectStr);
                        break;
                    default:
                        break;
                }

                // A member with no name counts as not found, the same as a null result. Focus
                // returns to the box for another try.
                if (tmi == null || tmi.MemberName == null || tmi.MemberName == "")
                {
                    txtCardCode.Focus();
                    BaseProcess.Msg("检索不到相应的会员");
                    return;
                }
                // A successful lookup rebinds every field and reruns all six grid queries for the
                // new member.
                BindMemberInfo(tmi);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but has no body; all binding happens in the
        /// constructor or on Enter.
        /// </summary>
        private void FrmMemberInfo_Load(object sender, EventArgs e)
        {

        }
    }
}
