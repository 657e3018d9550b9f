/*
 * A WinForms window that reports staff results on three tabs: product sales, member account
 * openings, and deposit or renewal records. Each tab has its own shop, date-range, search-type and
 * keyword controls. Its search button reads only those controls, asks a data-layer object for
 * rows, and fills that tab's grid through BaseProcess.FillDataGridView. Its export button writes
 * the grid to an .xls file through the one save dialog that all tabs share. The constructor sets
 * the date and search-type defaults, and the Load handler then fills all three shop lists from a
 * single array.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;
using Entity;
using DataProcess;
using PublicEntity;
using ControlLibs.DataGridViewEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.PanelEx;
using ControlLibs.LabelEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.TextBoxEx;
using ControlLibs.ButtonEx;
using ControlLibs.TabControlEx;

namespace RetailShop.ReportData.StaffReport
{
    /// <summary>
    /// 员工业绩查询统计报表
    /// </summary>
    public class FrmStaffReport : BaseForm
    {
        #region 变量声明
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControlEx tcMain;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        /// <summary>
        /// Shared by all three export buttons; its filter and default extension limit the chosen
        /// file to .xls.
        /// </summary>
        private SaveFileDialog sfdFile;
        private DataGridViewEx dgvsdList;
        private PanelEx panelEx2;
        private LabelEx labelEx2;
        private ComboBoxEx cbosdShop;
        private LabelEx labelEx5;
        private TextBoxEx txtsdSearchKey;
        private ButtonEx btnsdExport;
        private ButtonEx btnsdSearch;
        private ComboBoxEx cbosdSearchType;
        private LabelEx labelEx6;
        private DateTimePickerEx dtpsdEndTime;
        private DateTimePickerEx dtpsdStartTime;
        private LabelEx labelEx7;
        private DataGridViewEx dgvsoList;
        private PanelEx panelEx3;
        private LabelEx labelEx8;
        private ComboBoxEx cbosoShop;
        private LabelEx labelEx9;
        private TextBoxEx txtsoSearchKey;
        private ButtonEx btnsoExport;
        private ButtonEx btnsoSearch;
        private ComboBoxEx cbosoSearchType;
        private LabelEx labelEx10;
        private DateTimePickerEx dtpsoEndTime;
        private DateTimePickerEx dtpsoStartTime;
        private LabelEx labelEx11;
        private DataGridViewEx dgvssList;
        private PanelEx panelEx4;
        private LabelEx labelEx12;
        private ComboBoxEx cbossShop;
        private LabelEx labelEx13;
        private TextBoxEx txtssSearchKey;
        private ButtonEx btnssExport;
        private ButtonEx btnssSearch;
        private ComboBoxEx cbossSearchType;
        private LabelEx labelEx14;
        private DateTimePickerEx dtpssEndTime;
        private DateTimePickerEx dtpssStartTime;
        private LabelEx labelEx15; 
        #endregion

        #region 构造函数       
        public FrmStaffReport()
        {
            // Must run first, because the lines below set values on controls that it creates.
            InitializeComponent();
            //员工产品销售明细
            this.dtpsdStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpsdEndTime.Value = DateTime.Now;
            // On a DropDownList combo, setting Text selects the matching item, here the first of
            // the three items added in InitializeComponent.
            this.cbosdSearchType.Text = "所有内容";
            //员工会员开户明细
            this.dtpsoStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpsoEndTime.Value = DateTime.Now;
            this.cbosoSearchType.Text = "所有内容";
            //员工存款续费明细
            this.dtpssStartTime.Value = DateTime.Now.AddDays(-1);
            this.dtpssEndTime.Value = DateTime.Now;
            this.cbossSearchType.Text = "所有内容";
        }
        #endregion

        #region Form_Load 窗体加载
        private void FrmStaffReport_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so only the shop lists are still unfilled at this point.
            BindShop();
        } 
        /// <summary>
        /// 绑定门店
        /// </summary>
        private void BindShop()
        {
            SoftAccountInfo[] arrSubbranch = GBL_Subbranch; //获取所有门店
            // A synthetic "all shops" entry with ID 0. Each search handler also falls back to
            // shopID 0 when no shop is selected, so both cases send the same value.
            SoftAccountInfo allShopInfo = new SoftAccountInfo();
            allShopInfo.ID = 0;
            allShopInfo.ShopName = "所有店";
            SoftAccountInfo thisShopInfo = null; //登录的门店
            ArrayList arrNewSubbranch = new ArrayList();
            // A null shop array leaves the new list empty, and the combos are then filled with
            // nothing but the extra entry.
            if (arrSubbranch != null)
            {
                for (int i = 0; i < arrSubbranch.Length; i++)
                {
                    // Both branches add the entry, so the new list keeps the source's order and
                    // count. Only the logged-in shop's display name changes.
                    if (arrSubbranch[i].ID == BaseProcess.SoftAccountID)
                    {
                        arrSubbranch[i].ShopName = "本店"; //如果这个门店的ID 等于当前的门店ID，那么需要把显示的门店名称改成"本店"。
                        thisShopInfo = arrSubbranch[i];
                        arrNewSubbranch.Add(arrSubbranch[i]);
                    }
                    else
                        arrNewSubbranch.Add(arrSubbranch[i]);
                }
            }
            // When no entry matches the logged-in account, "all shops" becomes the preselected
            // item.
            if (thisShopInfo == null)
                thisShopInfo = allShopInfo;
            // Converts the untyped ArrayList into the SoftAccountInfo[] that FillComboBox takes.
            SoftAccountInfo[] arrNewSubbranchInfo = (SoftAccountInfo[])arrNewSubbranch.ToArray(typeof(SoftAccountInfo));
            // All three combos get the same array and the same preselected entry, so every tab
            // starts on the same shop.
            BaseProcess.FillComboBox(this.cbosdShop, "ShopName", "ID", arrNewSubbranchInfo, allShopInfo, thisShopInfo);//办理门店
            BaseProcess.FillComboBox(this.cbosoShop, "ShopName", "ID", arrNewSubbranchInfo, allShopInfo, thisShopInfo);//办理门店
            BaseProcess.FillComboBox(this.cbossShop, "ShopName", "ID", arrNewSubbranchInfo, allShopInfo, thisShopInfo);//办理门店

            // When IsFlagShip is 0 the combos are disabled, and the user stays on the preselected
            // entry: 本店 if the own shop was found, otherwise 所有店.
            if (GBL_SoftAccount.IsFlagShip == 0)//如果是分店不允许切换门店
            {
                this.cbosdShop.Enabled = false;
                this.cbosoShop.Enabled = false;
                this.cbossShop.Enabled = false;
            }
        }
        #endregion

        #region 员工产品销售明细
        /// <summary>
        /// 员工产品销售明细的检索
        /// </summary>
        private void btnsdSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpsdStartTime.Value;
            DateTime endTime = this.dtpsdEndTime.Value;
            // The search type is passed as the selected item's display text, so the data layer
            // receives these literal item strings.
            string seachType = this.cbosdSearchType.Text;
            string searchKey = Utils.SafeString(this.txtsdSearchKey.Text);
            long shopID = 0;
            // With nothing selected, shopID stays 0, the same value as the all-shops entry.
            if (this.cbosdShop.SelectedItem != null)
            {
                SoftAccountInfo info = (SoftAccountInfo)this.cbosdShop.SelectedItem;
                shopID = info.ID;
            }

            BillProductSell propro = new BillProductSell();
            // Returns an array of info objects, which GetDataSet below turns into a DataSet for
            // the grid.
            BillProductSellInfo[] infos = propro.Search(startTime, endTime, seachType, searchKey, shopID);

            DataSet ds = BaseProcess.GetDataSet(infos);
            // Each entry packs a column name, a header caption and a number, separated by colons.
            // The name must match a field of the returned rows.
            string[] heading = new string[] { "GID:GID:80", "ShopName:办理店:120", "BillCode:业务单号:120", "CreateTime:开单时间:120" 
                        ,"StaffName:员工姓名:70", "StaffCode:员工编号:70", "ProductName:项目名称:60", "PerforAmt:销售业绩:60"  };
            // GID is passed again as a separate argument, and the last argument names the staff
            // columns as one comma-separated string.
            BaseProcess.FillDataGridView(this.dgvsdList, "GID", heading, ds, "StaffName,StaffCode");
        }

        /// <summary>
        /// 员工产品销售明细的导出
        /// </summary>
        private void btnsdExport_Click(object sender, EventArgs e)
        {
            // Nothing happens if the dialog is cancelled. Otherwise the grid is exported as it
            // currently stands, so nothing has been searched yet the grid is empty.
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string savePath = this.sfdFile.FileName;
                // The second argument is the title text for the file, and the boolean result picks
                // which message is shown.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvsdList, "员工产品销售明细", savePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
	    #endregion

        #region 员工会员开户明细
        /// <summary>
        /// 员工会员开户明细的检索
        /// </summary>
        private void btnsoSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpsoStartTime.Value;
            DateTime endTime = this.dtpsoEndTime.Value;
            string seachType = this.cbosoSearchType.Text;
            string searchKey = Utils.SafeString(this.txtsoSearchKey.Text);
            long shopID = 0;
            if (this.cbosoShop.SelectedItem != null)
            {
                SoftAccountInfo info = (SoftAccountInfo)this.cbosoShop.SelectedItem;
                shopID = info.ID;
            }
            StaffDeduct staff = new StaffDeduct();
            // This tab's data comes back as a DataTable rather than an info array.
            DataTable dt = staff.GetStaffCardSale(startTime, endTime, seachType, searchKey, shopID);
            // FillDataGridView takes a DataSet, so the table's owning DataSet is passed instead of
            // the table itself.
            DataSet ds = dt.DataSet;

            //业务单号  开单时间  员工姓名    劳动业绩    会员名称    会员卡号   业务类型  详细描述    操作员
            string[] heading = new string[] { "GID:GID:80", "BillCode:业务单号:120", "CreateTime:开单时间:120" ,"StaffName:员工姓名:70", "TotalPerforAmt:劳动业绩:70"
                        , "MemberName:会员名称:60", "CardNumber:会员卡号:60", "LogType:业务类型:60", "LogContent:详细描述:60", "OperatorName:操作员:60"  };
            // Same column-spec format as the sales tab, plus member, card, log and operator
            // columns.
            BaseProcess.FillDataGridView(this.dgvsoList, "GID", heading, ds, "StaffName,OperatorName");
        }

        /// <summary>
        /// 员工会员开户明细的导出
        /// </summary>
        private void btnsoExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string savePath = this.sfdFile.FileName;
                // Same flow as the sales export, but this grid is used and the title string
                // differs.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvsoList, "员工开户续卡明细", savePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion

        #region 员工存款续费明细
        /// <summary>
        /// 员工存款续费明细的检索
        /// </summary>
        private void btnssSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpssStartTime.Value;
            DateTime endTime = this.dtpssEndTime.Value;
            string seachType = this.cbossSearchType.Text;
            string searchKey = Utils.SafeString(this.txtssSearchKey.Text);
            long shopID = 0;
            if (this.cbossShop.SelectedItem != null)
            {
                SoftAccountInfo info = (SoftAccountInfo)this.cbossShop.SelectedItem;
                shopID = info.ID;
            }
            StaffDeduct staff = new StaffDeduct();
            // Same parameters and DataTable-to-DataSet step as the account-opening search. Only
            // the data-layer call changes.
            DataTable dt = staff.GetStaffStore(startTime, endTime, seachType, searchKey, shopID);
            DataSet ds = dt.DataSet;
            //业务单号  开单时间  员工姓名    劳动业绩    会员名称    会员卡号   存入金额  业务类型  详细描述    操作员
            string[] heading = new string[] { "GID:GID:80", "BillCode:业务单号:120", "CreateTime:开单时间:120" ,"StaffName:员工姓名:70", "TotalPerforAmt:劳动业绩:70"
                        , "MemberName:会员名称:60", "CardNumber:会员卡号:60", "BalanceIncrease:存入金额:60", "BizType:业务类型:60", "BizReason:详细描述:60", "OperatorName:操作员:60" };
            // Adds a BalanceIncrease column, and takes its business-type and description columns
            // from BizType and BizReason.
            BaseProcess.FillDataGridView(this.dgvssList, "GID", heading, ds, "StaffName,OperatorName");
        }

        /// <summary>
        /// 员工存款续费明细的导出
        /// </summary>
        private void btnssExport_Click(object sender, EventArgs e)
        {
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string savePath = this.sfdFile.FileName;
                // Exports only the deposit grid, and shows the same success or error messages as
                // the other tabs.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvssList, "员工存款续费明细", savePath))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
        #endregion


        #region Dispose 释放资源
        protected override void Dispose(bool disposing)
        {
            // Child controls added to Controls are disposed by the base call below; this branch
            // only covers the component container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion      

        #region 设计器生成的代码
        /// <summary>
        /// Builds three tabs with the same layout: a 30-pixel filter bar docked at the top and a
        /// read-only grid filling the rest. It also wires each tab's buttons to that tab's handlers
        /// and the form's Load event to FrmStaffReport_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tcMain = new ControlLibs.TabControlEx.TabControlEx();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvsdList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx2 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cbosdShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.txtsdSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsdExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsdSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosdSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsdEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpsdStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvsoList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx3 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.cbosoShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx9 = new ControlLibs.LabelEx.LabelEx();
            this.txtsoSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnsoExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnsoSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbosoSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx10 = new ControlLibs.LabelEx.LabelEx();
            this.dtpsoEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpsoStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx11 = new ControlLibs.LabelEx.LabelEx();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvssList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx4 = new ControlLibs.PanelEx.PanelEx();
            this.labelEx12 = new ControlLibs.LabelEx.LabelEx();
            this.cbossShop = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx13 = new ControlLibs.LabelEx.LabelEx();
            this.txtssSearchKey = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnssExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnssSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cbossSearchType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx14 = new ControlLibs.LabelEx.LabelEx();
            this.dtpssEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.dtpssStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx15 = new ControlLibs.LabelEx.LabelEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.tcMain.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsoList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvssList)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabPage2);
            this.tcMain.Controls.Add(this.tabPage3);
            this.tcMain.Controls.Add(this.tabPage4);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(784, 462);
            this.tcMain.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvsdList);
            this.tabPage2.Controls.Add(this.panelEx2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 436);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "员工产品销售明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvsdList
            // 
            this.dgvsdList.AllowUserToAddRows = false;
            this.dgvsdList.AllowUserToDeleteRows = false;
            this.dgvsdList.AllowUserToOrderColumns = true;
            this.dgvsdList.AllowUserToResizeRows = false;
            this.dgvsdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsdList.DisplaySumRowHeader = false;
            this.dgvsdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsdList.Location = new System.Drawing.Point(3, 33);
            this.dgvsdList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsdList.MergeColumnNames")));
            this.dgvsdList.MultiSelect = false;
            this.dgvsdList.Name = "dgvsdList";
            this.dgvsdList.ReadOnly = true;
            this.dgvsdList.RowHeadersVisible = false;
            this.dgvsdList.RowTemplate.Height = 23;
            this.dgvsdList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsdList.Size = new System.Drawing.Size(770, 400);
            this.dgvsdList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CountSuitPay",
        "DiscountSuitPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvsdList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsdList.SummaryRowSpace = 0;
            this.dgvsdList.SummaryRowVisible = true;
            this.dgvsdList.SumRowHeaderText = "合计";
            this.dgvsdList.SumRowHeaderTextBold = true;
            this.dgvsdList.TabIndex = 15;
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.cbosdShop);
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.txtsdSearchKey);
            this.panelEx2.Controls.Add(this.btnsdExport);
            this.panelEx2.Controls.Add(this.btnsdSearch);
            this.panelEx2.Controls.Add(this.cbosdSearchType);
            this.panelEx2.Controls.Add(this.labelEx6);
            this.panelEx2.Controls.Add(this.dtpsdEndTime);
            this.panelEx2.Controls.Add(this.dtpsdStartTime);
            this.panelEx2.Controls.Add(this.labelEx7);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(3, 3);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(770, 30);
            this.panelEx2.TabIndex = 14;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(283, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 13;
            this.labelEx2.Text = "至";
            // 
            // cbosdShop
            // 
            this.cbosdShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdShop.FormattingEnabled = true;
            this.cbosdShop.Location = new System.Drawing.Point(56, 6);
            this.cbosdShop.Name = "cbosdShop";
            this.cbosdShop.Size = new System.Drawing.Size(67, 20);
            this.cbosdShop.TabIndex = 12;
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(5, 10);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 11;
            this.labelEx5.Text = "办理店：";
            // 
            // txtsdSearchKey
            // 
            this.txtsdSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtsdSearchKey.Name = "txtsdSearchKey";
            this.txtsdSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsdSearchKey.TabIndex = 8;
            // 
            // btnsdExport
            // 
            this.btnsdExport.Location = new System.Drawing.Point(727, 3);
            this.btnsdExport.Name = "btnsdExport";
            this.btnsdExport.Size = new System.Drawing.Size(38, 23);
            this.btnsdExport.TabIndex = 7;
            this.btnsdExport.Text = "导出";
            this.btnsdExport.UseVisualStyleBackColor = true;
            this.btnsdExport.Click += new System.EventHandler(this.btnsdExport_Click);
            // 
            // btnsdSearch
            // 
            this.btnsdSearch.Location = new System.Drawing.Point(679, 4);
            this.btnsdSearch.Name = "btnsdSearch";
            this.btnsdSearch.Size = new System.Drawing.Size(42, 23);
            this.btnsdSearch.TabIndex = 6;
            this.btnsdSearch.Text = "检索";
            this.btnsdSearch.UseVisualStyleBackColor = true;
            this.btnsdSearch.Click += new System.EventHandler(this.btnsdSearch_Click);
            // 
            // cbosdSearchType
            // 
            this.cbosdSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosdSearchType.FormattingEnabled = true;
            this.cbosdSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbosdSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbosdSearchType.Name = "cbosdSearchType";
            this.cbosdSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosdSearchType.TabIndex = 5;
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(439, 10);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 4;
            this.labelEx6.Text = "检索条件：";
            // 
            // dtpsdEndTime
            // 
            this.dtpsdEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpsdEndTime.Name = "dtpsdEndTime";
            this.dtpsdEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdEndTime.TabIndex = 3;
            // 
            // dtpsdStartTime
            // 
            this.dtpsdStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsdStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsdStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpsdStartTime.Name = "dtpsdStartTime";
            this.dtpsdStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsdStartTime.TabIndex = 1;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(126, 10);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(17, 12);
            this.labelEx7.TabIndex = 0;
            this.labelEx7.Text = "从";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvsoList);
            this.tabPage3.Controls.Add(this.panelEx3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(776, 436);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "员工会员开户明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvsoList
            // 
            this.dgvsoList.AllowUserToAddRows = false;
            this.dgvsoList.AllowUserToDeleteRows = false;
            this.dgvsoList.AllowUserToOrderColumns = true;
            this.dgvsoList.AllowUserToResizeRows = false;
            this.dgvsoList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsoList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsoList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvsoList.DisplaySumRowHeader = false;
            this.dgvsoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsoList.Location = new System.Drawing.Point(3, 33);
            this.dgvsoList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvsoList.MergeColumnNames")));
            this.dgvsoList.MultiSelect = false;
            this.dgvsoList.Name = "dgvsoList";
            this.dgvsoList.ReadOnly = true;
            this.dgvsoList.RowHeadersVisible = false;
            this.dgvsoList.RowTemplate.Height = 23;
            this.dgvsoList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvsoList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsoList.Size = new System.Drawing.Size(770, 400);
            this.dgvsoList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CountSuitPay",
        "DiscountSuitPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvsoList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvsoList.SummaryRowSpace = 0;
            this.dgvsoList.SummaryRowVisible = true;
            this.dgvsoList.SumRowHeaderText = "合计";
            this.dgvsoList.SumRowHeaderTextBold = true;
            this.dgvsoList.TabIndex = 15;
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.labelEx8);
            this.panelEx3.Controls.Add(this.cbosoShop);
            this.panelEx3.Controls.Add(this.labelEx9);
            this.panelEx3.Controls.Add(this.txtsoSearchKey);
            this.panelEx3.Controls.Add(this.btnsoExport);
            this.panelEx3.Controls.Add(this.btnsoSearch);
            this.panelEx3.Controls.Add(this.cbosoSearchType);
            this.panelEx3.Controls.Add(this.labelEx10);
            this.panelEx3.Controls.Add(this.dtpsoEndTime);
            this.panelEx3.Controls.Add(this.dtpsoStartTime);
            this.panelEx3.Controls.Add(this.labelEx11);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(3, 3);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(770, 30);
            this.panelEx3.TabIndex = 14;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(283, 10);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(17, 12);
            this.labelEx8.TabIndex = 13;
            this.labelEx8.Text = "至";
            // 
            // cbosoShop
            // 
            this.cbosoShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosoShop.FormattingEnabled = true;
            this.cbosoShop.Location = new System.Drawing.Point(56, 6);
            this.cbosoShop.Name = "cbosoShop";
            this.cbosoShop.Size = new System.Drawing.Size(67, 20);
            this.cbosoShop.TabIndex = 12;
            // 
            // labelEx9
            // 
            this.labelEx9.AutoSize = true;
            this.labelEx9.Location = new System.Drawing.Point(5, 10);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(53, 12);
            this.labelEx9.TabIndex = 11;
            this.labelEx9.Text = "办理店：";
            // 
            // txtsoSearchKey
            // 
            this.txtsoSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtsoSearchKey.Name = "txtsoSearchKey";
            this.txtsoSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtsoSearchKey.TabIndex = 8;
            // 
            // btnsoExport
            // 
            this.btnsoExport.Location = new System.Drawing.Point(727, 3);
            this.btnsoExport.Name = "btnsoExport";
            this.btnsoExport.Size = new System.Drawing.Size(38, 23);
            this.btnsoExport.TabIndex = 7;
            this.btnsoExport.Text = "导出";
            this.btnsoExport.UseVisualStyleBackColor = true;
            this.btnsoExport.Click += new System.EventHandler(this.btnsoExport_Click);
            // 
            // btnsoSearch
            // 
            this.btnsoSearch.Location = new System.Drawing.Point(679, 4);
            this.btnsoSearch.Name = "btnsoSearch";
            this.btnsoSearch.Size = new System.Drawing.Size(42, 23);
            this.btnsoSearch.TabIndex = 6;
            this.btnsoSearch.Text = "检索";
            this.btnsoSearch.UseVisualStyleBackColor = true;
            this.btnsoSearch.Click += new System.EventHandler(this.btnsoSearch_Click);
            // 
            // cbosoSearchType
            // 
            this.cbosoSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbosoSearchType.FormattingEnabled = true;
            this.cbosoSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbosoSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbosoSearchType.Name = "cbosoSearchType";
            this.cbosoSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbosoSearchType.TabIndex = 5;
            // 
            // labelEx10
            // 
            this.labelEx10.AutoSize = true;
            this.labelEx10.Location = new System.Drawing.Point(439, 10);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(65, 12);
            this.labelEx10.TabIndex = 4;
            this.labelEx10.Text = "检索条件：";
            // 
            // dtpsoEndTime
            // 
            this.dtpsoEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsoEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsoEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpsoEndTime.Name = "dtpsoEndTime";
            this.dtpsoEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsoEndTime.TabIndex = 3;
            // 
            // dtpsoStartTime
            // 
            this.dtpsoStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpsoStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpsoStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpsoStartTime.Name = "dtpsoStartTime";
            this.dtpsoStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpsoStartTime.TabIndex = 1;
            // 
            // labelEx11
            // 
            this.labelEx11.AutoSize = true;
            this.labelEx11.Location = new System.Drawing.Point(126, 10);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(17, 12);
            this.labelEx11.TabIndex = 0;
            this.labelEx11.Text = "从";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvssList);
            this.tabPage4.Controls.Add(this.panelEx4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(776, 436);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "员工存款续费明细";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvssList
            // 
            this.dgvssList.AllowUserToAddRows = false;
            this.dgvssList.AllowUserToDeleteRows = false;
            this.dgvssList.AllowUserToOrderColumns = true;
            this.dgvssList.AllowUserToResizeRows = false;
            this.dgvssList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvssList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvssList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvssList.DisplaySumRowHeader = false;
            this.dgvssList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvssList.Location = new System.Drawing.Point(3, 33);
            this.dgvssList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvssList.MergeColumnNames")));
            this.dgvssList.MultiSelect = false;
            this.dgvssList.Name = "dgvssList";
            this.dgvssList.ReadOnly = true;
            this.dgvssList.RowHeadersVisible = false;
            this.dgvssList.RowTemplate.Height = 23;
            this.dgvssList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvssList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvssList.Size = new System.Drawing.Size(770, 400);
            this.dgvssList.SummaryColumns = new string[] {
        "OrigPrice",
        "ShouldPay",
        "ActualPay",
        "CashPay",
        "CreditCardPay",
        "MemberCardPay",
        "CouponPay",
        "FreePay",
        "OverdraftPay",
        "CountSuitPay",
        "DiscountSuitPay",
        "CustNum",
        "ConsumeScore"};
            this.dgvssList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvssList.SummaryRowSpace = 0;
            this.dgvssList.SummaryRowVisible = true;
            this.dgvssList.SumRowHeaderText = "合计";
            this.dgvssList.SumRowHeaderTextBold = true;
            this.dgvssList.TabIndex = 15;
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.labelEx12);
            this.panelEx4.Controls.Add(this.cbossShop);
            this.panelEx4.Controls.Add(this.labelEx13);
            this.panelEx4.Controls.Add(this.txtssSearchKey);
            this.panelEx4.Controls.Add(this.btnssExport);
            this.panelEx4.Controls.Add(this.btnssSearch);
            this.panelEx4.Controls.Add(this.cbossSearchType);
            this.panelEx4.Controls.Add(this.labelEx14);
            this.panelEx4.Controls.Add(this.dtpssEndTime);
            this.panelEx4.Controls.Add(this.dtpssStartTime);
            this.panelEx4.Controls.Add(this.labelEx15);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(3, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(770, 30);
            this.panelEx4.TabIndex = 14;
            // 
            // labelEx12
            // 
            this.labelEx12.AutoSize = true;
            this.labelEx12.Location = new System.Drawing.Point(283, 10);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(17, 12);
            this.labelEx12.TabIndex = 13;
            this.labelEx12.Text = "至";
            // 
            // cbossShop
            // 
            this.cbossShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossShop.FormattingEnabled = true;
            this.cbossShop.Location = new System.Drawing.Point(56, 6);
            this.cbossShop.Name = "cbossShop";
            this.cbossShop.Size = new System.Drawing.Size(67, 20);
            this.cbossShop.TabIndex = 12;
            // 
            // labelEx13
            // 
            this.labelEx13.AutoSize = true;
            this.labelEx13.Location = new System.Drawing.Point(5, 10);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(53, 12);
            this.labelEx13.TabIndex = 11;
            this.labelEx13.Text = "办理店：";
            // 
            // txtssSearchKey
            // 
            this.txtssSearchKey.Location = new System.Drawing.Point(589, 6);
            this.txtssSearchKey.Name = "txtssSearchKey";
            this.txtssSearchKey.Size = new System.Drawing.Size(81, 21);
            this.txtssSearchKey.TabIndex = 8;
            // 
            // btnssExport
            // 
            this.btnssExport.Location = new System.Drawing.Point(727, 3);
            this.btnssExport.Name = "btnssExport";
            this.btnssExport.Size = new System.Drawing.Size(38, 23);
            this.btnssExport.TabIndex = 7;
            this.btnssExport.Text = "导出";
            this.btnssExport.UseVisualStyleBackColor = true;
            this.btnssExport.Click += new System.EventHandler(this.btnssExport_Click);
            // 
            // btnssSearch
            // 
            this.btnssSearch.Location = new System.Drawing.Point(679, 4);
            this.btnssSearch.Name = "btnssSearch";
            this.btnssSearch.Size = new System.Drawing.Size(42, 23);
            this.btnssSearch.TabIndex = 6;
            this.btnssSearch.Text = "检索";
            this.btnssSearch.UseVisualStyleBackColor = true;
            this.btnssSearch.Click += new System.EventHandler(this.btnssSearch_Click);
            // 
            // cbossSearchType
            // 
            this.cbossSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbossSearchType.FormattingEnabled = true;
            this.cbossSearchType.Items.AddRange(new object[] {
            "所有内容",
            "业务单号",
            "员工姓名"});
            this.cbossSearchType.Location = new System.Drawing.Point(506, 6);
            this.cbossSearchType.Name = "cbossSearchType";
            this.cbossSearchType.Size = new System.Drawing.Size(77, 20);
            this.cbossSearchType.TabIndex = 5;
            // 
            // labelEx14
            // 
            this.labelEx14.AutoSize = true;
            this.labelEx14.Location = new System.Drawing.Point(439, 10);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(65, 12);
            this.labelEx14.TabIndex = 4;
            this.labelEx14.Text = "检索条件：";
            // 
            // dtpssEndTime
            // 
            this.dtpssEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpssEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpssEndTime.Location = new System.Drawing.Point(304, 5);
            this.dtpssEndTime.Name = "dtpssEndTime";
            this.dtpssEndTime.Size = new System.Drawing.Size(130, 21);
            this.dtpssEndTime.TabIndex = 3;
            // 
            // dtpssStartTime
            // 
            this.dtpssStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpssStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpssStartTime.Location = new System.Drawing.Point(147, 5);
            this.dtpssStartTime.Name = "dtpssStartTime";
            this.dtpssStartTime.Size = new System.Drawing.Size(130, 21);
            this.dtpssStartTime.TabIndex = 1;
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Location = new System.Drawing.Point(126, 10);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(17, 12);
            this.labelEx15.TabIndex = 0;
            this.labelEx15.Text = "从";
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmStaffReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStaffReport";
            this.Text = "员工统计报表";
            this.Load += new System.EventHandler(this.FrmStaffReport_Load);
            this.tcMain.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsdList)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsoList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvssList)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
