/*
 * Manages deposit offer policies, filtered by member grade. Load only fills the grade combo box,
 * and its SelectedIndexChanged handler runs BindPloy, so the grid is filled through that handler
 * once a grade entry is selected. The add, modify, delete and lower/upper bound handlers re-read
 * the selected policy by GID. They then open a dialog or delete through DataProcess.PloyStore, and
 * reload the grid when a dialog returns OK or a delete is attempted. The panel label states the
 * range rule: a policy covers deposits from its lower bound inclusive up to its upper bound
 * exclusive.
 */
using System;
using System.Data;
using FuncUtility;
using System.Windows.Forms;
using DataProcess;

namespace RetailShop.PloyConfig
{
	public class FrmPloyStoreList : ControlLibs.BaseForm
	{
		private System.ComponentModel.IContainer components = null;
		private ControlLibs.ButtonEx.ButtonEx btnPloyDelete;
		private ControlLibs.ButtonEx.ButtonEx btnPloyModify;
		private ControlLibs.ButtonEx.ButtonEx btnPloyAdd;
        private ControlLibs.DataGridViewEx.DataGridViewEx dgvPloyList;
        private ControlLibs.PanelEx.PanelEx panelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx1;
        private ControlLibs.LabelEx.LabelEx labelEx2;
        private ControlLibs.ComboBoxEx.ComboBoxEx cboMemberGrade;
        private ControlLibs.ButtonEx.ButtonEx btnModifyMax;
        private ControlLibs.ButtonEx.ButtonEx btnModifyMin;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if ( components != null )
                     components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPloyStoreList));
            this.btnPloyDelete = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyModify = new ControlLibs.ButtonEx.ButtonEx();
            this.btnPloyAdd = new ControlLibs.ButtonEx.ButtonEx();
            this.dgvPloyList = new ControlLibs.DataGridViewEx.DataGridViewEx();
            this.panelEx1 = new ControlLibs.PanelEx.PanelEx();
            this.btnModifyMax = new ControlLibs.ButtonEx.ButtonEx();
            this.btnModifyMin = new ControlLibs.ButtonEx.ButtonEx();
            this.cboMemberGrade = new ControlLibs.ComboBoxEx.ComboBoxEx();
            this.labelEx2 = new ControlLibs.LabelEx.LabelEx();
            this.labelEx1 = new ControlLibs.LabelEx.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPloyDelete
            // 
            this.btnPloyDelete.Location = new System.Drawing.Point(355, 8);
            this.btnPloyDelete.Name = "btnPloyDelete";
            this.btnPloyDelete.Size = new System.Drawing.Size(65, 23);
            this.btnPloyDelete.TabIndex = 2;
            this.btnPloyDelete.Text = "删除策略";
            this.btnPloyDelete.UseVisualStyleBackColor = true;
            this.btnPloyDelete.Click += new System.EventHandler(this.btnPloyDelete_Click);
            // 
            // btnPloyModify
            // 
            this.btnPloyModify.Location = new System.Drawing.Point(282, 8);
            this.btnPloyModify.Name = "btnPloyModify";
            this.btnPloyModify.Size = new System.Drawing.Size(65, 23);
            this.btnPloyModify.TabIndex = 1;
            this.btnPloyModify.Text = "修改策略";
            this.btnPloyModify.UseVisualStyleBackColor = true;
            this.btnPloyModify.Click += new System.EventHandler(this.btnPloyModify_Click);
            // 
            // btnPloyAdd
            // 
            this.btnPloyAdd.Location = new System.Drawing.Point(210, 8);
            this.btnPloyAdd.Name = "btnPloyAdd";
            this.btnPloyAdd.Size = new System.Drawing.Size(65, 23);
            this.btnPloyAdd.TabIndex = 0;
            this.btnPloyAdd.Text = "添加策略";
            this.btnPloyAdd.UseVisualStyleBackColor = true;
            this.btnPloyAdd.Click += new System.EventHandler(this.btnPloyAdd_Click);
            // 
            // dgvPloyList
            // 
            this.dgvPloyList.AllowUserToAddRows = false;
            this.dgvPloyList.AllowUserToDeleteRows = false;
            this.dgvPloyList.AllowUserToResizeColumns = false;
            this.dgvPloyList.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPloyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPloyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPloyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPloyList.Location = new System.Drawing.Point(0, 0);
            this.dgvPloyList.MultiSelect = false;
            this.dgvPloyList.Name = "dgvPloyList";
            this.dgvPloyList.ReadOnly = true;
            this.dgvPloyList.RowHeadersVisible = false;
            this.dgvPloyList.RowTemplate.Height = 23;
            this.dgvPloyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPloyList.Size = new System.Drawing.Size(629, 320);
            this.dgvPloyList.TabIndex = 12;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnModifyMax);
            this.panelEx1.Controls.Add(this.btnModifyMin);
            this.panelEx1.Controls.Add(this.cboMemberGrade);
            this.panelEx1.Controls.Add(this.labelEx2);
            this.panelEx1.Controls.Add(this.labelEx1);
            this.panelEx1.Controls.Add(this.btnPloyDelete);
            this.panelEx1.Controls.Add(this.btnPloyModify);
            this.panelEx1.Controls.Add(this.btnPloyAdd);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 320);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(629, 55);
            this.panelEx1.TabIndex = 11;
            // 
            // btnModifyMax
            // 
            this.btnModifyMax.Location = new System.Drawing.Point(503, 8);
            this.btnModifyMax.Name = "btnModifyMax";
            this.btnModifyMax.Size = new System.Drawing.Size(65, 23);
            this.btnModifyMax.TabIndex = 13;
            this.btnModifyMax.Text = "调整上界";
            this.btnModifyMax.UseVisualStyleBackColor = true;
            this.btnModifyMax.Click += new System.EventHandler(this.btnModifyMax_Click);
            // 
            // btnModifyMin
            // 
            this.btnModifyMin.Location = new System.Drawing.Point(429, 8);
            this.btnModifyMin.Name = "btnModifyMin";
            this.btnModifyMin.Size = new System.Drawing.Size(65, 23);
            this.btnModifyMin.TabIndex = 12;
            this.btnModifyMin.Text = "调整下界";
            this.btnModifyMin.UseVisualStyleBackColor = true;
            this.btnModifyMin.Click += new System.EventHandler(this.btnModifyMin_Click);
            // 
            // cboMemberGrade
            // 
            this.cboMemberGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMemberGrade.FormattingEnabled = true;
            this.cboMemberGrade.Location = new System.Drawing.Point(79, 8);
            this.cboMemberGrade.Name = "cboMemberGrade";
            this.cboMemberGrade.Size = new System.Drawing.Size(121, 20);
            this.cboMemberGrade.TabIndex = 6;
            this.cboMemberGrade.SelectedIndexChanged += new System.EventHandler(this.cboMemberGrade_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(10, 13);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(65, 12);
            this.labelEx2.TabIndex = 5;
            this.labelEx2.Text = "会员等级：";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(377, 37);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(245, 12);
            this.labelEx1.TabIndex = 4;
            this.labelEx1.Text = "策略适用存款范围包含下界值但不包含上界值";
            // 
            // FrmPloyStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 375);
            this.Controls.Add(this.dgvPloyList);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPloyStoreList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "存款优惠策略";
            this.Load += new System.EventHandler(this.FrmPloyStoreList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPloyList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		public FrmPloyStoreList()
		{
			InitializeComponent();
		}

		private void FrmPloyStoreList_Load(object sender, System.EventArgs e)
		{
			this.BindGrade();
		}

		/// <summary>
		/// With no grades, a message is shown and DialogResult is set to Cancel, which closes the
		/// form when it is shown modally. The method still goes on to fill the combo box. The extra
		/// entry with an empty GID stands for all grades and is passed twice to FillComboBox.
		/// </summary>
		private void BindGrade()
		{
			DataProcess.MemberGrade MemberGrade = new DataProcess.MemberGrade();

			Entity.MemberGradeInfo[] infos = MemberGrade.GetList();

			if(infos.Length <= 0)
			{
				DataProcess.BaseProcess.Msg("请先创建会员等级！");
				this.DialogResult = DialogResult.Cancel;
			}

			Entity.MemberGradeInfo info = new Entity.MemberGradeInfo();
			info.GID = "";
			info.GradeName = "所有会员等级";

			BaseProcess.FillComboBox(this.cboMemberGrade,"GradeName","GID",infos,info,info);
		}
		
		private void BindPloy()
		{
			DataProcess.PloyStore PloyStore = new DataProcess.PloyStore();
			// SelectedItem is cast directly to MemberGradeInfo, so every combo item must be of
			// that type. Choosing the all-grades entry passes an empty GID to GetList.
			Entity.PloyStoreInfo [] infos = PloyStore.GetList( ((Entity.MemberGradeInfo)this.cboMemberGrade.SelectedItem).GID );
			
			DataSet ds = BaseProcess.GetDataSet(infos);

			string [] headerTexts = new string[9];
			headerTexts[0] = "GID:GID:80";
			headerTexts[1] = "PloyName:策略名称:125";
			headerTexts[2] = "EffectGradeName:会员等级:100";
			headerTexts[3] = "MinStore:存款下界:60";
			headerTexts[4] = "MaxStore:存款上界:60";
			headerTexts[5] = "OfferScale:赠送比例:60";
			headerTexts[6] = "ScoreScale:积分比例:60";
			headerTexts[7] = "CanChangeName:允许修改:80";
			headerTexts[8] = "IsEnabledName:状态:60";
			BaseProcess.FillDataGridViewNoSort(this.dgvPloyList,"GID",headerTexts,ds,"EffectGradeName,CanChangeName,IsEnabledName");
		}

		private void btnPloyAdd_Click(object sender, System.EventArgs e)
		{
			RetailShop.PloyConfig.FrmPloyStoreOP frm = new RetailShop.PloyConfig.FrmPloyStoreOP();
			if(frm.ShowDialog(this) == DialogResult.OK)
			{
				this.BindPloy();
			}
		}

		private void btnPloyModify_Click(object sender, System.EventArgs e)
		{
			// An empty key ends the handler without any message.
			string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvPloyList) as string;
			if(GID == "")
				return ;

			DataProcess.PloyStore PloyStore = new DataProcess.PloyStore();
			// The policy is re-read by GID rather than taken from the grid row. A null or empty
			// PloyName is treated as a policy that no longer exists; the delete and both bound
			// handlers use the same check.
			Entity.PloyStoreInfo info = PloyStore.GetItem(GID);
			if(info.PloyName != null && info.PloyName != "")
			{
				RetailShop.PloyConfig.FrmPloyStoreOP frm = new RetailShop.PloyConfig.FrmPloyStoreOP(info);
				if(frm.ShowDialog(this) == DialogResult.OK)
				{
					this.BindPloy();
				}
			}
			else
			{
				DataProcess.BaseProcess.Msg("策略已经不存在！");
			}
		}

		private void btnPloyDelete_Click(object sender, System.EventArgs e)
		{
			string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvPloyList) as string;
			if(GID == "")
				return ;

			DataProcess.PloyStore PloyStore = new DataProcess.PloyStore();
			Entity.PloyStoreInfo info = PloyStore.GetItem(GID);
			if(info.PloyName != null && info.PloyName != "")
			{
				// IsCanDelete is checked before asking for confirmation. When it refuses, the
				// message asks for policies to be removed one at a time, starting from the largest
				// upper bound.
				if(PloyStore.IsCanDelete(info))
				{
					if(BaseProcess.Confirm("确认删除吗？"))
					{
						if(PloyStore.Delete(info.GID))
						{
							BaseProcess.Msg("删除成功！");
						}
						else
						{
							BaseProcess.Msg("删除失败，发生了系统错误");
						}
						// The grid is reloaded after both success and failure, so it always
						// reflects the stored state.
						this.BindPloy();
					}
				}
				else
				{
					BaseProcess.Msg("不能中间策略，请按存款上界从大到小逐个删除！");
				}
			} 
			else
			{
				DataProcess.BaseProcess.Msg("策略已经不存在！");
			}
		}

		private void btnModifyMin_Click(object sender, System.EventArgs e)
		{
			string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvPloyList) as string;
			if(GID == "")
				return ;

			DataProcess.PloyStore PloyStore = new DataProcess.PloyStore();
			Entity.PloyStoreInfo info = PloyStore.GetItem(GID);
			if(info.PloyName != null && info.PloyName != "")
			{
				// The lower and upper bounds are edited in their own dialogs, FrmPloyStoreMinOP
				// and FrmPloyStoreMaxOP, separately from the general modify dialog. Each receives
				// the freshly read policy.
				RetailShop.PloyConfig.FrmPloyStoreMinOP frm = new RetailShop.PloyConfig.FrmPloyStoreMinOP(info);
				if(frm.ShowDialog(this) == DialogResult.OK)
				{
					this.BindPloy();
				}
			}
			else
			{
				DataProcess.BaseProcess.Msg("策略已经不存在！");
			}
		}

		private void btnModifyMax_Click(object sender, System.EventArgs e)
		{
			string GID = BaseProcess.FindKeyValueFormGridSingle(this.dgvPloyList) as string;
			if(GID == "")
				return ;

			DataProcess.PloyStore PloyStore = new DataProcess.PloyStore();
			Entity.PloyStoreInfo info = PloyStore.GetItem(GID);
			if(info.PloyName != null && info.PloyName != "")
			{
				RetailShop.PloyConfig.FrmPloyStoreMaxOP frm = new RetailShop.PloyConfig.FrmPloyStoreMaxOP(info);
				if(frm.ShowDialog(this) == DialogResult.OK)
				{
					this.BindPloy();
				}
			}
			else
			{
				DataProcess.BaseProcess.Msg("策略已经不存在！");
			}
		}

		private void cboMemberGrade_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected grade is the only filter BindPloy reads, so every change of grade
			// queries the policy list again.
			this.BindPloy();
		}
	}
}
