/*
 * Plain data holder for a deduction rule keyed by staff grade, project type, project and process,
 * each stored as an id and a display name. It carries four decimal amounts for member and
 * non-member cases, two string settings, a cost flag with a text view, and a creation time. Apart
 * from IsReduceCostName, every member is a stored field behind a get/set property.
 */
using System;

namespace Entity
{
    public class ProjectDeductInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        /// <summary>
        /// Each id and its name are set separately, so nothing here keeps a name in step with its
        /// id after either one changes.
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

        private string _ProjectTypeID;
        public string ProjectTypeID
        {
            get { return _ProjectTypeID; }
            set { _ProjectTypeID = value; }
        }

        private string _ProjectTypeName;
        public string ProjectTypeName
        {
            get { return _ProjectTypeName; }
            set { _ProjectTypeName = value; }
        }

        private string _ProjectID;
        public string ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }

        private string _ProjectName;
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        private string _ProcessID;
        public string ProcessID
        {
            get { return _ProcessID; }
            set { _ProcessID = value; }
        }

        private string _ProcessName;
        public string ProcessName
        {
            get { return _ProcessName; }
            set { _ProcessName = value; }
        }

        /// <summary>
        /// The four amounts are independent stored decimals with no range check; none is derived
        /// from another or from the project.
        /// </summary>
        private decimal _MemberLoop;
        public decimal MemberLoop
        {
            get { return _MemberLoop; }
            set { _MemberLoop = value; }
        }

        private decimal _MemberUnLoop;
        public decimal MemberUnLoop
        {
            get { return _MemberUnLoop; }
            set { _MemberUnLoop = value; }
        }

        private decimal _UnMemberLoop;
        public decimal UnMemberLoop
        {
            get { return _UnMemberLoop; }
            set { _UnMemberLoop = value; }
        }

        private decimal _UnMemberUnLoop;
        public decimal UnMemberUnLoop
        {
            get { return _UnMemberUnLoop; }
            set { _UnMemberUnLoop = value; }
        }

        /// <summary>
        /// CountSuitDeduct and DiscountSuitDeduct are kept as raw strings; this class neither
        /// parses nor validates them.
        /// </summary>
        private string _CountSuitDeduct;
        public string CountSuitDeduct
        {
            get { return _CountSuitDeduct; }
            set { _CountSuitDeduct = value; }
        }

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
        /// <summary>
        /// Only 0 gives "不扣成本"; 1 and any other value, including negatives, give "扣除成本". A new
        /// object shows "不扣成本" because the int field starts at 0.
        /// </summary>
        public string IsReduceCostName
        {
            get
            {
                if (_IsReduceCost == 0)
                {
                    return "不扣成本";
                }
                else
                {
                    return "扣除成本";
                }
            }
        }

        /// <summary>
        /// If never assigned, it stays DateTime.MinValue; nothing here fills in the current time.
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
