/*
 * Holds one operator account: a login name and password string, the permission group it belongs
 * to, a linked staff record, and two integer flags. IsRootName and IsLockedName turn those flags
 * into display text by comparing them with BaseEnum members cast to int. The labels therefore
 * depend on the numeric values defined in those enums.
 */
namespace Entity
{
   public class OperatorInfo
    {
       private string _GID;
       private string _GroupID;
       /// <summary>
       /// GroupName and StaffName are stored copies beside their IDs, so each stays as set even if
       /// the ID changes.
       /// </summary>
       private string _GroupName;
       private string _AccountName;
       private string _AccountPass;
       private int _IsRoot;
       private int _IsLocked;
       private string _StaffID;
       private string _StaffName   ;
       private string _Remark;
       private long _AccountID;
       private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }
        public string AccountPass
        {
            get { return _AccountPass; }
            set { _AccountPass = value; }
        }
        public int IsRoot
        {
            get { return _IsRoot; }
            set { _IsRoot = value; }
        }
        public string IsRootName
        {
            get
            {
                // Only the exact value of ISROOT_ROOT gives 超级管理员; any other integer, including
                // values outside the enum, shows 普通管理员.
                if (_IsRoot == (int)BaseEnum.FILT_IS_ROOT.ISROOT_ROOT)
                {
                    return "超级管理员";
                }
                return "普通管理员";
            }
        }
        public int IsLocked
        {
            get { return _IsLocked; }
            set { _IsLocked = value; }
        }
        public string IsLockedName
        {
            get
            {
                // The match here is on the unlocked member, so only that exact value reads 正常 and
                // every other integer reads 锁定. This is the opposite default from IsRootName,
                // where the special value is the one matched.
                if (_IsLocked == (int)BaseEnum.FILT_IS_LOCKED.ISLOCKED_UNLOCK)
                {
                    return "正常";
                }
                return "锁定";
            }
        }
        public string StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }
        public string StaffName
        {
            get { return _StaffName; }
            set { _StaffName = value; }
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
