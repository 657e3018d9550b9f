/*
 * Plain data holder for a custom finance type entry: an identifier string, a type name, and the
 * AccountID and ShopName values, each stored in a field behind a get/set property with no logic.
 */
namespace Entity
{
    public class FinanceCustomInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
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
