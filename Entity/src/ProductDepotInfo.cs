/*
 * Describes a warehouse: its name, keeper, contact phone and address, a remark and whether it is
 * the default depot. The properties are plain stored fields. IsDefaultName turns the IsDefault
 * flag into a label.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    /// 产品仓库 
    /// </summary>
    public class ProductDepotInfo
    {
        private string _GID;
        private string _DepotName;
        private string _ChargeMan;
        /// <summary>
        /// ContactTel and DepotAddress are free strings with no format check.
        /// </summary>
        private string _ContactTel;
        private string _DepotAddress;
        private string _Remark;
        /// <summary>
        /// Nothing in this class ensures that only one depot per account has IsDefault set.
        /// </summary>
        private int _IsDefault;
        private long _AccountID;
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
        /// 仓库名称
        /// </summary>
        public string DepotName
        {
            set { _DepotName = value; }
            get { return _DepotName; }
        }
        /// <summary>
        /// 仓库管理员
        /// </summary>
        public string ChargeMan
        {
            set { _ChargeMan = value; }
            get { return _ChargeMan; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactTel
        {
            set { _ContactTel = value; }
            get { return _ContactTel; }
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string DepotAddress
        {
            set { _DepotAddress = value; }
            get { return _DepotAddress; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        /// <summary>
        /// 是否默认
        /// </summary>
        public int IsDefault
        {
            set { _IsDefault = value; }
            get { return _IsDefault; }
        }
        /// <summary>
        /// Only 1 returns "默认". 0 and every other value return an empty string, so the label is
        /// blank for non-default depots.
        /// </summary>
        public string IsDefaultName
        {
            get
            {
                if (_IsDefault == 1) { return "默认"; }
                return "";
            }
        }

        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }
        /// <summary>
        /// ShopName is stored as given beside AccountID.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
    }
}
