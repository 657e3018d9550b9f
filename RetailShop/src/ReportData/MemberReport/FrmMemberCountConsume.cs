/*
 * A Windows Forms report screen for member consumption bill items. The constructor builds the
 * controls and sets the default date range. The search button passes the date range, the chosen
 * search-type text and a processed keyword to BillItem.SearchSuit, turns the returned array into a
 * DataSet and binds it to the grid. The export button writes whatever the grid currently holds to
 * an Excel file the user picks, so an export only has rows once a search has filled the grid.
 */
namespace RetailShop.ReportData.MemberReport
{
    using ControlLibs;
    using ControlLibs.ButtonEx;
    using ControlLibs.ComboBoxEx;
    using ControlLibs.DataGridViewEx;
    using ControlLibs.DateTimePickerEx;
    using ControlLibs.LabelEx;
    using ControlLibs.PanelEx;
    using ControlLibs.TextBoxEx;
    using DataProcess;
    using Entity;
    using FuncUtility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmMemberCountConsume : BaseForm
    {
        private IContainer components = null;
        private DataGridViewEx dgvList;
        private PanelEx panelEx1;
        private TextBoxEx txtSearchKey;
        private ButtonEx btnExport;
        private ButtonEx btnSearch;
        private ComboBoxEx cboSearchType;
        private LabelEx labelEx3;
        private DateTimePickerEx dtpEndTime;
        private LabelEx labelEx2;
        private DateTimePickerEx dtpStartTime;
        private LabelEx labelEx1;
        private SaveFileDialog sfdFile;

        /// <summary>
        /// The components container stays null here because InitializeComponent never assigns it,
        /// so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmMemberCountConsume));
            this.dgvList = new DataGridViewEx();
            this.panelEx1 = new PanelEx();
            this.txtSearchKey = new TextBoxEx();
            this.btnExport = new ButtonEx();
            this.btnSearch = new ButtonEx();
            this.cboSearchType = new ComboBoxEx();
            this.labelEx3 = new LabelEx();
            this.dtpEndTime = new DateTimePickerEx();
            this.labelEx2 = new LabelEx();
            this.dtpStartTime = new DateTimePickerEx();
            this.labelEx1 = new LabelEx();
            this.sfdFile = new SaveFileDialog();
            ((ISupportInitialize) this.dgvList).BeginInit();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgvList.ColumnHeadersDefaultCellStyle = style;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.DisplaySumRowHeader = false;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.Location = new Point(0, 30);
            this.dgvList.MergeColumnNames = (List<string>) manager.GetObject("dgvList.MergeColumnNames");
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 0x17;
            this.dgvList.ScrollBars = ScrollBars.Vertical;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new Size(0x2e6, 0x189);
            this.dgvList.SummaryColumns = new string[] { "TotalFee" };
            this.dgvList.SummaryRowBackColor = Color.White;
            this.dgvList.SummaryRowSpace = 0;
            this.dgvList.SummaryRowVisible = true;
            this.dgvList.SumRowHeaderText = "合计";
            this.dgvList.SumRowHeaderTextBold = true;
            this.dgvList.TabIndex = 0x13;
            this.panelEx1.Controls.Add(this.txtSearchKey);
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboSearchType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x2e6, 30);
            this.panelEx1.TabIndex = 0x12;
            this.txtSearchKey.Location = new Point(0x1d9, 5);
            this.txtSearchKey.Name = "txtSearchKey";
            this.txtSearchKey.Size = new Size(0x51, 0x15);
            this.txtSearchKey.TabIndex = 8;
            this.btnExport.Location = new Point(0x284, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(0x4b, 0x17);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnSearch.Location = new Point(0x233, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4b, 0x17);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.cboSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.Items.AddRange(new object[] { "所有消费", "业务单号", "会员姓名", "会员卡号" });
            this.cboSearchType.Location = new Point(390, 5);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new Size(0x4d, 20);
            this.cboSearchType.TabIndex = 5;
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new Point(0x143, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x41, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "检索条件：";
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(0xbc, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(130, 0x15);
            this.dtpEndTime.TabIndex = 3;
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new Point(0xa5, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x11, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "至";
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new Point(0x1f, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new Size(130, 0x15);
            this.dtpStartTime.TabIndex = 1;
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(8, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x11, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "从";
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e6, 0x1a7);
            base.Controls.Add(this.dgvList);
            base.Controls.Add(this.panelEx1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmMemberCountConsume";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员计次套餐消费";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.FrmMemberCountConsume_Load);
            ((ISupportInitialize) this.dgvList).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            base.ResumeLayout(false);
        }

        public FrmMemberCountConsume()
        {
            this.InitializeComponent();
            // The default range runs from one day before the form was opened up to the moment it
            // was opened.
            this.dtpStartTime.Value = DateTime.Now.AddDays(-1.0);
            this.dtpEndTime.Value = DateTime.Now;
            // On a DropDownList combo, setting Text selects the matching item, so the first search
            // sends the first item's text.
            this.cboSearchType.Text = "所有消费";
        }

        private void FrmMemberCountConsume_Load(object sender, EventArgs e)
        {
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog skips the export and shows no message.
            if (this.sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.sfdFile.FileName;
                if (BaseProcess.CreateExcelFileFromDataGrideView(this.dgvList, "会员计次套餐消费明细", fileName))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = this.dtpStartTime.Value;
            DateTime endTime = this.dtpEndTime.Value;
            // The displayed item text, not its index, is sent as the search type, so editing the
            // item strings in InitializeComponent changes what SearchSuit receives.
            string txtType = this.cboSearchType.Text;
            string txtKey = Utils.SafeString(this.txtSearchKey.Text);
            BillItemInfo[] objs2 = new BillItem().SearchSuit(startTime, endTime, txtType, txtKey, 1);
            DataSet dataSet = BaseProcess.GetDataSet(objs2);
            // Each entry has three colon-separated parts, and the first part names a BillItemInfo
            // field. TotalFee must keep that name because the grid's SummaryColumns refers to it.
            string[] colDesc = new string[] { "GID:GID:80", "ShopName:办理店:120", "CreateTime:开单时间:120", "BillCode:业务单号:120", "MemberName:会员名称:70", "ConsumeTypeName:消费类型:60", "TypeName:条目类型:60", "ItemName:条目名称:60", "OrignFee:原价:60", "DeductFee:折后价:55", "UsageAmt:数量:70", "TotalFee:合计:55", "Discount:折扣率:100" };
            BaseProcess.FillDataGridView(this.dgvList, "GID", colDesc, dataSet, "ConsumeTypeName,TypeName,ItemName");
        }
    }
}
