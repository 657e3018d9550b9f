/*
 * Describes an employee: name, codes, pinyin, contact, gender, birthday, ID card number, wage,
 * grade, employment status, join date, a remark and a loosely typed Temp slot. The properties
 * store values without checks. GenderName is the only computed member, and Status has no label
 * property.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    /// 员工
    /// </summary>
    public class StaffInfo
    {
        private string _GID;
        private string _StaffName;
        private string _StaffCode;
        /// <summary>
        /// BrandCode is stored apart from StaffCode. Nothing here takes it from the StaffCode
        /// prefix, so the two can disagree.
        /// </summary>
        private string _BrandCode;
        private string _PinYin;
        private string _Telephone;
        private int _Gender;
        /// <summary>
        /// BirthDay and JoinTime start at DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _BirthDay;
        /// <summary>
        /// IDCard and Telephone are free strings with no format check.
        /// </summary>
        private string _IDCard;
        /// <summary>
        /// Wage is a decimal with no range check.
        /// </summary>
        private decimal _Wage;
        private string _GradeID;
        /// <summary>
        /// GradeName is a stored copy beside GradeID and is not looked up.
        /// </summary>
        private string _GradeName;
        /// <summary>
        /// Status starts at 0, the trial code documented on the property.
        /// </summary>
        private int _Status;
        private DateTime _JoinTime;
        private string _Remark;
        /// <summary>
        /// Temp is typed object, so readers must cast it back. A value type stored there is boxed.
        /// </summary>
        private object _Temp;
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
        /// 员工姓名
        /// </summary>
        public string StaffName
        {
            set { _StaffName = value; }
            get { return _StaffName; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string StaffCode
        {
            set { _StaffCode = value; }
            get { return _StaffCode; }
        }
        /// <summary>
        /// 品牌编号,员工编号的前缀表示所属品牌
        /// </summary>
        public string BrandCode
        {
            set { _BrandCode = value; }
            get { return _BrandCode; }
        }
        /// <summary>
        /// 姓名拼音
        /// </summary>
        public string PinYin
        {
            set { _PinYin = value; }
            get { return _PinYin; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Telephone
        {
            set { _Telephone = value; }
            get { return _Telephone; }
        }
        /// <summary>
        /// 性别，0为女，1为男
        /// </summary>
        public int Gender
        {
            set { _Gender = value; }
            get { return _Gender; }
        }

        /// <summary>
        /// Reads the Gender property, which returns the same field. Only 0 shows as female; 1 and
        /// every other value show as male.
        /// </summary>
        public string GenderName
        {
            get {
                if(Gender == 0)
                {
                    return "女";
                }else
                {
                    return "男";
                }

 
            }
        }
       
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime BirthDay
        {
            set { _BirthDay = value; }
            get { return _BirthDay; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard
        {
            set { _IDCard = value; }
            get { return _IDCard; }
        }
        /// <summary>
        /// 薪资
        /// </summary>
        public decimal Wage
        {
            set { _Wage = value; }
            get { return _Wage; }
        }
        /// <summary>
        /// 员工级别ID
        /// </summary>
        public string GradeID
        {
            set { _GradeID = value; }
            get { return _GradeID; }
        }

        /// <summary>
        /// 员工等级名称
        /// </summary>
        public string GradeName
        {
            set { _GradeName = value; }
            get { return _GradeName; }
        }
        /// <summary>
        /// 0为试用，1为在职
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime JoinTime
        {
            set { _JoinTime = value; }
            get { return _JoinTime; }
        }
        /// <summary>
        /// 员工备注
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
        /// <summary>
        /// 临时字段，保存在客户端
        /// </summary>
        public  object Temp
        {
            set { _Temp = value; }
            get { return _Temp; }
        }

        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            set {_AccountID=value;}
            get {return _AccountID;}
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
