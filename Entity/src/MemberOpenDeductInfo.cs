/*
 * Holds one row of commission settings for opening a member account, tied to a member grade and a
 * staff grade. The row carries the card-fee commission and the first-deposit commission for that
 * pair. Grade names are stored next to their IDs and are not looked up. The two commission values
 * are plain decimals with no unit or range enforced.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///员工会员开户提成 
    /// </summary>
    public class MemberOpenDeductInfo
    {
        private string _GID;
        /// <summary>
        /// A row is identified by the pair MemberGradeID and StaffGradeID together. Nothing here
        /// stops two rows from sharing the same pair.
        /// </summary>
        private string _MemberGradeID;
        private string _MemberGradeName;
        private string _StaffGradeID;
        private string _StaffGradeName;
        /// <summary>
        /// Both commission values start at 0 on a new instance.
        /// </summary>
        private decimal _CardFeeDeduct;
        private decimal _FirstStoreDeduct;
        private long _AccountID;
        /// <summary>
        /// ShopName is stored beside AccountID without any check.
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
        ///员工等级名称 
        /// </summary>
        public string StaffGradeName
        {
            set { _StaffGradeName = value; }
            get { return _StaffGradeName; }
        }
        /// <summary>
        /// 开卡费提成
        /// </summary>
        public decimal CardFeeDeduct
        {
            set { _CardFeeDeduct = value; }
            get { return _CardFeeDeduct; }
        }
        /// <summary>
        /// 首次存款提成
        /// </summary>
        public decimal FirstStoreDeduct
        {
            set { _FirstStoreDeduct = value; }
            get { return _FirstStoreDeduct; }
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
