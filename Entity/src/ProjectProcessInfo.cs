/*
 * Plain data holder for a process entry: an identifier string, a process name, the project type id
 * it is filed under, and the account fields. Each is a field behind a get/set property with no
 * validation, and ProjectTypeID is a bare id with no paired name or existence check.
 */
namespace Entity
{
    public class ProjectProcessInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _ProcessName;
        public string ProcessName
        {
            get { return _ProcessName; }
            set { _ProcessName = value; }
        }

        private string _ProjectTypeID;
        public string ProjectTypeID
        {
            get { return _ProjectTypeID; }
            set { _ProjectTypeID = value; }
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
