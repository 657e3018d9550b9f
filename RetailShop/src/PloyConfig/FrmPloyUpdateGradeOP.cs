/*
 * Edits one member-grade promotion strategy. The constructors fill the grade combo, the
 * target-grade grid and the indicator fields, either empty or from an existing
 * PloyUpdateGradeInfo. btnSave_Click reads these back into a new entity, validates it, and adds or
 * updates it through DataProcess.PloyUpdateGrade. Each of the four indicators pairs an amount box
 * with a 必要 checkbox: a checked box is stored as flag 0 and an unchecked one as 1. The TextChanged
 * handlers keep any indicator whose amount is zero or less checked and disabled. Target grades
 * travel as one comma-wrapped ID string.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using ControlLibs;
using FuncUtility;

#endregion

namespace RetailShop.PloyConfig
{
    public partial class FrmPloyUpdateGradeOP : BaseForm
    {
        #region 设置初始化数据

        /// <summary>
        /// Number of 必要 checkboxes currently checked, from 0 to 4, recomputed by ResumeNecessAmt
        /// after every checkbox change.
        /// </summary>
        private Int32 MaxUnNecessAmt;

        /// <summary>
        /// Grade the strategy applied to when the form opened; it stays empty for a new strategy
        /// and lets the update path skip the duplicate check when the grade is unchanged.
        /// </summary>
        private String OrigDefineGradeID = "";

        /// <summary>
        /// Opens the form for a new strategy with no target grade ticked and the placeholder grade
        /// selected; GBL_GID is not set here, and save treats an empty GBL_GID as an add.
        /// </summary>
        public FrmPloyUpdateGradeOP()
        {
            InitializeComponent();
            BindTargetList("");
            BindDefineGrade("");
        }

        /// <summary>
        /// Opens the form for an existing strategy, keeping its ID in GBL_GID and its original
        /// grade so that save updates rather than adds.
        /// </summary>
        public FrmPloyUpdateGradeOP(Entity.PloyUpdateGradeInfo _pugi)
        {
            InitializeComponent();
            GBL_GID = _pugi.GID;
            OrigDefineGradeID = _pugi.DefineGradeID;
            BindTargetList(_pugi.TargetGradeIDS);
            BindDefineGrade(_pugi.DefineGradeID);

            txtPloyName.Text = _pugi.PloyName;
            // Assigning the amount text can raise TextChanged, which locks or unlocks the matching
            // checkbox based on the amount; the stored flag is applied on the next line, after
            // that handler has run.
            txtConsumeRequire.Text = _pugi.ConsumeRequire.ToString();
            // Flag 0 means 必要 and is shown as checked; btnSave_Click maps it back the same way.
            cboConsumeRequireFlg.Checked = _pugi.ConsumeRequireFlg == 0 ? true : false;
            txtStoreRequire.Text = _pugi.StoreRequire.ToString();
            cboStoreRequireFlg.Checked = _pugi.StoreRequireFlg == 0 ? true : false;
            txtScoreRequire.Text = _pugi.ScoreRequire.ToString();
            cboScoreRequireFlg.Checked = _pugi.ScoreRequireFlg == 0 ? true : false;
            txtTimeRequire.Text = _pugi.TimeRequire.ToString();
            cboTimeRequireFlg.Checked = _pugi.TimeRequireFlg == 0 ? true : false;
            txtRequireItem.Text = _pugi.RequireItem.ToString();
            txtScoreDecrease.Text = _pugi.ScoreDecrease.ToString();
        }

        private void FrmPloyUpdateGradeOP_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 定义适用的会员等级作为下拉选择框
        /// </summary>
        private void BindDefineGrade(string MemberGradeID)
        {
            Entity.MemberGradeInfo selectedItem = null;

            DataProcess.MemberGrade mg = new DataProcess.MemberGrade();
            Entity.MemberGradeInfo[] mgiArray = mg.GetList();
            // With no grades, the user is told to create one and DialogResult is set to Cancel,
            // but binding still continues with the empty array.
            if (mgiArray.Length <= 0)
            {
                DataProcess.BaseProcess.Msg("请先创建会员等级！");
                this.DialogResult = DialogResult.Cancel;
            }
            // Finds the grade whose GID equals the requested ID; an empty or unknown ID leaves
            // selectedItem null.
            for (int i = 0; i < mgiArray.Length; i++)
            {
                if (mgiArray[i].GID == MemberGradeID)
                {
                    selectedItem = mgiArray[i];
                }
            }

            // Placeholder with an empty GID; btnSave_Click rejects an empty DefineGradeID, so
            // leaving it selected blocks saving.
            Entity.MemberGradeInfo DefaultItem = new Entity.MemberGradeInfo() { GID="", GradeName="选择会员等级" };

            if (selectedItem == null) selectedItem = DefaultItem;

            DataProcess.BaseProcess.FillComboBox(cboDefineGrade, "GradeName", "GID"
            , mgiArray, DefaultItem, selectedItem);       
        }

        /// <summary>
        /// 晋级的目标等级列表
        /// </summary>
        private void BindTargetList(String SelectedGradeIDS)
        {
            // Builds one grid row per grade: checkbox, hidden GID, then grade name.
            DataProcess.MemberGrade mg = new DataProcess.MemberGrade();
            Entity.MemberGradeInfo[] mgiArray = mg.GetList();

            dgvTarget.Rows.Clear();
            for (Int32 index = 0; index < mgiArray.Length; index++)
            {
                // The ID list is wrapped in commas, e.g. ",A,B,", so searching for ",A," matches
                // whole IDs only and never "A1"; an empty list ticks nothing.
                if (SelectedGradeIDS.IndexOf("," + mgiArray[index].GID + ",") > -1)
                {
                    this.dgvTarget.Rows.Add(new Object[] { true,
                                        mgiArray[index].GID,
                                        mgiArray[index].GradeName});
                }
                else
                {
                    this.dgvTarget.Rows.Add(new Object[] { false,
                                        mgiArray[index].GID,
                                        mgiArray[index].GradeName});
                }
            }
        }
        #endregion

        #region 保存策略

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every field is read into the entity first and then validated in order; each failed
            // check shows a message, focuses the field where there is one, and returns, leaving
            // the form open.
            Entity.PloyUpdateGradeInfo Pi = new Entity.PloyUpdateGradeInfo();
            Pi.PloyName = txtPloyName.Text;
            // Casts the selection to MemberGradeInfo, the item type BindDefineGrade supplies.
            Pi.DefineGradeID = ((Entity.MemberGradeInfo)cboDefineGrade.SelectedItem).GID;
            Pi.ConsumeRequire = Utils.GetDecimal(txtConsumeRequire.Text);
            Pi.ConsumeRequireFlg = cboConsumeRequireFlg.Checked ? 0 : 1;
            Pi.StoreRequire = Utils.GetDecimal(txtStoreRequire.Text);
            Pi.StoreRequireFlg = cboStoreRequireFlg.Checked ? 0 : 1;
            Pi.ScoreRequire = Utils.GetInt(txtScoreRequire.Text);
            Pi.ScoreRequireFlg = cboScoreRequireFlg.Checked ? 0 : 1;
            Pi.TimeRequire = Utils.GetInt(txtTimeRequire.Text);
            Pi.TimeRequireFlg = cboTimeRequireFlg.Checked ? 0 : 1;
            Pi.RequireItem = Utils.GetInt(txtRequireItem.Text);
            Pi.ScoreDecrease = Utils.GetInt(txtScoreDecrease.Text);

            if (Pi.PloyName == null || Pi.PloyName == "")
            {
                DataProcess.BaseProcess.Msg("请填写策略名称");
                txtPloyName.Focus();
                return;
            }

            if (Pi.DefineGradeID == "")
            {
                DataProcess.BaseProcess.Msg("请选择会员等级");
                cboDefineGrade.Focus();
                return;
            }

            // The promotion deduction may not exceed the required remaining score; e.g.
            // ScoreRequire 100 with ScoreDecrease 150 is rejected, while 100 with 100 passes.
            if (Pi.ScoreDecrease >Pi.ScoreRequire)
            {
                DataProcess.BaseProcess.Msg("“晋级扣分”不允许高于“剩余积分”指标");
                txtScoreDecrease.Focus();
                return;
            }
          

            // Rejects a strategy whose four amounts are all zero, whatever the flags.
            if (Pi.ConsumeRequire == 0 &&
                Pi.StoreRequire == 0 &&
                Pi.TimeRequire == 0 &&
                Pi.ScoreRequire == 0)
            {
                DataProcess.BaseProcess.Msg("全部指标均为“0”，当前策略为无效策略，不允许保存！");
                return;
            }

            bool IsAllNotNecess = false;
            // Flag 1 on all four means no indicator is 必要, so the minimum count RequireItem must
            // then be at least 1.
            if (Pi.ConsumeRequireFlg == 1 && Pi.StoreRequireFlg == 1
                && Pi.ScoreRequireFlg == 1 && Pi.TimeRequireFlg == 1)
            {
                IsAllNotNecess = true;
            }

            if (IsAllNotNecess && Pi.RequireItem <= 0)
            {
                DataProcess.BaseProcess.Msg("当所有指标均为“非必要”时，必须指定“最低阈值”！");
                return;
            }

            // Builds the same comma-wrapped form that BindTargetList reads: ticking grades A and B
            // gives ",A,B,"; with none ticked the string stays "," and its length of 1 fails the
            // check below.
            Pi.TargetGradeIDS = ",";
            //循环取出grid中已经被选中的目标等级编号
            for (int i = 0; i < dgvTarget.Rows.Count; i++)
            {
                if (dgvTarget.Rows[i].Cells["cSelected"] != null
                    && dgvTarget.Rows[i].Cells["cSelected"].Value != null
                    && (bool)dgvTarget.Rows[i].Cells["cSelected"].Value == true)
                {
                    Pi.TargetGradeIDS = Pi.TargetGradeIDS + dgvTarget.Rows[i].Cells["GID"].Value.ToString() + ",";
                }
            }
            if (Pi.TargetGradeIDS.Length <= 1)
            {
                DataProcess.BaseProcess.Msg("请选择至少一个晋级的目标等级！");
                return;
            }

            
       

            //考察是否已经存在相同适用等级的策略
            DataProcess.PloyUpdateGrade puDal = new DataProcess.PloyUpdateGrade();

            // An empty GBL_GID takes the add path with an ID from Utils.GID; otherwise the
            // existing ID is kept and the record updated.
            if (GBL_GID == "")
            {
                // The one-strategy-per-grade check runs when adding, and on update when the grade changes.
                if (puDal.IsExist(Pi.DefineGradeID))
                {
                    DataProcess.BaseProcess.Msg("当前等级已经存在晋级策略！");
                    return;
                }

                Pi.GID = Utils.GID;
                // On success DialogResult OK closes a modally shown form; on failure Cancel is set
                // after the error message.
                if (puDal.Add(Pi))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else { DataProcess.BaseProcess.Msg("发生系统错误，保存失败"); this.DialogResult = DialogResult.Cancel; }
            }
            else
            {
                // Looks for another strategy on the grade only when the grade was changed, so an
                // unchanged record is not reported as a duplicate of itself.
                if (Pi.DefineGradeID != OrigDefineGradeID && puDal.IsExist(Pi.DefineGradeID))
                {
                    DataProcess.BaseProcess.Msg("当前等级已经存在晋级策略！");
                    return;
                }

                Pi.GID = GBL_GID;
                if (puDal.Update(Pi))
                {
                    DataProcess.BaseProcess.Msg("保存成功");
                    this.DialogResult = DialogResult.OK;
                }
                else { DataProcess.BaseProcess.Msg("发生系统错误，保存失败"); this.DialogResult = DialogResult.Cancel; }

            }
            
        }

        /// <summary>
        /// 退出设置
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Setting Cancel closes a modally shown form without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 检测控件设置的正确性

        private void cboConsumeRequireFlg_CheckedChanged(object sender, EventArgs e)
        {
            ResumeNecessAmt();
        }

        private void cboStoreRequireFlg_CheckedChanged(object sender, EventArgs e)
        {
            ResumeNecessAmt();
        }

        private void cboScoreRequireFlg_CheckedChanged(object sender, EventArgs e)
        {
            ResumeNecessAmt();
        }

        private void cboTimeRequireFlg_CheckedChanged(object sender, EventArgs e)
        {
            ResumeNecessAmt();
        }
        /// <summary>
        /// Counts the checked 必要 boxes; e.g. consumption and score checked with deposit and time
        /// unchecked gives 2.
        /// </summary>
        private void ResumeNecessAmt()
        {
            Int32 Amt = 0;
            if (cboConsumeRequireFlg.Checked) Amt++;
            if (cboStoreRequireFlg.Checked) Amt++;
            if (cboScoreRequireFlg.Checked) Amt++;
            if (cboTimeRequireFlg.Checked) Amt++;

            MaxUnNecessAmt = Amt;
        }
        /// <summary>
        /// 输入变化时，指标不大于0则强制为“必要”并禁止修改
        /// </summary>
        private void txtConsumeRequire_TextChanged(object sender, EventArgs e)
        {
            // An amount of zero or less cannot be optional, so the box is forced to checked and
            // locked; a positive amount only unlocks it and keeps its current state.
            Decimal ConsumeRequire = Utils.GetDecimal(this.txtConsumeRequire.Text);
            if (ConsumeRequire <= 0)
            {
                cboConsumeRequireFlg.Checked = true;
                cboConsumeRequireFlg.Enabled = false;
            }
            else
            {
                cboConsumeRequireFlg.Enabled = true;
            }
        }

        private void txtStoreRequire_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the consumption amount, applied to the deposit amount.
            Decimal StoreRequire = Utils.GetDecimal(this.txtStoreRequire.Text);
            if (StoreRequire <= 0)
            {
                cboStoreRequireFlg.Checked = true;
                cboStoreRequireFlg.Enabled = false;
            }
            else
            {
                cboStoreRequireFlg.Enabled = true;
            }
        }

        private void txtScoreRequire_TextChanged(object sender, EventArgs e)
        {
            // Same rule, read as an integer for the remaining-score amount.
            Int32 ScoreRequire = Utils.GetInt(this.txtScoreRequire.Text);
            if (ScoreRequire <= 0)
            {
                cboScoreRequireFlg.Checked = true;
                cboScoreRequireFlg.Enabled = false;
            }
            else
            {
                cboScoreRequireFlg.Enabled = true;
            }
        }

        private void txtTimeRequire_TextChanged(object sender, EventArgs e)
        {
            // Same rule, read as an integer for the membership-days amount.
            Int32 TimeRequire = Utils.GetInt(this.txtTimeRequire.Text);
            if (TimeRequire <= 0)
            {
                cboTimeRequireFlg.Checked = true;
                cboTimeRequireFlg.Enabled = false;
            }
            else
            {
                cboTimeRequireFlg.Enabled = true;
            }
        }
        #endregion

    }
}
