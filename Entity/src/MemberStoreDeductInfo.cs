/*
 * Holds one row of deposit commission settings for a member grade and staff grade pair. It has the
 * same shape as the account-opening commission record but carries a single StoreDeduct value. All
 * properties are plain stored fields without validation or derived values.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///员工会员存款提成 
    /// </summary>
    public class MemberStoreDeductInfo
    {
        private string _GID;
        /// <summary>
        /// Grade names are kept as copies beside the IDs and are not refreshed from any grade
        /// record here.
        /// </summary>
        private string _MemberGradeID;
        private string _MemberGradeName;
        private string _StaffGradeID;
        private string _StaffGradeName;
        /// <summary>
        /// StoreDeduct starts at 0. This class does not fix whether it is a rate or an amount.
        /// </summary>
        private decimal _StoreDeduct;
        private long _AccountID;
        /// <summary>
        /// ShopName is stored as given beside AccountID.
        /// </summary>
        private string _ShopName;
        /// <summary>
        /// GID
        /// </summary>
        public string GID
        {
            set { _GID = value; }
            get { return _GID; }
        }
        /// <summary>
        /// 会员等级ID
        /// </summary>
        public string MemberGradeID
        {
            set { _MemberGradeID = value; }
            get { return _MemberGradeID; }
        }
        /// <summary>
        /// 会员等级名称
        /// </summary>
        public string MemberGradeName
        {
            set { _MemberGradeName = value; }
            get { return _MemberGradeName; }
        }
        /// <summary>
        /// 员工等级ID
        /// </summary>
        public string StaffGradeID
        {
            set { _StaffGradeID = value; }
            get { return _StaffGradeID; }
        }
        /// <summary>
        /// 员工等级名称
        /// </summary>
        public string StaffGradeName
        {
            set { _StaffGradeName = value; }
            get { return _StaffGradeName; }
        }
        /// <summary>
        /// 存款提成
        /// </summary>
        public decimal StoreDeduct
        {
            set { _StoreDeduct = value; }
            get { return _StoreDeduct; }
        }
        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
    }
}
