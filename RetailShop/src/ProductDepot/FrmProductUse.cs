/*
 * Builds and saves a product requisition bill that draws stock out of one warehouse for one staff
 * member. On load it creates a bill code from a fixed prefix and the account ID, then fills the
 * warehouse and staff lists. The user adds products through a selection dialog and can edit or
 * delete grid rows; each change calls SumFee, which writes the same total into both amount boxes.
 * Saving checks the inputs, writes the bill header and then every item inside one transaction, and
 * rolls back if any insert fails. The grid cells are the shared state: every method reads them by
 * column name, and the same RTF text from BuildPrintString is both printed and stored with the
 * bill.
 */
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RetailShop.CommForms;
using System.Text;

namespace RetailShop.ProductDepot
{
	/// <summary>
	/// Modal dialog. The caller sees DialogResult.OK only after a successful save; failures, exit
	/// and a missing default warehouse set Cancel.
	/// </summary>
	public class FrmProductUse : BaseForm
	{
		/// <summary>
		/// Disposed in Dispose when non-null; InitializeComponent never assigns it, so it stays
		/// null here.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Quantity column, filled from TransferAmt and summed separately in the printed totals
		/// row.
		/// </summary>
		private DataGridViewTextBoxColumn UnitAmt;

		/// <summary>
		/// Line total column; SumFee and the printed totals row add these values.
		/// </summary>
		private DataGridViewTextBoxColumn TotalFee;

		private DataGridViewTextBoxColumn vProductSpec;

		private DataGridViewTextBoxColumn UnitPrice;

		private ControlLibs.ButtonEx.ButtonEx btnExit;

		private ControlLibs.ButtonEx.ButtonEx btnSave;

		private ControlLibs.TextBoxEx.TextBoxEx txtRemark;

		private ControlLibs.LabelEx.LabelEx labelEx8;

		private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;

		private ControlLibs.LabelEx.LabelEx labelEx7;

		private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;

		private ControlLibs.LabelEx.LabelEx labelEx6;

		/// <summary>
		/// Overwritten by SumFee with the same sum as txtShouldGet; on save its value is negated
		/// into HasPay.
		/// </summary>
		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtHasGet;

		private ControlLibs.LabelEx.LabelEx labelEx5;

		private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldGet;

		private ControlLibs.LabelEx.LabelEx labelEx4;

		private DataGridViewTextBoxColumn vProductColor;
		private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;

		private ControlLibs.ButtonEx.ButtonEx btnAddProduct;

		private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;

		private ControlLibs.LabelEx.LabelEx labelEx3;

		private ControlLibs.ComboBoxEx.ComboBoxEx cboOutStore;

		private ControlLibs.LabelEx.LabelEx labelEx2;

		private DataGridViewTextBoxColumn vProductName;

		/// <summary>
		/// Hidden column holding the stock balance returned by the selection dialog; it is passed
		/// to the confirm dialog when a row is modified.
		/// </summary>
		private DataGridViewTextBoxColumn DepotBalance;

		private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;

		/// <summary>
		/// Hidden column; its value becomes the item's ProductID on save.
		/// </summary>
		private DataGridViewTextBoxColumn ProductID;

		private DataGridViewTextBoxColumn ProductCode;

