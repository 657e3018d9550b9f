using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RetailShop.ActSuit
{
    /// <summary>
    /// 折扣套餐列表
    /// </summary>
    public partial class FrmDiscountSuitList
    {
        private System.ComponentModel.IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDiscountSuitList));
            this.dgvSuitList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlOperator = new ControlLibs.PanelEx.PanelEx();
            this.btnSuitSale = new ControlLibs.ButtonEx.ButtonEx();
            this.btnSuitSwitch = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteSuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifySuit = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDiscountSuitAdd = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).BeginInit();
            this.pnlOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSuitList
            // 
            this.dgvSuitList.AllowUserToAddRows = false;
            this.dgvSuitList.AllowUserToDeleteRows = false;
            this.dgvSuitList.AllowUserToOrderColumns = true;
            this.dgvSuitList.AllowUserToResizeRows = false;
            this.dgvSuitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSuitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuitList.Location = new System.Drawing.Point(0, 0);
            this.dgvSuitList.MultiSelect = false;
            this.dgvSuitList.Name = "dgvSuitList";
            this.dgvSuitList.ReadOnly = true;
            this.dgvSuitList.RowHeadersVisible = false;
            this.dgvSuitList.RowTemplate.Height = 23;
            this.dgvSuitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuitList.Size = new System.Drawing.Size(674, 340);
            this.dgvSuitList.TabIndex = 6;
            this.dgvSuitList.SelectionChanged += new System.EventHandler(this.dgvSuitList_SelectionChanged);
            // 
            // pnlOperator
            // 
            this.pnlOperator.Controls.Add(this.btnSuitSale);
            this.pnlOperator.Controls.Add(this.btnSuitSwitch);
            this.pnlOperator.Controls.Add(this.btnDeleteSuit);
            this.pnlOperator.Controls.Add(this.btnModifySuit);
            this.pnlOperator.Controls.Add(this.btnDiscountSuitAdd);
            this.pnlOperator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperator.Location = new System.Drawing.Point(0, 340);
            this.pnlOperator.Name = "pnlOperator";
            this.pnlOperator.Size = new System.Drawing.Size(674, 35);
            this.pnlOperator.TabIndex = 5;
            // 
            // btnSuitSale
            // 
            this.btnSuitSale.Location = new System.Drawing.Point(392, 6);
            this.btnSuitSale.Name = "btnSuitSale";
            this.btnSuitSale.Size = new System.Drawing.Size(65, 23);
            this.btnSuitSale.TabIndex = 5;
            this.btnSuitSale.Text = "套餐包卡";
            this.btnSuitSale.UseVisualStyleBackColor = true;
            this.btnSuitSale.Click += new System.EventHandler(this.btnSuitSale_Click);
            // 
            // btnSuitSwitch
            // 
            this.btnSuitSwitch.Location = new System.Drawing.Point(316, 6);
            this.btnSuitSwitch.Name = "btnSuitSwitch";
            this.btnSuitSwitch.Size = new System.Drawing.Size(65, 23);
            this.btnSuitSwitch.TabIndex = 4;
            this.btnSuitSwitch.Text = "停用套餐";
            this.btnSuitSwitch.UseVisualStyleBackColor = true;
            this.btnSuitSwitch.Click += new System.EventHandler(this.btnSuitSwitch_Click);
            // 
            // btnDeleteSuit
            // 
            this.btnDeleteSuit.Location = new System.Drawing.Point(216, 6);
            this.btnDeleteSuit.Name = "btnDeleteSuit";
            this.btnDeleteSuit.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteSuit.TabIndex = 3;
            this.btnDeleteSuit.Text = "删除选中套餐";
            this.btnDeleteSuit.UseVisualStyleBackColor = true;
            this.btnDeleteSuit.Click += new System.EventHandler(this.btnDeleteSuit_Click);
            // 
            // btnModifySuit
            // 
            this.btnModifySuit.Location = new System.Drawing.Point(114, 6);
            this.btnModifySuit.Name = "btnModifySuit";
            this.btnModifySuit.Size = new System.Drawing.Size(90, 23);
            this.btnModifySuit.TabIndex = 2;
            this.btnModifySuit.Text = "修改选中套餐";
            this.btnModifySuit.UseVisualStyleBackColor = true;
            this.btnModifySuit.Click += new System.EventHandler(this.btnModifySuit_Click);
            // 
            // btnDiscountSuitAdd
            // 
            this.btnDiscountSuitAdd.Location = new System.Drawing.Point(12, 6);
            this.btnDiscountSuitAdd.Name = "btnDiscountSuitAdd";
            this.btnDiscountSuitAdd.Size = new System.Drawing.Size(90, 23);
            this.btnDiscountSuitAdd.TabIndex = 0;
            this.btnDiscountSuitAdd.Text = "新增折扣套餐";
            this.btnDiscountSuitAdd.UseVisualStyleBackColor = true;
            this.btnDiscountSuitAdd.Click += new System.EventHandler(this.btnDiscountSuitAdd_Click);
            // 
            // FrmDiscountSuitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 375);
            this.Controls.Add(this.dgvSuitList);
            this.Controls.Add(this.pnlOperator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDiscountSuitList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣套餐设置";
            this.Load += new System.EventHandler(this.FrmDiscountSuitList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuitList)).EndInit();
            this.pnlOperator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvSuitList;
        private ControlLibs.PanelEx.PanelEx pnlOperator;
        private ControlLibs.ButtonEx.ButtonEx btnSuitSale;
        private ControlLibs.ButtonEx.ButtonEx btnSuitSwitch;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteSuit;
        private ControlLibs.ButtonEx.ButtonEx btnModifySuit;
        private ControlLibs.ButtonEx.ButtonEx btnDiscountSuitAdd;
    }
}
