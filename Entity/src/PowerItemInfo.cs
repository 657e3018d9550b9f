/*
 * Plain data holder for a module permission item: name, code, parent code, two int settings, a
 * related string and the account fields. Each is a field behind a get/set property with no logic.
 */
namespace Entity
{
    public class PowerItemInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _ModuleName;
        public string ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _ModuleCode;
        public string ModuleCode
        {
            get { return _ModuleCode; }
            set { _ModuleCode = value; }
        }

        /// <summary>
        /// A plain string; nothing here checks that it refers to an existing ModuleCode, so any
        /// tree built from these items depends entirely on the data.
        /// </summary>
        private string _ParentCode;
        public string ParentCode
        {
            get { return _ParentCode; }
            set { _ParentCode = value; }
        }

        /// <summary>
        /// ModuleType and NonPowerAction accept any int; no range or meaning is enforced here.
        /// </summary>
        private int _ModuleType;
        public int ModuleType
        {
            get { return _ModuleType; }
            set { _ModuleType = value; }
        }

        private int _NonPowerAction;
        public int NonPowerAction
        {
            get { return _NonPowerAction; }
            set { _NonPowerAction = value; }
        }

        private string _NonPowerRelative;
        public string NonPowerRelative
        {
            get { return _NonPowerRelative; }
            set { _NonPowerRelative = value; }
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
