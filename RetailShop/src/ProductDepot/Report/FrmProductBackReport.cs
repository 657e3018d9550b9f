/*
 * Shows a return report. The user picks a date range, supplier, warehouse and handling staff, and
 * a search fills one grid with each matching bill, then that bill's item lines, then a closing
 * totals row. The grid can then be exported to an Excel file. The constructor sets a default date
 * range, and the Load handler fills the three filter lists, each headed by a catch-all entry with
 * an empty GID. The search reads those choices back by casting the selected items to the same
 * entity types, and export writes whatever the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;
using ControlLibs.LabelEx;
using ControlLibs.ButtonEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.PanelEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.ComboBoxEx;


namespace RetailShop.ProductDepot.Report
{
    /// <summary>
    /// 产品退货报表
    /// </summary>
    public class FrmProductBackReport : ControlLibs.BaseForm
    {
        private IContainer components;
        private DataGridViewTextBoxColumn TransferAmt;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn vProductName;
        private DataGridViewTextBoxColumn BillCode;
        private DataGridViewEx dgvReport;
        private DataGridViewTextBoxColumn InputTime;
        private DataGridViewTextBoxColumn vDepotName;
        private DataGridViewTextBoxColumn ProductSpec;
        private DataGridViewTextBoxColumn ProductColor;
        private DataGridViewTextBoxColumn vProviderName;
        private DataGridViewTextBoxColumn vStaffName;
        private DataGridViewTextBoxColumn ChectOperatorName;
        private DataGridViewTextBoxColumn StatusName;
        private DataGridViewTextBoxColumn TotalFee;
        private SaveFileDialog sfdFile;
        private LabelEx labelEx5;
        private ComboBoxEx cboDepot;
        private LabelEx labelEx4;
        private ComboBoxEx cboStaff;
        private ButtonEx btnExport;
        private PanelEx panelEx1;
        private ButtonEx btnSearch;
        private ComboBoxEx cboProvider;
        private LabelEx labelEx3;
        private DateTimePickerEx dtpEndTime;
        private LabelEx labelEx2;
        private DateTimePickerEx dtpStartTime;
        private LabelEx labelEx1;

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) //覆盖Dispose回收资源 
        {
            if (disposing && (this.components != null))
            {

                this.components.Dispose();

            }
            base.Dispose(disposing);
        }
        #region
        /// <summary>
        /// Builds the layout. The order of the columns added to dgvReport sets the fourteen
        /// positions that every object array in btnSearch_Click fills, so adding, removing or
        /// reordering a column here means changing those arrays too.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductBackReport));
            this.TransferAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.InputTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vDepotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProviderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChectOperatorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboProvider = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TransferAmt
            // 
            this.TransferAmt.HeaderText = "数量";
            this.TransferAmt.Name = "TransferAmt";
            this.TransferAmt.ReadOnly = true;
            this.TransferAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BillCode
            // 
            this.BillCode.HeaderText = "单号";
            this.BillCode.Name = "BillCode";
            this.BillCode.ReadOnly = true;
            this.BillCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToResizeRows = false;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InputTime,
            this.BillCode,
            this.vDepotName,
            this.vProductName,
            this.TransferAmt,
            this.UnitName,
            this.UnitPrice,
            this.ProductSpec,
            this.ProductColor,
            this.vProviderName,
            this.vStaffName,
            this.ChectOperatorName,
            this.StatusName,
            this.TotalFee});
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.Location = new System.Drawing.Point(0, 29);
            this.dgvReport.MultiSelect = false;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvReport.RowTemplate.Height = 23;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(772, 444);
            this.dgvReport.TabIndex = 3;
            // 
            // InputTime
            // 
            this.InputTime.HeaderText = "日期";
            this.InputTime.Name = "InputTime";
            this.InputTime.ReadOnly = true;
            this.InputTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vDepotName
            // 
            this.vDepotName.HeaderText = "仓库名称";
            this.vDepotName.Name = "vDepotName";
            this.vDepotName.ReadOnly = true;
            this.vDepotName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductSpec
            // 
            this.ProductSpec.HeaderText = "规格";
            this.ProductSpec.Name = "ProductSpec";
            this.ProductSpec.ReadOnly = true;
            this.ProductSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductColor
            // 
            this.ProductColor.HeaderText = "颜色";
            this.ProductColor.Name = "ProductColor";
            this.ProductColor.ReadOnly = true;
            this.ProductColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vProviderName
            // 
            this.vProviderName.HeaderText = "供应商";
            this.vProviderName.Name = "vProviderName";
            this.vProviderName.ReadOnly = true;
            this.vProviderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vStaffName
            // 
            this.vStaffName.HeaderText = "经手人";
            this.vStaffName.Name = "vStaffName";
            this.vStaffName.ReadOnly = true;
            this.vStaffName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ChectOperatorName
            // 
            this.ChectOperatorName.HeaderText = "审核人";
            this.ChectOperatorName.Name = "ChectOperatorName";
            this.ChectOperatorName.ReadOnly = true;
            this.ChectOperatorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StatusName
            // 
            this.StatusName.HeaderText = "状态";
            this.StatusName.Name = "StatusName";
            this.StatusName.ReadOnly = true;
            this.StatusName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TotalFee
            // 
            this.TotalFee.HeaderText = "总金额";
            this.TotalFee.Name = "TotalFee";
            this.TotalFee.ReadOnly = true;
            this.TotalFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(487, 8);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "经办人：";
            // 
            // cboDepot
            // 
            this.cboDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepot.FormattingEnabled = true;
            this.cboDepot.Location = new System.Drawing.Point(414, 4);
            this.cboDepot.Name = "cboDepot";
            this.cboDepot.Size = new System.Drawing.Size(72, 20);
            this.cboDepot.TabIndex = 7;
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(352, 9);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "出货仓库：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(535, 4);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(72, 20);
            this.cboStaff.TabIndex = 9;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(692, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboStaff);
            this.panelEx1.Controls.Add(this.labelEx5);
            this.panelEx1.Controls.Add(this.cboDepot);
            this.panelEx1.Controls.Add(this.labelEx4);
            this.panelEx1.Controls.Add(this.cboProvider);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(772, 29);
            this.panelEx1.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(611, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboProvider
            // 
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Location = new System.Drawing.Point(278, 5);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(72, 20);
            this.cboProvider.TabIndex = 5;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(230, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(53, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "供应商：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Location = new System.Drawing.Point(134, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(93, 21);
            this.dtpEndTime.TabIndex = 3;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(116, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Location = new System.Drawing.Point(22, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(93, 21);
            this.dtpStartTime.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(4, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            // 
            // FrmProductBackReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 473);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProductBackReport";
            this.ShowInTaskbar = false;
            this.Text = "产品退货明细表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmProductBackReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// 表示工作
        /// </summary>
        private bool IsWorking = false;
        /// <summary>
        /// 初始化一个FrmProductBackReport类的实例。
        /// </summary>
        public FrmProductBackReport()
        {
            InitializeComponent();
            // Defaults the search to the 30 days up to now; both values keep the current time of
            // day rather than midnight.
            dtpStartTime.Value = DateTime.Now.AddDays(-30);
            dtpEndTime.Value = DateTime.Now;

        }


        private void FrmProductBackReport_Load(object sender, System.EventArgs e)
        {
            // Each binder queries its own data source on every load. The search later casts
            // SelectedItem to the entity type bound here, so these list types must stay in step
            // with those casts.
            BindStore();
            BindProvider();
            BindStaff();

        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot productDepot = new DataProcess.ProductDepot();
            ProductDepotInfo[] productDepotInfoArray = productDepot.GetList();
            // Placeholder entry with an empty GID and a display name. It is passed as both of the
            // last two arguments, and its empty GID is what the search sends when it is selected.
            ProductDepotInfo comboBoxDepotInfo = new ProductDepotInfo();
            comboBoxDepotInfo.GID = "";
            comboBoxDepotInfo.DepotName = "所有仓库";
            BaseProcess.FillComboBox(this.cboDepot, "DepotName", "GID", productDepotInfoArray, comboBoxDepotInfo, comboBoxDepotInfo);
        }

        /// <summary>
        /// 绑定供应商
        /// </summary>
        private void BindProvider()
        {
            ProductProvider productProvider = new ProductProvider();
            ProductProviderInfo[] productProviderInfoArray = productProvider.GetList();
            ProductProviderInfo comboBoxProviderInfo = new ProductProviderInfo();
            comboBoxProviderInfo.GID = "";
            comboBoxProviderInfo.ProviderName = "所有供应商";
            BaseProcess.FillComboBox(this.cboProvider, "ProviderName", "GID", productProviderInfoArray, comboBoxProviderInfo, comboBoxProviderInfo);
        }

        /// <summary>
        /// 经手人
        /// </summary>
        private void BindStaff()
        {
            Staff staff = new Staff();
            // Unlike the other lists, staff are fetched with an empty first argument and the
            // current account ID from BaseProcess.
            StaffInfo[] staffInfoArray = staff.GetList("", BaseProcess.SoftAccountID);
            StaffInfo comboBoxStaffInfo = new StaffInfo();
            comboBoxStaffInfo.GID = "";
            comboBoxStaffInfo.StaffName = "所有经办人";
            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", staffInfoArray, comboBoxStaffInfo, comboBoxStaffInfo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Refuses to start a new search while a previous one is still building rows.
            if (this.IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }

            DateTime startTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;
            // Each cast needs a selected item of the bound type; with no selection the as-cast
            // yields null and reading GID throws.
            string providerGID = (this.cboProvider.SelectedItem as ProductProviderInfo).GID;
            string staffGID = (this.cboStaff.SelectedItem as StaffInfo).GID;
            string depotGID = (this.cboDepot.SelectedItem as ProductDepotInfo).GID;
            string providerName = (this.cboProvider.SelectedItem as ProductProviderInfo).ProviderName;
            string staffName = (this.cboStaff.SelectedItem as StaffInfo).StaffName;
            string depotName = (this.cboDepot.SelectedItem as ProductDepotInfo).DepotName;

            ProductTransferBill transferBill = new ProductTransferBill();
            // Bills are fetched by date range and the three selected GIDs; the empty string and
            // the 1 are fixed arguments passed unchanged.
            ProductTransferBillInfo[] transferBillInfoArray = transferBill.GetList(startTime, endTime, 1, providerGID, staffGID, "", depotGID);
            
            // On an empty result the grid is not cleared, so the previous search's rows stay
            // visible.
            if (transferBillInfoArray.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            this.dgvReport.Rows.Clear();

            //找数据
            this.IsWorking = true;
            ProductTransferItem item = new ProductTransferItem();
            decimal transferAmt = new decimal(0);
            decimal totalFee = new decimal(0);
            for (int i = 0; i < transferBillInfoArray.Length; i++)
            {
                // Bill row: fills date, bill code, warehouse, supplier, staff, checker, a status
                // made of the checked and signed-in names joined by a slash, and the bill's own
                // total. The six product columns stay blank.
                this.dgvReport.Rows.Add(new object[]{ transferBillInfoArray[i].InputTime.ToShortDateString(),transferBillInfoArray[i].BillCode,transferBillInfoArray[i].OutDepotName,
                "","","","","","",transferBillInfoArray[i].ProviderName,transferBillInfoArray[i].StaffName,transferBillInfoArray[i].CheckOperatorName,transferBillInfoArray[i].IsCheckedName+"/"+transferBillInfoArray[i].IsSignInName,
                transferBillInfoArray[i].TotalFee});
                //添加详细:---------------------------------
                ProductTransferItemInfo[] itemInfoArray = item.GetList(transferBillInfoArray[i].BillCode);
                // Items are looked up by bill code, one query per bill. Each item becomes a row
                // under its bill with only the product columns and the line total filled.
                for (int j = 0; j < itemInfoArray.Length; j++)
                {
                    this.dgvReport.Rows.Add(new object[] {"","","",itemInfoArray[j].ProductName,itemInfoArray[j].TransferAmt,
                    itemInfoArray[j].UnitName,itemInfoArray[j].UnitPrice,itemInfoArray[j].ProductSpec,itemInfoArray[j].ProductColor,"","","","",itemInfoArray[j].TotalPrice});

                    //为合计賦值
                    transferAmt += itemInfoArray[j].TransferAmt;
                    // Grand totals add up item quantities and line prices, not the bills' TotalFee
                    // values. For example, items of 2 and 3 units priced 10 and 15 give a totals
                    // row of 5 and 25.
                    totalFee += itemInfoArray[j].TotalPrice;
                }
            }

            // The totals row puts the quantity under TransferAmt and the amount under TotalFee, at
            // the same positions the item rows use.
            this.dgvReport.Rows.Add(new object[] { "合计", "", "", "", transferAmt, "", "", "", "", "", "", "", "", totalFee });

            

            // Cleared only after the totals row has been added.
            this.IsWorking = false;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string str = sfdFile.FileName;
                // The sheet title is built from the pickers' current dates. A message appears only
                // when the helper returns true; otherwise this handler shows nothing.
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvReport, "退货明细报表-从" + dtpStartTime.Value.ToShortDateString() + "至" + dtpEndTime.Value.ToShortDateString(), str))
                {
                    BaseProcess.Msg("导出成功");
                }

            }
        }
    }
}
