/*
 * Plain data holder for one staff member's pay record over a StartTime to EndTime period. It holds
 * wage, performance and deduction amounts, bonuses, subsidies, dividend, borrowing and
 * withholdings, and the payable and paid totals. It also holds review and collection state, along
 * with the operators who made and reviewed the record. Every amount is a stored decimal with no
 * arithmetic between them, and two read-only properties turn the int review and collection flags
 * into display text.
 */
using System;

namespace Entity
{
    public class StaffPayrollInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _StaffID;
        public string StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }

        private string _StaffName;
        public string StaffName
        {
            get { return _StaffName; }
            set { _StaffName = value; }
        }

        /// <summary>
        /// StartTime and EndTime are not checked against each other, so an end before the start is
        /// stored as given; unset values stay DateTime.MinValue.
        /// </summary>
        private DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private DateTime _EndTime;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Each component below is stored independently and may hold any decimal, including
        /// negatives.
        /// </summary>
        private decimal _BasicWage;
        public decimal BasicWage
        {
            get { return _BasicWage; }
            set { _BasicWage = value; }
        }

        private decimal _PerforAmt;
        public decimal PerforAmt
        {
            get { return _PerforAmt; }
            set { _PerforAmt = value; }
        }

        private decimal _CashPerfor;
        public decimal CashPerfor
        {
            get { return _CashPerfor; }
            set { _CashPerfor = value; }
        }

        private decimal _DeductAmt;
        public decimal DeductAmt
        {
            get { return _DeductAmt; }
            set { _DeductAmt = value; }
        }

        private decimal _PerforBonus;
        public decimal PerforBonus
        {
            get { return _PerforBonus; }
            set { _PerforBonus = value; }
        }

        private decimal _AttendanceBonus;
        public decimal AttendanceBonus
        {
            get { return _AttendanceBonus; }
            set { _AttendanceBonus = value; }
        }

        private decimal _OtherBonus;
        public decimal OtherBonus
        {
            get { return _OtherBonus; }
            set { _OtherBonus = value; }
        }

        private decimal _AccommSubsidy;
        public decimal AccommSubsidy
        {
            get { return _AccommSubsidy; }
            set { _AccommSubsidy = value; }
        }

        private decimal _TransSubsidy;
        public decimal TransSubsidy
        {
            get { return _TransSubsidy; }
            set { _TransSubsidy = value; }
        }

        private decimal _Dividend;
        public decimal Dividend
        {
            get { return _Dividend; }
            set { _Dividend = value; }
        }

        /// <summary>
        /// Borrowing, DetainAmt and OtherDetain are stored like the other amounts; their sign, and
        /// how they reduce pay, are not decided here.
        /// </summary>
        private decimal _Borrowing;
        public decimal Borrowing
        {
            get { return _Borrowing; }
            set { _Borrowing = value; }
        }

        private decimal _DetainAmt;
        public decimal DetainAmt
        {
            get { return _DetainAmt; }
            set { _DetainAmt = value; }
        }

        private decimal _OtherDetain;
        public decimal OtherDetain
        {
            get { return _OtherDetain; }
            set { _OtherDetain = value; }
        }

        /// <summary>
        /// Stored rather than computed from the wage, bonus, subsidy and withholding fields, so
        /// changing any of those leaves ShouldTransmit unchanged. For example, raising BasicWage
        /// from 3000 to 3200 does not move it.
        /// </summary>
        private decimal _ShouldTransmit;
        public decimal ShouldTransmit
        {
            get { return _ShouldTransmit; }
            set { _ShouldTransmit = value; }
        }

        /// <summary>
        /// Independent of ShouldTransmit; nothing here compares the two or requires them to match.
        /// </summary>
        private decimal _RealTransmit;
        public decimal RealTransmit
        {
            get { return _RealTransmit; }
            set { _RealTransmit = value; }
        }

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private int _IsCheck;
        public int IsCheck
        {
            get { return _IsCheck; }
            set { _IsCheck = value; }
        }
        /// <summary>
        /// Only 0 maps to "未审核"; 1 and any other value map to "已审核". A new record reads "未审核"
        /// because the int field starts at 0.
        /// </summary>
        public string IsCheckName
        {
            get
            {
                if (this._IsCheck == 0)
                {
                    return "未审核";
                }
                else
                {
                    return "已审核";
                }
            }
        }

        /// <summary>
        /// The maker and checker ids and names are four separate strings. Nothing here requires a
        /// checker when IsCheck is nonzero, or keeps a name in step with its id.
        /// </summary>
        private string _MakeOperatorID;
        public string MakeOperatorID
        {
            get { return _MakeOperatorID; }
            set { _MakeOperatorID = value; }
        }

        private string _MakeOperatorName;
        public string MakeOperatorName
        {
            get { return _MakeOperatorName; }
            set { _MakeOperatorName = value; }
        }

        private string _CheckOperatorID;
        public string CheckOperatorID
        {
            get { return _CheckOperatorID; }
            set { _CheckOperatorID = value; }
        }

        private string _CheckOperatorName;
        public string CheckOperatorName
        {
            get { return _CheckOperatorName; }
            set { _CheckOperatorName = value; }
        }

        private int _IsGet;
        public int IsGet
        {
            get { return _IsGet; }
            set { _IsGet = value; }
        }
        /// <summary>
        /// Same rule as IsCheckName: 0 gives "未领取" and any other value gives "已领取". The two flags
        /// are independent, so a record can read as collected while still unreviewed.
        /// </summary>
        public string IsGetName
        {
            get
            {
                if (this._IsGet == 0)
                {
                    return "未领取";
                }
                else
                {
                    return "已领取";
                }
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue when not set; the class never stamps it.
        /// </summary>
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
    }
}
