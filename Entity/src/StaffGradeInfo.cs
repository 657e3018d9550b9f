/*
 * Names one staff grade under an account and shop, with plain get/set properties and no logic.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///员工等级
    /// </summary>
    public class StaffGradeInfo
    {
        private string _GID;
        /// <summary>
        /// GradeName is not checked for uniqueness or emptiness here.
        /// </summary>
        private string _GradeName;
        private long _AccountID;
        private string _ShopName;
         /// <summary>
       /// GID
        /// </summary>
        public string GID
        {
            set { _GID=value; }
            get { return _GID; }
        }


        /// <summary>
        /// 级别名称
        /// </summary>
        public string GradeName
        {
            set { _GradeName=value; }
            get { return _GradeName; }
        }

        /// <summary>
        ///账号ID
        /// </summary>
        public  long AccountID
        {
            set { _AccountID=value; }
            get { return _AccountID; }
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName
        {
            // ShopName is stored as given beside AccountID.
            set { _ShopName = value; }
            get { return _ShopName; }
        }
        
    }
}
