using ControlLibs;
using ControlLibs.ButtonEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.LabelEx;
using ControlLibs.PanelEx;

namespace RetailShop.Business
{
	public partial class FrmFinanceBalanceCashSum : BaseForm
	{
		#region 变量声明
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailShop.Business.FrmFinanceBalanceCashSum));
			this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
			this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
			this.cboSumType = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
			this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
			this.dgvBalanceList = new ControlLibs.DataGridViewEx.DataGridViewEx();
			this.sfdFile = new System.Windows.Forms.SaveFileDialog();
			this.DateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BillCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OperatingIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OperatingOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OperatingBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AdvPaymentIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AdvPaymentOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AdvPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CustIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CustOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CustBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IncomeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OutLayTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProfitTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).BeginInit();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.Controls.Add(this.btnExport);
			this.panelEx1.Controls.Add(this.btnSearch);
			this.panelEx1.Controls.Add(this.cboSumType);
			this.panelEx1.Controls.Add(this.labelEx4);
			this.panelEx1.Controls.Add(this.dtpEndTime);
			this.panelEx1.Controls.Add(this.labelEx2);
			this.panelEx1.Controls.Add(this.dtpStartTime);
			this.panelEx1.Controls.Add(this.labelEx1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(784, 33);
			this.panelEx1.TabIndex = 1;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(445, 4);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.TabIndex = 11;
			this.btnExport.Text = "导出";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(364, 4);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 10;
			this.btnSearch.Text = "检索";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// cboSumType
			// 
			this.cboSumType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSumType.FormattingEnabled = true;
			this.cboSumType.Items.AddRange(new object[] {
            "日",
            "月",
            "年"});
			this.cboSumType.Location = new System.Drawing.Point(309, 7);
			this.cboSumType.Name = "cboSumType";
			this.cboSumType.Size = new System.Drawing.Size(49, 20);
			this.cboSumType.TabIndex = 9;
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(245, 11);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 8;
			this.labelEx4.Text = "汇总方式：";
			// 
			// dtpEndTime
			// 
			this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
			this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndTime.Location = new System.Drawing.Point(146, 6);
			this.dtpEndTime.Name = "dtpEndTime";
			this.dtpEndTime.Size = new System.Drawing.Size(90, 21);
			this.dtpEndTime.TabIndex = 5;
			this.dtpEndTime.Value = new System.DateTime(2012, 8, 7, 11, 48, 0, 858);
			this.dtpEndTime.ValueType = "normal";
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(125, 10);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(17, 12);
			this.labelEx2.TabIndex = 4;
			this.labelEx2.Text = "至";
			// 
			// dtpStartTime
			// 
			this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
			this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartTime.Location = new System.Drawing.Point(31, 6);
			this.dtpStartTime.Name = "dtpStartTime";
			this.dtpStartTime.Size = new System.Drawing.Size(90, 21);
			this.dtpStartTime.TabIndex = 3;
			this.dtpStartTime.Value = new System.DateTime(2012, 8, 7, 11, 48, 0, 865);
			this.dtpStartTime.ValueType = "normal";
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(10, 10);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(17, 12);
			this.labelEx1.TabIndex = 2;
			this.labelEx1.Text = "从";
			// 
			// dgvBalanceList
			// 
			this.dgvBalanceList.AllowUserToAddRows = false;
			this.dgvBalanceList.AllowUserToDeleteRows = false;
			this.dgvBalanceList.AllowUserToOrderColumns = true;
			this.dgvBalanceList.AllowUserToResizeRows = false;
			this.dgvBalanceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBalanceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvBalanceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvBalanceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateName,
            this.BillCount,
            this.OperatingIn,
            this.OperatingOut,
            this.OperatingBalance,
            this.AdvPaymentIn,
            this.AdvPaymentOut,
            this.AdvPayment,
            this.CustIn,
            this.CustOut,
            this.CustBalance,
            this.IncomeTotal,
            this.OutLayTotal,
            this.ProfitTotal});
			this.dgvBalanceList.DisplaySumRowHeader = false;
			this.dgvBalanceList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBalanceList.Location = new System.Drawing.Point(0, 33);
			this.dgvBalanceList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBalanceList.MergeColumnNames")));
			this.dgvBalanceList.MultiSelect = false;
			this.dgvBalanceList.Name = "dgvBalanceList";
			this.dgvBalanceList.ReadOnly = true;
			this.dgvBalanceList.RowHeadersVisible = false;
			this.dgvBalanceList.RowTemplate.Height = 23;
			this.dgvBalanceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBalanceList.Size = new System.Drawing.Size(784, 390);
			this.dgvBalanceList.SummaryColumns = new string[0];
			this.dgvBalanceList.SummaryRowBackColor = System.Drawing.Color.White;
			this.dgvBalanceList.SummaryRowSpace = 0;
			this.dgvBalanceList.SummaryRowVisible = false;
			this.dgvBalanceList.SumRowHeaderText = "合计";
			this.dgvBalanceList.SumRowHeaderTextBold = true;
			this.dgvBalanceList.TabIndex = 9;
			// 
			// sfdFile
			// 
			this.sfdFile.DefaultExt = "xls";
			this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
			// 
			// DateName
			// 
			this.DateName.HeaderText = "时间";
			this.DateName.Name = "DateName";
			this.DateName.ReadOnly = true;
			// 
			// BillCount
			// 
			this.BillCount.HeaderText = "记录数量";
			this.BillCount.Name = "BillCount";
			this.BillCount.ReadOnly = true;
			// 
			// OperatingIn
			// 
			this.OperatingIn.HeaderText = "营业收入";
			this.OperatingIn.Name = "OperatingIn";
			this.OperatingIn.ReadOnly = true;
			// 
			// OperatingOut
			// 
			this.OperatingOut.HeaderText = "营业支出";
			this.OperatingOut.Name = "OperatingOut";
			this.OperatingOut.ReadOnly = true;
			// 
			// OperatingBalance
			// 
			this.OperatingBalance.HeaderText = "营业总额";
			this.OperatingBalance.Name = "OperatingBalance";
			this.OperatingBalance.ReadOnly = true;
			// 
			// AdvPaymentIn
			// 
			this.AdvPaymentIn.HeaderText = "预存款收入";
			this.AdvPaymentIn.Name = "AdvPaymentIn";
			this.AdvPaymentIn.ReadOnly = true;
			// 
			// AdvPaymentOut
			// 
			this.AdvPaymentOut.HeaderText = "预存款支出";
			this.AdvPaymentOut.Name = "AdvPaymentOut";
			this.AdvPaymentOut.ReadOnly = true;
			// 
			// AdvPayment
			// 
			this.AdvPayment.HeaderText = "净预存款";
			this.AdvPayment.Name = "AdvPayment";
			this.AdvPayment.ReadOnly = true;
			// 
			// CustIn
			// 
			this.CustIn.HeaderText = "杂项收入";
			this.CustIn.Name = "CustIn";
			this.CustIn.ReadOnly = true;
			// 
			// CustOut
			// 
			this.CustOut.HeaderText = "杂项支出";
			this.CustOut.Name = "CustOut";
			this.CustOut.ReadOnly = true;
			// 
			// CustBalance
			// 
			this.CustBalance.HeaderText = "杂项利润";
			this.CustBalance.Name = "CustBalance";
			this.CustBalance.ReadOnly = true;
			// 
			// IncomeTotal
			// 
			this.IncomeTotal.HeaderText = "收入总计";
			this.IncomeTotal.Name = "IncomeTotal";
			this.IncomeTotal.ReadOnly = true;
			// 
			// OutLayTotal
			// 
			this.OutLayTotal.HeaderText = "支出总计";
			this.OutLayTotal.Name = "OutLayTotal";
			this.OutLayTotal.ReadOnly = true;
			// 
			// ProfitTotal
			// 
			this.ProfitTotal.HeaderText = "利润总计";
			this.ProfitTotal.Name = "ProfitTotal";
			this.ProfitTotal.ReadOnly = true;
			// 
			// FrmFinanceBalanceCashSum
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 423);
			this.Controls.Add(this.dgvBalanceList);
			this.Controls.Add(this.panelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmFinanceBalanceCashSum";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "现金收支汇总表";
			this.Load += new System.EventHandler(this.FrmFinanceBalanceCashSum_Load);
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private PanelEx panelEx1;
		private ButtonEx btnExport;
		private ButtonEx btnSearch;
		private ComboBoxEx cboSumType;
		private LabelEx labelEx4;
		private DateTimePickerEx dtpEndTime;
		private LabelEx labelEx2;
		private DateTimePickerEx dtpStartTime;
		private LabelEx labelEx1;
		private DataGridViewEx dgvBalanceList;
		private System.Windows.Forms.SaveFileDialog sfdFile;
		private System.Windows.Forms.DataGridViewTextBoxColumn DateName;
		private System.Windows.Forms.DataGridViewTextBoxColumn BillCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn OperatingIn;
		private System.Windows.Forms.DataGridViewTextBoxColumn OperatingOut;
		private System.Windows.Forms.DataGridViewTextBoxColumn OperatingBalance;
		private System.Windows.Forms.DataGridViewTextBoxColumn AdvPaymentIn;
		private System.Windows.Forms.DataGridViewTextBoxColumn AdvPaymentOut;
		private System.Windows.Forms.DataGridViewTextBoxColumn AdvPayment;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustIn;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustOut;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustBalance;
		private System.Windows.Forms.DataGridViewTextBoxColumn IncomeTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn OutLayTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProfitTotal;


	}
}
