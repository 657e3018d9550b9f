/*
 * Shows finance income and expense records for a time range, filtered by finance type, balance
 * type and payment method, and exports the grid to an Excel file. The constructor sets the filter
 * defaults and a one-day window. Picking a finance type refills the balance-type choices. Search
 * reads every filter, calls FinanceBalance.GetList, turns the result into a DataSet with
 * BaseProcess and fills the grid. Export writes whatever the grid currently holds, so it reflects
 * the last search, or nothing if no search has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataProcess;
using Entity;
using FuncUtility;
using PublicEntity;
using ControlLibs.ButtonEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.DataGridViewEx;
using ControlLibs.DateTimePickerEx;
using ControlLibs.LabelEx;
using ControlLibs.PanelEx;

namespace RetailShop.Business
{
    ///<summary>
    ///窗体FrmFinanceBalanceList的说明
    ///</summary>
    public class FrmFinanceBalanceList : ControlLibs.BaseForm
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private PanelEx panelEx1;
        private DateTimePickerEx dtpEndTime;
        private LabelEx labelEx2;
        private DateTimePickerEx dtpStartTime;
        private LabelEx labelEx1;
        private LabelEx labelEx3;
        private ComboBoxEx cboPayment;
        private ComboBoxEx cboBalanceType;
        private ComboBoxEx cboFinanceType;
        private ButtonEx btnExport;
        private ButtonEx btnSearch;
        private DataGridViewEx dgvBalanceList;
        private SaveFileDialog sfdFile;

        public FrmFinanceBalanceList()
        {
            //此调用是 Windows 窗体设计器所必需的
            InitializeComponent();

            //初始化
            cboFinanceType.Text = "所有类型";
            cboBalanceType.Text = "收支类型";
            cboPayment.Text = "支付方式";

            // The default window is the last 24 hours; at 10:00 today the start is 10:00
            // yesterday.
            dtpStartTime.Value = System.DateTime.Now.AddDays(-1);
            dtpEndTime.Value = System.DateTime.Now;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that need disposal and is only disposed
            // when it exists and disposal is explicit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFinanceBalanceList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboPayment = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboBalanceType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.cboFinanceType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvBalanceList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboPayment);
            this.panelEx1.Controls.Add(this.cboBalanceType);
            this.panelEx1.Controls.Add(this.cboFinanceType);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(754, 30);
            this.panelEx1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(673, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(592, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboPayment
            // 
            this.cboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayment.FormattingEnabled = true;
            this.cboPayment.Items.AddRange(new object[] {
            "支付方式",
            "现金",
            "信用卡",
            "会员卡",
            "代金卷",
            "免单",
            "欠款",
            "计次卡",
            "折扣卡"});
            this.cboPayment.Location = new System.Drawing.Point(519, 5);
            this.cboPayment.Name = "cboPayment";
            this.cboPayment.Size = new System.Drawing.Size(67, 20);
            this.cboPayment.TabIndex = 13;
            // 
            // cboBalanceType
            // 
            this.cboBalanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBalanceType.FormattingEnabled = true;
            this.cboBalanceType.Location = new System.Drawing.Point(446, 5);
            this.cboBalanceType.Name = "cboBalanceType";
            this.cboBalanceType.Size = new System.Drawing.Size(67, 20);
            this.cboBalanceType.TabIndex = 12;
            // 
            // cboFinanceType
            // 
            this.cboFinanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFinanceType.FormattingEnabled = true;
            this.cboFinanceType.Items.AddRange(new object[] {
            "所有类型",
            "预存款",
            "营业收支",
            "杂项收支"});
            this.cboFinanceType.Location = new System.Drawing.Point(373, 5);
            this.cboFinanceType.Name = "cboFinanceType";
            this.cboFinanceType.Size = new System.Drawing.Size(67, 20);
            this.cboFinanceType.TabIndex = 11;
            this.cboFinanceType.SelectedIndexChanged += new System.EventHandler(this.cboFinanceType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(332, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(41, 12);
            this.labelEx3.TabIndex = 10;
            this.labelEx3.Text = "类型：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(189, 4);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(135, 21);
            this.dtpEndTime.TabIndex = 9;
            this.dtpEndTime.Value = new System.DateTime(2012, 8, 6, 20, 14, 28, 993);
            this.dtpEndTime.ValueType = "normal";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(168, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(30, 4);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(135, 21);
            this.dtpStartTime.TabIndex = 7;
            this.dtpStartTime.Value = new System.DateTime(2012, 8, 6, 20, 14, 29, 0);
            this.dtpStartTime.ValueType = "normal";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(9, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(17, 12);
            this.labelEx1.TabIndex = 6;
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
            this.dgvBalanceList.DisplaySumRowHeader = false;
            this.dgvBalanceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBalanceList.Location = new System.Drawing.Point(0, 30);
            this.dgvBalanceList.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvBalanceList.MergeColumnNames")));
            this.dgvBalanceList.MultiSelect = false;
            this.dgvBalanceList.Name = "dgvBalanceList";
            this.dgvBalanceList.ReadOnly = true;
            this.dgvBalanceList.RowHeadersVisible = false;
            this.dgvBalanceList.RowTemplate.Height = 23;
            this.dgvBalanceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBalanceList.Size = new System.Drawing.Size(754, 392);
            this.dgvBalanceList.SummaryColumns = new string[0];
            this.dgvBalanceList.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvBalanceList.SummaryRowSpace = 0;
            this.dgvBalanceList.SummaryRowVisible = false;
            this.dgvBalanceList.SumRowHeaderText = "合计";
            this.dgvBalanceList.SumRowHeaderTextBold = true;
            this.dgvBalanceList.TabIndex = 8;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmFinanceBalanceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 422);
            this.Controls.Add(this.dgvBalanceList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFinanceBalanceList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收支分类明细表";
            this.Load += new System.EventHandler(this.FrmFinanceBalanceList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBalanceList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmFinanceBalanceList_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 导出按钮事件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the grid and disk untouched.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = sfdFile.FileName;
                // The export reads the grid's current rows and headers, not a fresh query; a false
                // result is reported to the user rather than thrown.
                bool state = BaseProcess.CreateExcelFileFromDataGrideView(dgvBalanceList, "收支分类明细表", fileName);
                if (state)
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime statTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;

            // The placeholder texts such as "所有类型" are passed to GetList unchanged, with no
            // translation in this form.
            string financeType = Utils.SafeString(cboFinanceType.Text);
            string balanceType = Utils.SafeString(cboBalanceType.Text);
            string payment = Utils.SafeString(cboPayment.Text);

            FinanceBalance BLL = new FinanceBalance();

            // The start and end values go to the query exactly as picked, including the minutes
            // shown by the custom format.
            FinanceBalanceInfo[] infoArr = BLL.GetList(statTime, endTime, financeType, balanceType, payment);

            DataSet ds = BaseProcess.GetDataSet(infoArr);

            // Each entry holds three colon-separated parts: the data field, the header shown in
            // the grid, and a number.
            string[] columnsArr = new string[] { 
                "GID:GID:80", 
                "BillCode:业务单号:80", 
                "MemberName:会员名称:80",
                "FinanceType:营业类型:80", 
                "BalanceType:收支类型:80", 
                "Payment:支付方式:80", 
                "Income:收入:80", 
                "Outlay:支出:80",
                "OperatorName:操作员:80",
                "Remark:备注:80",
                "CreateTime:时间:80"
            };

            // GID is passed as a separate argument, and the last string names four of the fields
            // listed above.
            BaseProcess.FillDataGridView(dgvBalanceList, "GID", columnsArr, ds, "FinanceType,BalanceType,Payment,OperatorName");
        }

        /// <summary>
        /// Every branch clears the list and adds "收支类型" first, so the placeholder is always index 0
        /// and is reselected. This resets any earlier balance-type choice whenever the finance type
        /// changes.
        /// </summary>
        private void cboFinanceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string financeType = cboFinanceType.Text;
            if (financeType == "所有类型")
            {
                cboBalanceType.Items.Clear();
                cboBalanceType.Items.Add("收支类型");
                cboBalanceType.Text = "收支类型";
                cboBalanceType.Enabled = false;
            }
            else if (financeType == "预存款")
            {
                cboBalanceType.Items.Clear();
                cboBalanceType.Items.Add("收支类型");
                cboBalanceType.Items.Add("会员退卡");
                cboBalanceType.Items.Add("会员取款");
                cboBalanceType.Items.Add("会员还款");
                cboBalanceType.Items.Add("会员存款");

                cboBalanceType.Text = "收支类型";

                cboBalanceType.Enabled = true;
            }
            else if (financeType == "营业收支")
            {
                cboBalanceType.Items.Clear();
                cboBalanceType.Items.Add("收支类型");
                cboBalanceType.Items.Add("会员消费");
                cboBalanceType.Items.Add("非会员消费");
                cboBalanceType.Items.Add("会员卡费");
                cboBalanceType.Text = "收支类型";
                cboBalanceType.Enabled = true;
            }
            else if (financeType == "杂项收支")
            {
                cboBalanceType.Items.Clear();
                cboBalanceType.Items.Add("收支类型");
                cboBalanceType.Text = "收支类型";
                cboBalanceType.Enabled = false;
            }
            else
            {
                cboBalanceType.Items.Clear();
                cboBalanceType.Items.Add("收支类型");
                cboBalanceType.Text = "收支类型";
                cboBalanceType.Enabled = false;
            }
        }
    }
}
