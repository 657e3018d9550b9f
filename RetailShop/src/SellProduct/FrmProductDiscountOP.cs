/*
 * Edits one product's discount rule for a single member grade. The constructor used decides
 * whether the dialog creates a new rule or changes an existing one. Loading fills the grade
 * selector. Saving validates the rate, refuses a grade and product pair that already exists, then
 * adds or updates the rule and closes with OK.
 */
using System;
using System.Windows.Forms;
using ControlLibs;
using DataProcess;
using Entity;
using FuncUtility;

namespace RetailShop.SellProduct
{
    /// <summary>
    /// 产品单项打折添加＆修改：为某一会员等级设定该产品的折扣率
    /// </summary>
    public partial class FrmProductDiscountOP : BaseForm
    {
        private ProductInfo pi;
        /// <summary>
        /// Grade to preselect on load; only the editing constructor sets it.
        /// </summary>
        private string GradeID = "";

        public FrmProductDiscountOP(ProductInfo Pi)
        {
            InitializeComponent();
            pi = Pi;
            this.lblItemName.Text = pi.ProductName;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public FrmProductDiscountOP(ProductInfo Pi, ProductDiscountInfo pdi)
        {
            InitializeComponent();
            pi = Pi;
            this.Text = "修改单项打折";
            this.lblItemName.Text = pi.ProductName;
            // Storing the existing rule's GID here makes Save take the update branch instead of
            // adding.
            this.GBL_GID = pdi.GID;
            this.GradeID = pdi.GradeID;
            this.txtScale.Text = pdi.Scale.ToString();
        }

        private void FrmProductDiscountOP_Load(object sender, EventArgs e)
        {
            MemberGrade mg = new MemberGrade();
            MemberGradeInfo[] list = mg.GetList();
            // With no grades there is nothing to choose, so the dialog cancels itself before the
            // selector is filled.
            if (list == null || list.Length <= 0)
            {
                BaseProcess.Msg("请先添加会员等级");
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // Falls back to the first grade when none matches GradeID. The loop never breaks, so
            // the last match wins.
            MemberGradeInfo sel = list[0];
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i].GID == this.GradeID)
                {
                    sel = list[i];
                }
            }
            BaseProcess.FillComboBox(cboMemberGrade, "GradeName", "GID", list, null, sel);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProductDiscountInfo pdi = new ProductDiscountInfo();
            pdi.ProductID = pi.GID;
            pdi.GradeID = ((MemberGradeInfo)cboMemberGrade.SelectedItem).GID;
            pdi.Scale = Utils.GetDecimal(this.txtScale.Text);
            // Rejects only zero and negatives. The hint label explains 0.8 as 20 percent off, and
            // values above 1 as a fixed price for that grade.
            if (pdi.Scale <= 0)
            {
                BaseProcess.Msg("请填写正确的折扣率");
                this.txtScale.Focus();
                return;
            }

            ProductDiscount pd = new ProductDiscount();
            // The duplicate check runs before either branch, so adding and editing both stop on a
            // pair IsExist reports.
            if (pd.IsExist(pdi.GradeID, pdi.ProductID, this.GBL_GID))
            {
                BaseProcess.Msg("该会员等级的单项打折已经存在！");
                this.cboMemberGrade.Focus();
                return;
            }

            bool ok;
            if (this.GBL_GID == "")
            {
                // A new GID is generated only when adding; an update keeps the rule's existing ID.
                pdi.GID = Utils.GID;
                ok = pd.Add(pdi);
            }
            else
            {
                pdi.GID = this.GBL_GID;
                ok = pd.Update(pdi);
            }

            if (ok)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                BaseProcess.Msg("发生系统错误，保存数据失败！");
            }
        }
    }
}
