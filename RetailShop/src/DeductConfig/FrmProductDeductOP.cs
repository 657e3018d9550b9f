/*
 * Opens a dialog for adding or editing staff commission settings for products. The user picks a
 * staff grade, product type and product from combo boxes, enters a commission scale and a
 * reduce-cost flag, and edits per-discount-suit scales in a grid. The caller either passes preset
 * grade, type and product IDs for new settings or an existing ProductDeductInfo to edit. Changing
 * the product type reloads the product combo, which rebuilds the suit grid. Save packs the grid
 * into an "id:scale|" string, then inserts one record per product in a transaction or updates the
 * record identified by GBL_GID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DataProcess;
using Entity;
using ControlLibs;
using FuncUtility;

namespace RetailShop.DeductConfig
{
    public class FrmProductDeductOP : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProduct;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProductType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.LabelEx.LabelEx labelEx4;
        private ControlLibs.NumberTextBoxEx.NumberTextBoxEx txtDeductScale;
        private ControlLibs.CheckBoxEx.CheckBoxEx chkIsReduceCost;
        private ControlLibs.GroupBoxEx.GroupBoxEx grbDiscountSuit;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountSuitList;
        private ControlLibs.ButtonEx.ButtonEx btnSave;
        private ControlLibs.ButtonEx.ButtonEx btnCancel;
        private DataGridViewTextBoxColumn DiscountSuitID;
        private DataGridViewTextBoxColumn DiscountSuitName;
        private DataGridViewTextBoxColumn DiscountSuitPinYin;
        private DataGridViewTextBoxColumn DeductScale;
        private DataGridViewTextBoxEditingControl CellEditDiscount;

        /// <summary>
        /// Designer-style disposal: releases the component container only when disposing is true,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: type and product combo changes, grid editing,
        /// both buttons and Load. The staff grade combo has no change handler. The commission box
        /// allows 4 decimal digits. In the grid only the DeductScale column is visible and
        /// editable, because the ID column is hidden and the name and pinyin columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductDeductOP));
            this.cboProduct = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboProductType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx4 = new ControlLibs.LabelEx.LabelEx();
            this.txtDeductScale = new ControlLibs.NumberTextBoxEx.NumberTextBoxEx();
            this.chkIsReduceCost = new ControlLibs.CheckBoxEx.CheckBoxEx();
            this.grbDiscountSuit = new ControlLibs.GroupBoxEx.GroupBoxEx();
            this.dgvDiscountSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.btnSave = new ControlLibs.ButtonEx.ButtonEx();
            this.btnCancel = new ControlLibs.ButtonEx.ButtonEx();
            this.DiscountSuitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountSuitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountSuitPinYin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeductScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grbDiscountSuit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuitList)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProduct
            // 
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Location = new System.Drawing.Point(88, 66);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(121, 20);
            this.cboProduct.TabIndex = 13;
            this.cboProduct.SelectedIndexChanged += new System.EventHandler(this.cboProduct_SelectedIndexChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(17, 70);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(65, 12);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "产    品：";
            // 
            // cboProductType
            // 
            this.cboProductType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductType.FormattingEnabled = true;
            this.cboProductType.Location = new System.Drawing.Point(88, 40);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(121, 20);
            this.cboProductType.TabIndex = 11;
            this.cboProductType.SelectedIndexChanged += new System.EventHandler(this.cboProductType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(17, 44);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 10;
            this.labelEx3.Text = "产品类型：";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(88, 14);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(121, 20);
            this.cboStaffGrade.TabIndex = 9;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(17, 18);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "员工等级：";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(16, 96);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(65, 12);
            this.labelEx4.TabIndex = 14;
            this.labelEx4.Text = "提成比例：";
            // 
            // txtDeductScale
            // 
            this.txtDeductScale.DecimalDigits = 4;
            this.txtDeductScale.Location = new System.Drawing.Point(88, 92);
            this.txtDeductScale.Name = "txtDeductScale";
            this.txtDeductScale.Size = new System.Drawing.Size(121, 21);
            this.txtDeductScale.TabIndex = 15;
            this.txtDeductScale.Text = "0.00";
            // 
            // chkIsReduceCost
            // 
            this.chkIsReduceCost.AutoSize = true;
            this.chkIsReduceCost.Location = new System.Drawing.Point(88, 119);
            this.chkIsReduceCost.Name = "chkIsReduceCost";
            this.chkIsReduceCost.Size = new System.Drawing.Size(96, 16);
            this.chkIsReduceCost.TabIndex = 16;
            this.chkIsReduceCost.Text = "是否扣除成本";
            this.chkIsReduceCost.UseVisualStyleBackColor = true;
            // 
            // grbDiscountSuit
            // 
            this.grbDiscountSuit.Controls.Add(this.dgvDiscountSuitList);
            this.grbDiscountSuit.Location = new System.Drawing.Point(218, 12);
            this.grbDiscountSuit.Name = "grbDiscountSuit";
            this.grbDiscountSuit.Size = new System.Drawing.Size(305, 151);
            this.grbDiscountSuit.TabIndex = 20;
            this.grbDiscountSuit.TabStop = false;
            this.grbDiscountSuit.Text = "相关折扣套餐列表";
            // 
            // dgvDiscountSuitList
            // 
            this.dgvDiscountSuitList.AllowUserToAddRows = false;
            this.dgvDiscountSuitList.AllowUserToDeleteRows = false;
            this.dgvDiscountSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscountSuitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiscountSuitID,
            this.DiscountSuitName,
            this.DiscountSuitPinYin,
            this.DeductScale});
            this.dgvDiscountSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountSuitList.Location = new System.Drawing.Point(3, 17);
            this.dgvDiscountSuitList.MultiSelect = false;
            this.dgvDiscountSuitList.Name = "dgvDiscountSuitList";
            this.dgvDiscountSuitList.RowHeadersVisible = false;
            this.dgvDiscountSuitList.RowTemplate.Height = 23;
            this.dgvDiscountSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDiscountSuitList.Size = new System.Drawing.Size(299, 131);
            this.dgvDiscountSuitList.TabIndex = 1;
            this.dgvDiscountSuitList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiscountSuitList_EditingControlShowing);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(31, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(121, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DiscountSuitID
            // 
            this.DiscountSuitID.HeaderText = "DiscountSuitID";
            this.DiscountSuitID.Name = "DiscountSuitID";
            this.DiscountSuitID.Visible = false;
            // 
            // DiscountSuitName
            // 
            this.DiscountSuitName.HeaderText = "套餐名称";
            this.DiscountSuitName.Name = "DiscountSuitName";
            this.DiscountSuitName.ReadOnly = true;
            this.DiscountSuitName.Width = 120;
            // 
            // DiscountSuitPinYin
            // 
            this.DiscountSuitPinYin.HeaderText = "套餐简拼";
            this.DiscountSuitPinYin.Name = "DiscountSuitPinYin";
            this.DiscountSuitPinYin.ReadOnly = true;
            this.DiscountSuitPinYin.Width = 80;
            // 
            // DeductScale
            // 
            this.DeductScale.HeaderText = "提成比例";
            this.DeductScale.Name = "DeductScale";
            this.DeductScale.Width = 80;
            // 
            // FrmProductDeductOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 174);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grbDiscountSuit);
            this.Controls.Add(this.chkIsReduceCost);
            this.Controls.Add(this.txtDeductScale);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.cboProduct);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.cboProductType);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.cboStaffGrade);
            this.Controls.Add(this.labelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductDeductOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "产品提成设置";
            this.Load += new System.EventHandler(this.FrmProductDeductOP_Load);
            this.grbDiscountSuit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountSuitList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// An empty string means the caller preset no staff grade. Load uses it to decide whether
        /// the combo stays enabled, and BindStaffGrade uses it to choose the initial selection.
        /// </summary>
        private string InputStaffGradeID = "";
        private string InputProductTypeID = "";
        /// <summary>
        /// Preset product ID. When it is non-empty but missing from the reloaded product list, the
        /// type-change handler warns and leaves the product combo unfilled.
        /// </summary>
        private string InputProductID = "";
        /// <summary>
        /// Stored suit commission string, "suitID:scale|suitID:scale|". Only the editing
        /// constructor sets it, and BindSuitInfo parses it.
        /// </summary>
        private string DiscountSuitDeductInfo = "";

        /// <summary>
        /// Constructor for creating new settings. Any non-empty ID pre-selects and locks its combo
        /// on Load.
        /// </summary>
        public FrmProductDeductOP(string _StaffGradeID,string _ProductTypeID,string _ProductID)
        {
            InitializeComponent();
            InputStaffGradeID = _StaffGradeID;
            InputProductTypeID = _ProductTypeID;
            InputProductID = _ProductID;
        }

        /// <summary>
        /// Constructor for editing a stored setting. It copies the record's GID into GBL_GID, which
        /// switches Load to reload suit scales and switches Save to update instead of insert.
        /// </summary>
        public FrmProductDeductOP(ProductDeductInfo pdi)
        {
            InitializeComponent();

            GBL_GID = pdi.GID;

            InputStaffGradeID = pdi.StaffGradeID;
            InputProductTypeID = pdi.ProductTypeID;
            InputProductID = pdi.ProductID;
            txtDeductScale.Text = pdi.DeductScale.ToString();
            // IsReduceCost is stored as an integer. Only 1 checks the box, and any other value
            // leaves it unchecked.
            if (pdi.IsReduceCost == 1)
            {
                chkIsReduceCost.Checked = true;
            }
            else
            {
                chkIsReduceCost.Checked = false;
            }

            DiscountSuitDeductInfo = pdi.DiscountSuitDeduct;
        }

        private void FrmProductDeductOP_Load(object sender, EventArgs e)
        {
            // If a bind finds no grades or types, it sets DialogResult to Cancel, which ends a
            // modally shown dialog. Load still runs the remaining steps.
            BindStaffGrade();
            BindProductType();

            // Each preset ID locks its own combo, so a dialog opened for one grade, type or
            // product, or for editing a record, cannot change the key the record is saved under.
            if (InputStaffGradeID != "" || InputProductTypeID != "" || InputProductID != "")
            {
                cboStaffGrade.Enabled = InputStaffGradeID == "";
                cboProductType.Enabled = InputProductTypeID == "";
                cboProduct.Enabled = InputProductID == "";
            }

            // Runs after the combos are bound. If binding triggers the product handler and refills
            // the grid with zero scales, this call replaces those rows with the stored ones.
            if (GBL_GID != "")
            {
                BindSuitInfo();
            }
        }

        /// <summary>
        /// Rebuilds the grid from DiscountSuitDeductInfo. For example, "S1:0.05|S2:0.1|" splits
        /// into "S1:0.05", "S2:0.1" and a trailing empty segment, which is skipped. The result is
        /// two rows.
        /// </summary>
        private void BindSuitInfo()
        {
            dgvDiscountSuitList.Rows.Clear();

            DiscountSuit ds = new DiscountSuit();
            DiscountSuitInfo[] dsiList = ds.GetList();

            if (DiscountSuitDeductInfo.Trim() != "")
            {
                string[] suitInfoArr = DiscountSuitDeductInfo.Split('|');
                for (int i = 0; i < suitInfoArr.Length; i++)
                {
                    if (suitInfoArr[i].Trim() != "")
                    {
                        string[] suitArr = suitInfoArr[i].Split(':');
                        // Segments without exactly one colon are ignored.
                        if (suitArr.Length == 2)
                        {
                            string suitID = suitArr[0];
                            decimal deductScale = Utils.GetDecimal(suitArr[1]);

                            string suitPinYin = "";
                            string suitName = DiscountSuit.GetDiscountName(dsiList, suitID, ref suitPinYin);

                            // Suits that GetDiscountName cannot resolve to a name are dropped, so
                            // suits deleted since the record was saved disappear from the grid.
                            if (suitName != "")
                            {
                                dgvDiscountSuitList.Rows.Add(suitID, suitName, suitPinYin, deductScale);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads all staff grades and selects the one matching InputStaffGradeID, or the
        /// placeholder with empty GID if none matches. If several items match, the last match wins.
        /// </summary>
        public void BindStaffGrade()
        {
            StaffGrade sg = new StaffGrade();
            StaffGradeInfo[] sgiList = sg.GetList();

            if (sgiList == null || sgiList.Length <= 0)
            {
                BaseProcess.Msg("请先创建员工等级");
                DialogResult = DialogResult.Cancel;
                return;
            }

            // The placeholder's empty GID is what btnSave_Click checks to reject a missing grade.
            StaffGradeInfo defaultValue = new StaffGradeInfo();
            defaultValue.GID = "";
            defaultValue.GradeName = "请选择员工等级";

            StaffGradeInfo defaultSelectedItem = null;
            for (int i = 0; i < sgiList.Length; i++)
            {
                if (sgiList[i].GID == InputStaffGradeID)
                {
                    defaultSelectedItem = sgiList[i];
                }
            }

            if (defaultSelectedItem == null)
            {
                defaultSelectedItem = defaultValue;
            }
            
            BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", sgiList, defaultValue, defaultSelectedItem);
        }

        /// <summary>
        /// Same pattern as BindStaffGrade, for product types. Filling the combo can drive
        /// cboProductType_SelectedIndexChanged, which loads the products.
        /// </summary>
        public void BindProductType()
        {
            ProductType pt = new ProductType();
            ProductTypeInfo[] ptiList = pt.GetList();

            if (ptiList == null || ptiList.Length <= 0)
            {
                BaseProcess.Msg("请先创建产品类型");
                DialogResult = DialogResult.Cancel;
                return;
            }

            ProductTypeInfo defaultValue = new ProductTypeInfo();
            defaultValue.GID = "";
            defaultValue.TypeName = "请选择产品类型";

            ProductTypeInfo defaultSelectedItem = null;
            for (int i = 0; i < ptiList.Length; i++)
            {
                if (ptiList[i].GID == InputProductTypeID)
                {
                    defaultSelectedItem = ptiList[i];
                }
            }

            if (defaultSelectedItem == null)
            {
                defaultSelectedItem = defaultValue;
            }
            BaseProcess.FillComboBox(cboProductType, "TypeName", "GID", ptiList, defaultValue, defaultSelectedItem);
        }

        /// <summary>
        /// Reloads the product combo for the chosen type. Choosing the type placeholder (empty GID)
        /// clears the products. A type with no products clears them and warns.
        /// </summary>
        private void cboProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProductType.SelectedItem != null)
            {
                ProductTypeInfo pti = (ProductTypeInfo)(cboProductType.SelectedItem);
                if (pti.GID != "")
                {
                    Product p = new Product();
                    ProductInfo[] piList = p.GetList(pti.GID);
                    if (piList.Length <= 0)
                    {
                        cboProduct.Items.Clear();
                        BaseProcess.Msg("当前产品类型下没有产品！");
                        return;
                    }

                    // In the product combo the placeholder stands for "all products". Save expands
                    // it into one record per product of the type.
                    ProductInfo defaultValue = new ProductInfo();
                    defaultValue.GID = "";
                    defaultValue.ProductName = "应用到所有产品";

                    ProductInfo defaultSelectedItem = null;
                    for (int i = 0; i < piList.Length; i++)
                    {
                        if (piList[i].GID == InputProductID)
                        {
                            defaultSelectedItem = piList[i];
                        }
                    }

                    //当defaultSelectedItem == null && InputProductID != "",提示InputProductID已经无效，并退出
                    if (defaultSelectedItem == null && InputProductID != "")
                    {
                        BaseProcess.Msg("当前提成设置因产品不存在已经无效，请删除！");
                        return;
                    }

                    //当defaultSelectedItem == null && InputProductID == "",defaultSelectedItem = defaultValue
                    if (defaultSelectedItem == null && InputProductID == "")
                    {
                        defaultSelectedItem = defaultValue;
                    }
                    // Runs only when the preset product is valid or no product was preset.
                    BaseProcess.FillComboBox(cboProduct, "ProductName", "GID", piList, defaultValue, defaultSelectedItem);

                    // Called directly so the suit grid is rebuilt for the new product list,
                    // whether or not filling the combo raised the change event.
                    cboProduct_SelectedIndexChanged(null, null);
                }
                else
                {
                    cboProduct.Items.Clear();
                }
            }
        }

        //绑定套餐信息
        private void cboProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is cleared first, so when the combo has at most one item it stays empty.
            dgvDiscountSuitList.Rows.Clear();

            if (cboProduct.SelectedItem != null && cboProduct.Items.Count > 1)
            {
                string prdocutIDs = "";
                //先看看选择了多少种产品
                for (int i = 0; i < cboProduct.Items.Count; i++)
                {
                    ProductInfo pi = (ProductInfo)cboProduct.Items[i];
                    if (pi.GID != "")
                    {
                        prdocutIDs = prdocutIDs + pi.GID + ",";
                    }
                }
                if (prdocutIDs.EndsWith(","))
                {
                    if (prdocutIDs.Length > 0)
                    {
                        prdocutIDs = prdocutIDs.Substring(0, prdocutIDs.Length - 1);
                    }
                }

                //有效的产品数
                string[] prdocutIDsArr = prdocutIDs.Split(',');
                if (prdocutIDsArr.Length > 0)
                {
                    //根据产品获取相关套餐
                    DiscountSuit ds = new DiscountSuit();
                    DiscountSuitInfo[] dsiArr = ds.SearchByProductID(prdocutIDsArr);
                    for (int i = 0; i < dsiArr.Length; i++)
                    {
                        // Each related suit starts with commission scale 0. Rows left at 0 are not
                        // saved.
                        dgvDiscountSuitList.Rows.Add(dsiArr[i].GID, dsiArr[i].SuitName, dsiArr[i].PinYin, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the selections, packs the grid, then inserts or updates depending on GBL_GID.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (((StaffGradeInfo)(cboStaffGrade.SelectedItem)).GID == "")
            {
                cboStaffGrade.Focus();
                BaseProcess.Msg("请选择员工等级");
                return;
            }

            if (((ProductTypeInfo)(cboProductType.SelectedItem)).GID == "")
            {
                cboProductType.Focus();
                BaseProcess.Msg("请选择产品类型");
                return;
            }

            // An empty product combo (no products, or a preset product no longer found) blocks
            // saving.
            if (cboProduct.Items.Count <= 0)
            {
                BaseProcess.Msg("当前产品类型下没有任何项目！");
                return;
            }

            //组套餐提成信息(discountsuitID:deductscale|...)
            string suitDeductInfo = "";
            // Only rows with a non-empty suit ID and a scale above 0 are saved. For example, rows
            // S1 = 0.05 and S2 = 0 give "S1:0.05|".
            for (int i = 0; i < dgvDiscountSuitList.Rows.Count; i++)
            {
                string suitID = dgvDiscountSuitList.Rows[i].Cells["DiscountSuitID"].Value.ToString();
                decimal suitDeductScale = Utils.GetDecimal(dgvDiscountSuitList.Rows[i].Cells["DeductScale"].Value.ToString());
                if (suitID != "" && suitDeductScale > 0)
                {
                    suitDeductInfo = suitDeductInfo + suitID + ":" + suitDeductScale.ToString() + "|";
                }
            }

            if (GBL_GID == "")
            {
                //保存多个
                ArrayList paraList = new ArrayList();
                // A selected product with empty GID is the "all products" placeholder.
                ProductInfo pif = (ProductInfo)(cboProduct.SelectedItem);
                if (pif.GID == "")
                {
                    //应用到所有产品
                    for (int i = 0; i < cboProduct.Items.Count; i++)
                    {
                        if (((ProductInfo)(cboProduct.Items[i])).GID != "")
                        {
                            ProductDeductInfo pdi = new ProductDeductInfo();
                            pdi.StaffGradeID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
                            pdi.ProductTypeID = ((ProductTypeInfo)cboProductType.SelectedItem).GID;
                            pdi.ProductID = ((ProductInfo)cboProduct.Items[i]).GID;
                            pdi.DeductScale = Utils.GetDecimal(txtDeductScale.Text);
                            pdi.IsReduceCost = chkIsReduceCost.Checked ? 1 : 0;//是否扣除成本
                            pdi.DiscountSuitDeduct = suitDeductInfo;
                            paraList.Add(pdi);
                        }
                    }
                }
                else
                {
                    //指定的产品
                    ProductDeductInfo pdi = new ProductDeductInfo();
                    pdi.StaffGradeID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
                    pdi.ProductTypeID = ((ProductTypeInfo)cboProductType.SelectedItem).GID;
                    pdi.ProductID = ((ProductInfo)cboProduct.SelectedItem).GID;
                    pdi.DeductScale = Utils.GetDecimal(txtDeductScale.Text);
                    pdi.IsReduceCost = chkIsReduceCost.Checked ? 1 : 0;//是否扣除成本
                    pdi.DiscountSuitDeduct = suitDeductInfo;
                    paraList.Add(pdi);
                }

                // Inserts all records in one transaction. Any exception rolls back every insert
                // and cancels the dialog.
                ProductDeductInfo[] pdiArr = (ProductDeductInfo[])paraList.ToArray(typeof(ProductDeductInfo));

                ProductDeduct deduct = new ProductDeduct();
                BaseProcess.StartTrans();
                try
                {
                    for (int i=0;i<pdiArr.Length;i++)
                    {
                        // A grade and product pair that already has a setting is skipped silently
                        // rather than overwritten. When "all products" is chosen, only the
                        // products without a setting get new records.
                        if (!deduct.IsExist(pdiArr[i].StaffGradeID, pdiArr[i].ProductID))
                        {
                            // Each new record gets a fresh ID from Utils.GID right before
                            // insertion.
                            pdiArr[i].GID = Utils.GID;
                            deduct.Add(pdiArr[i]);
                        }
                    }

                    BaseProcess.CommitTrans();
                    BaseProcess.Msg("保存成功");
                    DialogResult = DialogResult.OK;
                }
                catch
                {
                    BaseProcess.RollBackTrans();
                    BaseProcess.Msg("发生系统错误，操作已经回滚！");
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Edit path: overwrites the record keyed by GBL_GID with the current values. It
                // uses no transaction or existence check, and Update's boolean result decides the
                // message and DialogResult.
                ProductDeductInfo pdi = new ProductDeductInfo();
                pdi.GID = GBL_GID;
                pdi.StaffGradeID = ((StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
                pdi.ProductTypeID = ((ProductTypeInfo)cboProductType.SelectedItem).GID;
                pdi.ProductID = ((ProductInfo)cboProduct.SelectedItem).GID;
                pdi.DeductScale = Utils.GetDecimal(txtDeductScale.Text);
                pdi.IsReduceCost = chkIsReduceCost.Checked?1:0;//是否扣除成本
                pdi.DiscountSuitDeduct = suitDeductInfo;

                ProductDeduct deduct = new ProductDeduct();

                if (deduct.Update(pdi))
                {
                    BaseProcess.Msg("保存成功");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生系统错误");
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Hooks key filtering onto the cell editor. SelectAll makes typing replace the current
        /// value.
        /// </summary>
        private void dgvDiscountSuitList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            CellEditDiscount = (DataGridViewTextBoxEditingControl)e.Control;
            CellEditDiscount.SelectAll();
            //先要去掉事件绑定。然后再绑定文本框的相应事件,否则绑定了多次
            CellEditDiscount.KeyPress -= new KeyPressEventHandler(CellsItem_KeyPress);
            CellEditDiscount.KeyPress += new KeyPressEventHandler(CellsItem_KeyPress);
        }

        /// <summary>
        /// Allows only digits (ASCII 48–57), the decimal point (46) and Backspace (8), and
        /// suppresses every other key.
        /// </summary>
        private void CellsItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 58) || (Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 8))
            {
                //限制字符输入和小数位数,前面输入的是小数
                DataGridViewTextBoxEditingControl tb = sender as DataGridViewTextBoxEditingControl;
                if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    //当是小数点时
                    if (tb.Text.Length <= 0)
                    {
                        //小数点不可做为前导
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        float f;
                        float oldf;
                        bool b1 = false, b2 = false;
                        // Tests the text with the point appended at the end. "12" becomes "12.",
                        // which parses and is allowed. "1.5" becomes "1.5.", which fails while
                        // "1.5" parses, so the second point is rejected.
                        b1 = float.TryParse(tb.Text, out oldf);
                        b2 = float.TryParse(tb.Text + e.KeyChar, out f);
                        if (!b2)
                        {
                            if (b1)
                            {
                                //原本是小数，现在输入的也是小数时，不予输入
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }

                // Digits, Backspace and points not rejected above all reach this line and are
                // accepted.
                e.Handled = false;
                return;
            }
            else
            {
                //按的不是小数点、数字和Backspace键
                e.Handled = true;
            }
        }
    }
}
