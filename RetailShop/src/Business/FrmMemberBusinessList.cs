/*
 * Lists member business changes: the search button reads a date range, bill code and card number
 * from the filter bar, fetches matching records through DataProcess.MemberBusiness, turns the
 * returned array into a DataSet and binds it to the grid with a fixed column layout.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RetailShop.Business
{
    public partial class FrmMemberBusinessList : ControlLibs.BaseForm
    {
        public FrmMemberBusinessList()
        {
            InitializeComponent();
            // Replaces the designer's fixed picker values so the default search covers the seven
            // days up to the moment the form is built; opened at noon on the 10th, the range
            // starts at noon on the 3rd.
            dtpStartTime.Value = DateTime.Now.AddDays(-7);
            dtpEndTime.Value = DateTime.Now;
        }

        private void FrmMemberBusinessList_Load(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DateTime startTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;
            string billCode = FuncUtility.Utils.SafeString(txtBillCode.Text);
            string cardNumber = FuncUtility.Utils.SafeString(txtCardNumber.Text);

            DataProcess.MemberBusiness biz = new DataProcess.MemberBusiness();
            Entity.MemberBusinessInfo[] list = biz.GetList(startTime, endTime, billCode, cardNumber);
            DataSet ds = DataProcess.BaseProcess.GetDataSet(list);

            // Each entry has three colon-separated parts: a property name of MemberBusinessInfo,
            // the header text shown for it and a number. The whole list goes to FillDataGridView
            // with the DataSet.
            string[] columns = new string[]
            {
                "GID:GID:80",
                "ShopName:办理店:80",
                "BillCode:业务单号:80",
                "MemberName:会员名称:80",
                "CardNumber:会员卡号:80",
                "BalanceIncrease:余额增加:80",
                "BalanceDecrease:余额减少:80",
                "ModifiedBalance:当前余额:80",
                "ScoreIncrease:积分增加:80",
                "ScoreDecrease:积分减少:80",
                "ModifiedScore:当前积分:80",
                "BizType:业务类型:100",
                "BizReason:变更原因:100",
                "OperatorName:操作员:90",
                "CreateTime:时间:100"
            };
            DataProcess.BaseProcess.FillDataGridView(dgvBizList, "GID", columns, ds, "BizType,OperatorName");
        }
    }
}
