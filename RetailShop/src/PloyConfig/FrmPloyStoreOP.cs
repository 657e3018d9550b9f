/*
 * Edits one member deposit policy in a dialog. The parameterless constructor prepares a new
 * policy, and the other loads an existing PloyStoreInfo and locks its grade and deposit bounds. On
 * Load the grade combo box is filled from MemberGrade.GetList, with a placeholder entry whose GID
 * is empty. Saving copies the controls into a new PloyStoreInfo and checks the name, grade and
 * bounds. It then calls PloyStore.Add when GBL_GID is empty, or PloyStore.Update otherwise, and
 * sets DialogResult from the outcome.
 */
using System;
using System.Windows.Forms;
using DataProcess;
using FuncUtility;

namespace RetailShop.PloyConfig
{
    public partial class FrmPloyStoreOP : ControlLibs.BaseForm
    {
        /// <summary>
        /// New policy: GBL_GID is not set here, so save takes the Add path. The lower bound starts
        /// from PloyStore.GetMaxStore with an empty GID, and the upper bound copies it, so saving
        /// without raising the upper bound fails the bound check.
        /// </summary>
        public FrmPloyStoreOP()
        {
            InitializeComponent();
            txtMinStore.Text = PloyStore.GetMaxStore("").ToString();
            this.txtMinStore.Enabled = false;
            this.txtMaxStore.Text = this.txtMinStore.Text;
        }

        public FrmPloyStoreOP(Entity.PloyStoreInfo _psi)
        {
            InitializeComponent();
            // A non-empty GBL_GID makes save call Update and stops the grade handler from
            // overwriting the lower bound.
            this.GBL_GID = _psi.GID;
            this.txtPloyName.Text = _psi.PloyName;
            // Kept so BindMemberGrade, which runs later on Load, can preselect this grade.
            this.MemberGradeID = _psi.EffectGradeID;
            this.txtMinStore.Text = _psi.MinStore.ToString();
            this.txtMaxStore.Text = _psi.MaxStore.ToString();
            this.txtOfferScale.Text = _psi.OfferScale.ToString();
            this.txtScoreScale.Text = _psi.ScoreScale.ToString();
            // Flags are stored as 1 or 0; any value other than 1 leaves the box unchecked.
            if (_psi.CanChange == 1)
                this.chkCanChange.Checked = true;
            else
                this.chkCanChange.Checked = false;
            if (_psi.IsEnabled == 1)
                this.chkIsEnabled.Checked = true;
            else
                this.chkIsEnabled.Checked = false;
            // Once a policy exists its grade and both bounds are fixed; only the name, scales and
            // flags stay editable.
            this.txtMinStore.Enabled = false;
            this.txtMaxStore.Enabled = false;
            this.cboEffectGrade.Enabled = false;
        }

        private void FrmPloyStoreOP_Load(object sender, EventArgs e)
        {
            BindMemberGrade();
        }

        private void BindMemberGrade()
        {
            MemberGrade mg = new MemberGrade();
            Entity.MemberGradeInfo[] mgis = mg.GetList();
            if (mgis.Length <= 0)
            {
                BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
            }
            // The loop keeps the last grade whose GID matches MemberGradeID. With no match, for
            // example a new policy whose MemberGradeID is empty, the placeholder is selected
            // instead.
            Entity.MemberGradeInfo iSel = null;
            for (int i = 0; i < mgis.Length; i++)
            {
                if (mgis[i].GID == this.MemberGradeID)
                {
                    iSel = mgis[i];
                }
            }
            // The placeholder's empty GID is what the save check treats as no grade chosen.
            Entity.MemberGradeInfo iAll = new Entity.MemberGradeInfo();
            iAll.GID = "";
            iAll.GradeName = "选择会员等级";
            if (iSel == null)
            {
                iSel = iAll;
            }
            //绑定会员等级
            BaseProcess.FillComboBox(this.cboEffectGrade, "GradeName", "GID", mgis, iAll, iSel);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Entity.PloyStoreInfo ei = new Entity.PloyStoreInfo();
            ei.PloyName = Utils.SafeString(this.txtPloyName.Text);
            ei.EffectGradeID = ((Entity.MemberGradeInfo)this.cboEffectGrade.SelectedItem).GID;
            ei.MinStore = Utils.GetDecimal(this.txtMinStore.Text);
            ei.MaxStore = Utils.GetDecimal(this.txtMaxStore.Text);
            ei.OfferScale = Utils.GetDecimal(this.txtOfferScale.Text);
            ei.ScoreScale = Utils.GetDecimal(this.txtScoreScale.Text);
            if (this.chkCanChange.Checked)
                ei.CanChange = 1;
            else
                ei.CanChange = 0;
            if (this.chkIsEnabled.Checked)
                ei.IsEnabled = 1;
            else
                ei.IsEnabled = 0;
            //数据检查
            if (ei.PloyName.Trim() == "")
            {
                BaseProcess.Msg("请填写策略名称");
                this.txtPloyName.Focus();
                return;
            }
            if (ei.EffectGradeID == "")
            {
                BaseProcess.Msg("请选择会员等级");
                this.cboEffectGrade.Focus();
                return;
            }
            // Equal bounds fail this check. The lower bound is inclusive and the upper bound is
            // exclusive.
            if (ei.MaxStore <= ei.MinStore)
            {
                BaseProcess.Msg("存款上界不能于小存款下界");
                this.txtMaxStore.Focus();
                return;
            }
            //数据操作
            PloyStore ps = new PloyStore();
            // An empty GBL_GID means a new record, which gets a fresh Utils.GID and goes to Add;
            // otherwise the loaded GID is kept for Update.
            if (this.GBL_GID == "")
            {
                ei.GID = Utils.GID;
                if (ps.Add(ei))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed save still ends with Cancel, so the caller sees the same result as
                    // a user cancel.
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                ei.GID = this.GBL_GID;
                if (ps.Update(ei))
                {
                    BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg("保存失败，发生了系统错误！");
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private void cboEffectGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for new policies. Example: if GetMaxStore returns 500 for the chosen
            // grade, the lower bound becomes 500 and the upper bound must then exceed 500.
            if (this.GBL_GID == "")
            {
                this.txtMinStore.Text = PloyStore.GetMaxStore(((Entity.MemberGradeInfo)this.cboEffectGrade.SelectedItem).GID).ToString();
            }
        }
    }
}