		private DataGridViewTextBoxColumn UnitName;
		private ControlLibs.ButtonEx.ButtonEx btnPrint;
		private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of the columns in AddRange matters, because btnAddProduct_Click adds rows by
		/// position in exactly this order.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductUse));
			this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
			this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
			this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
			this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
			this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
			this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
			this.txtHasGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
			this.txtShouldGet = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
			this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
			this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnModifyProduct = new ControlLibs.ButtonEx.ButtonEx();
			this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
			this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
			this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
			this.cboOutStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
			this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
			this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
			this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
			this.btnDeleteProduct = new ControlLibs.ButtonEx.ButtonEx();
			((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
			this.SuspendLayout();
			// 
			// UnitAmt
			// 
			this.UnitAmt.HeaderText = "数量";
			this.UnitAmt.Name = "UnitAmt";
			this.UnitAmt.ReadOnly = true;
			this.UnitAmt.Width = 60;
			// 
			// TotalFee
			// 
			this.TotalFee.HeaderText = "总价";
			this.TotalFee.Name = "TotalFee";
			this.TotalFee.ReadOnly = true;
			this.TotalFee.Width = 60;
			// 
			// vProductSpec
			// 
			this.vProductSpec.HeaderText = "规格";
			this.vProductSpec.Name = "vProductSpec";
			this.vProductSpec.ReadOnly = true;
			this.vProductSpec.Width = 60;
			// 
			// UnitPrice
			// 
			this.UnitPrice.HeaderText = "单价";
			this.UnitPrice.Name = "UnitPrice";
			this.UnitPrice.ReadOnly = true;
			this.UnitPrice.Width = 60;
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Location = new System.Drawing.Point(312, 318);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 45;
			this.btnExit.Text = "取消";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(176, 318);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 44;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(232, 288);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(313, 21);
			this.txtRemark.TabIndex = 43;
			// 
			// labelEx8
			// 
			this.labelEx8.AutoSize = true;
			this.labelEx8.Location = new System.Drawing.Point(161, 292);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new System.Drawing.Size(65, 12);
			this.labelEx8.TabIndex = 42;
			this.labelEx8.Text = "备注说明：";
			// 
			// cboStaff
			// 
			this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStaff.FormattingEnabled = true;
			this.cboStaff.Location = new System.Drawing.Point(83, 289);
			this.cboStaff.Name = "cboStaff";
			this.cboStaff.Size = new System.Drawing.Size(72, 20);
			this.cboStaff.TabIndex = 41;
			// 
			// labelEx7
			// 
			this.labelEx7.AutoSize = true;
			this.labelEx7.Location = new System.Drawing.Point(12, 292);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new System.Drawing.Size(65, 12);
			this.labelEx7.TabIndex = 40;
			this.labelEx7.Text = "领 用 人：";
			// 
			// txtBillCode
			// 
			this.txtBillCode.Location = new System.Drawing.Point(393, 261);
			this.txtBillCode.Name = "txtBillCode";
			this.txtBillCode.Size = new System.Drawing.Size(152, 21);
			this.txtBillCode.TabIndex = 39;
			// 
			// labelEx6
			// 
			this.labelEx6.AutoSize = true;
			this.labelEx6.Location = new System.Drawing.Point(322, 265);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new System.Drawing.Size(65, 12);
			this.labelEx6.TabIndex = 38;
			this.labelEx6.Text = "单据号码：";
			// 
			// txtHasGet
			// 
			this.txtHasGet.Location = new System.Drawing.Point(232, 261);
			this.txtHasGet.Name = "txtHasGet";
			this.txtHasGet.Size = new System.Drawing.Size(84, 21);
			this.txtHasGet.TabIndex = 37;
			this.txtHasGet.Text = "0.0000";
			// 
			// labelEx5
			// 
			this.labelEx5.AutoSize = true;
			this.labelEx5.Location = new System.Drawing.Point(161, 265);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new System.Drawing.Size(65, 12);
			this.labelEx5.TabIndex = 36;
			this.labelEx5.Text = "实收金额：";
			// 
			// txtShouldGet
			// 
			this.txtShouldGet.Location = new System.Drawing.Point(83, 261);
			this.txtShouldGet.Name = "txtShouldGet";
			this.txtShouldGet.Size = new System.Drawing.Size(72, 21);
			this.txtShouldGet.TabIndex = 35;
			this.txtShouldGet.Text = "0.0000";
			// 
			// labelEx4
			// 
			this.labelEx4.AutoSize = true;
			this.labelEx4.Location = new System.Drawing.Point(12, 264);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new System.Drawing.Size(65, 12);
			this.labelEx4.TabIndex = 34;
			this.labelEx4.Text = "应收金额：";
			// 
			// vProductColor
			// 
			this.vProductColor.HeaderText = "颜色";
			this.vProductColor.Name = "vProductColor";
			this.vProductColor.ReadOnly = true;
			this.vProductColor.Width = 60;
			// 
			// btnModifyProduct
			// 
			this.btnModifyProduct.Location = new System.Drawing.Point(95, 31);
			this.btnModifyProduct.Name = "btnModifyProduct";
			this.btnModifyProduct.Size = new System.Drawing.Size(75, 23);
			this.btnModifyProduct.TabIndex = 30;
			this.btnModifyProduct.Text = "修改商品";
			this.btnModifyProduct.UseVisualStyleBackColor = true;
			this.btnModifyProduct.Click += new System.EventHandler(this.btnModifyProduct_Click);
			// 
			// btnAddProduct
			// 
			this.btnAddProduct.Location = new System.Drawing.Point(14, 31);
			this.btnAddProduct.Name = "btnAddProduct";
			this.btnAddProduct.Size = new System.Drawing.Size(75, 23);
			this.btnAddProduct.TabIndex = 29;
			this.btnAddProduct.Text = "添加商品";
			this.btnAddProduct.UseVisualStyleBackColor = true;
			this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
			// 
			// dtpInputTime
			// 
			this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInputTime.Location = new System.Drawing.Point(394, 5);
			this.dtpInputTime.Name = "dtpInputTime";
			this.dtpInputTime.Size = new System.Drawing.Size(151, 21);
			this.dtpInputTime.TabIndex = 28;
			// 
			// labelEx3
			// 
			this.labelEx3.AutoSize = true;
			this.labelEx3.Location = new System.Drawing.Point(322, 9);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new System.Drawing.Size(65, 12);
			this.labelEx3.TabIndex = 27;
			this.labelEx3.Text = "领用时间：";
			// 
			// cboOutStore
			// 
			this.cboOutStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOutStore.FormattingEnabled = true;
			this.cboOutStore.Location = new System.Drawing.Point(86, 5);
			this.cboOutStore.Name = "cboOutStore";
			this.cboOutStore.Size = new System.Drawing.Size(84, 20);
			this.cboOutStore.TabIndex = 26;
			// 
			// labelEx2
			// 
			this.labelEx2.AutoSize = true;
			this.labelEx2.Location = new System.Drawing.Point(15, 9);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new System.Drawing.Size(65, 12);
			this.labelEx2.TabIndex = 25;
			this.labelEx2.Text = "出货仓库：";
			// 
			// vProductName
			// 
			this.vProductName.HeaderText = "产品名称";
			this.vProductName.Name = "vProductName";
			this.vProductName.ReadOnly = true;
			this.vProductName.Width = 150;
			// 
			// DepotBalance
			// 
			this.DepotBalance.HeaderText = "DepotBalance";
			this.DepotBalance.Name = "DepotBalance";
			this.DepotBalance.ReadOnly = true;
			this.DepotBalance.Visible = false;
			// 
			// dgvItemList
			// 
			this.dgvItemList.AllowUserToAddRows = false;
			this.dgvItemList.AllowUserToDeleteRows = false;
			this.dgvItemList.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvItemList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductID,
            this.ProductCode,
            this.DepotBalance,
            this.vProductName,
            this.UnitName,
            this.vProductColor,
            this.vProductSpec,
            this.UnitPrice,
            this.UnitAmt,
            this.TotalFee});
			this.dgvItemList.Location = new System.Drawing.Point(14, 61);
			this.dgvItemList.MultiSelect = false;
			this.dgvItemList.Name = "dgvItemList";
			this.dgvItemList.ReadOnly = true;
			this.dgvItemList.RowHeadersVisible = false;
			this.dgvItemList.RowTemplate.Height = 23;
			this.dgvItemList.Size = new System.Drawing.Size(531, 194);
			this.dgvItemList.TabIndex = 33;
			this.dgvItemList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvItemList_MouseDoubleClick);
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = "ProductID";
			this.ProductID.Name = "ProductID";
			this.ProductID.ReadOnly = true;
			this.ProductID.Visible = false;
			// 
			// ProductCode
			// 
			this.ProductCode.HeaderText = "ProductCode";
			this.ProductCode.Name = "ProductCode";
			this.ProductCode.ReadOnly = true;
			this.ProductCode.Visible = false;
			// 
			// UnitName
			// 
			this.UnitName.HeaderText = "单位";
			this.UnitName.Name = "UnitName";
			this.UnitName.ReadOnly = true;
			this.UnitName.Width = 60;
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(257, 31);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 32;
			this.btnPrint.Text = "打印单据";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnDeleteProduct
			// 
			this.btnDeleteProduct.Location = new System.Drawing.Point(176, 31);
			this.btnDeleteProduct.Name = "btnDeleteProduct";
			this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteProduct.TabIndex = 31;
			this.btnDeleteProduct.Text = "删除商品";
			this.btnDeleteProduct.UseVisualStyleBackColor = true;
			this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
			// 
			// FrmProductUse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 347);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtRemark);
			this.Controls.Add(this.labelEx8);
			this.Controls.Add(this.cboStaff);
			this.Controls.Add(this.labelEx7);
			this.Controls.Add(this.txtBillCode);
			this.Controls.Add(this.labelEx6);
			this.Controls.Add(this.txtHasGet);
			this.Controls.Add(this.labelEx5);
			this.Controls.Add(this.txtShouldGet);
			this.Controls.Add(this.labelEx4);
			this.Controls.Add(this.btnModifyProduct);
			this.Controls.Add(this.btnAddProduct);
			this.Controls.Add(this.dtpInputTime);
			this.Controls.Add(this.labelEx3);
			this.Controls.Add(this.cboOutStore);
			this.Controls.Add(this.labelEx2);
			this.Controls.Add(this.dgvItemList);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnDeleteProduct);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProductUse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "产品领用制单";
			this.Load += new System.EventHandler(this.FrmProductUse_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public FrmProductUse()
		{
			this.InitializeComponent();
		}

		private void FrmProductUse_Load(object sender, EventArgs e)
		{
			// The code is prefixed with "LY-" plus the account ID; save still checks it is
			// non-empty and not already used.
			this.txtBillCode.Text = Utils.CreateSNNumber("LY-" + BaseForm.GBL_SoftAccount.ID);
			this.BindStore();
			this.BindStaff();
		}

		/// <summary>
		/// Cancels the dialog when no warehouse is flagged as default. Otherwise it fills the combo
		/// with all warehouses and preselects the default one.
		/// </summary>
		private void BindStore()
		{
			DataProcess.ProductDepot productDepot = new DataProcess.ProductDepot();
			if (!productDepot.IsDefaultExisted(""))
			{
				BaseProcess.Msg("必须设置默认仓库");
				base.DialogResult = DialogResult.Cancel;
			}
			else
			{
				ProductDepotInfo[] array = productDepot.GetList();
				ProductDepotInfo selected = new ProductDepotInfo();
				// Does not stop at the first match, so if several warehouses are flagged default,
				// the last one in the list is selected.
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
					{
						selected = array[i];
					}
				}
				// A default entry with an empty or null DepotName counts as not found, the same as
				// having no match at all.
				if (selected.DepotName == null || selected.DepotName == "")
				{
					BaseProcess.Msg("没有找到默认仓库");
					base.DialogResult = DialogResult.Cancel;
				}
				else
				{
					BaseProcess.FillComboBox(this.cboOutStore, "DepotName", "GID", array, null, selected);
				}
			}
		}

		/// <summary>
		/// Adds a placeholder entry with an empty GID and selects it, so save can detect that no
		/// person was chosen.
		/// </summary>
		private void BindStaff()
		{
			Staff staff = new Staff();
			StaffInfo[] array = staff.GetList("", BaseProcess.SoftAccountID);
			StaffInfo value = new StaffInfo
			{
				GID = "",
				StaffName = "选择领用人"
			};
			BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", array, value, value);
		}

		private void btnAddProduct_Click(object sender, EventArgs e)
		{
			// Passes the selected warehouse's GID so the selection dialog works against that
			// warehouse.
			FrmProductSelect frmProductSelect = new FrmProductSelect(true, ((ProductDepotInfo)this.cboOutStore.SelectedItem).GID, false);
			if (frmProductSelect.ShowDialog(this) == DialogResult.OK)
			{
				ProductTransferItemInfo[] array = frmProductSelect.Result;
				if (array != null)
				{
					for (int i = 0; i < array.Length; i++)
					{
						// Values are positional and must follow the grid's column order, from
						// ProductID through TotalFee.
						this.dgvItemList.Rows.Add(new object[]
						{
							array[i].ProductID,
							array[i].ProductCode,
							array[i].DepotBalance,
							array[i].ProductName,
							array[i].UnitName,
							array[i].ProductColor,
							array[i].ProductSpec,
							array[i].UnitPrice,
							array[i].TransferAmt,
							array[i].TotalPrice
						});
					}
					this.SumFee();
				}
			}
		}

		private void btnModifyProduct_Click(object sender, EventArgs e)
		{
			if (this.dgvItemList.CurrentRow != null)
			{
				// Every cell value is converted with ToString, so each of these cells must be
				// non-null. The row index is passed along with the row's values.
				FrmProductSelectConfirm frmProductSelectConfirm = new FrmProductSelectConfirm(this.dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(), this.dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(), this.dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(), this.dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(), this.dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(), this.dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(), Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()), Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()), Utils.GetDecimal(this.dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()), 0, this.dgvItemList.CurrentRow.Index, false);
				if (frmProductSelectConfirm.ShowDialog(this) == DialogResult.OK)
				{
					ProductTransferItemInfo result = frmProductSelectConfirm.Result;
					// Only quantity, unit price and total change; name, unit, colour and spec keep
					// their grid values.
					this.dgvItemList.CurrentRow.Cells["UnitAmt"].Value = result.TransferAmt;
					this.dgvItemList.CurrentRow.Cells["UnitPrice"].Value = result.UnitPrice;
					this.dgvItemList.CurrentRow.Cells["TotalFee"].Value = result.TotalPrice;
					this.SumFee();
				}
			}
		}

		/// <summary>
		/// Recomputes the total from scratch by adding every row's TotalFee. For example, rows of
		/// 10.5 and 4 give 14.5 in both boxes, and an empty grid gives 0.
		/// </summary>
		private void SumFee()
		{
			decimal d = 0m;
			for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
			{
				d += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
			}
			this.txtShouldGet.Text = d.ToString();
			this.txtHasGet.Text = d.ToString();
		}

		private void btnDeleteProduct_Click(object sender, EventArgs e)
		{
			// Asks for confirmation first; SumFee then lowers the totals, reaching 0 when the last
			// row is removed.
			if (this.dgvItemList.CurrentRow != null && BaseProcess.Confirm("确认删除吗？"))
			{
				this.dgvItemList.Rows.RemoveAt(this.dgvItemList.CurrentRow.Index);
				this.SumFee();
			}
		}

		private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Reuses the modify handler; it ignores its arguments, so nulls are passed.
			this.btnModifyProduct_Click(null, null);
		}

		/// <summary>
		/// Checks run in this order: warehouse, person, bill code, code uniqueness, at least one
		/// row. Each failure focuses the offending control and shows a message.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			ProductDepotInfo productDepotInfo = (ProductDepotInfo)this.cboOutStore.SelectedItem;
			StaffInfo staffInfo = (StaffInfo)this.cboStaff.SelectedItem;
			string text = Utils.SafeString(this.txtBillCode.Text);
			Utils.GetDecimal(this.txtShouldGet.Text);
			decimal d = Utils.GetDecimal(this.txtHasGet.Text);
			if (productDepotInfo.GID == "")
			{
				this.cboOutStore.Focus();
				BaseProcess.Msg("请选择出货仓库");
			}
			else if (staffInfo.GID == "")
			{
				this.cboStaff.Focus();
				BaseProcess.Msg("请选择经办人");
			}
			else if (text == null || text == "")
			{
				this.txtBillCode.Focus();
				BaseProcess.Msg("请填写单据号");
			}
			else
			{
				ProductTransferBill productTransferBill = new ProductTransferBill();
				if (productTransferBill.IsExistBillCode(text))
				{
					this.txtBillCode.Focus();
					BaseProcess.Msg("单号已经存在，请修改");
				}
				else
				{
					// Each grid row becomes an item that shares the bill code, BillType 2 and the
					// picker's time.
					ArrayList arrayList = new ArrayList();
					for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
					{
						ProductTransferItemInfo productTransferItemInfo = new ProductTransferItemInfo();
						productTransferItemInfo.BillCode = text;
						productTransferItemInfo.BillType = 2;
						productTransferItemInfo.InputTime = this.dtpInputTime.Value;
						productTransferItemInfo.ProductID = this.dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
						productTransferItemInfo.ProductName = Utils.SafeString(this.dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
						productTransferItemInfo.TotalPrice = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
						productTransferItemInfo.TransferAmt = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
						productTransferItemInfo.UnitName = this.dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
						productTransferItemInfo.ProductColor = this.dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
						productTransferItemInfo.ProductSpec = this.dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
						productTransferItemInfo.UnitPrice = Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());
						arrayList.Add(productTransferItemInfo);
					}
					ProductTransferItemInfo[] array = (ProductTransferItemInfo[])arrayList.ToArray(typeof(ProductTransferItemInfo));
					if (array.Length <= 0)
					{
						BaseProcess.Msg("没有添加任何产品");
					}
					else
					{
						// The header stores amounts as negatives: a total of 14.5 gives TotalFee
						// -14.5 and HasPay -14.5. RtfString captures the printout as the form
						// stands at save time.
						ProductTransferBillInfo model = new ProductTransferBillInfo
						{
							GID = Utils.GID,
							BillCode = text,
							BillType = 2,
							HasPay = 0m - d,
							InputTime = this.dtpInputTime.Value,
							InDepotID = "",
							OffersAmt = 0m,
							OutDepotID = productDepotInfo.GID,
							OwnAmt = 0m,
							ProviderID = "",
							Remark = Utils.SafeString(this.txtRemark.Text),
							RtfString = this.BuildPrintString(),
							StaffID = staffInfo.GID,
							TotalFee = 0m - Utils.GetDecimal(this.txtShouldGet.Text)
						};
						// The header insert and all item inserts share one transaction. Each item
						// gets its own new GID, and the first failed insert rolls back the header
						// as well, then closes the dialog.
						BaseProcess.StartTrans();
						if (productTransferBill.Add(model))
						{
							ProductTransferItem productTransferItem = new ProductTransferItem();
							for (int j = 0; j < array.Length; j++)
							{
								array[j].GID = Utils.GID;
								if (!productTransferItem.Add(array[j]))
								{
									BaseProcess.RollBackTrans();
									BaseProcess.Msg("领用制单失败，发生了系统错误，操作已经回滚！");
									base.DialogResult = DialogResult.Cancel;
									return;
								}
							}
							// The commit only records the bill; the message tells the user that
							// the stock change happens after the bill is audited.
							BaseProcess.CommitTrans();
							BaseProcess.Msg("领用制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");
							base.DialogResult = DialogResult.OK;
						}
						else
						{
							BaseProcess.RollBackTrans();
							BaseProcess.Msg("领用制单失败，发生了系统错误，操作已经回滚！");
							base.DialogResult = DialogResult.Cancel;
						}
					}
				}
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Prints from the current form state, which may not match any saved bill.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			FrmRichDocumentPrint frmRichDocumentPrint = new FrmRichDocumentPrint(this.BuildPrintString());
			frmRichDocumentPrint.ShowDialog();
		}

		/// <summary>
		/// Builds RTF using code page 936 and a single font. A centred, underlined, bold title
		/// comes first, then a header line with warehouse, person and date, then the bill code, a
		/// seven-column table and a final line with the amounts. Each text fragment passes through
		/// Utils.GetRichTextBoxString before being embedded.
		/// </summary>
		private string BuildPrintString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");
			stringBuilder.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");
			stringBuilder.Append("\\qc\\ul\\b\\f0\\fs32 " + Utils.GetRichTextBoxString("产品领用单") + "\\par");
			string str = "\\ql\\ulnone\\b0\\f0\\fs20 ";
			string[] headerParts = new string[6];
			headerParts[0] = "出货仓库：";
			headerParts[1] = ((ProductDepotInfo)this.cboOutStore.SelectedItem).DepotName;
			headerParts[2] = "        领用人：";
			headerParts[3] = ((StaffInfo)this.cboStaff.SelectedItem).StaffName;
			headerParts[4] = "       开单时间：";
			headerParts[5] = this.dtpInputTime.Value.ToLongDateString();
			stringBuilder.Append(str + Utils.GetRichTextBoxString(string.Concat(headerParts)) + "\\par");
			stringBuilder.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("单据号码：" + this.txtBillCode.Text) + "\\par");
			// Cell right edges are in twips. The first column runs to 3100, the next four are 1000
			// wide each, then one is 700 and the last is 1300.
			stringBuilder.Append("\\trowd\\trgaph108\\trleft-108\\cellx3100\\cellx4100\\cellx5100\\cellx6100\\cellx7100\\cellx7800\\cellx9100\\pard");
			stringBuilder.Append(string.Concat(new string[]
			{
				"\\intbl\\ulnone\\b0\\fs20 ",
				Utils.GetRichTextBoxString("产品名称"),
				"\\cell ",
				Utils.GetRichTextBoxString("单位"),
				"\\cell ",
				Utils.GetRichTextBoxString("颜色"),
				"\\cell ",
				Utils.GetRichTextBoxString("规格"),
				"\\cell ",
				Utils.GetRichTextBoxString("单价"),
				"\\cell ",
				Utils.GetRichTextBoxString("数量"),
				"\\cell ",
				Utils.GetRichTextBoxString("总价"),
				"\\cell\\row"
			}));
			// The totals are recomputed from the grid here rather than read from the amount boxes.
			// The fee total is formatted as currency using GBL_NFI, while the quantity total uses
			// plain ToString.
			decimal totalAmt = 0m;
			decimal totalFee = 0m;
			for (int i = 0; i < this.dgvItemList.Rows.Count; i++)
			{
				string str2 = "\\intbl\\ulnone\\b0\\fs20 ";
				string[] rowParts = new string[15];
				rowParts[0] = str2;
				rowParts[1] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
				rowParts[2] = "\\cell ";
				rowParts[3] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitName"].Value.ToString());
				rowParts[4] = "\\cell ";
				rowParts[5] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString());
				rowParts[6] = "\\cell ";
				rowParts[7] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString());
				rowParts[8] = "\\cell ";
				rowParts[9] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());
				rowParts[10] = "\\cell ";
				rowParts[11] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
				rowParts[12] = "\\cell ";
				rowParts[13] = Utils.GetRichTextBoxString(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
				rowParts[14] = "\\cell\\row";
				stringBuilder.Append(string.Concat(rowParts));
				totalAmt += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
				totalFee += Utils.GetDecimal(this.dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
			}
			stringBuilder.Append(string.Concat(new string[]
			{
				"\\intbl\\ulnone\\b0\\fs20 ",
				Utils.GetRichTextBoxString("本单合计"),
				"\\cell ",
				Utils.GetRichTextBoxString("------"),
				"\\cell ",
				Utils.GetRichTextBoxString("------"),
				"\\cell ",
				Utils.GetRichTextBoxString("------"),
				"\\cell ",
				Utils.GetRichTextBoxString("------"),
				"\\cell ",
				Utils.GetRichTextBoxString(totalAmt.ToString()),
				"\\cell ",
				Utils.GetRichTextBoxString(totalFee.ToString("C", BaseForm.GBL_NFI)),
				"\\cell\\row"
			}));
			// Prints the amount boxes exactly as their text reads, which after SumFee is the
			// unformatted sum.
			stringBuilder.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("应收金额：" + this.txtShouldGet.Text + "      实收金额：" + this.txtHasGet.Text) + "\\par");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}
	}
}
