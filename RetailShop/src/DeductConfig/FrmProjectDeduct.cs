/*
 * Shows commission settings in a grid, filtered by staff grade, project type and project combo
 * boxes. Load fills the grade and type combos first and then binds the grid. Each later selection
 * change binds the grid again, but only once the GridInitialized flag shows that a first bind has
 * succeeded. A project type change also rebuilds or clears the project combo. Add and modify open
 * FrmProjectDeductOP and rebind the grid when it returns OK; delete asks for confirmation, deletes
 * by GID and rebinds whether or not the delete worked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ControlLibs;
using System.ComponentModel;

namespace RetailShop.DeductConfig
{
    /// <summary>
    /// 项目提成设置
    /// </summary>
    public class FrmProjectDeduct : ControlLibs.BaseForm
    {
        /// <summary>
        /// 网格是否已被初始化过了
        /// </summary>
        bool GridInitialized;
        private System.ComponentModel.IContainer components;
        private ControlLibs.PanelEx.PanelEx pnlBottom;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvDeductList;
        private ControlLibs.ButtonEx.ButtonEx btnAddDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnDeleteDeduct;
        private ControlLibs.ButtonEx.ButtonEx btnModifyDeduct;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProject;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboProjectType;
        private ControlLibs.LabelEx.LabelEx labelEx3;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboStaffGrade;
        private ControlLibs.LabelEx.LabelEx labelEx2;

      
        /// <summary>
        /// 结构方法
        /// </summary>
        public FrmProjectDeduct()
        {
            InitializeComponent();
        }

        private void FrmProjectDeduct_Load(object sender, EventArgs e)
        {
            // The order matters: BindDeductList reads SelectedItem from both combos, so they must
            // be filled first. If either list is empty, its combo has no selection, and the first
            // bind fails inside its own try block.
            BindStaffGrade();
            BindProjectType();
            BindDeductList();
        }

        #region 绑定

        /// <summary>
        /// 绑定提成列表
        /// </summary>
        void BindDeductList()
        {
            // Any exception, such as a null SelectedItem in the grade or type combo, is swallowed
            // here. The grid keeps its old contents and GridInitialized stays false, so later
            // combo changes will not refresh it either.
            try
            {
                string strStaffGradeID = ((Entity.StaffGradeInfo)cboStaffGrade.SelectedItem).GID;
                string strProjectTypeID = ((Entity.ProjectTypeInfo)cboProjectType.SelectedItem).GID;
                // The project combo is cleared when the type is "all" or has no projects. A null
                // selection then becomes "", the same GID the "all" entries carry.
                string strProjectID = (cboProject.SelectedItem == null) ? "" : ((Entity.ProjectInfo)cboProject.SelectedItem).GID;
                string strMemebrID = "";

                DataProcess.ProjectDeduct biz = new DataProcess.ProjectDeduct();
                //传gid进来后就不用去关连查询了
                Entity.ProjectDeductInfo[] arrDeduct = biz.GetList(strStaffGradeID, strProjectTypeID, strProjectID, strMemebrID);
                // Each header entry holds three colon-separated parts: a field name, a caption and
                // a number. For example, "ProjectName:项目名称:80" pairs the ProjectName field with
                // the caption 项目名称 and 80.
                DataSet ds = DataProcess.BaseProcess.GetDataSet(arrDeduct);
                string[] arrHeader ={
                           "GID:GID:80",
                           "StaffGradeName:员工等级:80",
                           "ProjectTypeName:项目类型:80",
                           "ProjectName:项目名称:80",
                           "ProcessName:工序名称:80",
                           "MemberLoop:会员轮单:80",
                           "MemberUnLoop:会员点单:80",
                           "UnMemberLoop:非会员轮单:80",
                           "UnMemberUnLoop:非会员点单:80",
                           "IsReduceCostName:扣成本:80"
				    };

                // GID is named as the key column. The modify and delete handlers read a key from
                // this grid and use it as a deduct GID.
                DataProcess.BaseProcess.FillDataGridView(dgvDeductList, "GID", arrHeader, ds, "StaffGradeName,ProjectTypeName,ProjectName,ProcessName,IsReduceCostName");

                this.GridInitialized = true;

            }
            catch
            {
                return;
            }

        }
        /// <summary>
        /// 绑定层级
        /// </summary>
        public void BindStaffGrade()
        {
            DataProcess.StaffGrade biz = new DataProcess.StaffGrade();
            Entity.StaffGradeInfo[] arr = biz.GetList();
            if (arr == null || arr.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建员工等级");
                // Load still goes on to the next two binds after this. The cancel result only
                // takes effect on how the form was shown.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The synthetic "all" entry has an empty GID, so picking it sends "" as the grade
            // filter in BindDeductList.
            Entity.StaffGradeInfo allRecord = new Entity.StaffGradeInfo();
            allRecord.GID = "";
            allRecord.GradeName = "所有员工等级";
            DataProcess.BaseProcess.FillComboBox(cboStaffGrade, "GradeName", "GID", arr, allRecord, allRecord);
        }
        /// <summary>
        /// 绑定类别
        /// </summary>
        public void BindProjectType()
        {
            DataProcess.ProjectType biz = new DataProcess.ProjectType();
            Entity.ProjectTypeInfo[] arr = biz.GetList();
            if (arr == null || arr.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建项目类型");
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            Entity.ProjectTypeInfo allRecord = new Entity.ProjectTypeInfo();
            allRecord.GID = "";
            allRecord.TypeName = "所有项目类型";
            DataProcess.BaseProcess.FillComboBox(cboProjectType, "TypeName", "GID", arr, allRecord, allRecord);
        }


        private void cboProjectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProjectType.SelectedItem != null)
            {
                Entity.ProjectTypeInfo type = (Entity.ProjectTypeInfo)cboProjectType.SelectedItem;
                // Only a real type loads projects. The "all" entry has an empty GID, which leads
                // to the else branch below.
                if (type.GID != "")
                {
                    //绑定项目列表
                    DataProcess.Project biz = new DataProcess.Project();
                    Entity.ProjectInfo[] arr = biz.GetList(type.GID);
                    if (arr.Length <= 0)
                    {
                        // With no projects, cboProject has no selection, so BindDeductList filters
                        // with an empty project GID.
                        cboProject.Items.Clear();
                    }
                    else
                    {
                        Entity.ProjectInfo allRecord = new Entity.ProjectInfo();
                        allRecord.GID = "";
                        allRecord.ProjectName = "所有项目";
                        DataProcess.BaseProcess.FillComboBox(cboProject, "ProjectName", "GID", arr, allRecord, allRecord);
                    }
                }
                else
                {//选的是所有类型，那么项目自己也只能选所有项目了
                    cboProject.Items.Clear();
                }
            }

            //刷新提成列表（如果列表还没绑定过，那么就别刷新了）
            if (this.GridInitialized)
            {
                // This runs after the project combo is rebuilt, so the refresh uses the new
                // project selection, or none.
                BindDeductList();
            }
        }

        private void cboStaffGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            //刷新提成列表（如果列表还没绑定过，那么就别刷新了）
            if (this.GridInitialized)
            {
                // Before the first successful bind this does nothing, so the event firing while
                // the combos are filled cannot bind early.
                BindDeductList();
            }
        }

        private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
        {
            //刷新提成列表（如果列表还没绑定过，那么就别刷新了）
            if (this.GridInitialized)
            {
                BindDeductList();
            }
        }
        #endregion

        private void btnAddDeduct_Click(object sender, EventArgs e)
        {
            // Four empty strings open the dialog for a new record. The grid rebinds only when the
            // dialog returns OK.
            FrmProjectDeductOP frmOP = new FrmProjectDeductOP("", "", "", "");
            if (frmOP.ShowDialog(this) == DialogResult.OK)
            {
                BindDeductList();
            }
        }

        private void btnModifyDeduct_Click(object sender, EventArgs e)
        {
            string gid = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(this.dgvDeductList);
            // An empty key means no row is selected, so the handler stops without a message.
            if (gid == "")
            {
                return;
            }
            DataProcess.ProjectDeduct biz = new DataProcess.ProjectDeduct();
            Entity.ProjectDeductInfo model = biz.GetItem(gid);
            // A fetched record with no staff grade ID is treated as not found, and the edit dialog
            // is not opened.
            if (model.StaffGradeID == null || model.StaffGradeID == "")
            {
                return;
            }
            FrmProjectDeductOP frmOP = new FrmProjectDeductOP(model);
            if (frmOP.ShowDialog(this) == DialogResult.OK)
            {
                BindDeductList();
            }
        }

        private void btnDeleteDeduct_Click(object sender, EventArgs e)
        {
            string gid = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(this.dgvDeductList);
            if (gid == "")
            {
                return;
            }
            if (DataProcess.BaseProcess.Confirm("确认删除吗？"))
            {
                DataProcess.ProjectDeduct biz = new DataProcess.ProjectDeduct();
                // The grid is rebound on failure too, so it shows the current state of the stored
                // rows.
                if (biz.Delete(gid))
                {
                    DataProcess.BaseProcess.Msg("删除成功");
                    BindDeductList();
                }
                else
                {
                    DataProcess.BaseProcess.Msg("发生系统错误，删除失败了");
                    BindDeductList();
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProjectDeduct));
            this.pnlBottom = new ControlLibs.PanelEx.PanelEx();
            this.cboProject = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            this.cboProjectType = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx3 = new ControlLibs.LabelEx.LabelEx();
            this.cboStaffGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.btnDeleteDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.btnAddDeduct = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvDeductList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.cboProject);
            this.pnlBottom.Controls.Add(this.labelEx1);
            this.pnlBottom.Controls.Add(this.cboProjectType);
            this.pnlBottom.Controls.Add(this.labelEx3);
            this.pnlBottom.Controls.Add(this.cboStaffGrade);
            this.pnlBottom.Controls.Add(this.labelEx2);
            this.pnlBottom.Controls.Add(this.btnDeleteDeduct);
            this.pnlBottom.Controls.Add(this.btnModifyDeduct);
            this.pnlBottom.Controls.Add(this.btnAddDeduct);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 353);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(742, 33);
            this.pnlBottom.TabIndex = 0;
            // 
            // cboProject
            // 
            this.cboProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProject.FormattingEnabled = true;
            this.cboProject.Location = new System.Drawing.Point(364, 6);
            this.cboProject.Name = "cboProject";
            this.cboProject.Size = new System.Drawing.Size(79, 20);
            this.cboProject.TabIndex = 13;
            this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(317, 10);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(41, 12);
            this.labelEx1.TabIndex = 12;
            this.labelEx1.Text = "项目：";
            // 
            // cboProjectType
            // 
            this.cboProjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjectType.FormattingEnabled = true;
            this.cboProjectType.Location = new System.Drawing.Point(231, 7);
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.Size = new System.Drawing.Size(80, 20);
            this.cboProjectType.TabIndex = 11;
            this.cboProjectType.SelectedIndexChanged += new System.EventHandler(this.cboProjectType_SelectedIndexChanged);
            // 
            // labelEx3
            // 
            this.labelEx3.AutoSize = true;
            this.labelEx3.Location = new System.Drawing.Point(162, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(65, 12);
            this.labelEx3.TabIndex = 10;
            this.labelEx3.Text = "项目类型：";
            // 
            // cboStaffGrade
            // 
            this.cboStaffGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaffGrade.FormattingEnabled = true;
            this.cboStaffGrade.Location = new System.Drawing.Point(76, 7);
            this.cboStaffGrade.Name = "cboStaffGrade";
            this.cboStaffGrade.Size = new System.Drawing.Size(81, 20);
            this.cboStaffGrade.TabIndex = 9;
            this.cboStaffGrade.SelectedIndexChanged += new System.EventHandler(this.cboStaffGrade_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(5, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 8;
            this.labelEx2.Text = "员工等级：";
            // 
            // btnDeleteDeduct
            // 
            this.btnDeleteDeduct.Location = new System.Drawing.Point(656, 6);
            this.btnDeleteDeduct.Name = "btnDeleteDeduct";
            this.btnDeleteDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteDeduct.TabIndex = 2;
            this.btnDeleteDeduct.Text = "删除选中";
            this.btnDeleteDeduct.UseVisualStyleBackColor = true;
            this.btnDeleteDeduct.Click += new System.EventHandler(this.btnDeleteDeduct_Click);
            // 
            // btnModifyDeduct
            // 
            this.btnModifyDeduct.Location = new System.Drawing.Point(575, 6);
            this.btnModifyDeduct.Name = "btnModifyDeduct";
            this.btnModifyDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnModifyDeduct.TabIndex = 1;
            this.btnModifyDeduct.Text = "修改选中";
            this.btnModifyDeduct.UseVisualStyleBackColor = true;
            this.btnModifyDeduct.Click += new System.EventHandler(this.btnModifyDeduct_Click);
            // 
            // btnAddDeduct
            // 
            this.btnAddDeduct.Location = new System.Drawing.Point(494, 6);
            this.btnAddDeduct.Name = "btnAddDeduct";
            this.btnAddDeduct.Size = new System.Drawing.Size(75, 23);
            this.btnAddDeduct.TabIndex = 0;
            this.btnAddDeduct.Text = "添加设置";
            this.btnAddDeduct.UseVisualStyleBackColor = true;
            this.btnAddDeduct.Click += new System.EventHandler(this.btnAddDeduct_Click);
            // 
            // dgvDeductList
            // 
            this.dgvDeductList.AllowUserToAddRows = false;
            this.dgvDeductList.AllowUserToDeleteRows = false;
            this.dgvDeductList.AllowUserToOrderColumns = true;
            this.dgvDeductList.AllowUserToResizeRows = false;
            this.dgvDeductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeductList.Location = new System.Drawing.Point(0, 0);
            this.dgvDeductList.MultiSelect = false;
            this.dgvDeductList.Name = "dgvDeductList";
            this.dgvDeductList.ReadOnly = true;
            this.dgvDeductList.RowHeadersVisible = false;
            this.dgvDeductList.RowTemplate.Height = 23;
            this.dgvDeductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeductList.Size = new System.Drawing.Size(742, 353);
            this.dgvDeductList.TabIndex = 7;
            // 
            // FrmProjectDeduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 386);
            this.Controls.Add(this.dgvDeductList);
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProjectDeduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目提成设置";
            this.Load += new System.EventHandler(this.FrmProjectDeduct_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeductList)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   
    }
}
