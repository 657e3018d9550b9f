/*
 * Holds one count-based package definition as private fields behind get/set properties. Three
 * read-only label properties turn the integer flags SuitType, IsCanScore and IsEnabled into
 * Chinese display text. The labels read the backing fields on every get, so they change as soon as
 * a flag is set and keep no state of their own. Each label tests only for zero, so any nonzero
 * flag value, not just 1, gets the second label.
 */
using System;

namespace Entity
{
    public class CountSuitInfo
    {
        private string _GID;
        private int _SuitType;
        private string _SuitName;
        private string _PinYin;
        private decimal _SuitFee;
        private int _TotalCount;
        /// <summary>
        /// DeductProperty and ProjectProperty are kept as single strings; no member here splits or
        /// checks them, so their layout is set by whatever code writes and reads them.
        /// </summary>
        private string _DeductProperty;
        private string _ProjectProperty;
        /// <summary>
        /// TimeLimit is a string and ExpireLength an int, and no member here combines them into a
        /// date, unlike the member-held package classes that store a ready ExpiredTime.
        /// </summary>
        private string _TimeLimit;
        private int _ExpireLength;
        private int _IsCanScore;
        private int _IsEnabled;
        private DateTime _CreateTime;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public int SuitType
        {
            get { return _SuitType; }
            set { _SuitType = value; }
        }
        /// <summary>
        /// Only 0 yields 普通计次; every other SuitType value, including negatives, falls through to
        /// 循环计次.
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
        public string SuitName
        {
            get { return _SuitName; }
            set { _SuitName = value; }
        }
        public string PinYin
        {
            get { return _PinYin; }
            set { _PinYin = value; }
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
        public string DeductProperty
        {
            get { return _DeductProperty; }
            set { _DeductProperty = value; }
        }
        public string ProjectProperty
        {
            get { return _ProjectProperty; }
            set { _ProjectProperty = value; }
        }
        public string TimeLimit
        {
            get { return _TimeLimit; }
            set { _TimeLimit = value; }
        }
        public int ExpireLength
        {
            get { return _ExpireLength; }
            set { _ExpireLength = value; }
        }
        public int IsCanScore
        {
            get { return _IsCanScore; }
            set { _IsCanScore = value; }
        }
        /// <summary>
        /// Zero maps to 不积 and any other value to 积分, so a value of 2 or -1 also shows as scoring.
        /// </summary>
        public string IsCanScoreName
        {
            get 
            {
                if (_IsCanScore == 0)
                {
                    return "不积";
                }
                return "积分";
            }
        }
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        /// <summary>
        /// Zero reads 停用 (disabled) and any nonzero value reads 正常, with no expiry test here.
        /// </summary>
        public string IsEnabledName
        {
            get 
            {
                if (_IsEnabled == 0)
                {
                    return "停用";
                }
                return "正常";
            }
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
