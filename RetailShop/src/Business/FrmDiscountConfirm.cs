/*
 * Dialog for choosing one discount for a sale. It shows the original amount and three discounted
 * amounts (birthday, member or single-item, on-site), each with its ratio to the original. The
 * constructor fills every label and preselects one option. Confirm stores the chosen amount in
 * DeductFee and returns OK; cancel returns Cancel without setting it.
 */
using System;
using System.Windows.Forms;

namespace RetailShop.Business
{
    public partial class FrmDiscountConfirm : ControlLibs.BaseForm
    {
        decimal OrignFee;                       //原始费用    
        decimal  BirthPloyDeductFee;            //生日折扣抵扣后金额
        decimal  DiscountPloyDeductFee;         //现场折扣抵扣后金额
        decimal  MemberDiscountFee;             //会员折扣抵后金额
        bool IsSingleDiscountFind;              //是否为单品折扣

        
        /// <summary>
        ///  窗体初始化 调用在初始窗体上
        /// </summary>
        /// <param name="_OrignFee">原始销售费用（末折扣前的）</param>
        /// <param name="_BirthPloyDeductFee">生日折扣抵扣后金额</param>
        /// <param name="_SingleDiscountDeductFee">单品折扣抵扣后金额</param>
        /// <param name="_DiscountPloyDeductFee">现场折扣抵扣后金额</param>
        /// <param name="_MemberDiscountFee">会员折扣抵扣后金额</param>
        /// <param name="_IsSingleDiscountFind">是否为单品折扣</param>
        public FrmDiscountConfirm(decimal _OrignFee, decimal _BirthPloyDeductFee, decimal _SingleDiscountDeductFee, decimal  _DiscountPloyDeductFee, decimal _MemberDiscountFee, bool _IsSingleDiscountFind)
        {
            // Must run before the assignments below, because the labels and radio buttons they
            // write to are created here.
            InitializeComponent();

            OrignFee = _OrignFee;
            BirthPloyDeductFee = _BirthPloyDeductFee;
            DiscountPloyDeductFee = _DiscountPloyDeductFee;
            IsSingleDiscountFind = _IsSingleDiscountFind;

            //单品折扣
            if (IsSingleDiscountFind)
            {
                 // When the single-item flag is set, the single-item amount replaces the member
                 // amount, so the member row and its ratio show it and _MemberDiscountFee is
                 // ignored.
                 MemberDiscountFee = _SingleDiscountDeductFee;
            }
            else
            {
                 MemberDiscountFee = _MemberDiscountFee;
            }
          

            lblOrignFee.Text = "￥" + FuncUtility.Utils.RoundDecimal(OrignFee, 4); 
            lblBirthPloyFee.Text = "￥" + FuncUtility.Utils.RoundDecimal(BirthPloyDeductFee, 4);
            lblMemberDiscountFee.Text = "￥" + FuncUtility.Utils.RoundDecimal(MemberDiscountFee, 4);
            lblDiscountPloyFee.Text = "￥" + FuncUtility.Utils.RoundDecimal(DiscountPloyDeductFee, 4);

            // A zero or negative original amount would break the division below, so all three
            // ratios are shown as 0.0000 instead.
            if (OrignFee <= 0)
            {
                lblBirthPloyScale.Text = "0.0000";
                lblMemberDiscountScale.Text = "0.0000";
                lblDiscountPloyScale.Text = "0.0000";
            }
            else
            {
                // Each ratio is the discounted amount divided by the original and rounded to four
                // places, e.g. 85 / 100 gives 0.85.
                lblBirthPloyScale.Text = FuncUtility.Utils.RoundDecimal(BirthPloyDeductFee / OrignFee, 4).ToString();
                lblMemberDiscountScale.Text = FuncUtility.Utils.RoundDecimal(MemberDiscountFee / OrignFee, 4).ToString();
                lblDiscountPloyScale.Text = FuncUtility.Utils.RoundDecimal(DiscountPloyDeductFee / OrignFee, 4).ToString();
            }

            //优选最小值
            if (BirthPloyDeductFee < DiscountPloyDeductFee && BirthPloyDeductFee < MemberDiscountFee)
            {
                // Birthday is picked only when it is strictly lower than both other amounts, so
                // ties fall through. For example, birthday 80, member 80 and on-site 90 selects
                // member.
                rdoDiscountPloy.Checked = false;
                rdoMemberDiscount.Checked = false;
                rdoBirthPloy.Checked = true;
            }
            else
             if (DiscountPloyDeductFee > MemberDiscountFee)
            {
                // Member is picked when on-site is strictly higher than member. When they are
                // equal, on-site wins: birthday 90, member 80 and on-site 80 selects on-site.
                rdoDiscountPloy.Checked = false;
                rdoMemberDiscount.Checked = true;
                rdoBirthPloy.Checked = false;
            }
            else
            {
                rdoDiscountPloy.Checked = true;
                rdoMemberDiscount.Checked = false;
                rdoBirthPloy.Checked = false;
            }
        }


        /// <summary>
        /// 窗体加载，如果不存在折扣方案，则默认设置为取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDiscountConfirm_Load(object sender, EventArgs e)
        {
            //若折扣都未调用成功，则返回取消
            if (OrignFee == BirthPloyDeductFee &&
                OrignFee == DiscountPloyDeductFee &&
                OrignFee == MemberDiscountFee)
            {
                // When no option differs from the original amount, the dialog ends with Cancel
                // during Load, before the user can choose.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            
        }
           

        /// <summary>
        /// Stays 0 unless confirm sets it, so it is meaningful only after an OK result.
        /// </summary>
        private  decimal _DeductFee;      //返回被抵扣后的金额
        public decimal DeductFee
        {
            get { return _DeductFee; }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel ;
            
        }
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Checks the options in the order birthday, member, on-site. The last branch returns
            // Cancel if none is checked.
            if (rdoBirthPloy.Checked == true)
            {
                _DeductFee = BirthPloyDeductFee;
                this.DialogResult = DialogResult.OK ;
            }
            else
            if (rdoMemberDiscount.Checked == true)
            {
                _DeductFee = MemberDiscountFee;
                this.DialogResult = DialogResult.OK;
            }
            else
            if (rdoDiscountPloy.Checked == true)
            {
                _DeductFee = DiscountPloyDeductFee;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel ;
            }
        }
    
      
    }
}
