/*
 * Builds an inbound stock bill in a modal form and saves it. On load it generates a bill number
 * and fills the provider, depot and staff combo boxes. The user then edits a read-only grid
 * through the add, modify and delete buttons, and each change recomputes the payable and paid
 * totals through SumFee. Saving validates the header, asks how to book any shortfall in payment,
 * and writes the bill header, the provider overdraft and one item per grid row inside a single
 * transaction. BuildPrintString turns the same grid and header into RTF, which is used both for
 * printing and for the saved bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ControlLibs;
using System.Collections;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.ProductDepot
{
    /// <summary>
    /// 入库制单窗口类
    /// </summary>
    public class FrmProductIn : ControlLibs.BaseForm
    {
        #region 自动生成的代码
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProvider;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboInStore;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.DateTimePickerEx.DateTimePickerEx dtpInputTime;
        private ControlLibs.ButtonEx.ButtonEx btnAddProduct;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProduct;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProduct;
        private ControlLibs.ButtonEx.ButtonEx btnPrint;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvItemList;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtShouldPay;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtHasPay;
        private ControlLibs.LabelEx.LabelEx labelEx5;
        private ControlLibs.LabelEx.LabelEx labelEx6;
        private ControlLibs.TextBoxEx.TextBoxEx txtBillCode;
        private ControlLibs.LabelEx.LabelEx labelEx7;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaff;
        private ControlLibs.LabelEx.LabelEx labelEx8;
        private ControlLibs.TextBoxEx.TextBoxEx txtRemark;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnExit;
        /// <summary>
        /// The first three columns are hidden and only carry data. btnModifyProduct_Click reads
        /// product ID, code and depot balance back by column name, and btnSave_Click reads the ID.
        /// </summary>
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn ProductCode;
        private DataGridViewTextBoxColumn DepotBalance;
        private DataGridViewTextBoxColumn vProductName;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn vProductColor;
        private DataGridViewTextBoxColumn vProductSpec;
        /// <summary>
        /// These three columns are stored as cell objects and parsed back from their string form
        /// with Utils.GetDecimal by SumFee, btnSave_Click and, for quantity and total,
        /// BuildPrintString.
        /// </summary>
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn UnitAmt;
        private DataGridViewTextBoxColumn TotalFee;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductIn));
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboProvider = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.cboInStore = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.dtpInputTime = new ControlLibs.DateTimePickerEx.DateTimePickerEx();
            this.btnAddProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPrint = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvItemList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtShouldPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.txtHasPay = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.labelEx5 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx6 = new ControlLibs.LabelEx.LabelEx();
            this.txtBillCode = new ControlLibs.TextBoxEx.TextBoxEx();
            this.labelEx7 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaff = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx8 = new ControlLibs.LabelEx.LabelEx();
            this.txtRemark = new ControlLibs.TextBoxEx.TextBoxEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnExit = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 9);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "供应商：";
            // 
            // cboProvider
            // 
            this.cboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvider.FormattingEnabled = true;
            this.cboProvider.Location = new System.Drawing.Point(67, 5);
            this.cboProvider.Name = "cboProvider";
            this.cboProvider.Size = new System.Drawing.Size(88, 20);
            this.cboProvider.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(161, 9);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "收货仓库：";
            // 
            // cboInStore
            // 
            this.cboInStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStore.FormattingEnabled = true;
            this.cboInStore.Location = new System.Drawing.Point(232, 5);
            this.cboInStore.Name = "cboInStore";
            this.cboInStore.Size = new System.Drawing.Size(84, 20);
            this.cboInStore.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(322, 9);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "收货时间：";
            // 
            // dtpInputTime
            // 
            this.dtpInputTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpInputTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInputTime.Location = new System.Drawing.Point(394, 5);
            this.dtpInputTime.Name = "dtpInputTime";
            this.dtpInputTime.Size = new System.Drawing.Size(151, 21);
            this.dtpInputTime.TabIndex = 5;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(14, 31);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddProduct.TabIndex = 6;
            this.btnAddProduct.Text = "添加商品";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnModifyProduct
            // 
            this.btnModifyProduct.Location = new System.Drawing.Point(95, 31);
            this.btnModifyProduct.Name = "btnModifyProduct";
            this.btnModifyProduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyProduct.TabIndex = 7;
            this.btnModifyProduct.Text = "修改商品";
            this.btnModifyProduct.UseVisualStyleBackColor = true;
            this.btnModifyProduct.Click += new System.EventHandler(this.btnModifyProduct_Click);
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.Location = new System.Drawing.Point(176, 31);
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProduct.TabIndex = 8;
            this.btnDeleteProduct.Text = "删除商品";
            this.btnDeleteProduct.UseVisualStyleBackColor = true;
            this.btnDeleteProduct.Click += new System.EventHandler(this.btnDeleteProduct_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(257, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印单据";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dgvItemList
            // 
            this.dgvItemList.AllowUserToAddRows = false;
            this.dgvItemList.AllowUserToDeleteRows = false;
            this.dgvItemList.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.dgvItemList.TabIndex = 10;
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
            // DepotBalance
            // 
            this.DepotBalance.HeaderText = "DepotBalance";
            this.DepotBalance.Name = "DepotBalance";
            this.DepotBalance.ReadOnly = true;
            this.DepotBalance.Visible = false;
            // 
            // vProductName
            // 
            this.vProductName.HeaderText = "产品名称";
            this.vProductName.Name = "vProductName";
            this.vProductName.ReadOnly = true;
            this.vProductName.Width = 150;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 60;
            // 
            // vProductColor
            // 
            this.vProductColor.HeaderText = "颜色";
            this.vProductColor.Name = "vProductColor";
            this.vProductColor.ReadOnly = true;
            this.vProductColor.Width = 60;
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
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(12, 264);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 11;
            this.labelEx4.Text = "应付金额：";
            // 
            // txtShouldPay
            // 
            this.txtShouldPay.Location = new System.Drawing.Point(83, 261);
            this.txtShouldPay.Name = "txtShouldPay";
            this.txtShouldPay.Size = new System.Drawing.Size(72, 21);
            this.txtShouldPay.TabIndex = 12;
            this.txtShouldPay.Text = "0.0000";
            // 
            // txtHasPay
            // 
            this.txtHasPay.Location = new System.Drawing.Point(232, 261);
            this.txtHasPay.Name = "txtHasPay";
            this.txtHasPay.Size = new System.Drawing.Size(84, 21);
            this.txtHasPay.TabIndex = 14;
            this.txtHasPay.Text = "0.0000";
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(161, 265);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(65, 12);
            this.labelEx5.TabIndex = 13;
            this.labelEx5.Text = "实付金额：";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(322, 265);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(65, 12);
            this.labelEx6.TabIndex = 15;
            this.labelEx6.Text = "单据号码：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.Location = new System.Drawing.Point(393, 261);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Size = new System.Drawing.Size(152, 21);
            this.txtBillCode.TabIndex = 16;
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(12, 292);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 17;
            this.labelEx7.Text = "经 办 人：";
            // 
            // cboStaff
            // 
            this.cboStaff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaff.FormattingEnabled = true;
            this.cboStaff.Location = new System.Drawing.Point(83, 289);
            this.cboStaff.Name = "cboStaff";
            this.cboStaff.Size = new System.Drawing.Size(72, 20);
            this.cboStaff.TabIndex = 18;
            // 
            // labelEx8
            // 
            this.labelEx8.AutoSize = true;
            this.labelEx8.Location = new System.Drawing.Point(161, 292);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(65, 12);
            this.labelEx8.TabIndex = 19;
            this.labelEx8.Text = "备注说明：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(232, 288);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(313, 21);
            this.txtRemark.TabIndex = 20;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(312, 318);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmProductIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(557, 347);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelEx8);
            this.Controls.Add(this.cboStaff);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.txtBillCode);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.txtHasPay);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.txtShouldPay);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.dgvItemList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnDeleteProduct);
            this.Controls.Add(this.btnModifyProduct);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.dtpInputTime);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboInStore);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.cboProvider);
            this.Controls.Add(this.labelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductIn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入库制单";
            this.Load += new System.EventHandler(this.FrmProductIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region 构造方法
        /// <summary>
        /// 初始化入库制单窗体对象实例
        /// </summary>
        public FrmProductIn()
        {
            // The constructor only builds and wires the controls; the combo boxes and the bill
            // number are filled later in FrmProductIn_Load.
            InitializeComponent();
        }
        #endregion

        #region 窗体事件处理函数
        /// <summary>
        /// 窗体加载事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProductIn_Load(object sender, EventArgs e)
        {
            // The bill number is an "RK-" prefix combined with the current account ID. The user
            // can still edit it, and btnSave_Click rejects it if a stored bill already uses it.
            txtBillCode.Text = Utils.CreateSNNumber("RK-" + GBL_SoftAccount.ID.ToString());
            // BindProvider and BindStore set DialogResult to Cancel when their data is missing,
            // which closes a modally shown form; the following Bind calls still run afterwards.
            BindProvider();
            BindStore();
            BindStaff();
        }

        /// <summary>
        /// 绑定供应商
        /// </summary>
        private void BindProvider()
        {
            ProductProvider provider = new ProductProvider();
            ProductProviderInfo[] myoArray = provider.GetList();
            // With no provider in the list, the combo is left unfilled.
            if (myoArray.Length <= 0)
            {
                BaseProcess.Msg("请先创建供应商");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // The last argument occupies the slot where BindStore passes the default depot and
            // BindStaff passes its empty-GID item; here it is the first provider. The null
            // argument sits where BindStaff passes that same empty-GID item.
            BaseProcess.FillComboBox(cboProvider, "ProviderName", "GID", myoArray, null, myoArray[0]);
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        private void BindStore()
        {
            DataProcess.ProductDepot ps = new DataProcess.ProductDepot();
            // The existence check runs against the store first, and then the list returned by
            // GetList is scanned separately below.
            if (!ps.IsDefaultExisted(""))
            {
                BaseProcess.Msg("必须设置默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            ProductDepotInfo[] storeArray = ps.GetList();

            
            ProductDepotInfo defaultStore = new ProductDepotInfo();
            // The loop does not stop at the first match, so if several depots are flagged Yes, the
            // last one in the array is kept. If none matches, the freshly constructed object stays
            // in place.
            for (int i = 0; i < storeArray.Length; i++)
            {
                if (storeArray[i].IsDefault == (int)ControlLibs.BaseInputType.YesOrNo.Yes)
                {
                    defaultStore = storeArray[i];
                }
            }

            // A null or empty DepotName means the scan found no flagged depot, or found one that
            // has no name.
            if (defaultStore.DepotName == null || defaultStore.DepotName == "")
            {
                BaseProcess.Msg("没有找到默认仓库");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            BaseProcess.FillComboBox(cboInStore, "DepotName", "GID", storeArray, null, defaultStore);
        }

        /// <summary>
        /// 绑定经办人
        /// </summary>
        private void BindStaff()
        {
            Staff staff = new Staff();
            StaffInfo[] staffAry = staff.GetList("", BaseProcess.SoftAccountID);
            StaffInfo s = new StaffInfo();
            s.GID = "";
            s.StaffName = "选择经办人";
            // The item with an empty GID is passed to FillComboBox in both the fourth and fifth
            // slots. btnSave_Click rejects a staff GID of "", so the user must change it to a real
            // staff member before saving.
            BaseProcess.FillComboBox(cboStaff, "StaffName", "GID", staffAry, s, s);
        }

        /// <summary>
        /// 退出事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton, so pressing Esc ends up here as well.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            FrmProductSelect frmPS = new FrmProductSelect(false, "", false);
            if (frmPS.ShowDialog(this) == DialogResult.OK)
            {
                // Result may be null, in which case nothing is added. Each returned item becomes
                // one row, in designer column order, with TransferAmt going into UnitAmt and
                // TotalPrice into TotalFee. Rows are appended as they come, so picking a product
                // that is already listed adds a second row for it.
                ProductTransferItemInfo[] tempResult = frmPS.Result;
                if (tempResult != null)
                {
                    for (int i = 0; i < tempResult.Length; i++)
                    {
                        dgvItemList.Rows.Add(tempResult[i].ProductID, tempResult[i].ProductCode, tempResult[i].DepotBalance, tempResult[i].ProductName, tempResult[i].UnitName,
                            tempResult[i].ProductColor, tempResult[i].ProductSpec, tempResult[i].UnitPrice, tempResult[i].TransferAmt, tempResult[i].TotalPrice);
                    }

                    //计算费用
                    SumFee();
                }
            }
        }

        /// <summary>
        /// 更改商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyProduct_Click(object sender, EventArgs e)
        {
            //修改商品
            if (dgvItemList.CurrentRow != null)
            {
                // The grid is read-only, so this dialog is the only way to change a row. Every
                // cell is passed through ToString(), which relies on all rows having been filled
                // by btnAddProduct_Click. Unit price, quantity and depot balance are parsed to
                // decimal before being passed.
                FrmProductSelectConfirm frmPS = new FrmProductSelectConfirm(dgvItemList.CurrentRow.Cells["ProductID"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["ProductCode"].Value.ToString(), dgvItemList.CurrentRow.Cells["vProductName"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["UnitName"].Value.ToString(), dgvItemList.CurrentRow.Cells["vProductColor"].Value.ToString(),
                    dgvItemList.CurrentRow.Cells["vProductSpec"].Value.ToString(), Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitPrice"].Value.ToString()), Utils.GetDecimal(dgvItemList.CurrentRow.Cells["UnitAmt"].Value.ToString()), 
                    Utils.GetDecimal(dgvItemList.CurrentRow.Cells["DepotBalance"].Value.ToString()), 0, dgvItemList.CurrentRow.Index,false);
                if (frmPS.ShowDialog(this) == DialogResult.OK)
                {
                    //更改数量以及总价
                    ProductTransferItemInfo info = frmPS.Result;
                    // Only quantity, unit price and total are written back. The total is taken
                    // from the dialog as is, not recomputed here as price times quantity.
                    dgvItemList.CurrentRow.Cells["UnitAmt"].Value = info.TransferAmt;
                    dgvItemList.CurrentRow.Cells["UnitPrice"].Value = info.UnitPrice;
                    dgvItemList.CurrentRow.Cells["TotalFee"].Value = info.TotalPrice;

                    //计算费用
                    SumFee();
                }
            }
        }

        /// <summary>
        /// A double click anywhere on the grid, header included, reuses the modify handler. Passing
        /// null for sender and arguments is harmless because that handler uses neither.
        /// </summary>
        private void dgvItemList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnModifyProduct_Click(null, null);
        }

        /// <summary>
        /// 统计费用
        /// </summary>
        private void SumFee()
        {
            // The sum runs over every row's TotalFee. For example, totals of 12.5 and 7.5 give
            // 20.0, and an empty grid gives 0.
            decimal fee = new decimal(0);
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                fee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }

            // The paid box is overwritten with the payable amount, so anything typed there earlier
            // is reset by each add, modify or delete.
            txtShouldPay.Text = fee.ToString();
            txtHasPay.Text = fee.ToString();
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row or without confirmation. After a removal,
            // totals are recomputed so both amount boxes match the remaining rows.
            if (dgvItemList.CurrentRow != null)
            {
                if (BaseProcess.Confirm("确认删除吗？"))
                {
                    dgvItemList.Rows.RemoveAt(dgvItemList.CurrentRow.Index);
                    SumFee();
                }
            }
        }


        /// <summary>
        /// 打印事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //显示打印界面
            RetailShop.CommForms.FrmRichDocumentPrint frmRDP = new RetailShop.CommForms.FrmRichDocumentPrint(BuildPrintString());
            // Printing uses the current state of the form and can run before the bill is saved.
            // BuildPrintString casts all three combo selections.
            frmRDP.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 保存数据，完成入库制单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //检查数据是否完整
            ProductProviderInfo provider = (ProductProviderInfo)cboProvider.SelectedItem;
            // Checks run in a fixed order: provider, depot, staff, bill code, paid against
            // payable, duplicate code, then empty item list. Each failure focuses the offending
            // control and stops the save with nothing written.
            ProductDepotInfo store = (ProductDepotInfo)cboInStore.SelectedItem;
            StaffInfo staff = (StaffInfo)cboStaff.SelectedItem;
            string code = Utils.SafeString(txtBillCode.Text);
            decimal shouldPay = Utils.GetDecimal(txtShouldPay.Text);
            decimal hasPay = Utils.GetDecimal(txtHasPay.Text);
            if (provider.GID == "")
            {
                cboProvider.Focus();
                BaseProcess.Msg("请选择供应商");
                return;
            }

            if (store.GID == "")
            {
                cboInStore.Focus();
                BaseProcess.Msg("请选择入货仓库");
                return;
            }

            if(staff.GID == "")
            {
                cboStaff.Focus();
                BaseProcess.Msg("请选择经办人");
                return;
            }

            if (code == null || code == "")
            {
                txtBillCode.Focus();
                BaseProcess.Msg("请填写单据号");
                return;
            }

            // Only overpayment is rejected. Equal amounts pass and skip the shortfall dialog
            // further down.
            if (hasPay > shouldPay)
            {
                txtHasPay.Focus();
                BaseProcess.Msg("实付金额不应大于应付金额");
                return;
            }

            //检查是否存在一样的单据编号
            ProductTransferBill ptb = new ProductTransferBill();
            // The duplicate check runs before the transaction starts.
            if (ptb.IsExistBillCode(code))
            {
                txtBillCode.Focus();
                BaseProcess.Msg("单号已经存在，请修改");
                return;
            }

            //构建商品列表
            ArrayList alist = new ArrayList();
            // One item is built per grid row. BillType 0 matches the header built below, and each
            // item's GID is assigned only inside the transaction loop.
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                ProductTransferItemInfo info = new ProductTransferItemInfo();
                info.BillCode = code;
                info.BillType = 0;
                info.InputTime = dtpInputTime.Value;
                info.ProductID = dgvItemList.Rows[i].Cells["ProductID"].Value.ToString();
                info.ProductName = Utils.SafeString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString());
                info.TotalPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
                info.TransferAmt = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                info.UnitName = dgvItemList.Rows[i].Cells["UnitName"].Value.ToString();
                info.ProductColor = dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString();
                info.ProductSpec = dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString();
                info.UnitPrice = Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString());

                alist.Add(info);

            }

            ProductTransferItemInfo[] items = (ProductTransferItemInfo[])alist.ToArray(typeof(ProductTransferItemInfo));
            // The empty-grid check comes after all header checks, so those messages appear first.
            if (items.Length <= 0)
            {
                BaseProcess.Msg("没有添加任何产品");
                return;
            }

            //挂账、优惠处理
            decimal ownAmt = new decimal(0);
            decimal offersAmt = new decimal(0);

            // The shortfall is booked one of two ways. For example, with 100 payable and 80 paid,
            // the 20 difference becomes ownAmt when the dialog's Result is 0, and offersAmt for
            // any other value. Cancelling the dialog aborts the save. When the amounts are equal,
            // both stay 0.
            if (hasPay < shouldPay)
            {
                //询问付款差额挂账类型
                FrmPayDiffSelect frmPDS = new FrmPayDiffSelect(shouldPay - hasPay);
                if (frmPDS.ShowDialog(this) == DialogResult.OK)
                {
                    int result = frmPDS.Result;
                    if (result == 0)
                    {
                        ownAmt = shouldPay - hasPay;
                    }
                    else
                    {
                        offersAmt = shouldPay - hasPay;
                    }
                }
                else
                {
                    return;
                }
            }

            //构建入库单
            ProductTransferBillInfo bill = new ProductTransferBillInfo();
            // OutDepotID is left empty for this bill type. TotalFee is parsed again from the
            // payable box, and RtfString stores the same document the print button shows.
            bill.GID = Utils.GID;
            bill.BillCode = code;
            bill.BillType = 0;//入库单
            bill.HasPay = hasPay;
            bill.InputTime = dtpInputTime.Value;
            bill.InDepotID = store.GID;
            bill.OffersAmt = offersAmt;
            bill.OutDepotID = "";
            bill.OwnAmt = ownAmt;
            bill.ProviderID = provider.GID;
            bill.Remark = Utils.SafeString(txtRemark.Text);
            bill.RtfString = this.BuildPrintString();
            bill.StaffID = staff.GID;
            bill.TotalFee = Utils.GetDecimal(txtShouldPay.Text);

            // The transaction opens before the header is added. Every path below ends in either
            // CommitTrans or RollBackTrans.
            BaseProcess.StartTrans();

            //保存信息
            if (ptb.Add(bill))
            {
                //挂账余额处理
                bool ok = true;
                // The provider's overdraft is changed only when part of the payment is booked as
                // owed, and that call's result seeds ok.
                if (ownAmt > 0)
                {
                    ProductProvider provider1 = new ProductProvider();
                    ok = provider1.UpdateOverDraft(bill.ProviderID, ownAmt);
                }


                //保存入库单详细内容
                ProductTransferItem item = new ProductTransferItem();
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].GID = Utils.GID;
                    // Because of the short-circuit, once any step fails, the remaining items are
                    // not added, and the rollback below discards what was already written. Each
                    // item receives its own new GID.
                    ok = ok && item.Add(items[i]);
                }

                if (!ok)
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("入库制单失败，发生了系统错误，操作已经回滚！");
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }

                // After committing, the message points the user to the separate audit step for
                // applying the stock change.
                BaseProcess.CommitTrans();
                BaseProcess.Msg("入库制单成功，请在“进销存”--》“单据审核”中进行审核并执行库存变更");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The header insert failed, so no overdraft or item writes were attempted before
                // this rollback.
                BaseProcess.RollBackTrans();
                BaseProcess.Msg("入库制单失败，发生了系统错误，操作已经回滚！");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        //构建富文本字符串
        private string BuildPrintString()
        {
            // The RTF is assembled in a fixed order: a header using code page 936 with one font
            // entry f0, then a centered, underlined, bold title at fs32 (16pt), two info lines,
            // and a seven-cell table. The table has a header row, one row per grid row and a
            // totals row, followed by the amounts line. All text goes through
            // Utils.GetRichTextBoxString before it is appended.
            System.Text.StringBuilder sb = new StringBuilder();
            //RTF头文件
            sb.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052");
            sb.Append("{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}");
            
            //标题
            sb.Append("\\qc\\ul\\b\\f0\\fs32 " + Utils.GetRichTextBoxString("采购进货单") + "\\par");
            
            //内容
            sb.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("入货仓库："+((ProductDepotInfo)cboInStore.SelectedItem).DepotName+"        经办人："+((StaffInfo)cboStaff.SelectedItem).StaffName+"       开单时间："+dtpInputTime.Value.ToLongDateString()) + "\\par");
            // The title and first info line read the depot, staff and provider selections
            // directly, so this throws if any combo has no selected item.
            sb.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("供货商名："+((ProductProviderInfo)cboProvider.SelectedItem).ProviderName+"      单据号码："+this.txtBillCode.Text) + "\\par");
            // Each cellx value is a cell's right edge in twips. For example, the name cell ends at
            // 3100 and the unit cell at 4100, making the unit column 1000 twips wide, while
            // quantity (7100 to 7800) is only 700 twips wide.
            sb.Append("\\trowd\\trgaph108\\trleft-108\\cellx3100\\cellx4100\\cellx5100\\cellx6100\\cellx7100\\cellx7800\\cellx9100\\pard");
            sb.Append("\\intbl\\ulnone\\b0\\fs20 " + Utils.GetRichTextBoxString("产品名称") + "\\cell " + Utils.GetRichTextBoxString("单位") + "\\cell " + Utils.GetRichTextBoxString("颜色") + "\\cell " + Utils.GetRichTextBoxString("规格") + "\\cell " + Utils.GetRichTextBoxString("单价") + "\\cell " + Utils.GetRichTextBoxString("数量") + "\\cell " + Utils.GetRichTextBoxString("总价") + "\\cell\\row");

            // Quantity and fee are summed over all rows for the totals row. Row cells print their
            // raw strings, the quantity total uses plain ToString(), and the fee total is
            // formatted as currency with GBL_NFI.
            decimal totalAmt = new decimal(0);
            decimal totalFee = new decimal(0);
            for (int i = 0; i < dgvItemList.Rows.Count; i++)
            {
                sb.Append("\\intbl\\ulnone\\b0\\fs20 " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductName"].Value.ToString()) + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitName"].Value.ToString()) + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductColor"].Value.ToString()) + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["vProductSpec"].Value.ToString()) + "\\cell "
                    + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitPrice"].Value.ToString()) + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString()) + "\\cell " + Utils.GetRichTextBoxString(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString()) + "\\cell\\row");
                totalAmt += Utils.GetDecimal(dgvItemList.Rows[i].Cells["UnitAmt"].Value.ToString());
                totalFee += Utils.GetDecimal(dgvItemList.Rows[i].Cells["TotalFee"].Value.ToString());
            }
            sb.Append("\\intbl\\ulnone\\b0\\fs20 " + Utils.GetRichTextBoxString("本单合计") + "\\cell " + Utils.GetRichTextBoxString("------") + "\\cell " + Utils.GetRichTextBoxString("------") + "\\cell " + Utils.GetRichTextBoxString("------") + "\\cell "
                    + Utils.GetRichTextBoxString("------") + "\\cell " + Utils.GetRichTextBoxString(totalAmt.ToString()) + "\\cell " + Utils.GetRichTextBoxString(totalFee.ToString("C", GBL_NFI)) + "\\cell\\row");

            // Payable and paid amounts are printed from the text boxes as currently shown, not
            // recomputed from the grid.
            sb.Append("\\ql\\ulnone\\b0\\f0\\fs20 " + Utils.GetRichTextBoxString("应付金额："+txtShouldPay.Text+"      实付金额："+txtHasPay.Text) + "\\par");

            //RTF尾部
            sb.Append("}");

            // The returned string is shown by the print form and also stored as the bill's
            // RtfString in btnSave_Click.
            return sb.ToString();
        }
    }
}
