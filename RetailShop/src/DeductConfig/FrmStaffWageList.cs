/*
 * Lists the account's staff with their base wage in a read-only grid and opens an editor for one
 * employee. The grid loads with the form and reloads after each confirmed edit. The button and a
 * grid double-click share one path: take the selected row's GID and refetch that employee. It then
 * either opens FrmStaffWageOP with the record or, if the record has no name, reports the employee
 * as gone and refreshes the list.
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



namespace RetailShop.DeductConfig
{
	public class FrmStaffWageList : BaseForm
	{
		
		private System.ComponentModel.IContainer components;
		private PanelEx panelEx1;
        private DataGridViewEx dgvWageList;
        private ButtonEx btnSetWage;
        private LabelEx labelEx1;

		public FrmStaffWageList()
		{
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaffWageList));
			this.panelEx1 = new PanelEx();
			this.dgvWageList = new DataGridViewEx();
			this.btnSetWage = new ButtonEx();
			this.labelEx1 = new LabelEx();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvWageList)).BeginInit();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.Controls.Add(this.labelEx1);
			this.panelEx1.Controls.Add(this.btnSetWage);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx1.Location = new System.Drawing.Point(0, 325);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(658, 32);
			this.panelEx1.TabIndex = 0;
			// 
			// dgvWageList
			// 
			this.dgvWageList.AllowUserToAddRows = false;
			this.dgvWageList.AllowUserToDeleteRows = false;
			this.dgvWageList.AllowUserToOrderColumns = true;
			this.dgvWageList.AllowUserToResizeRows = false;
			this.dgvWageList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = System.Drawing.SystemColors.Control;
			headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvWageList.ColumnHeadersDefaultCellStyle = headerStyle;
			this.dgvWageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvWageList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvWageList.Location = new System.Drawing.Point(0, 0);
			this.dgvWageList.MultiSelect = false;
			this.dgvWageList.Name = "dgvWageList";
			this.dgvWageList.ReadOnly = true;
			this.dgvWageList.RowHeadersVisible = false;
			this.dgvWageList.RowTemplate.Height = 23;
			this.dgvWageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvWageList.Size = new System.Drawing.Size(658, 325);
			this.dgvWageList.TabIndex = 7;
			this.dgvWageList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvWageList_MouseDoubleClick);
			// 
			// btnSetWage
			// 
			this.btnSetWage.Location = new System.Drawing.Point(9, 5);
			this.btnSetWage.Name = "btnSetWage";
			this.btnSetWage.Size = new System.Drawing.Size(75, 23);
			this.btnSetWage.TabIndex = 0;
			this.btnSetWage.Text = "设置工资";
			this.btnSetWage.UseVisualStyleBackColor = true;
			this.btnSetWage.Click += new System.EventHandler(this.btnSetWage_Click);
			// 
			// labelEx1
			// 
			this.labelEx1.AutoSize = true;
			this.labelEx1.Location = new System.Drawing.Point(91, 11);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new System.Drawing.Size(209, 12);
			this.labelEx1.TabIndex = 1;
			this.labelEx1.Text = "提示：您也可以双击相应员工进行设置";
			// 
			// FrmStaffWageList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(658, 357);
			this.Controls.Add(this.dgvWageList);
			this.Controls.Add(this.panelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmStaffWageList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "员工基本工资设置";
			this.Load += new System.EventHandler(this.FrmStaffWageList_Load);
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvWageList)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Private Methods

		private void FrmStaffWageList_Load(object sender, System.EventArgs e)
		{
			BindStaff();
		}

        private void BindStaff()
        {
            Staff sf = new Staff();
            // Staff are loaded for the current BaseProcess.SoftAccountID.
            StaffInfo[] list = sf.GetList("", BaseProcess.SoftAccountID);
            DataSet ds = BaseProcess.GetDataSet(list);


            string[] field = 
                    {
                        "GID:GID:80",
                        "StaffName:员工姓名:120",
                        "StaffCode:员工牌号:100",
                        "PinYin:拼音简拼:100",
                        "GradeName:员工等级:100",
                        "Wage:基本工资:100",
                        "Telephone:联系电话:80",
                        "GenderName:性别:80",
                        "BirthDay:员工生日:100",
                        "IDCard:身份证号:120",
                        "JoinTime:入职时间:100"
                    };
            BaseProcess.FillDataGridView(dgvWageList, "GID", field, ds, "GradeName,GenderName");

        }



		private void btnSetWage_Click(object sender, System.EventArgs e)
		{
            // With no row selected or an empty key, nothing happens.
            string staffGID = (string)BaseProcess.FindKeyValueFormGridSingle(dgvWageList);
            if (staffGID == null || staffGID == "")
            {
                return;
            }

            Staff sf = new Staff();
            StaffInfo info = sf.GetItem(staffGID);
            // A null or empty StaffName on the refetched record is taken to mean the employee no
            // longer exists.
            if (info.StaffName != null && info.StaffName != "")
            {


                FrmStaffWageOP frm = new FrmStaffWageOP(info);
                // The list is rebound only when the editor returns OK, so a cancelled edit leaves
                // the grid untouched.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    BindStaff();
                }
            }
            else
            {
                BaseProcess.Msg("员工已经不存在");
                BindStaff();
            }
		}

		#endregion

        private void dgvWageList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking reuses the button path on the selected row; nulls are passed since
            // neither argument is used.
            btnSetWage_Click(null, null);
        }
	}
}
