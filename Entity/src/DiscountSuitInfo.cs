/*
 * Describes a discount package as a mutable property bag. It holds a name and its pinyin, a fee
 * and a discount, an expiry length, several free-text property strings, int flags and the owning
 * account and shop. Three read-only properties turn the flags into labels, each by one equality
 * test. The flags are not tested in the same way: IsUseMemberDeduct checks for 1, while IsCanScore
 * and IsEnabled check for 0. So an out-of-range value such as 2 lands in a different branch for
 * each of them.
 */
using System;

namespace Entity
{
    public class DiscountSuitInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _SuitName;
        public string SuitName
        {
            get { return _SuitName; }
            set { _SuitName = value; }
        }
        private string _PinYin;
        public string PinYin
        {
            get { return _PinYin; }
            set { _PinYin = value; }
        }
        /// <summary>
        /// SuitFee and Discount are independent decimals. Nothing applies Discount to SuitFee or
        /// limits Discount to a range.
        /// </summary>
        private decimal _SuitFee;
        public decimal SuitFee
        {
            get { return _SuitFee; }
            set { _SuitFee = value; }
        }
        private decimal _Discount;
        public decimal Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
        /// <summary>
        /// A plain int with no unit or lower bound enforced, so 0 and negative values are accepted.
        /// </summary>
        private int _ExpireLength;
        public int ExpireLength
        {
            get { return _ExpireLength; }
            set { _ExpireLength = value; }
        }
        /// <summary>
        /// DeductProperty, TimeLimit, ProjectProperty and ProductProperty are opaque strings. Their
        /// content is neither parsed nor checked in this class.
        /// </summary>
        private string _DeductProperty;
        public string DeductProperty
        {
            get { return _DeductProperty; }
            set { _DeductProperty = value; }
        }
        private string _TimeLimit;
        public string TimeLimit
        {
            get { return _TimeLimit; }
            set { _TimeLimit = value; }
        }
        private int _IsUseMemberDeduct;
        public int IsUseMemberDeduct
        {
            get { return _IsUseMemberDeduct; }
            set { _IsUseMemberDeduct = value; }
        }
        public string IsUseMemberDeductName
        {
            get 
            {
                // Only 1 yields 使用 (used). 0, 2 or any other value yields 不使用 (not used).
                if (_IsUseMemberDeduct == 1)
                    return "使用";
                else
                    return "不使用"; 
            }
        }
        private int _IsCanScore;
        public int IsCanScore
        {
            get { return _IsCanScore; }
            set { _IsCanScore = value; }
        }
        public string IsCanScoreName
        {
            get 
            {
                // Only 0 yields 不积 (no points). Any non-zero value, including 2 or -1, yields 积分
                // (earns points).
                if (_IsCanScore == 0)
                    return "不积";
                else
                    return "积分";
            }
        }
        private string _ProjectProperty;
        public string ProjectProperty
        {
            get { return _ProjectProperty; }
            set { _ProjectProperty = value; }
        }
        private string _ProductProperty;
        public string ProductProperty
        {
            get { return _ProductProperty; }
            set { _ProductProperty = value; }
        }
        private int _IsEnabled;
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        public string IsEnabledName
        {
            get 
            {
                // Only 0 reads as 停用 (disabled). Any other value reads as 正常 (normal).
                // PloyStoreInfo's IsEnabledName tests 1 instead.
                if (_IsEnabled == 0)
                    return "停用";
                else
                    return "正常";
            }
        }
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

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
