/*
 * A mutable property bag for a brand entry. It carries type references, name and code, a bill
 * reference, a start time, a gender code, a system flag, and the owning account and shop. Two
 * read-only properties turn the int codes into display labels. All other members simply store what
 * callers set.
 */
using System;

namespace Entity
{
    public class BrandInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _TypeID;
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        private string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }
        
        private string _BrandName;
        public string BrandName
        {
            get { return _BrandName; }
            set { _BrandName = value; }
        }
        private string _BrandCode;
        public string BrandCode
        {
            get { return _BrandCode; }
            set { _BrandCode = value; }
        }
        private string _BillID;
        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        private int _Gender;
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        public string GenderName
        {
            get 
            {
                // 0 maps to 会员 (member) and 1 to 女性 (female). Any other value falls through to 男性
                // (male), so 2, -1 and 99 all read as male.
                if (_Gender == 0)
                    return "会员";
                else if (_Gender == 1)
                    return "女性";
                else
                    return "男性"; 
            }
        }

        private DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// IsSys is an int flag, but IsSysName tests only for 0.
        /// </summary>
        private int _IsSys;
        public int IsSys
        {
            get { return _IsSys; }
            set { _IsSys = value; }
        }
        public string IsSysName
        {
            get 
            {
                // Only 0 reads as 用户创建 (user-created). Any non-zero value, not just 1, reads as
                // 系统保留 (system-reserved).
                if (_IsSys == 0)
                    return "用户创建";
                else
                    return "系统保留"; 
            }
        }

        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

    }
}
