/*
 * A dialog for adding or editing a project record. The ProjectInfo constructor fills the fields
 * and stores the record's GID in GBL_GID, and btnSave_Click uses that GID to choose between update
 * and add. On Load the type combo is filled and the stored TypeID is preselected. Saving checks
 * the required fields, then the duplicate code and pinyin lookups, then adds or updates.
 */
using System;
using ControlLibs;
using DataProcess;
using Entity;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FuncUtility;
namespace RetailShop.ParaConfig
{
	public partial class FrmProjectOP : BaseForm
	{
		public FrmProjectOP()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Edit mode hides chkIsGoon, so a successful save here always ends with DialogResult OK.
		/// </summary>
		public FrmProjectOP(ProjectInfo pi)
		{
			this.InitializeComponent();
			base.GBL_GID = pi.GID;
			this.TypeID = pi.TypeID;
			this.Text = "修改项目";
			this.txtProjectName.Text = pi.ProjectName;
			this.txtProjectCode.Text = pi.ProjectCode;
			// This must come after setting txtProjectName, because that assignment fires
			// txtProjectName_TextChanged and overwrites txtPinYin; the stored PinYin is then
			// restored.
			this.txtPinYin.Text = pi.PinYin;
			this.txtSalePrice.Text = pi.SalePrice.ToString();
			this.txtCostPrice.Text = pi.CostPrice.ToString();
			this.txtScoreScale.Text = pi.ScoreScale.ToString();
			this.chkIsGoon.Visible = false;
		}
		private void FrmProjectOP_Load(object sender, EventArgs e)
		{
			this.BindTypeList();
		}
		private void BindTypeList()
		{
			ProjectType projectType = new ProjectType();
			ProjectTypeInfo[] list = projectType.GetList();
			// With no types, the type list form opens and the result is set to Cancel, which ends
			// a dialog shown with ShowDialog while cboTypeID stays empty.
			if (list == null || list.Length <= 0)
			{
				BaseProcess.Msg("请先添加项目类型");
				FrmProjectTypeList frmProjectTypeList = new FrmProjectTypeList();
				frmProjectTypeList.ShowDialog(this);
				base.DialogResult = DialogResult.Cancel;
				return;
			}
			// The last item whose GID matches TypeID wins; if none match, the first type is
			// selected.
			ProjectTypeInfo sv = null;
			for (int i = 0; i < list.Length; i++)
			{
				if (list[i].GID == this.TypeID)
				{
					sv = list[i];
				}
			}
			if (sv == null)
			{
				sv = list[0];
			}
			BaseProcess.FillComboBox(this.cboTypeID, "TypeName", "GID", list, null, sv);
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			ProjectInfo projectInfo = new ProjectInfo();
			projectInfo.ProjectName = Utils.SafeString(this.txtProjectName.Text);
			projectInfo.ProjectCode = Utils.SafeString(this.txtProjectCode.Text);
			projectInfo.PinYin = Utils.SafeString(this.txtPinYin.Text);
			// The cast relies on BindTypeList having filled the combo with ProjectTypeInfo items.
			projectInfo.TypeID = ((ProjectTypeInfo)this.cboTypeID.SelectedItem).GID;
			projectInfo.SalePrice = Utils.GetDecimal(this.txtSalePrice.Text);
			projectInfo.CostPrice = Utils.GetDecimal(this.txtCostPrice.Text);
			projectInfo.ScoreScale = Utils.GetDecimal(this.txtScoreScale.Text);
			if (projectInfo.ProjectName == null || projectInfo.ProjectName == "")
			{
				BaseProcess.Msg("请填写项目名称");
				this.txtProjectName.Focus();
				return;
			}
			if (projectInfo.ProjectCode == null || projectInfo.ProjectCode == "")
			{
				BaseProcess.Msg("请填写项目编号");
				this.txtProjectCode.Focus();
				return;
			}
			if (projectInfo.PinYin == null || projectInfo.PinYin == "")
			{
				BaseProcess.Msg("请填写项目拼音简写");
				this.txtPinYin.Focus();
				return;
			}
			// The database is queried only after all three required fields pass.
			DataProcess.Project project = new DataProcess.Project();
			if (project.IsExistedCode(projectInfo.ProjectCode, base.GBL_GID))
			{
				BaseProcess.Msg("项目编号重复");
				this.txtProjectCode.Focus();
				return;
			}
			if (project.IsExistedPy(projectInfo.PinYin, base.GBL_GID))
			{
				BaseProcess.Msg("项目简拼重复");
				this.txtPinYin.Focus();
				return;
			}
			// An empty GBL_GID means add, and ClearForm resets it so the next save also adds.
			if (base.GBL_GID == "")
			{
				projectInfo.GID = Utils.GID;
				if (project.Add(projectInfo))
				{
					BaseProcess.Msg("保存成功");
					// Leaving DialogResult unset keeps the form open for the next entry.
					if (this.chkIsGoon.Checked)
					{
						this.ClearForm();
						return;
					}
					base.DialogResult = DialogResult.OK;
					return;
				}
				else
				{
					BaseProcess.Msg("发生系统故意，保存失败！");
					base.DialogResult = DialogResult.Cancel;
				}
			}
			else
			{
				projectInfo.GID = base.GBL_GID;
				if (project.Update(projectInfo))
				{
					base.DialogResult = DialogResult.OK;
					return;
				}
				BaseProcess.Msg("发生系统故意，保存失败！");
				base.DialogResult = DialogResult.Cancel;
			}
		}
		private void ClearForm()
		{
			base.GBL_GID = "";
			this.txtProjectName.Text = "";
			this.txtProjectCode.Text = "";
			this.txtPinYin.Text = "";
			this.txtSalePrice.Text = "0.0000";
			this.txtCostPrice.Text = "0.0000";
			this.txtScoreScale.Text = "1";
			this.txtProjectName.Focus();
		}
		/// <summary>
		/// Each keystroke regenerates txtPinYin, replacing any manual edit.
		/// </summary>
		private void txtProjectName_TextChanged(object sender, EventArgs e)
		{
			this.txtPinYin.Text = Pinyin.Convert(this.txtProjectName.Text, 10, 1);
		}
	}
}
