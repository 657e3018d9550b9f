/*
 * Builds and saves a stock transfer bill that moves products from one depot to another, shown as a
 * modal dialog. On load it generates a bill number and fills the source depot, target depot and
 * staff lists. The user fills dgvItemList through the product selection dialogs, and each add,
 * edit or delete reruns SumFee to refresh the amount boxes. The grid is the only store of line
 * items: SumFee, BuildPrintString and btnSave_Click all read its cells by column name. Saving
 * validates the header, rejects a used bill code, then writes the bill and its lines in one
 * transaction and closes the form with OK.
 */
using System;
using System.Collections;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;
using FuncUtility;

using RetailShop.CommForms;
namespace RetailShop.ProductDepot
{
    /// <summary>
    /// FrmProductAlloc 的摘要说明。
    /// </summary>
    public class FrmProductAlloc : BaseForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        
/// <summary>
/// Holds the transferred quantity (TransferAmt), not a price; TotalFee holds the line total that
/// SumFee and the printout add up.
/// </summary>
private System.Windows.Forms.DataGridViewTextBoxColumn UnitAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtHasGet;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldGet;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductColor;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboInStore;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboOutStore;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        /// <summary>
        /// The grid is read-only and blocks user row adds and deletes, so every row change goes
        /// through the buttons, which keep the totals in step.
        /// </summary>
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private System.Windows.Forms.DataGridViewTextBoxColumn vProductName;
        /// <summary>
        /// Hidden column carrying the balance from the selection dialog, passed back to
        /// FrmProductSelectConfirm when a line is edited.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotBalance;
        /// <summary>
        /// ProductID and ProductCode are hidden but read by name when editing and saving, so they
        /// must stay in the grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;

