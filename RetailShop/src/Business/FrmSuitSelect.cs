/*
 * Shows a member's count cards and discount cards in two grids, lets the user buy new ones, and
 * returns one chosen card item to the caller. Load fills both grids. Each buy button refills only
 * its own grid, and only when the purchase dialog returns OK. Double-clicking a row reloads that
 * card by its key and checks it. It then opens a details form, and if that form returns OK it
 * copies the selection into the private fields and closes this dialog with OK. Until that happens,
 * the Selected properties keep their empty-string or zero defaults.
 */
namespace RetailShop.Business
{
    #region using
    using System;
    using System.Windows.Forms;
    using RetailShop.ActSuit;
    using DataProcess;
    #endregion

    public partial class FrmSuitSelect : ControlLibs.BaseForm
    {
        #region 全局变量
        /// <summary>
        /// 会员ID
        /// </summary>
        private string GBLMemberID = "";
        /// <summary>
        /// 当前选定的项目GID
        /// </summary>
        private string _SelectedProjectID = "";
        /// <summary>
        /// 当前选定的商品ID
        /// </summary>
        private string _SelectedProductID = "";
        /// <summary>
        /// 当前选定的GID
        /// </summary>
        private string _SelectedGID = "";
        /// <summary>
        /// 当前选择的套卡类型 3:折扣
        /// </summary>
        private int SuitType = 0;
        /// <summary>
        /// 当前选定的实际金(折扣、次卡实际金额或折扣)
        /// </summary>
        private decimal _SelectedActFeeOrDiscount = 0m;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only stores the member ID; the grids stay empty until the Load event binds them.
        /// </summary>
        public FrmSuitSelect(string _MemberID)
        {
            InitializeComponent();
            GBLMemberID = _MemberID;
        }
        #endregion

        #region 属性访问
        public string SelectedGID
        {
            get
            {
                return _SelectedGID;
            }
        }
        public string SelectedProjectID
        {
            get
            {
                return _SelectedProjectID;
            }
        }
        public string SelectedProductID
        {
            get
            {
                return _SelectedProductID;
            }
        }
        /// <summary>
        /// 3 for a discount-card pick; for a count-card pick, whatever the details form reports.
        /// </summary>
        public int SelectedSuitType
        {
            get
            {
                return SuitType;
            }
        }
        /// <summary>
        /// For a discount pick this is the card's Discount. For a count pick it is the amount
        /// parsed from the card's ProjectProperty, or 0 when no entry matches.
        /// </summary>
        public decimal SelectedActFeeOrDiscount
        {
            get
            {
                return _SelectedActFeeOrDiscount;
            }
        }
        #endregion

        #region 自用方法

        /// <summary>
        /// 加载会员计次卡信息
        /// </summary>
        private void BindCountSuit(string MemberID)
        {
            // Rebuilds the count grid from the member's current list each time, so a call after a
            // purchase shows the new card.
            MemberCountSuit mbsuit = new MemberCountSuit();
            Entity.MemberCountSuitInfo[] p = mbsuit.GetMemberSuitList(MemberID);
            System.Data.DataSet _DataSet = DataProcess.BaseProcess.GetDataSet(p);
            string[] HeadInfo = { "GID:GID:80", "MemberName:会员名称:80", "BillCode:业务单号:80", "SuitName:套餐名称:80", "SuitTypeName:套餐类型:80", "TotalCount:总次数:60", "BalanceCount:剩余次数:60", "IsEnabledName:状态:60", "ExpiredTime:到期时间:90" };
            // "GID" is passed as the key column; the double-click handler reads a key back from
            // this grid and reloads the card by it.
            DataProcess.BaseProcess.FillDataGridView(dgvCountList, "GID", HeadInfo, _DataSet, "SuitName,SuitTypeName,IsEnabledName");
        }
        /// <summary>
        /// 加载会员折扣卡信息
        /// </summary>
        private void BindDiscountSuit(string MemberID)
        {
            MemberDiscountSuit mbsuit = new MemberDiscountSuit();
            Entity.MemberDiscountSuitInfo[] p = mbsuit.GetMemberSuitList(MemberID);
            System.Data.DataSet _DataSet = DataProcess.BaseProcess.GetDataSet(p);
            string[] HeadInfo = { "GID:GID:80", "MemberName:会员名称:80", "BillCode:业务单号:80", "SuitName:套餐名称:80", "SuitFee:套餐金额:80", "BalanceFee:套餐余额:150", "Discount:折扣比例:90", "IsEnabledName:状态:90", "ExpiredTime:到期时间:90" };
            DataProcess.BaseProcess.FillDataGridView(dgvDiscountList, "GID", HeadInfo, _DataSet, "SuitName,IsEnabledName");
        }
        #endregion

