/*
 * Records one package held by a member: the member and card it belongs to, the bill it came from,
 * its total and remaining counts, and its expiry. Most members are plain get/set pairs.
 * SuitTypeName and IsEnabledName are computed from the backing fields on each read. IsEnabledName
 * also reads the system clock, so the same object can report a different status later without any
 * setter being called.
 */
using System;

namespace Entity
{
    public class MemberCountSuitInfo
    {
        private string _GID;
        private string _MemberID;
        private string _MemberName;
        private string _CardNumber;
        private string _BillCode;
        /// <summary>
        /// SuitID and SuitName are both stored here, so the name stays as set even if it no longer
        /// matches the package the ID points to.
        /// </summary>
        private string _SuitID;
        private string _SuitName;
        private int _SuitType;
        private decimal _SuitFee;
        private int _TotalCount;
        private int _BalanceCount;
        private string _ProjectProperty;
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
        public int SuitType
        {
            get { return _SuitType; }
            set { _SuitType = value; }
        }
        /// <summary>
        /// Same rule as CountSuitInfo: only SuitType 0 gets 普通计次, and anything else gets 循环计次.
        /// </summary>
        public string SuitTypeName
        {
            get 
            {
                if (_SuitType == 0)
                {
                    return "普通计次";
                }
                return "循环计次";
            }
        }
        public decimal SuitFee
        {
            get { return _SuitFee; }
            set { _SuitFee = value; }
        }
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }
        /// <summary>
        /// BalanceCount is stored apart from TotalCount, and no setter here ties the two or stops
        /// BalanceCount from going below zero, so callers keep it within 0..TotalCount.
        /// </summary>
        public int BalanceCount
        {
            get { return _BalanceCount; }
            set { _BalanceCount = value; }
        }
        public string ProjectProperty
        {
            get { return _ProjectProperty; }
            set { _ProjectProperty = value; }
        }
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        /// <summary>
        /// Checks run in order. A zero IsEnabled returns 停用 (disabled) even when the package has
        /// expired. Otherwise an ExpiredTime strictly before the local DateTime.Now returns 过期
        /// (expired), and anything else returns 正常. An ExpiredTime never assigned stays
        /// DateTime.MinValue and so reads as expired, while one equal to the current instant still
        /// reads 正常.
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
        /// <summary>
        /// The status check compares this with local DateTime.Now, so a value stored in UTC would
        /// shift the expiry by the zone offset.
        /// </summary>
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
