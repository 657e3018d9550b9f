/*
 * Shows member grade-upgrade strategies in a grid and supports adding, editing and deleting them,
 * but has no enable switch. BindPloyList refetches every strategy through PloyUpdateGrade and
 * rebinds the grid. It runs on load and after each dialog that returns OK. Both the modify button
 * and a double-click on the grid run the same lookup-then-edit sequence. When the record has
 * disappeared, they show a message and reload the list so the stale row goes away.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibs;
using Entity;
using DataProcess;

namespace RetailShop.PloyConfig
{
    public class FrmPloyUpdateGradeList : BaseForm
    {
        public FrmPloyUpdateGradeList()
        {
            InitializeComponent();
        }

        private void FrmMemberUpdateGradeList_Load(object sender, EventArgs e)
        {
            BindPloyList();
        }

        /// <summary>
        /// The mapping entries use the same three-part colon format as the other list form. The
        /// "Str" fields are listed as the display columns for the requirement values.
        /// </summary>
        private void BindPloyList()
        {
            PloyUpdateGrade bPloy = new PloyUpdateGrade();
            PloyUpdateGradeInfo[] pArr = bPloy.GetList();
            DataSet ds = BaseProcess.GetDataSet(pArr);

            string[] ColumnMaping = {
                "GID:GID:80",
                "PloyName:策略名称:140",
                "DefineGradeName:适用等级:120",
                "TargetGradeName:晋级目标:120",
                "StoreRequireStr:累计存款要求:100",
                "ScoreRequireStr:剩余积分要求:100",
                "ScoreDecrease:晋级扣除积分:100",
                "TimeRequireStr:入会时长要求(天):120",
                "RequireItem:非必要最少达成(条):120"
            };
            
            BaseProcess.FillDataGridView(this.dgvPloyList, "GID", ColumnMaping, ds, "DefineGradeName");
        }

        private void btnPloyAdd_Click(object sender, EventArgs e)
        {
            FrmPloyUpdateGradeOP frmPloyUpdate = new FrmPloyUpdateGradeOP();
            if (frmPloyUpdate.ShowDialog(this) == DialogResult.OK)
            {
                BindPloyList();
            }
        }

        private void btnPloyModify_Click(object sender, EventArgs e)
        {
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (Gid == "")
                return;
            PloyUpdateGrade bpu = new PloyUpdateGrade();
            PloyUpdateGradeInfo pInfo = bpu.GetItem(Gid);
            // A null or empty PloyName marks the record as missing. The list is reloaded here too,
            // unlike the discount form's edit path.
            if (pInfo.PloyName == null || pInfo.PloyName == "")
            {
                BaseProcess.Msg("策略已经不存在");
                BindPloyList();
            }
            else
            {
                FrmPloyUpdateGradeOP frmPloyUpdate = new FrmPloyUpdateGradeOP(pInfo);
                // This edit dialog is opened without an owner, while the add dialog receives this
                // form as its owner.
                if (frmPloyUpdate.ShowDialog() == DialogResult.OK)
                {

                    BindPloyList();
                }
            }
        }

        private void btnPloyDelete_Click(object sender, EventArgs e)
        {
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (Gid == "")
                return;
            if (BaseProcess.Confirm("确认删除所选策略吗？"))
            {
                PloyUpdateGrade bPloy = new PloyUpdateGrade();
                if (bPloy.Delete(Gid))
                    BaseProcess.Msg("删除成功");
                else
                    BaseProcess.Msg("删除失败，发生系统错误");
                
                // Reloads after both success and failure of the delete.
                BindPloyList();
            }
        }

        /// <summary>
        /// Repeats the modify handler line for line, so any change to the edit flow must be made in
        /// both places.
        /// </summary>
        private void dgvPloyList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string Gid = (string)BaseProcess.FindKeyValueFormGridSingle(dgvPloyList);
            if (Gid == "")
                return;
            PloyUpdateGrade bpu = new PloyUpdateGrade();
            PloyUpdateGradeInfo pInfo = bpu.GetItem(Gid);
            if (pInfo.PloyName == null || pInfo.PloyName == "")
            {
                BaseProcess.Msg("策略已经不存在");
                BindPloyList();
            }
            else
            {
                FrmPloyUpdateGradeOP frmPloyUpdate = new FrmPloyUpdateGradeOP(pInfo);
                if (frmPloyUpdate.ShowDialog() == DialogResult.OK)
                {
                    BindPloyList();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout shared with the discount form, the grid's summary row is switched
        /// off. Its merge-column list is loaded from the form's resources, as is the window icon.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyUpdateGradeList));
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnPloyDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvPloyList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnPloyDelete);
            this.panelEx1.Controls.Add(this.btnPloyModify);
            this.panelEx1.Controls.Add(this.btnPloyAdd);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 398);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(944, 32);
            this.panelEx1.TabIndex = 11;
            // 
            // btnPloyDelete
            // 
            this.btnPloyDelete.Location = new Point(169, 5);
            this.btnPloyDelete.Name = "btnPloyDelete";
            this.btnPloyDelete.Size = new Size(75, 23);
            this.btnPloyDelete.TabIndex = 2;
            this.btnPloyDelete.Text = "删除策略";
            this.btnPloyDelete.UseVisualStyleBackColor = true;
            this.btnPloyDelete.Click += new EventHandler(this.btnPloyDelete_Click);
            // 
            // btnPloyModify
            // 
            this.btnPloyModify.Location = new Point(88, 5);
            this.btnPloyModify.Name = "btnPloyModify";
            this.btnPloyModify.Size = new Size(75, 23);
            this.btnPloyModify.TabIndex = 1;
            this.btnPloyModify.Text = "修改策略";
            this.btnPloyModify.UseVisualStyleBackColor = true;
            this.btnPloyModify.Click += new EventHandler(this.btnPloyModify_Click);
            // 
            // btnPloyAdd
            // 
            this.btnPloyAdd.Location = new Point(7, 5);
            this.btnPloyAdd.Name = "btnPloyAdd";
            this.btnPloyAdd.Size = new Size(75, 23);
            this.btnPloyAdd.TabIndex = 0;
            this.btnPloyAdd.Text = "添加策略";
            this.btnPloyAdd.UseVisualStyleBackColor = true;
            this.btnPloyAdd.Click += new EventHandler(this.btnPloyAdd_Click);
            // 
            // dgvPloyList
            // 
            this.dgvPloyList.AllowUserToAddRows = false;
            this.dgvPloyList.AllowUserToDeleteRows = false;
            this.dgvPloyList.AllowUserToOrderColumns = true;
            this.dgvPloyList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvPloyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPloyList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPloyList.DisplaySumRowHeader = false;
            this.dgvPloyList.Dock = DockStyle.Fill;
            this.dgvPloyList.Location = new Point(0, 0);
            this.dgvPloyList.MergeColumnNames = ((List<string>)(resources.GetObject("dgvPloyList.MergeColumnNames")));
            this.dgvPloyList.MultiSelect = false;
            this.dgvPloyList.Name = "dgvPloyList";
            this.dgvPloyList.ReadOnly = true;
            this.dgvPloyList.RowHeadersVisible = false;
            this.dgvPloyList.RowTemplate.Height = 23;
            this.dgvPloyList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPloyList.Size = new Size(944, 430);
            this.dgvPloyList.SummaryColumns = new string[0];
            this.dgvPloyList.SummaryRowBackColor = Color.White;
            this.dgvPloyList.SummaryRowSpace = 0;
            this.dgvPloyList.SummaryRowVisible = false;
            this.dgvPloyList.SumRowHeaderText = "合计";
            this.dgvPloyList.SumRowHeaderTextBold = true;
            this.dgvPloyList.TabIndex = 12;
            this.dgvPloyList.MouseDoubleClick += new MouseEventHandler(this.dgvPloyList_MouseDoubleClick);
            // 
            // FrmPloyUpdateGradeList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 430);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgvPloyList);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyUpdateGradeList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员晋级策略管理";
            this.Load += new EventHandler(this.FrmMemberUpdateGradeList_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned here, so Dispose leaves it alone and only the base form's disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.ButtonEx.ButtonEx btnPloyDelete;
        private ControlLibs.ButtonEx.ButtonEx btnPloyModify;
        private ControlLibs.ButtonEx.ButtonEx btnPloyAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPloyList;
    }
}