        #region 事件
        //初始加载
        private void FrmSuitSelect_Load(object sender, EventArgs e)
        {
            // Both tabs are filled up front for the same member, so switching tabs needs no
            // further loading.
            BindCountSuit(GBLMemberID);
            BindDiscountSuit(GBLMemberID);
        }
        //退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            // A modal form closes once DialogResult is set, and Cancel tells the caller nothing
            // was chosen.
            this.DialogResult = DialogResult.Cancel;
        }

        //计次包卡
        private void btnCountSuitBuy_Click(object sender, EventArgs e)
        {
            FrmCountSuitBuy f = new FrmCountSuitBuy();
            // Cancelling the purchase leaves the grid as it was; only OK triggers a rebind.
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindCountSuit(GBLMemberID);
            }
        }
        //折扣包卡
        private void btnDiscountSuitBuy_Click(object sender, EventArgs e)
        {
            FrmDiscountSuitBuy f = new FrmDiscountSuitBuy();
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                BindDiscountSuit(this.GBLMemberID);
            }
        }
        //双击计次卡信息
        private void dgvCountList_DoubleClick(object sender, EventArgs e)
        {
            string _GID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvCountList);
            // An empty key returns without any message.
            if (_GID == "")
            {
                return;
            }
            MemberCountSuit memCountSuit = new MemberCountSuit();
            Entity.MemberCountSuitInfo memCuntSuitInfo = memCountSuit.GetItem(_GID);
            // A null or empty BillCode on the loaded record is treated as a missing card.
            if (memCuntSuitInfo.BillCode != null && memCuntSuitInfo.BillCode != "")
            {
                // The card must have IsEnabled equal to 1 and an ExpiredTime later than the
                // current time; otherwise the user only gets a message and the dialog stays open.
                if (memCuntSuitInfo.IsEnabled == 1 && memCuntSuitInfo.ExpiredTime > System.DateTime.Now)
                {
                    FrmCountSuitRecordDetails fsr = new FrmCountSuitRecordDetails(memCuntSuitInfo, true);
                    if (fsr.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        _SelectedProjectID = fsr.SelectedProjectID;
                        _SelectedGID = memCuntSuitInfo.GID;
                        _SelectedActFeeOrDiscount = 0m;
                        // ProjectProperty holds '|'-separated entries of three ':'-separated
                        // parts. For example, "A:12.5:x|B:8:y" with project B selected gives 8.
                        // Entries without exactly three parts are skipped, and if two entries
                        // match, the later one wins.
                        string[] arrProject = memCuntSuitInfo.ProjectProperty.Split('|');
                        foreach (string p in arrProject)
                        {
                            string[] pro = p.Split(':');
                            if (pro.Length == 3 && pro[0] == _SelectedProjectID)
                            {
                                _SelectedActFeeOrDiscount = FuncUtility.Utils.GetDecimal(pro[1]);
                            }
                        }
                        // This handler never sets _SelectedProductID, so after a count pick it
                        // keeps its default.
                        SuitType = fsr.SelectedSuitType;
                        // All selection fields are set before DialogResult closes the form, so the
                        // caller reads a complete selection.
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else
                {
                    // If the details form is cancelled, nothing is stored and this dialog stays
                    // open for another choice.
                    BaseProcess.Msg("套餐被停用或过期");
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
            }
        }
        //双击折扣卡信息
        private void dgvDiscountList_DoubleClick(object sender, EventArgs e)
        {
            string _GID = (string)DataProcess.BaseProcess.FindKeyValueFormGridSingle(dgvDiscountList);
            if (_GID == "")
            {
                return;
            }
            MemberDiscountSuit memCountSuit = new MemberDiscountSuit();
            Entity.MemberDiscountSuitInfo memCuntSuitInfo = memCountSuit.GetItem(_GID);
            if (memCuntSuitInfo.BillCode != null && memCuntSuitInfo.BillCode != "")
            {
                if (memCuntSuitInfo.IsEnabled == 1 && memCuntSuitInfo.ExpiredTime > System.DateTime.Now)
                {
                    FrmDiscountSuitRecordDetails fsr = new FrmDiscountSuitRecordDetails(memCuntSuitInfo, true);
                    if (fsr.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        _SelectedProjectID = fsr.SelectedProjectID;
                        _SelectedProductID = fsr.SelectedProductID;
                        // A discount pick returns the card's discount rate instead of a
                        // per-project amount, plus the product chosen in the details form.
                        _SelectedActFeeOrDiscount = memCuntSuitInfo.Discount;
                        _SelectedGID = memCuntSuitInfo.GID;
                        // The fixed type 3 marks a discount card, matching the meaning given on
                        // the SuitType field.
                        SuitType = 3;
                        this.DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else
                {
                    // Same enabled and expiry check as the count grid, with the same message.
                    BaseProcess.Msg("套餐被停用或过期");
                }
            }
            else
            {
                BaseProcess.Msg("包卡记录不存在");
            }
        }
        #endregion
    }
}
