/*
 * Holds one income and outlay entry and derives two read-only views from it: the net Balance and a
 * display label for its finance category. All other members are stored fields behind plain get/set
 * properties with no validation. The category is held as a nested enum whose extra names alias the
 * three base values, so any alias set on FinanceTypeValue is reported under its base category's
 * label.
 */
using System;

namespace Entity
{
    public class FinanceBalanceInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _BillCode;
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }

        private decimal _Income;
        public decimal Income
        {
            get { return _Income; }
            set { _Income = value; }
        }

        private decimal _Outlay;
        public decimal Outlay
        {
            get { return _Outlay; }
            set { _Outlay = value; }
        }

        /// <summary>
        /// Computed on every read and never stored, so it always follows the latest Income and
        /// Outlay. For example, Income 100.00 and Outlay 30.00 give 70.00, and an Outlay above
        /// Income gives a negative result.
        /// </summary>
        public decimal Balance
        {
            get { return _Income - _Outlay; }
        }

        public string FinanceType
        {
            get
            {
                // Alias members share the numeric value of their base member, so they match these
                // cases. An int cast to the enum outside 0 to 2 falls through to the empty string.
                switch (_FinanceTypeValue)
                {
                    case FinanceTypeEnum.AdvPayment:
                        return "预存款";
                    case FinanceTypeEnum.Operating:
                        return "营业收支";
                    case FinanceTypeEnum.Other:
                        return "杂项收支";
                }

                return "";
            }
        }

        /// <summary>
        /// Initialized to Other because the enum's default value 0 is AdvPayment; without this, a
        /// new entry would be labelled with the first category.
        /// </summary>
        private FinanceTypeEnum _FinanceTypeValue = FinanceTypeEnum.Other;
        public FinanceTypeEnum FinanceTypeValue
        {
            get { return _FinanceTypeValue; }
            set { _FinanceTypeValue = value; }
        }

        private string _BalanceType;
        public string BalanceType
        {
            get { return _BalanceType; }
            set { _BalanceType = value; }
        }

        private string _Payment;
        public string Payment
        {
            get { return _Payment; }
            set { _Payment = value; }
        }

        private string _MemberID;
        public string MemberID
        {
            get { return _MemberID; }
            set { _MemberID = value; }
        }

        private string _MemberName;
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }

        private string _OperatorID;
        public string OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }

        private string _OperatorName;
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

        public enum FinanceTypeEnum
        {
            /// <summary>
            /// These are implicitly numbered 0, 1 and 2. Reordering them changes which integer any
            /// stored or cast value maps to, while the aliases below follow the names.
            /// </summary>
            AdvPayment, //预存款
            Operating,  //营业收支
            Other,      //杂项收支
            // 各窗体记账时用的名称，按收支明细（FrmFinanceBalanceList）的分类归入上面三类
            营业收付 = Operating, ConsumeReceipt = Operating, 会员进账 = Operating, 收入 = Operating, Member = Operating,
            CashOrCardIO = AdvPayment, CASH = AdvPayment, 支出 = AdvPayment, ypzc = AdvPayment,
            单位往来账收支 = Other
        }
    }
}
