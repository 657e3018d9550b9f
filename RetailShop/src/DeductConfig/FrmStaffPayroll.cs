/*
 * Lists staff payroll records for a date range, optionally for one staff member, and lets the user
 * add, edit, delete, approve, mark as paid and export them. BindStaff runs on Load and fills the
 * staff combo box, which the search needs because it casts the selected item to StaffInfo. The
 * edit, delete, approve and paid buttons read the GID key of the selected grid row and call a
 * StaffPayroll object. After a change, they rerun btnSearch_Click with null arguments so the grid
 * is reloaded. Export writes out whatever the grid currently shows, so it reflects the last
 * search.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entity;
using DataProcess;
using ControlLibs;

namespace RetailShop.DeductConfig
{
    /// <summary>
    /// 员工工资管理窗口
    /// </summary>
    public class FrmStaffPayroll : BaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose call, when disposing is
            // true; the finalizer path skips them.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffPayroll));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExport = new ControlLibs.ButtonEx.ButtonEx();
            this.btnGetPayroll = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCheck = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSearch = new ControlLibs.ButtonEx.ButtonEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpEndTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.dtpStartTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.dgvPayrollList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.sfdFile = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayrollList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.btnGetPayroll);
            this.panelEx1.Controls.Add(this.btnCheck);
            this.panelEx1.Controls.Add(this.btnDelete);
            this.panelEx1.Controls.Add(this.btnModify);
            this.panelEx1.Controls.Add(this.btnAdd);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.cboStaff);
            this.panelEx1.Controls.Add(this.labelEx3);
            this.panelEx1.Controls.Add(this.dtpEndTime);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.dtpStartTime);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(772, 31);
            this.panelEx1.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(705, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(50, 23);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnGetPayroll
            // 
            this.btnGetPayroll.Location = new System.Drawing.Point(649, 4);
            this.btnGetPayroll.Name = "btnGetPayroll";
            this.btnGetPayroll.Size = new System.Drawing.Size(50, 23);
            this.btnGetPayroll.TabIndex = 21;
            this.btnGetPayroll.Text = "领工资";
            this.btnGetPayroll.UseVisualStyleBackColor = true;
            this.btnGetPayroll.Click += new System.EventHandler(this.btnGetPayroll_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(593, 4);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(50, 23);
            this.btnCheck.TabIndex = 20;
            this.btnCheck.Text = "审核";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(537, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(482, 4);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(50, 23);
            this.btnModify.TabIndex = 18;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(426, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(50, 23);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(370, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(50, 23);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "检索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(284, 5);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(80, 20);
            this.cboStaff.TabIndex = 15;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(243, 10);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(41, 12);
            this.labelEx3.TabIndex = 14;
            this.labelEx3.Text = "员工：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(150, 5);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(86, 21);
            this.dtpEndTime.TabIndex = 13;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(130, 10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(17, 12);
            this.labelEx2.TabIndex = 12;
            this.labelEx2.Text = "至";
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(37, 5);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(88, 21);
            this.dtpStartTime.TabIndex = 11;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(6, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(29, 12);
            this.labelEx1.TabIndex = 10;
            this.labelEx1.Text = "从：";
            // 
            // dgvPayrollList
            // 
            this.dgvPayrollList.AllowUserToAddRows = false;
            this.dgvPayrollList.AllowUserToDeleteRows = false;
            this.dgvPayrollList.AllowUserToOrderColumns = true;
            this.dgvPayrollList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPayrollList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayrollList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayrollList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayrollList.Location = new System.Drawing.Point(0, 31);
            this.dgvPayrollList.MultiSelect = false;
            this.dgvPayrollList.Name = "dgvPayrollList";
            this.dgvPayrollList.ReadOnly = true;
            this.dgvPayrollList.RowHeadersVisible = false;
            this.dgvPayrollList.RowTemplate.Height = 23;
            this.dgvPayrollList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayrollList.Size = new System.Drawing.Size(772, 435);
            this.dgvPayrollList.TabIndex = 8;
            // 
            // sfdFile
            // 
            this.sfdFile.DefaultExt = "xls";
            this.sfdFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmStaffPayroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 466);
            this.Controls.Add(this.dgvPayrollList);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStaffPayroll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工工资单管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmStaffPayroll_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayrollList)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpEndTime;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpStartTime;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnSearch;
        private ControlLibs.ButtonEx.ButtonEx btnDelete;
        private ControlLibs.ButtonEx.ButtonEx btnModify;
        private ControlLibs.ButtonEx.ButtonEx btnAdd;
        private ControlLibs.ButtonEx.ButtonEx btnCheck;
        private ControlLibs.ButtonEx.ButtonEx btnGetPayroll;
        private ControlLibs.ButtonEx.ButtonEx btnExport;
        /// <summary>
        /// The grid is read-only, with MultiSelect off and full-row selection, so at most one row
        /// is selected when the record buttons read its key.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPayrollList;
        /// <summary>
        /// The export dialog defaults to the .xls extension and offers only that filter;
        /// btnExport_Click uses its FileName.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfdFile;

        #endregion

        public FrmStaffPayroll()
        {
            InitializeComponent();

            // The default range runs from 00:00:01 on January 1 of the current year to the moment
            // the form is built, so a first search covers the year to date.
            dtpStartTime.Value = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 1);
            dtpEndTime.Value = DateTime.Now;
        }

        private void FrmStaffPayroll_Load(object sender, EventArgs e)
        {
            // The combo box must be filled before any search, since btnSearch_Click casts
            // cboStaff.SelectedItem to StaffInfo.
            BindStaff();
        }

        /// <summary>
        /// 绑定员工列表
        /// </summary>
        private void BindStaff()
        {
            Staff staff = new Staff();
            // The list is scoped by BaseProcess.SoftAccountID, with an empty string as the first
            // argument.
            StaffInfo[] items = staff.GetList("", BaseProcess.SoftAccountID);

            // This extra entry is not a real staff record; when it is selected, btnSearch_Click
            // passes its empty GID as staffID to StaffPayroll.GetList.
            StaffInfo emptyStaff = new StaffInfo();
            emptyStaff.GID = "";
            emptyStaff.StaffName = "所有员工";

            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", items, emptyStaff, emptyStaff);
        }

        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;

            // Equal times are rejected as well, so the start must be strictly earlier than the
            // end.
            if (startTime >= endTime)
            {
                BaseProcess.Msg("检索起始时间不应大于截止时间");
                return;
            }

            // This relies on BindStaff having filled the list with StaffInfo objects, including
            // the all-staff entry.
            string staffID = ((StaffInfo)cboStaff.SelectedItem).GID;
            StaffPayroll staffPayroll = new StaffPayroll();
            StaffPayrollInfo[] arrSpInfo = staffPayroll.GetList(startTime, endTime, staffID);
            // The record array is turned into a DataSet so FillDataGridView can bind it.
            System.Data.DataSet ds = BaseProcess.GetDataSet(arrSpInfo);

            // GID is named as the key column that the record buttons later read back. Each spec is
            // field, header text and width separated by colons, so "Dividend:分红:45" shows the
            // Dividend field under 分红 at 45 pixels. The last argument is a comma-separated list of
            // five field names.
            BaseProcess.FillDataGridView(dgvPayrollList, "GID", new string[] { 
                "GID:GID:80",
                "StaffName:员工名称:80",
                "StartTime:开始时间:70",
                "EndTime:截止时间:70",
                "BasicWage:员工底薪:65",
                "PerforAmt:劳动业绩:65",
                "CashPerfor:现金业绩:65",
                "DeductAmt:提成总额:65",
                "PerforBonus:业绩奖金:65",
                "AttendanceBonus:考勤奖金:65",
                "OtherBonus:其他奖金:65",
                "AccommSubsidy:食宿补贴:65",
                "TransSubsidy:交通补贴:65",
                "Dividend:分红:45",
                "Borrowing:借支:45",
                "DetainAmt:扣款:45",
                "OtherDetain:其他扣款:65",
                "ShouldTransmit:应发工资:65",
                "RealTransmit:实发工资:65",
                "IsCheckName:审核状态:80",
                "IsGetName:领取状态:80",
                "MakeOperatorName:制单人:80",
                "CheckOperatorName:审核人:80",
                "CreateTime:创建时间:80",
                "Remark:备注:120"
            }, ds, "StaffName,IsCheckName,IsGetName,MakeOperatorName,CheckOperatorName");
        }

        /// <summary>
        /// 新增一条工资单记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmStaffPayrollOP frmSpOp = new FrmStaffPayrollOP();
            // The grid is reloaded only when the dialog returns OK; cancelling leaves it as it
            // was.
            if (frmSpOp.ShowDialog(this) == DialogResult.OK)
                btnSearch_Click(null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPayrollList);
            // With no selected row or an empty key, the handler does nothing.
            if (gid == null || gid == "") return;

            StaffPayroll staffPayroll = new StaffPayroll();
            StaffPayrollInfo
                spInfo = staffPayroll.GetItem(gid);
            // An item with a null or empty StaffID is treated as a record that no longer exists.
            // The user is told, and the grid is reloaded to drop the stale row.
            if (spInfo.StaffID != null && spInfo.StaffID != "")
            {
                FrmStaffPayrollOP frmSpOp = new FrmStaffPayrollOP(spInfo);
                if (frmSpOp.ShowDialog(this) == DialogResult.OK)
                {
                    btnSearch_Click(null, null);
                }
            }
            else
            {
                BaseProcess.Msg("选择的记录已经不存在！");
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPayrollList);
            if (gid == null || gid == "") return;

            StaffPayroll staffPayroll = new StaffPayroll();
            // When Delete returns false, no message is shown and the grid is not reloaded.
            if (staffPayroll.Delete(gid))
            {
                BaseProcess.Msg("删除成功");
                btnSearch_Click(null, null);
            }

        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPayrollList);
            if (gid == null || gid == "") return;

            // The prompt warns that approval blocks later changes and deletion. SetCheck records
            // the current operator's ID and name, taken from the base form fields.
            if (BaseProcess.Confirm("确认审核吗？\n\n审核之后将无法修改和删除！"))
            {
                StaffPayroll staffPayroll = new StaffPayroll();
                if (staffPayroll.SetCheck(gid, GBL_OperatorID, GBL_OperatorName))
                {
                    BaseProcess.Msg("审核成功");
                    btnSearch_Click(null, null);
                }
                else
                {
                    // A false result from SetCheck is reported as record not found; the grid is
                    // reloaded whether approval succeeds or fails.
                    BaseProcess.Msg("审核失败，记录未找到！");
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 领工资
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetPayroll_Click(object sender, EventArgs e)
        {
            string gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPayrollList);
            if (gid == null || gid == "") return;

            StaffPayroll staffPayroll = new StaffPayroll();
            StaffPayrollInfo
                spInfo = staffPayroll.GetItem(gid);
            // The record's existence is checked before the user is asked to confirm, so a vanished
            // record is reported without a prompt.
            if (spInfo.StaffID != null && spInfo.StaffID != "")
            {
                if (BaseProcess.Confirm("确认领取工资吗？"))
                {
                    if (staffPayroll.SetGot(gid))
                    {
                        BaseProcess.Msg("领取工资成功");
                        btnSearch_Click(null, null);
                    }
                    else
                    {
                        // A false result from SetGot is reported as record not found, and the grid
                        // is reloaded to show the current state.
                        BaseProcess.Msg("领取工资失败，记录未找到！");
                        btnSearch_Click(null, null);
                    }
                }
            }
            else
            {
                BaseProcess.Msg("记录未找到！");
                btnSearch_Click(null, null);
            }

        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported unless the user picks a file path and confirms.
            if (sfdFile.ShowDialog(this) == DialogResult.OK)
            {
                string filename = sfdFile.FileName;
                // The grid contents are written to the chosen file under the title 员工工资单; the
                // returned bool picks the success or error message.
                if (BaseProcess.CreateExcelFileFromDataGrideView(dgvPayrollList, "员工工资单", filename))
                {
                    BaseProcess.Msg("导出成功");
                }
                else
                {
                    BaseProcess.Msg("导出时发生错误");
                }
            }
        }
    }
}
