/*
 * Names one running type, holding its GID and TypeName with the owning account and shop as plain
 * get/set properties, with no checks or derived values.
 */
namespace Entity
{
    public class RunningTypeInfo
    {
        private string _GID;
        private string _TypeName;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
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
