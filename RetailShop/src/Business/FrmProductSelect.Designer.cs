using ControlLibs.GroupBoxEx;
using ControlLibs.LabelEx;
using ControlLibs.NumberTextBoxEx;
using ControlLibs.TextBoxEx;
using ControlLibs.ComboBoxEx;
using ControlLibs.ButtonEx;
using ControlLibs.DataGridViewEx;
namespace RetailShop.Business
{
    partial class FrmProductSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductSelect));
            this.groupBoxEx1 = new GroupBoxEx();
            this.dgvProductLst = new DataGridViewEx();
            this.groupBoxEx2 = new GroupBoxEx();
            this.labelEx7 = new LabelEx();
            this.labelEx6 = new LabelEx();
            this.btnCancel = new ButtonEx();
            this.btnSave = new ButtonEx();
            this.cboProductType = new ComboBoxEx();
            this.labelEx5 = new LabelEx();
            this.txtSearchCode = new TextBoxEx();
            this.labelEx2 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.labelEx3 = new LabelEx();
            this.txtEndPrice = new NumberTextBoxEx();
            this.txtStartPrice = new NumberTextBoxEx();
            this.labelEx1 = new LabelEx();
            this.groupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductLst)).BeginInit();
            this.groupBoxEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.Controls.Add(this.dgvProductLst);
            this.groupBoxEx1.Location = new System.Drawing.Point(13, 3);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(472, 360);
            this.groupBoxEx1.TabIndex = 0;
            this.groupBoxEx1.TabStop = false;
            this.groupBoxEx1.Text = "产品列表[双击选择]";
            // 
            // dgvProductLst
            // 
            this.dgvProductLst.AllowUserToAddRows = false;
            this.dgvProductLst.AllowUserToDeleteRows = false;
            this.dgvProductLst.AllowUserToResizeRows = false;
            this.dgvProductLst.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductLst.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductLst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductLst.DisplaySumRowHeader = false;
            this.dgvProductLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductLst.Location = new System.Drawing.Point(3, 17);
            this.dgvProductLst.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvProductLst.MergeColumnNames")));
            this.dgvProductLst.MultiSelect = false;
            this.dgvProductLst.Name = "dgvProductLst";
            this.dgvProductLst.ReadOnly = true;
            this.dgvProductLst.RowHeadersVisible = false;
            this.dgvProductLst.RowTemplate.Height = 23;
            this.dgvProductLst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductLst.Size = new System.Drawing.Size(466, 340);
            this.dgvProductLst.SummaryColumns = new string[0];
            this.dgvProductLst.SummaryRowBackColor = System.Drawing.Color.White;
            this.dgvProductLst.SummaryRowSpace = 0;
            this.dgvProductLst.SummaryRowVisible = false;
            this.dgvProductLst.SumRowHeaderText = "合计";
            this.dgvProductLst.SumRowHeaderTextBold = true;
            this.dgvProductLst.TabIndex = 0;
            this.dgvProductLst.DoubleClick += new System.EventHandler(dgvProductLst_DoubleClick);
            this.dgvProductLst.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(dgvProductLst_MouseDoubleClick);
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.Controls.Add(this.labelEx7);
            this.groupBoxEx2.Controls.Add(this.labelEx6);
            this.groupBoxEx2.Controls.Add(this.btnCancel);
            this.groupBoxEx2.Controls.Add(this.btnSave);
            this.groupBoxEx2.Controls.Add(this.cboProductType);
            this.groupBoxEx2.Controls.Add(this.labelEx5);
            this.groupBoxEx2.Controls.Add(this.txtSearchCode);
            this.groupBoxEx2.Controls.Add(this.labelEx2);
            this.groupBoxEx2.Controls.Add(this.labelEx4);
            this.groupBoxEx2.Controls.Add(this.labelEx3);
            this.groupBoxEx2.Controls.Add(this.txtEndPrice);
            this.groupBoxEx2.Controls.Add(this.txtStartPrice);
            this.groupBoxEx2.Controls.Add(this.labelEx1);
            this.groupBoxEx2.Location = new System.Drawing.Point(491, 3);
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.Size = new System.Drawing.Size(140, 360);
            this.groupBoxEx2.TabIndex = 1;
            this.groupBoxEx2.TabStop = false;
            this.groupBoxEx2.Text = "产品筛选";
            // 
            // labelEx7
            // 
            this.labelEx7.AutoSize = true;
            this.labelEx7.Location = new System.Drawing.Point(15, 241);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(65, 12);
            this.labelEx7.TabIndex = 13;
            this.labelEx7.Text = "相应的产品";
            // 
            // labelEx6
            // 
            this.labelEx6.AutoSize = true;
            this.labelEx6.Location = new System.Drawing.Point(14, 223);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(119, 12);
            this.labelEx6.TabIndex = 12;
            this.labelEx6.Text = "按Alt+S或双击可选择";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(74, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消&C";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(14, 183);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "确定&S";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // cboProductType
            // 
            this.cboProductType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductType.FormattingEnabled = true;
            this.cboProductType.Location = new System.Drawing.Point(39, 154);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new System.Drawing.Size(90, 20);
            this.cboProductType.TabIndex = 9;
            this.cboProductType.SelectedIndexChanged += new System.EventHandler(cboProductType_SelectedIndexChanged);
            // 
            // labelEx5
            // 
            this.labelEx5.AutoSize = true;
            this.labelEx5.Location = new System.Drawing.Point(12, 138);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(53, 12);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "产品类型";
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Location = new System.Drawing.Point(39, 107);
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.Size = new System.Drawing.Size(90, 21);
            this.txtSearchCode.TabIndex = 7;
            this.txtSearchCode.TextChanged += new System.EventHandler(txtSearchCode_TextChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 91);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(89, 12);
            this.labelEx2.TabIndex = 6;
            this.labelEx2.Text = "产品条码或简拼";
            // 
            // labelEx4
            // 
            this.labelEx4.AutoSize = true;
            this.labelEx4.Location = new System.Drawing.Point(18, 64);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(17, 12);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "至";
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(18, 41);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(17, 12);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "从";
            // 
            // txtEndPrice
            // 
            this.txtEndPrice.Location = new System.Drawing.Point(39, 60);
            this.txtEndPrice.Name = "txtEndPrice";
            this.txtEndPrice.Size = new System.Drawing.Size(90, 21);
            this.txtEndPrice.TabIndex = 3;
            this.txtEndPrice.Text = "0";
            this.txtEndPrice.TextChanged += new System.EventHandler(txtEndPrice_TextChanged);
            // 
            // txtStartPrice
            // 
            this.txtStartPrice.Location = new System.Drawing.Point(39, 37);
            this.txtStartPrice.Name = "txtStartPrice";
            this.txtStartPrice.Size = new System.Drawing.Size(90, 21);
            this.txtStartPrice.TabIndex = 1;
            this.txtStartPrice.Text = "0";
            this.txtStartPrice.TextChanged += new System.EventHandler(txtStartPrice_TextChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 21);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(53, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "价格范围";
            // 
            // FrmProductSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(644, 375);
            this.Controls.Add(this.groupBoxEx2);
            this.Controls.Add(this.groupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择产品";
            this.Load += new System.EventHandler(FrmProductSelect_Load);
            this.groupBoxEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductLst)).EndInit();
            this.groupBoxEx2.ResumeLayout(false);
            this.groupBoxEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxEx groupBoxEx1;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        private NumberTextBoxEx txtEndPrice;
        private NumberTextBoxEx txtStartPrice;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private TextBoxEx txtSearchCode;
        private LabelEx labelEx5;
        private ComboBoxEx cboProductType;
        private ButtonEx btnCancel;
        private ButtonEx btnSave;
        private DataGridViewEx dgvProductLst;
        private LabelEx labelEx7;
        private LabelEx labelEx6;

    }
}
