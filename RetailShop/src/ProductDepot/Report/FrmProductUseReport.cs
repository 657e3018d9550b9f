/*
 * Shows a report of transfer bills within a date range, filtered by outgoing depot and staff
 * member, with each bill's item lines listed beneath it. On load, the depot and staff combo boxes
 * are filled, each with an extra "all" entry. Search fetches the bills, then fetches each bill's
 * items, writing both into dgvReport and ending with a totals row. Export writes the grid's
 * current rows to an .xls file. The IsWorking flag makes search calls that arrive while a search
 * is running show a message instead of starting again.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
#endregion

namespace RetailShop.ProductDepot.Report
{
    public class FrmProductUseReport : BaseForm
    {
        private IContainer components;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn ProductSpec;
        private DataGridViewTextBoxColumn TransferAmt;
        private DataGridViewTextBoxColumn BillCode;
        private DataGridViewTextBoxColumn vDepotName;
        private DataGridViewTextBoxColumn vProductName;
        private DataGridViewTextBoxColumn StatusName;
        private DataGridViewTextBoxColumn TotalFee;
        private SaveFileDialog sfdFile;
        private DataGridViewTextBoxColumn ChectOperatorName;
        private DataGridViewTextBoxColumn ProductColor;
        private DataGridViewTextBoxColumn vProviderName;
        private DataGridViewTextBoxColumn vStaffName;
        private DataGridViewTextBoxColumn InputTime;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboDepot;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvReport;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;

        /// <summary>
        ///     是否正在生成报表
        /// </summary>
        private bool IsWorking;

        /// <summary>
        /// The range defaults to the 30 days ending now; for example, opening the form on the 31st
        /// starts the range on the 1st of that month.
        /// </summary>
        public FrmProductUseReport()
        {
            InitializeComponent();
            dtpStartTime.Value = DateTime.Now.AddDays(-30);
            dtpEndTime.Value = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// The order of columns passed to AddRange fixes each column's position. btnSearch_Click
        /// adds rows positionally with 14 values, so reordering or adding columns here means
        /// changing those Rows.Add calls too.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof (FrmProductUseReport));
            UnitName = new DataGridViewTextBoxColumn();
            UnitPrice = new DataGridViewTextBoxColumn();
            ProductSpec = new DataGridViewTextBoxColumn();
            TransferAmt = new DataGridViewTextBoxColumn();
            BillCode = new DataGridViewTextBoxColumn();
            vDepotName = new DataGridViewTextBoxColumn();
            vProductName = new DataGridViewTextBoxColumn();
            StatusName = new DataGridViewTextBoxColumn();
            TotalFee = new DataGridViewTextBoxColumn();
            sfdFile = new SaveFileDialog();
            ChectOperatorName = new DataGridViewTextBoxColumn();
            ProductColor = new DataGridViewTextBoxColumn();
            vProviderName = new DataGridViewTextBoxColumn();
            vStaffName = new DataGridViewTextBoxColumn();
            InputTime = new DataGridViewTextBoxColumn();
            btnExport = new ControlLibs.ButtonEx.ButtonEx();
            btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            labelEx5 = new ControlLibs.LabelEx.LabelEx();
            cboDepot = new ControlLibs.ComboBoxEx.ComboBoxEx();
            labelEx4 = new ControlLibs.LabelEx.LabelEx();
            dgvReport = new ControlLibs.DataGridViewEx.DataGridViewEx();
            dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            labelEx2 = new ControlLibs.LabelEx.LabelEx();
            dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            panelEx1 = new ControlLibs.PanelEx.PanelEx();
            labelEx1 = new ControlLibs.LabelEx.LabelEx();
            ((ISupportInitialize) (dgvReport)).BeginInit();
            panelEx1.SuspendLayout();
            SuspendLayout();
            UnitName.HeaderText = "单位";
            UnitName.Name = "UnitName";
            UnitName.ReadOnly = true;
            UnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            UnitPrice.HeaderText = "单价";
            UnitPrice.Name = "UnitPrice";
            UnitPrice.ReadOnly = true;
            UnitPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            ProductSpec.HeaderText = "规格";
            ProductSpec.Name = "ProductSpec";
            ProductSpec.ReadOnly = true;
            ProductSpec.SortMode = DataGridViewColumnSortMode.NotSortable;
            TransferAmt.HeaderText = "数量";
            TransferAmt.Name = "TransferAmt";
            TransferAmt.ReadOnly = true;
            TransferAmt.SortMode = DataGridViewColumnSortMode.NotSortable;
            BillCode.HeaderText = "单号";
            BillCode.Name = "BillCode";
            BillCode.ReadOnly = true;
            BillCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            vDepotName.HeaderText = "仓库名称";
            vDepotName.Name = "vDepotName";
            vDepotName.ReadOnly = true;
            vDepotName.SortMode = DataGridViewColumnSortMode.NotSortable;
            vProductName.HeaderText = "产品名称";
            vProductName.Name = "vProductName";
            vProductName.ReadOnly = true;
            vProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            StatusName.HeaderText = "状态";
            StatusName.Name = "StatusName";
            StatusName.ReadOnly = true;
            StatusName.SortMode = DataGridViewColumnSortMode.NotSortable;
            TotalFee.HeaderText = "总金额";
            TotalFee.Name = "TotalFee";
            TotalFee.ReadOnly = true;
            TotalFee.SortMode = DataGridViewColumnSortMode.NotSortable;
            sfdFile.DefaultExt = "xls";
            sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            ChectOperatorName.HeaderText = "审核人";
            ChectOperatorName.Name = "ChectOperatorName";
            ChectOperatorName.ReadOnly = true;
            ChectOperatorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            ProductColor.HeaderText = "颜色";
            ProductColor.Name = "ProductColor";
            ProductColor.ReadOnly = true;
            ProductColor.SortMode = DataGridViewColumnSortMode.NotSortable;
            vProviderName.HeaderText = "供应商";
            vProviderName.Name = "vProviderName";
            vProviderName.ReadOnly = true;
            vProviderName.SortMode = DataGridViewColumnSortMode.NotSortable;
            vStaffName.HeaderText = "经手人";
            vStaffName.Name = "vStaffName";
            vStaffName.ReadOnly = true;
            vStaffName.SortMode = DataGridViewColumnSortMode.NotSortable;
            InputTime.HeaderText = "日期";
            InputTime.Name = "InputTime";
            InputTime.ReadOnly = true;
            InputTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            btnExport.Location = new Point(571, 3);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(75, 23);
            btnExport.TabIndex = 11;
            btnExport.Text = "导出";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += new EventHandler(btnExport_Click);
            btnSearch.Location = new Point(490, 3);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 10;
            btnSearch.Text = "检索";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            cboStaff.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStaff.FormattingEnabled = true;
            cboStaff.Location = new Point(414, 4);
            cboStaff.Name = "cboStaff";
            cboStaff.Size = new Size(72, 20);
            cboStaff.TabIndex = 9;
            labelEx5.AutoSize = true;
            labelEx5.Location = new Point(366, 8);
            labelEx5.Name = "labelEx5";
            labelEx5.Size = new Size(53, 12);
            labelEx5.TabIndex = 8;
            labelEx5.Text = "领用人：";
            cboDepot.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDepot.FormattingEnabled = true;
            cboDepot.Location = new Point(293, 4);
            cboDepot.Name = "cboDepot";
            cboDepot.Size = new Size(72, 20);
            cboDepot.TabIndex = 7;
            labelEx4.AutoSize = true;
            labelEx4.Location = new Point(231, 9);
            labelEx4.Name = "labelEx4";
            labelEx4.Size = new Size(65, 12);
            labelEx4.TabIndex = 6;
            labelEx4.Text = "出货仓库：";
            dgvReport.AllowUserToAddRows = false;
            dgvReport.AllowUserToDeleteRows = false;
            dgvReport.AllowUserToResizeRows = false;
            dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvReport.Columns.AddRange(InputTime, BillCode, vDepotName, vProductName, TransferAmt, UnitName, UnitPrice, ProductSpec, ProductColor, vProviderName, vStaffName,
                                       ChectOperatorName, StatusName, TotalFee);
            dgvReport.Dock = DockStyle.Fill;
            dgvReport.Location = new Point(0, 29);
            dgvReport.MultiSelect = false;
            dgvReport.Name = "dgvReport";
            dgvReport.ReadOnly = true;
            dgvReport.RowHeadersVisible = false;
            dgvReport.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvReport.RowTemplate.Height = 23;
            dgvReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvReport.Size = new Size(772, 444);
            dgvReport.TabIndex = 3;
            dtpEndTime.Location = new Point(134, 4);
            dtpEndTime.Name = "dtpEndTime";
            dtpEndTime.Size = new Size(93, 21);
            dtpEndTime.TabIndex = 3;
            labelEx2.AutoSize = true;
            labelEx2.Location = new Point(116, 9);
            labelEx2.Name = "labelEx2";
            labelEx2.Size = new Size(17, 12);
            labelEx2.TabIndex = 2;
            labelEx2.Text = "至";
            dtpStartTime.Location = new Point(22, 4);
            dtpStartTime.Name = "dtpStartTime";
            dtpStartTime.Size = new Size(93, 21);
            dtpStartTime.TabIndex = 1;
            panelEx1.Controls.Add(btnExport);
            panelEx1.Controls.Add(btnSearch);
            panelEx1.Controls.Add(cboStaff);
            panelEx1.Controls.Add(labelEx5);
            panelEx1.Controls.Add(cboDepot);
            panelEx1.Controls.Add(labelEx4);
            panelEx1.Controls.Add(dtpEndTime);
            panelEx1.Controls.Add(labelEx2);
            panelEx1.Controls.Add(dtpStartTime);
            panelEx1.Controls.Add(labelEx1);
            panelEx1.Dock = DockStyle.Top;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(772, 29);
            panelEx1.TabIndex = 2;
            labelEx1.AutoSize = true;
            labelEx1.Location = new Point(4, 8);
            labelEx1.Name = "labelEx1";
            labelEx1.Size = new Size(17, 12);
            labelEx1.TabIndex = 0;
            labelEx1.Text = "从";
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(772, 473);
            Controls.Add(dgvReport);
            Controls.Add(panelEx1);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            Name = "FrmProductUseReport";
            ShowInTaskbar = false;
            Text = "产品领用明细表";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(FrmProductUseReport_Load);
            ((ISupportInitialize) (dgvReport)).EndInit();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region 开始新增代码

        private void FrmProductUseReport_Load(object sender, EventArgs e)
        {
            // Both combos must be bound before a search, because btnSearch_Click casts their
            // SelectedItem to entity types and reads GID from it.
            BindStore();
            BindStaff();
        }

        private void BindStore()
        {
            var allDepot = new ProductDepotInfo {GID = "", DepotName = "所有仓库"};
            // The "所有仓库" placeholder is a ProductDepotInfo with an empty GID, so search handles it
            // like any other depot and passes its GID on as the filter.
            BaseProcess.FillComboBox(cboDepot, "DepotName", "GID", new DataProcess.ProductDepot().GetList(), allDepot, allDepot);
        }

        private void BindStaff()
        {
            var allStaff = new StaffInfo {GID = "", StaffName = "所有经办人"};
            // The staff list is fetched for the current BaseProcess.SoftAccountID, with the same
            // kind of empty-GID "all" entry as the depot combo.
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", new Staff().GetList("", BaseProcess.SoftAccountID), allStaff, allStaff);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The guard stops a second click from interleaving rows while the grid is being
            // filled.
            if (IsWorking)
            {
                BaseProcess.Msg("正在生成，请稍等。。。");
                return;
            }
            DateTime startTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;
            StaffInfo cbostaffInfo = (StaffInfo) cboStaff.SelectedItem;
            string staff = cbostaffInfo.GID;
            ProductDepotInfo productDepotInfo = (ProductDepotInfo) cboDepot.SelectedItem;
            string depot = productDepotInfo.GID;
            string staffName = cbostaffInfo.StaffName;
            string depotName = productDepotInfo.DepotName;


            var productTransferBill = new ProductTransferBill();


            // The selected staff GID and depot GID are passed as filters together with the chosen
            // start and end times.
            ProductTransferBillInfo[] productTransferBillInfos = productTransferBill.GetList(startTime, endTime, 2, "", staff, "", depot);

            //如果未检索到任何内容，则退出当前的操作
            if (productTransferBillInfos.Length <= 0)
            {
                BaseProcess.Msg("没有检索到任何内容");
                return;
            }
            // The grid is cleared only once results exist, so an empty search leaves the previous
            // report on screen.
            dgvReport.Rows.Clear();
            IsWorking = true;

            var productTransferItem = new ProductTransferItem();

            decimal totalAmount = 0;
            decimal totalUseAmount = 0;
            ProductTransferItemInfo[] productTransferItemInfos = null;
            // Each bill adds one header row (date, code, depot, provider, staff, checker,
            // "checked/signed" status, fee) followed by one row per item. A bill with two items
            // therefore adds three rows.
            for (int i = 0; i < productTransferBillInfos.Length; i++)
            {
                //一级大类
                dgvReport.Rows.Add(productTransferBillInfos[i].InputTime.ToShortDateString(), productTransferBillInfos[i].BillCode, productTransferBillInfos[i].OutDepotName, "", "", "", "", "",
                                   "", productTransferBillInfos[i].ProviderName, productTransferBillInfos[i].StaffName, productTransferBillInfos[i].CheckOperatorName,
                                   productTransferBillInfos[i].IsCheckedName + "/" + productTransferBillInfos[i].IsSignInName, productTransferBillInfos[i].TotalFee);
                productTransferItemInfos = productTransferItem.GetList(productTransferBillInfos[i].BillCode);

                for (int j = 0; j < productTransferItemInfos.Length; j++)
                {
                    dgvReport.Rows.Add("", "", "", productTransferItemInfos[j].ProductName, productTransferItemInfos[j].TransferAmt, productTransferItemInfos[j].UnitName,
                                       productTransferItemInfos[j].UnitPrice, productTransferItemInfos[j].ProductSpec, productTransferItemInfos[j].ProductColor, "", "", "",
                                       "", productTransferItemInfos[j].TotalPrice);
                    // Totals add up only the item rows, never the bill's own TotalFee. For
                    // example, items with amounts 3 and 5 priced 30 and 50 give totals of 8 and
                    // 80.
                    totalAmount += productTransferItemInfos[j].TransferAmt;
                    totalUseAmount += productTransferItemInfos[j].TotalPrice;
                }
            }
            // The totals row puts the summed quantity under the quantity column and the summed
            // price under the total-fee column.
            dgvReport.Rows.Add("合计", "", "", "", totalAmount, "", "", "", "", "", "", "", "", totalUseAmount);
            IsWorking = false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string path = sfdFile.FileName;
                // The sheet title includes the picker dates, for example
                // "产品领用明细报表-从2/1/2020至3/2/2020" in the current culture's short date format.
                // Success is reported only when the helper returns true.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvReport, "产品领用明细报表-从" + dtpStartTime.Value.ToShortDateString() + "至" + dtpEndTime.Value.ToShortDateString(),
                                                                 path))
                {
                    BaseProcess.Msg("导出成功");
                }
            }
        }

        #endregion
    }
}
