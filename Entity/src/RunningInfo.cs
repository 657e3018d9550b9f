/*
 * Holds one staff member's running entry: the type, the staff member, a RunningCode, the linked
 * project, a status code, start and end times and a sort key. StatusName turns the integer Status
 * into a display label on each read, and all other members are plain get/set pairs.
 */
using System;

namespace Entity
{
    public class RunningInfo
    {
        private string _GID;
        private string _TypeID;
        /// <summary>
        /// TypeName and StaffName are stored copies beside their IDs, so each keeps whatever value
        /// was last set.
        /// </summary>
        private string _TypeName;
        private string _StaffID;
        private string _StaffName;
        private string _RunningCode;
        private string _ProjectID;
        private int _Status;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private decimal _SortOrder;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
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
        public string RunningCode
        {
            get { return _RunningCode; }
            set { _RunningCode = value; }
        }
        public string ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public string StatusName
        {
            get
            {
                // Maps 0 to 空闲 (idle), 1 to 工作中 (working), 2 to 请假 (on leave) and 3 to 休息
                // (resting). Any other value, such as 4 or -1, falls to 未知 (unknown) rather than
                // throwing.
                switch (_Status)
                {
                    case 0:
                        return "空闲";
                    case 1:
                        return "工作中";
                    case 2:
                        return "请假";
                    case 3:
                        return "休息";
                    default:
                        return "未知";
                }
            }
        }
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        /// <summary>
        /// Nothing ties EndTime to StartTime or to Status, and an unset value stays
        /// DateTime.MinValue.
        /// </summary>
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        /// <summary>
        /// A decimal sort key, so a value such as 1.5 can sit between 1 and 2.
        /// </summary>
        public decimal SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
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
