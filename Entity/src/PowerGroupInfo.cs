/*
 * Holds one permission group: a name, a PowerString, a remark and the owning account and shop, all
 * as plain get/set properties. PowerString is kept as one opaque string that nothing here splits
 * or checks, so its layout is fixed by the code that writes and reads it.
 */
namespace Entity
{
    public class PowerGroupInfo
    {
        private string _GID;
        private string _GroupName;
        private string _PowerString;
        private string _Remark;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        public string PowerString
        {
            get { return _PowerString; }
            set { _PowerString = value; }
        }
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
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
