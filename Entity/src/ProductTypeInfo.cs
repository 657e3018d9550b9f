/*
 * Names one product category, identified by GID and tied to an account and a shop name, with plain
 * get/set properties and no checks.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    /// 产品类别
    /// </summary>
    public class ProductTypeInfo
    {
        private string _GID;

        /// <summary>
        /// TypeName is not checked for uniqueness or emptiness here.
        /// </summary>
        private string _TypeName;
  
        /// <summary>
        /// AccountID is a long that stays 0 until set.
        /// </summary>
        private  long _AccountID;

        private  string _ShopName;
         /// <summary>
       /// GID
        /// </summary>
        public string GID
        {
            set { _GID=value; }
            get { return _GID; }
        }


        /// <summary>
        /// 类别名称
        /// </summary>
        public string TypeName
        {
            set { _TypeName=value; }
            get { return _TypeName; }
        }

        /// <summary>
        /// 创建者
        /// </summary>
        public  long AccountID
        {
            set { _AccountID=value; }
            get { return _AccountID; }
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public  string ShopName
        {
            set { _ShopName=value; }
            get { return _ShopName; }
        }
        
    }
}
