/*
 * Shows staff deduction and performance records for a date range and staff grade in a read-only
 * grid, and exports that grid to an Excel file. On load, the grade list is filled first and a
 * search runs at once. Each search reads both pickers and the selected grade, fetches records
 * through StaffDeduct and rebinds the grid. Export writes what the grid currently holds, so it
 * reflects the last search.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Entity;
using DataProcess;
using ControlLibs;

using System.ComponentModel;
using System.Drawing;
using ControlLibs.ButtonEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.LabelEx;
using ControlLibs.PanelEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.ComboBoxEx;

namespace RetailShop.DeductConfig
{
	public class FrmStaffDeductList : BaseForm
	{
		
		private System.ComponentModel.IContainer components;
		private PanelEx panelEx1;
		private DateTimePickerEx dtpEndTime;
		private LabelEx labelEx2;
		private DateTimePickerEx dtpStartTime;
		private LabelEx labelEx1;
		private ComboBoxEx cboStaffGrade;
		private LabelEx labelEx3;
		private ButtonEx btnExport;
		private ButtonEx btnSearch;
		private DataGridViewEx dgvDeductList;
        private SaveFileDialog sfdFile;

		public FrmStaffDeductList()
		{
			InitializeComponent();

			// The default range runs from seven days before the form is built up to that moment,
			// with the time of day kept. For example, opened at 14:00, it spans 14:00 a week ago
			// to 14:00 now.
			dtpStartTime.Value = DateTime.Now.AddDays(-7);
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffDeductList));
			this.panelEx1 = new PanelEx();
			this.btnExport = new ButtonEx();
			this.btnSearch = new ButtonEx();
			this.cboStaffGrade = new ComboBoxEx();
			this.labelEx3 = new LabelEx();
			this.dtpEndTime = new DateTimePickerEx();
			this.labelEx2 = new LabelEx();
			this.dtpStartTime = new DateTimePickerEx();
			this.labelEx1 = new LabelEx();
			this.dgvDeductList = new DataGridViewEx();
			this.sfdFile = new System.Windows.Forms.SaveFileDialog();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.Controls.Add(this.btnExport);
			this.panelEx1.Controls.Add(this.btnSearch);
			this.panelEx1.Controls.Add(this.cboStaffGrade);
			this.panelEx1.Controls.Add(this.labelEx3);
			this.panelEx1.Controls.Add(this.dtpEndTime);
			this.panelEx1.Controls.Add(this.labelEx2);
			this.panelEx1.Controls.Add(this.dtpStartTime);
			this.panelEx1.Controls.Add(this.labelEx1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(742, 31);
			this.panelEx1.TabIndex = 0;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(646, 4);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 11;
			this.btnExport.Text = "导出";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(565, 4);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 10;
			this.btnSearch.Text = "检索";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// cboStaffGrade
			// 
			this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStaffGrade.FormattingEnabled = true;
			this.cboStaffGrade.Location = new System.Drawing.Point(439, 5);
			this.cboStaffGrade.Name = "cboStaffGrade";
			this.cboStaffGrade.Size = new System.Drawing.Size(120, 20);
			this.cboStaffGrade.TabIndex = 9;
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(372, 10);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 8;
			this.labelEx3.Text = "员工等级：";
			// 
			// dtpEndTime
			// 
			this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndTime.Location = new System.Drawing.Point(215, 5);
			this.dtpEndTime.Name = "dtpEndTime";
			this.dtpEndTime.Size = new System.Drawing.Size(150, 21);
			this.dtpEndTime.TabIndex = 7;
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(195, 10);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(17, 12);
			this.labelEx2.TabIndex = 6;
			this.labelEx2.Text = "至";
			// 
			// dtpStartTime
			// 
			this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartTime.Location = new System.Drawing.Point(42, 5);
			this.dtpStartTime.Name = "dtpStartTime";
			this.dtpStartTime.Size = new System.Drawing.Size(150, 21);
			this.dtpStartTime.TabIndex = 5;
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(11, 10);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(29, 12);
			this.labelEx1.TabIndex = 4;
			this.labelEx1.Text = "从：";
			// 
			// dgvDeductList
			// 
			this.dgvDeductList.AllowUserToAddRows = false;
			this.dgvDeductList.AllowUserToDeleteRows = false;
			this.dgvDeductList.AllowUserToOrderColumns = true;
			this.dgvDeductList.AllowUserToResizeRows = false;
			this.dgvDeductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = System.Drawing.SystemColors.Control;
			headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDeductList.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dgvDeductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvDeductList.DisplaySumRowHeader = false;
			this.dgvDeductList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDeductList.Location = new System.Drawing.Point(0, 31);
			this.dgvDeductList.MultiSelect = false;
			this.dgvDeductList.Name = "dgvDeductList";
			this.dgvDeductList.ReadOnly = true;
			this.dgvDeductList.RowHeadersVisible = false;
			this.dgvDeductList.RowTemplate.Height = 23;
			this.dgvDeductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDeductList.Size = new System.Drawing.Size(742, 392);
			this.dgvDeductList.SummaryColumns = new string[0];
			this.dgvDeductList.SummaryRowBackColor = System.Drawing.Color.White;
			this.dgvDeductList.SummaryRowSpace = 0;
			this.dgvDeductList.SummaryRowVisible = false;
			this.dgvDeductList.SumRowHeaderText = "合计";
			this.dgvDeductList.SumRowHeaderTextBold = true;
			this.dgvDeductList.TabIndex = 7;
			// 
			// sfdFile
			// 
			this.sfdFile.DefaultExt = "xls";
			this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
			// 
			// FrmStaffDeductList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(742, 423);
			this.Controls.Add(this.dgvDeductList);
			this.Controls.Add(this.panelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmStaffDeductList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "员工劳动业绩明细";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmStaffDeductList_Load);
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Private Methods

		private void FrmStaffDeductList_Load(object sender, System.EventArgs e)
		{
			// Grades must be bound before the first search, because the search casts the combo's
			// selected item to StaffGradeInfo.
			BindStaffGrade();

			// Fills the grid on opening; the handler uses neither argument, so nulls are passed.
			btnSearch_Click(null,null);
		}

		/// <summary>
		/// 绑定员工等级
		/// </summary>
		private void BindStaffGrade()
		{
			StaffGrade sg = new StaffGrade();
			StaffGradeInfo[] tList = sg.GetList();

			// This extra entry stands for every grade, and its empty GID is what the search hands
			// to GetList when it is chosen.
			StaffGradeInfo info = new StaffGradeInfo();
			info.GID = "";
			info.GradeName = "所有等级";
			
			BaseProcess.FillComboBox(cboStaffGrade,"GradeName","GID",tList,info,info);
			
		}

		/// <summary>
		/// 检索
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			DateTime start = dtpStartTime.Value;
			DateTime end = dtpEndTime.Value;
			// This is either a real grade's GID or the placeholder's empty one from
			// BindStaffGrade.
			string staffGradeGID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
		
			StaffDeduct sd = new StaffDeduct();
			StaffDeductInfo[] list = sd.GetList(start,end, staffGradeGID);

			DataSet ds = BaseProcess.GetDataSet(list);
			// Each entry holds a property name, a column header and a number, separated by colons.
			string[] field ={
								"GID:GID:80",
                                "BillCode:业务单号:80",
								"StaffName:员工名称:80",
                                "DeductTypeName:提成类型:80",
                                "DeductScale:提成比例:80",
                                "DeductAmt:提成金额:80",
                                "TotalPerforAmt:劳动业绩:80",
                                "CashPerforAmt:现金业绩:80",
                                "CardPerforAmt:会员卡业绩:80",
                                "TicketPerforAmt:代金卷业绩:80",
                                "FreePerforAmt:免单业绩:80",
                                "CountSuitPerforAmt:计次卡业绩:80",
                                "DiscountSuitPerforAmt:折扣卡业绩:80",
                                "CreateTime:记录时间:80"
							};
			BaseProcess.FillDataGridView(dgvDeductList,"GID",field,ds,
                "DeductTypeName");
		}

		/// <summary>
		/// 导出数据
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                String path = sfdFile.FileName;

                // The helper reports success as a boolean, and the user gets a message either way.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvDeductList, "员工劳动业绩明细", path))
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
	}
}