        public FrmProductAlloc()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on explicit disposal; on the finalizer path
            // (disposing false) other managed objects must not be touched.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductAlloc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.cboInStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboOutStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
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
            this.labelEx7.Text = "经 办 人：";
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
            this.labelEx5.Text = "实付金额：";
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
            this.labelEx4.Text = "应付金额：";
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
            this.labelEx3.Text = "调拔时间：";
            // 
            // cboInStore
            // 
            this.cboInStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStore.FormattingEnabled = true;
            this.cboInStore.Location = new System.Drawing.Point(234, 5);
            this.cboInStore.Name = "cboInStore";
            this.cboInStore.Size = new System.Drawing.Size(84, 20);
            this.cboInStore.TabIndex = 26;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(171, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 25;
            this.labelEx2.Text = "收货仓库：";
            // 
            // cboOutStore
            // 
            this.cboOutStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutStore.FormattingEnabled = true;
            this.cboOutStore.Location = new System.Drawing.Point(77, 5);
            this.cboOutStore.Name = "cboOutStore";
            this.cboOutStore.Size = new System.Drawing.Size(88, 20);
            this.cboOutStore.TabIndex = 24;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "出货仓库：";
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
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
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
            // FrmProductAlloc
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
            this.Controls.Add(this.cboInStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboOutStore);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.dgvItemList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDeleteProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductAlloc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仓库调拔制单";
            this.Load += new System.EventHandler(this.FrmProductAlloc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void FrmProductAlloc_Load(object sender, System.EventArgs e)
        {
            // The number starts with "TB-" and the account ID, and CreateSNNumber builds the rest;
            // the user may overwrite it, and btnSave_Click checks it is unused.
            this.txtBillCode.Text = Utils.CreateSNNumber("TB-" + BaseForm.GBL_SoftAccount.ID.ToString());
            //绑定仓库及员工
            BindStore();
            // BindStaff still runs after BindStore cancels, because the return inside BindStore
            // only leaves that method.
            BindStaff();
        }

        private void BindStore()
        {
            DataProcess.ProductDepot depot = new DataProcess.ProductDepot();
            
            // Setting DialogResult on a modal form closes it once the current handler returns, so
            // a missing default depot aborts the whole dialog.
            if (!depot.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            
            ProductDepotInfo[] infos = depot.GetList();
            ProductDepotInfo deportInfo = new ProductDepotInfo();

            // If several depots are flagged as default, the last one in the list wins; if none is,
            // deportInfo stays a blank object and the name check below catches it.
            for (int i = 0; i < infos.Length; i++)
            {
                if (infos[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    deportInfo = infos[i];
                }
            }
            if (deportInfo.DepotName == null || deportInfo.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Both lists preselect the same default depot, so source and target start equal and
            // btnSave_Click refuses to save until one of them is changed.
            BaseProcess.FillComboBox(cboOutStore, "DepotName", "GID", infos, null, deportInfo);

            BaseProcess.FillComboBox(cboInStore, "DepotName", "GID", infos, null, deportInfo);

        }

        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] infos = staff.GetList("", BaseProcess.SoftAccountID);

            // Placeholder entry with an empty GID; btnSave_Click treats an empty GID as no staff
            // member chosen.
            StaffInfo defaultInfo = new StaffInfo();
            defaultInfo.GID = "";
            defaultInfo.StaffName = "选择经办人";

            BaseProcess.FillComboBox(this.cboStaff, "StaffName", "GID", infos, defaultInfo
                , defaultInfo);
        }

        private void btnAddProduct_Click(object sender, System.EventArgs e)
        {
            // The source depot's GID is passed so products are picked against that depot; the cast
            // assumes a depot is selected.
            FrmProductSelect frm = new FrmProductSelect(true,//历史价格
                ((ProductDepotInfo)cboOutStore.SelectedItem).GID, false);
             

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                ProductTransferItemInfo[] selectItems = frm.Result;
                if (selectItems != null)
                {
                    for (int i = 0; i < selectItems.Length; i++)
                    {
                        // Values are positional and must follow the column order given to
                        // Columns.AddRange; reordering either side puts values in the wrong
                        // columns.
                        dgvItemList.Rows.Add(
                            selectItems[i].ProductID
                            , selectItems[i].ProductCode
                            , selectItems[i].DepotBalance
                            , selectItems[i].ProductName
                            , selectItems[i].UnitName
                            , selectItems[i].ProductColor
                            , selectItems[i].ProductSpec
                            , selectItems[i].UnitPrice
                            ,selectItems[i].TransferAmt
                            ,selectItems[i].TotalPrice
                            );


                    }
                    // Totals are recalculated once after the whole batch rather than per row.
                    SumFee();
                }

            }
        }

        private void btnModifyProduct_Click(object sender, System.EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                // The current quantity, price and hidden balance are passed so the confirm dialog
                // starts from the row's existing values.
                FrmProductSelectConfirm frm = new FrmProductSelectConfirm(
                    dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString()
                    ,dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString()
                    ,dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString()
                    ,dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString()
                    ,dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString()
                    ,dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString()
                    ,Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString())  
                    ,Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString())                      
                    ,Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString())
                    ,0
                    ,dgvItemList.CurrentRow.Index
                    ,false
                    );

                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ProductTransferItemInfo result = frm.Result;
                    // Only quantity, price and total are written back; name, unit, colour and spec
                    // stay as they were.
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = result.TransferAmt;
                    dgvItemList.CurrentRow.Cells["UnitPrice"].Value = result.UnitPrice;
                    dgvItemList.CurrentRow.Cells["TotalFee"].Value = result.TotalPrice;
                    SumFee();
                }

            }
        }

        /// <summary>
        /// Sums TotalFee over all rows: two rows whose totals Utils.GetDecimal reads as 12.5 and
        /// 7.5 put 20.0 in both boxes; an empty grid gives 0.
        /// </summary>
        private void SumFee()
        {
            decimal sumFee = new decimal(0);
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                sumFee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }

            // These boxes are read by BuildPrintString; btnSave_Click does not store them.
            this.txtShouldGet.Text = sumFee.ToString();
            this.txtHasGet.Text = sumFee.ToString();
        }

        private void dgvItemList_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Double-clicking a row reuses the modify handler; the handler does not use its sender
            // or event arguments.
            btnModifyProduct_Click(null, null);
        }

        private void btnDeleteProduct_Click(object sender, System.EventArgs e)
        {
            if (dgvItemList.CurrentRow != null)
            {
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    // The row is removed before SumFee runs so the totals exclude it.
                    dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                    SumFee();
                }
                



            }
        }

        /// <summary>
        /// Validates the header, builds the items from the grid, then stores bill and items
        /// together; each check stops at the first failure and leaves the form open.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            ProductDepotInfo outInfo = (ProductDepotInfo)cboOutStore.SelectedItem;
            ProductDepotInfo inInfo = (ProductDepotInfo)cboInStore.SelectedItem;

            StaffInfo staffInfo = (StaffInfo)cboStaff.SelectedItem;

            string billCode = Utils.SafeString(txtBillCode.Text);


            if (outInfo.GID == "")
            {
                cboOutStore.Focus();
                BaseProcess.Msg("请选择出货仓库");
                return;
            }
            if (inInfo.GID == "")
            {
                cboOutStore.Focus();
                BaseProcess.Msg("请选择入货仓库");
                return;
            }
            // Both lists hold the same depot objects, so equal GIDs mean the same depot was chosen
            // twice.
            if (outInfo.GID == inInfo.GID)
            {
                cboOutStore.Focus();
                BaseProcess.Msg("出货仓库不能与入货仓库相同");
                return;
            }
            if (staffInfo.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");
                return;
            }
            if (billCode == null || billCode == "")
            {
                this.txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");
                return;
            }

            ProductTransferBill transferBill = new ProductTransferBill();
            // The code is checked before the transaction starts, so a duplicate is rejected
            // without writing anything.
            if (transferBill.IsExistBillCode(billCode))//Replicate BillCode
            {
                this.txtBillCode.Focus();

                BaseProcess.Msg("单号已经存在，请修改");
                return;
            }


            // Every line copies the bill code, type and time from the header so the items link to
            // the bill stored below.
            System.Collections.ArrayList itemList = new System.Collections.ArrayList();
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo item = new ProductTransferItemInfo();
                item.BillCode = billCode;
                item.BillType = 3;
                item.InputTime = this.dtpInputTime.Value;
                item.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                item.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                item.TotalPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                item.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                item.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                item.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                item.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                item.UnitPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());




                itemList.Add(item);
            }
            ProductTransferItemInfo[] Items = (ProductTransferItemInfo[])itemList.ToArray(typeof(ProductTransferItemInfo));
            // The empty check runs after building the list, so a bill with no lines is never
            // written.
            if (Items.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }
            ProductTransferBillInfo billInfo = new ProductTransferBillInfo();
            billInfo.GID = Utils.GID;
            billInfo.BillCode = billCode;
            billInfo.BillType = 3;
            billInfo.HasPay = 0;
            billInfo.InputTime = this.dtpInputTime.Value;
            billInfo.InDepotID = inInfo.GID;
            billInfo.OffersAmt = 0;
            billInfo.OutDepotID = outInfo.GID;
            billInfo.OwnAmt = 0;
            billInfo.ProviderID = "";
            billInfo.Remark = Utils.SafeString(this.txtRemark.Text);
            // The printable document is stored with the bill, so the saved bill keeps the grid
            // contents as they were at save time.
            billInfo.RtfString = BuildPrintString();
            billInfo.StaffID = staffInfo.GID;
            billInfo.TotalFee = 0;


            // The header is added first, then each item; a failure on any item rolls back the
            // header too, so no partial bill remains.
            BaseProcess.StartTrans();
            if (transferBill.Add(billInfo))
            {

                ProductTransferItem transferItem = new ProductTransferItem();
                new DataProcess.ProductBalance();

                for (int i = 0; i < Items.Length; i++)
                {
                    // Each item gets its GID only here, just before it is inserted.
                    Items[i].GID = Utils.GID;
                    if (!transferItem.Add(Items[i]))
                    {
                        BaseProcess.RollBackTrans();
                        BaseProcess.Msg("调拔制单失败，发生了系统错误，操作已经回滚！");
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }

                // Committing only records the bill; per the message, the stock change happens
                // later at the approval step, not in this form.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("调拔制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");


                this.DialogResult = DialogResult.OK;

            }
            else
            {
                // Header insert failed: the transaction is rolled back and the dialog closes with
                // Cancel.
                BaseProcess.RollBackTrans();

                BaseProcess.Msg("调拔制单失败，发生了系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Previews the current grid and header without saving anything.
            FrmRichDocumentPrint frm = new FrmRichDocumentPrint(BuildPrintString());
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Builds an RTF document from the header controls and grid: title, two info lines, a
        /// seven-column table with a totals row, then the amount line. Shared by the print preview
        /// and btnSave_Click.
        /// </summary>
        private string BuildPrintString()
        {
            System.Text.StringBuilder RTFString = new System.Text.StringBuilder();
            // The RTF header and font table define font f0, which every later text run selects.
            RTFString.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");//rtf Head
            RTFString.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");//字体描述符

            RTFString.Append(@"\qc\ul\b\f0\fs32 " + Utils.GetRichTextBoxString("产品调拔单") + @"\par");//标题
            RTFString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("入货仓库：" + ((ProductDepotInfo)cboInStore.SelectedItem).DepotName
                + "        经办人：" + ((StaffInfo)cboStaff.SelectedItem).StaffName + "       开单时间：" + this.dtpInputTime.Value.ToLongDateString()) + @"\par");
            RTFString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("出货仓库：" + ((ProductDepotInfo)cboOutStore.SelectedItem).DepotName + "      单据号码：" + txtBillCode.Text) + @"\par");

            // Each \cellx is a cell's right edge in twips: name ends at 3100, then four 1000-twip
            // columns, a 700-twip quantity column and a 1300-twip total column, seven in all to
            // match the header row.
            RTFString.Append(@"\trowd\trgaph108\trleft-108\cellx3100\cellx4100\cellx5100\cellx6100\cellx7100\cellx7800\cellx9100\pard");        //分栏
            RTFString.Append(@"\intbl\ulnone\b0\fs20 " + Utils.GetRichTextBoxString("产品名称") + @"\cell " + Utils.GetRichTextBoxString("单位") + @"\cell " + Utils.GetRichTextBoxString("颜色") + @"\cell "
                + Utils.GetRichTextBoxString("规格") + @"\cell " + Utils.GetRichTextBoxString("单价") + @"\cell " + Utils.GetRichTextBoxString("数量") + @"\cell "
                + Utils.GetRichTextBoxString("总价") + @"\cell\row");

            // This local UnitAmt hides the grid column field of the same name inside this method.
            decimal UnitAmt = new decimal(0);
            decimal Total = new decimal(0);
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                RTFString.Append(@"\intbl\ulnone\b0\fs20 " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString()) + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString()) + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString()) + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString()) + @"\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString()) + @"\cell\row");

                UnitAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                Total += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            // Totals row: lines with quantities 2 and 3 show 5, and the summed totals are
            // formatted as currency with the form's GBL_NFI number format.
            RTFString.Append(@"\intbl\ulnone\b0\fs20 " + Utils.GetRichTextBoxString("本单合计") + @"\cell " + Utils.GetRichTextBoxString("------") + @"\cell " + Utils.GetRichTextBoxString("------") + @"\cell " + Utils.GetRichTextBoxString("------") + @"\cell "
                    + Utils.GetRichTextBoxString("------") + @"\cell " + Utils.GetRichTextBoxString(UnitAmt.ToString()) + @"\cell "
                    + Utils.GetRichTextBoxString(Total.ToString("C", GBL_NFI)) + @"\cell\row");

            // Uses the amount boxes' text as shown, so values the user typed there appear on the
            // printout.
            RTFString.Append(@"\ql\ulnone\b0\f0\fs20 " + Utils.GetRichTextBoxString("应收金额：" + this.txtShouldGet.Text + "      实收金额：" + this.txtHasGet.Text) + @"\par");
                    


            // Closes the group opened by the RTF header.
            RTFString.Append(@"}");
            return RTFString.ToString();
        }

    }
}
