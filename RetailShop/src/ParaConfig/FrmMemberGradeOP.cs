/*
 * Adds or edits one member grade. The parameterless constructor opens an empty dialog for adding,
 * while the MemberGradeInfo constructor fills the fields and keeps the record's GID for editing.
 * On save, the form builds a MemberGradeInfo from the inputs and calls MemberGrade.Add when
 * GBL_GID is empty, or Update otherwise.
 */
using System;
using System.Windows.Forms;
using FuncUtility;
using Entity;
using PublicEntity;
using DataProcess;

using ControlLibs;
using ControlLibs.DataGridViewEx;

namespace RetailShop.ParaConfig
{
    public partial class FrmMemberGradeOP : BaseForm
    {   
        public FrmMemberGradeOP()
        {
            InitializeComponent();
        }

        public FrmMemberGradeOP(MemberGradeInfo mgi)
        {
            InitializeComponent();
            this.Text = "会员等级修改";
            // Keeping the GID here is what sends btnSave_Click down the update path instead of
            // adding a new record.
            this.GBL_GID = mgi.GID;
            this.txtGradeName.Text = mgi.GradeName;
            this.txtCardFee.Text = mgi.CardFee.ToString();
            this.txtProductDiscount.Text = mgi.ProductDiscount.ToString();
            this.txtExpiredDay.Text = mgi.ExpiredDay.ToString();
        }

        private void FrmMemberGradeOP_Load(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is checked before saving.
            if (this.txtGradeName.Text.Trim() == "")
            {
                BaseProcess.Msg("请填写会员等级名称");
                return;
            }

            MemberGradeInfo mgi = new MemberGradeInfo();
            mgi.GradeName = this.txtGradeName.Text;
            mgi.CardFee = Utils.GetDecimal(this.txtCardFee.Text);
            // Project discount has no field on this form, so every save, edits included, writes 1.
            mgi.ProjectDiscount = (decimal)1;
            mgi.ProductDiscount = Utils.GetDecimal(this.txtProductDiscount.Text);
            mgi.ExpiredDay = Utils.GetInt( txtExpiredDay.Text );

            MemberGrade mg = new MemberGrade();

            if( this.GBL_GID == "" )
            {
                mgi.GID = Utils.GID;

                if( mg.Add( mgi ) )
                {
                    // Setting DialogResult closes the dialog with success; after a failed save the
                    // form stays open so the user can retry.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg( "发生系统错误，保存数据失败！" );
                }
            }
            else
            {
                mgi.GID = this.GBL_GID;

                if( mg.Update( mgi ) )
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    BaseProcess.Msg( "发生系统错误，保存数据失败！" );
                }
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
