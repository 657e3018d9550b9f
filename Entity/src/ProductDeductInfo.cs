/*
 * Defines one deduction rule as a mutable property bag. It links a staff grade to a product type
 * or a single product, with a deduction scale, a discount-package deduction string, a
 * cost-reduction flag, a creation time, and the owning account and shop. IsReduceCostName is the
 * only member with logic.
 */
using System;

namespace Entity
{
    public class ProductDeductInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        /// <summary>
        /// StaffGradeID/Name, ProductTypeID/Name and ProductID/Name are pairs stored independently.
        /// Nothing here keeps a name matched to its ID or requires the product fields when the type
        /// fields are set.
        /// </summary>
        private string _StaffGradeID;
        public string StaffGradeID
        {
            get { return _StaffGradeID; }
            set { _StaffGradeID = value; }
        }
        private string _StaffGradeName;
        public string StaffGradeName
        {
            get { return _StaffGradeName; }
            set { _StaffGradeName = value; }
        }
        private string _ProductTypeID;
        public string ProductTypeID
        {
            get { return _ProductTypeID; }
            set { _ProductTypeID = value; }
        }
        private string _ProductTypeName;
        public string ProductTypeName
        {
            get { return _ProductTypeName; }
            set { _ProductTypeName = value; }
        }
        private string _ProductID;
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// A decimal with no range check, and no member applies it to an amount.
        /// </summary>
        private decimal _DeductScale;
        public decimal DeductScale
        {
            get { return _DeductScale; }
            set { _DeductScale = value; }
        }
        /// <summary>
        /// An opaque string whose content is not parsed here.
        /// </summary>
        private string _DiscountSuitDeduct;
        public string DiscountSuitDeduct
        {
            get { return _DiscountSuitDeduct; }
            set { _DiscountSuitDeduct = value; }
        }
        private int _IsReduceCost;
        public int IsReduceCost
        {
            get { return _IsReduceCost; }
            set { _IsReduceCost = value; }
        }
        public string IsReduceCostName
        {
            get 
            {
                // Only 0 reads as 不扣成本 (cost not deducted). Any non-zero value reads as 扣除成本 (cost
                // deducted).
                if (_IsReduceCost == 0)
                    return "不扣成本";
                else
                    return "扣除成本"; 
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
