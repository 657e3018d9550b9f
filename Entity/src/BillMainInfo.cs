/*
 * Carries one bill's header data as a plain mutable record. It holds string identifiers, a head
 * count, decimal amounts split by payment channel, a status code, timestamps, and the owning
 * account and shop. Nothing is validated and nothing is computed from the amounts, so every value
 * is whatever the caller last assigned. Unset fields keep their type defaults: null strings, zero
 * numbers and DateTime.MinValue. StatusName is the only read-only member, and its result depends
 * on Status alone.
 */
using System;

namespace Entity
{
    //账单信息表
    public class BillMainInfo
    {
        /// <summary>
        /// Identifiers are plain strings with no format, length or uniqueness check, and they stay
        /// null until assigned.
        /// </summary>
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _BrandID;
        public string BrandID
        {
            get { return _BrandID; }
            set { _BrandID = value; }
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

        /// <summary>
        /// A plain int, so zero or negative counts are accepted without complaint.
        /// </summary>
        private int _CustNum;
        public int CustNum
        {
            get { return _CustNum; }
            set { _CustNum = value; }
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
        private string _DepotID;
        public string DepotID
        {
            get { return _DepotID; }
            set { _DepotID = value; }
        }
        private string _BillCode;
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        /// <summary>
        /// The decimal amounts from here down are independent settable values. No property derives
        /// ShouldPay or ActualPay from the per-channel payments. If totals are meant to match the
        /// channel amounts, the code that fills this object must keep them matched.
        /// </summary>
        private decimal _OrigPrice;
        public decimal OrigPrice
        {
            get { return _OrigPrice; }
            set { _OrigPrice = value; }
        }
        private decimal _ProjectFee;
        public decimal ProjectFee
        {
            get { return _ProjectFee; }
            set { _ProjectFee = value; }
        }
        private decimal _ProductFee;
        public decimal ProductFee
        {
            get { return _ProductFee; }
            set { _ProductFee = value; }
        }
        private decimal _ActualPay;
        public decimal ActualPay
        {
            get { return _ActualPay; }
            set { _ActualPay = value; }
        }
        private decimal _ShouldPay;
        public decimal ShouldPay
        {
            get { return _ShouldPay; }
            set { _ShouldPay = value; }
        }
        private decimal _CashPay;
        public decimal CashPay
        {
            get { return _CashPay; }
            set { _CashPay = value; }
        }
        private decimal _CreditCardPay;
        public decimal CreditCardPay
        {
            get { return _CreditCardPay; }
            set { _CreditCardPay = value; }
        }
        private decimal _MemberCardPay;
        public decimal MemberCardPay
        {
            get { return _MemberCardPay; }
            set { _MemberCardPay = value; }
        }
        private decimal _CouponPay;
        public decimal CouponPay
        {
            get { return _CouponPay; }
            set { _CouponPay = value; }
        }
        private decimal _FreePay;
        public decimal FreePay
        {
            get { return _FreePay; }
            set { _FreePay = value; }
        }
        private decimal _OverdraftPay;
        public decimal OverdraftPay
        {
            get { return _OverdraftPay; }
            set { _OverdraftPay = value; }
        }
        private decimal _CountSuitPay;
        public decimal CountSuitPay
        {
            get { return _CountSuitPay; }
            set { _CountSuitPay = value; }
        }
        private decimal _DiscountSuitPay;
        public decimal DiscountSuitPay
        {
            get { return _DiscountSuitPay; }
            set { _DiscountSuitPay = value; }
        }

        /// <summary>
        /// Gender is a string here, unlike the int Gender in BrandInfo, so it does not use
        /// BrandInfo's GenderName mapping.
        /// </summary>
        private string _Gender;
        public string Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// A raw status code. Only the value 1 gets its own label in StatusName.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public string StatusName
        {
            get 
            {
                // Only 1 is shown as 已结账 (settled). Every other value, such as 0, 2 or -1, falls
                // through to 未结账 (unsettled).
                if (_Status == 1)
                    return "已结账"; 
                else
                    return "未结账"; 
            }
        }
        private int _ConsumeScore;
        public int ConsumeScore
        {
            get { return _ConsumeScore; }
            set { _ConsumeScore = value; }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// InputTime and CreateTime are unrelated fields with no ordering check. An unassigned one
        /// reads as DateTime.MinValue.
        /// </summary>
        private DateTime _InputTime;
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { _InputTime = value; }
        }
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        /// <summary>
        /// AccountID and ShopName are stored with the bill but are not checked against any other
        /// field in this class.
        /// </summary>
        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

    }
}
