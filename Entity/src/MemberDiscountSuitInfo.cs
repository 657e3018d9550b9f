/*
 * Records a discount package held by a member, with the amount paid, a remaining balance and a
 * discount value alongside member, card, bill and operator references. Every member is a get/set
 * pair over a private field except IsEnabledName, which derives a status label on each read from
 * IsEnabled and the current clock. Money and discount values are decimal, so sums and products on
 * them avoid binary floating-point rounding.
 */
using System;

namespace Entity
{
    public class MemberDiscountSuitInfo
    {
        private string _GID;
        private string _MemberID;
        private string _MemberName;
        private string _CardNumber;
        private string _BillCode;
        private string _SuitID;
        private string _SuitName;
        private decimal _SuitFee;
        private decimal _BalanceFee;
        private decimal _Discount;
        private string _ProjectProperty;
        /// <summary>
        /// ProjectProperty and ProductProperty are opaque strings here; no member parses them.
        /// </summary>
        private string _ProductProperty;
        private int _IsEnabled;
        private string _OperatorID;
        private string _OperatorName;
        private DateTime _ExpiredTime;
        private DateTime _CreateTime;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string MemberID
        {
            get { return _MemberID; }
            set { _MemberID = value; }
        }
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        public string SuitID
        {
            get { return _SuitID; }
            set { _SuitID = value; }
        }
        public string SuitName
        {
            get { return _SuitName; }
            set { _SuitName = value; }
        }
        public decimal SuitFee
        {
            get { return _SuitFee; }
            set { _SuitFee = value; }
        }
        /// <summary>
        /// BalanceFee is independent of SuitFee; no setter checks one against the other or against
        /// zero.
        /// </summary>
        public decimal BalanceFee
        {
            get { return _BalanceFee; }
            set { _BalanceFee = value; }
        }
        /// <summary>
        /// Stored as given, with no range check or scaling applied in this class.
        /// </summary>
        public decimal Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
        public string ProjectProperty
        {
            get { return _ProjectProperty; }
            set { _ProjectProperty = value; }
        }
        public string ProductProperty
        {
            get { return _ProductProperty; }
            set { _ProductProperty = value; }
        }
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        /// <summary>
        /// Same order as MemberCountSuitInfo: a zero IsEnabled wins first, then an ExpiredTime
        /// earlier than local DateTime.Now gives 过期, and otherwise 正常. A default ExpiredTime of
        /// DateTime.MinValue therefore shows as expired whenever the package is enabled.
        /// </summary>
        public string IsEnabledName
        {
            get
            {
                if (_IsEnabled == 0)
                {
                    return "停用";
                }
                if (_ExpiredTime < DateTime.Now)
                {
                    return "过期";
                }
                return "正常";
            }
        }
        public string OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }
        public DateTime ExpiredTime
        {
            get { return _ExpiredTime; }
            set { _ExpiredTime = value; }
        }
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
