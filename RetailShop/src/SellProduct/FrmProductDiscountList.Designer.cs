namespace RetailShop.SellProduct
{
    partial class FrmProductDiscountList
    {
        /// <summary>
        /// 必需的設計器變量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該釋放托管資源，為 true；否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗體設計器生成的代碼

        /// <summary>
        /// 設計器支持所需的方法 - 不要使用代碼編輯器修改
        /// 此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductDiscountList));
            this.dgvDiscountList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnDiscountDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDiscountModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDiscountAdd = new ControlLibs.ButtonEx.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDiscountList
            // 
            this.dgvDiscountList.AllowUserToAddRows = false;
            this.dgvDiscountList.AllowUserToDeleteRows = false;
            this.dgvDiscountList.AllowUserToOrderColumns = true;
            this.dgvDiscountList.AllowUserToResizeRows = false;
            this.dgvDiscountList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscountList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscountList.Location = new System.Drawing.Point(0, 0);
            this.dgvDiscountList.MultiSelect = false;
            this.dgvDiscountList.Name = "dgvDiscountList";
            this.dgvDiscountList.ReadOnly = true;
            this.dgvDiscountList.RowHeadersVisible = false;
            this.dgvDiscountList.RowTemplate.Height = 23;
            this.dgvDiscountList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiscountList.Size = new System.Drawing.Size(270, 233);
            this.dgvDiscountList.TabIndex = 4;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnDiscountDelete);
            this.panelEx1.Controls.Add(this.btnDiscountModify);
            this.panelEx1.Controls.Add(this.btnDiscountAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 233);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(270, 29);
            this.panelEx1.TabIndex = 3;
            // 
            // btnDiscountDelete
            // 
            this.btnDiscountDelete.Location = new System.Drawing.Point(184, 3);
            this.btnDiscountDelete.Name = "btnDiscountDelete";
            this.btnDiscountDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDiscountDelete.TabIndex = 2;
            this.btnDiscountDelete.Text = "删除条目";
            this.btnDiscountDelete.UseVisualStyleBackColor = true;
            this.btnDiscountDelete.Click += new System.EventHandler(this.btnDiscountDelete_Click);
            // 
            // btnDiscountModify
            // 
            this.btnDiscountModify.Location = new System.Drawing.Point(96, 3);
            this.btnDiscountModify.Name = "btnDiscountModify";
            this.btnDiscountModify.Size = new System.Drawing.Size(75, 23);
            this.btnDiscountModify.TabIndex = 1;
            this.btnDiscountModify.Text = "修改选中";
            this.btnDiscountModify.UseVisualStyleBackColor = true;
            this.btnDiscountModify.Click += new System.EventHandler(this.btnDiscountModify_Click);
            // 
            // btnDiscountAdd
            // 
            this.btnDiscountAdd.Location = new System.Drawing.Point(7, 3);
            this.btnDiscountAdd.Name = "btnDiscountAdd";
            this.btnDiscountAdd.Size = new System.Drawing.Size(75, 23);
            this.btnDiscountAdd.TabIndex = 0;
            this.btnDiscountAdd.Text = "添加条目";
            this.btnDiscountAdd.UseVisualStyleBackColor = true;
            this.btnDiscountAdd.Click += new System.EventHandler(this.btnDiscountAdd_Click);
            // 
            // FrmProductDiscountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 262);
            this.Controls.Add(this.dgvDiscountList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductDiscountList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单项打折";
            this.Load += new System.EventHandler(this.FrmProductDiscountList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscountList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDiscountList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnDiscountDelete;
        private ControlLibs.ButtonEx.ButtonEx btnDiscountModify;
        private ControlLibs.ButtonEx.ButtonEx btnDiscountAdd;


    }
}
