/*
 * Lists the suppliers returned by ProductProvider.GetList in a read-only grid and lets the user
 * add, edit or delete them. Add and edit open FrmProductProviderOP as a modal dialog and reload
 * the grid only when it returns OK. Edit and delete read the selected row's GID from the grid.
 * Edit refuses a supplier whose loaded name is empty, and delete is blocked for suppliers that
 * have bills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Entity;
using DataProcess;
using ControlLibs;

namespace RetailShop.ProductDepot
{   
    /// <summary>
    /// 供应商设置
    /// </summary>
    public class FrmProductProvider : BaseForm
    {
        #region --控件属性--
        private System.ComponentModel.IContainer components;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnExitSet;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteProvider;
        private ControlLibs.ButtonEx.ButtonEx btnModifyProvider;
        private ControlLibs.ButtonEx.ButtonEx btnProviderAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvProviderList;
        #endregion
        
        #region --释放资源--

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region --Windows 窗体设计器生成的代码--
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductProvider));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnExitSet = new ControlLibs.ButtonEx.ButtonEx();
            this.btnDeleteProvider = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyProvider = new ControlLibs.ButtonEx.ButtonEx();
            this.btnProviderAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvProviderList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProviderList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnExitSet);
            this.panelEx1.Controls.Add(this.btnDeleteProvider);
            this.panelEx1.Controls.Add(this.btnModifyProvider);
            this.panelEx1.Controls.Add(this.btnProviderAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 289);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(555, 34);
            this.panelEx1.TabIndex = 1;
            // 
            // btnExitSet
            // 
            this.btnExitSet.Location = new System.Drawing.Point(255, 6);
            this.btnExitSet.Name = "btnExitSet";
            this.btnExitSet.Size = new System.Drawing.Size(75, 23);
            this.btnExitSet.TabIndex = 3;
            this.btnExitSet.Text = "退出设置";
            this.btnExitSet.UseVisualStyleBackColor = true;
            this.btnExitSet.Click += new System.EventHandler(this.btnExitSet_Click);
            // 
            // btnDeleteProvider
            // 
            this.btnDeleteProvider.Location = new System.Drawing.Point(174, 6);
            this.btnDeleteProvider.Name = "btnDeleteProvider";
            this.btnDeleteProvider.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteProvider.TabIndex = 2;
            this.btnDeleteProvider.Text = "删除供应商";
            this.btnDeleteProvider.UseVisualStyleBackColor = true;
            this.btnDeleteProvider.Click += new System.EventHandler(this.btnDeleteProvider_Click);
            // 
            // btnModifyProvider
            // 
            this.btnModifyProvider.Location = new System.Drawing.Point(93, 6);
            this.btnModifyProvider.Name = "btnModifyProvider";
            this.btnModifyProvider.Size = new System.Drawing.Size(75, 23);
            this.btnModifyProvider.TabIndex = 1;
            this.btnModifyProvider.Text = "修改供应商";
            this.btnModifyProvider.UseVisualStyleBackColor = true;
            this.btnModifyProvider.Click += new System.EventHandler(this.btnModifyProvider_Click);
            // 
            // btnProviderAdd
            // 
            this.btnProviderAdd.Location = new System.Drawing.Point(12, 6);
            this.btnProviderAdd.Name = "btnProviderAdd";
            this.btnProviderAdd.Size = new System.Drawing.Size(75, 23);
            this.btnProviderAdd.TabIndex = 0;
            this.btnProviderAdd.Text = "添加供应商";
            this.btnProviderAdd.UseVisualStyleBackColor = true;
            this.btnProviderAdd.Click += new System.EventHandler(this.btnProviderAdd_Click);
            // 
            // dgvProviderList
            // 
            this.dgvProviderList.AllowUserToAddRows = false;
            this.dgvProviderList.AllowUserToDeleteRows = false;
            this.dgvProviderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProviderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProviderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProviderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProviderList.Location = new System.Drawing.Point(0, 0);
            this.dgvProviderList.Name = "dgvProviderList";
            this.dgvProviderList.ReadOnly = true;
            this.dgvProviderList.RowHeadersVisible = false;
            this.dgvProviderList.RowTemplate.Height = 23;
            this.dgvProviderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProviderList.Size = new System.Drawing.Size(555, 289);
            this.dgvProviderList.TabIndex = 2;
            // 
            // FrmProductProvider
            // 
            this.ClientSize = new System.Drawing.Size(555, 323);
            this.Controls.Add(this.dgvProviderList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProductProvider";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商设置";
            this.Load += new System.EventHandler(this.FrmProductProvider_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProviderList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public FrmProductProvider()
        {
            InitializeComponent();
        }

        private void FrmProductProvider_Load(object sender, EventArgs e)
        {
            BindProvider();
        }

        private void BindProvider()
        {
            ProductProvider ptl = new ProductProvider();

            ProductProviderInfo[] ppiArr = ptl.GetList();

            // The supplier array is turned into a DataSet so the grid helper can bind it.
            DataSet dsTemp = BaseProcess.GetDataSet(ppiArr);

            // Each entry appears to be in the form field:header:width, for example OwnAmt shown as
            // 应付 at width 60.
            string[] dataColumn = { 
                                  "GID:GID:100", 
                                  "ProviderName:供应商名:80", 
                                  "ContactName:联系人:70",
                                  "ContactTel:联系电话:100",
                                  "Address:联系地址:120",
                                  "OwnAmt:应付:60",
                                  "Remark:备注说明:120"
                                  };

            // GID is passed as the key column, which the edit and delete handlers read back from
            // the selected row.
            BaseProcess.FillDataGridView(dgvProviderList, "GID", dataColumn, dsTemp);
        }

        private void btnExitSet_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnProviderAdd_Click(object sender, EventArgs e)
        {
            FrmProductProviderOP fppop = new FrmProductProviderOP();

            if (fppop.ShowDialog(this) == DialogResult.OK)
            {
                BindProvider();
            }
        }

        private void btnModifyProvider_Click(object sender, EventArgs e)
        {
            string key = (string)BaseProcess.FindKeyValueFormGridSingle(dgvProviderList);
            // An empty key ends the handler without any message.
            if (key == "") return;

            ProductProvider ptl = new ProductProvider();
            ProductProviderInfo ppi = ptl.GetItem(key);

            // A returned item whose ProviderName is empty or null is treated as a missing
            // supplier.
            if (ppi.ProviderName == "" || ppi.ProviderName == null)
            {
                BaseProcess.Msg("供应商不存在！");
                return;
            }
            FrmProductProviderOP fppop = new FrmProductProviderOP(ppi);

            if (fppop.ShowDialog(this) == DialogResult.OK)
            {
                BindProvider();
            }
        }

        private void btnDeleteProvider_Click(object sender, EventArgs e)
        {
            string key = (string)BaseProcess.FindKeyValueFormGridSingle(dgvProviderList);
            if (key == "") return;

            ProductProvider ptl = new ProductProvider();
            // The bill check runs before the confirmation prompt, so the user is never asked to
            // confirm a delete that would be refused.
            if (ptl.IsHasBill(key))
            {
                BaseProcess.Msg("与当前供应商存在业务往来，不允许删除！");
                return;
            }
            if (BaseProcess.Confirm("确认删除吗？"))
            {
                if (ptl.Delete(key))
                {
                    BaseProcess.Msg("删除成功");
                }
                else
                {
                    BaseProcess.Msg("发生系统错误，删除失败！");
                }

                // The grid is reloaded after both success and failure, but not when the user
                // declines the confirmation.
                BindProvider();
            }
        }

    }
}
