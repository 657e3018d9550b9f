/*
 * Plain data holder for SMS account settings: an identifier, an account name and its password
 * string, plus the AccountID and ShopName values. Each is a field behind a get/set property that
 * returns exactly what was last set.
 */
namespace Entity
{
    public class SmsAccountInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _AccountName;
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        private string _AccountPass;
        public string AccountPass
        {
            get { return _AccountPass; }
            set { _AccountPass = value; }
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
