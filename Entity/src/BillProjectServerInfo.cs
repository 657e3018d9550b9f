/*
 * Records one staff member's work on one project step of a bill as a mutable property bag. It
 * holds bill and project references, the staff member and a running-record reference, an
 * assignment type, performance and deduction amounts, start and end times, and the owning account
 * and shop. No property checks or computes anything except TurnTypeName, which turns TurnType into
 * a label. Unset strings are null, numbers are zero and times are DateTime.MinValue.
 */
using System;

namespace Entity
{
    //账单项目技师信息表
    public class BillProjectServerInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        /// <summary>
        /// BillID and BillCode are both stored. Nothing here keeps them pointing at the same bill,
        /// so callers must set them together.
        /// </summary>
        private string _BillID;
        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        private string _BillCode;
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        private string _ProjectID;
        public string ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
        }
        private string _ProjectName;
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        private string _ProcessID;
        public string ProcessID
        {
            get { return _ProcessID; }
            set { _ProcessID = value; }
        }
        private string _ProcessName;
        public string ProcessName
        {
            get { return _ProcessName; }
            set { _ProcessName = value; }
        }
        private string _StaffID;
        public string StaffID
        {
            get { return _StaffID; }
            set { _StaffID = value; }
        }
        private string _StaffName;
        public string StaffName
        {
            get { return _StaffName; }
            set { _StaffName = value; }
        }
        private string _RunningID;
        public string RunningID
        {
            get { return _RunningID; }
            set { _RunningID = value; }
        }
        private string _RunningCode;
        public string RunningCode
        {
            get { return _RunningCode; }
            set { _RunningCode = value; }
        }
        private string _RunningTypeName;
        public string RunningTypeName
        {
            get { return _RunningTypeName; }
            set { _RunningTypeName = value; }
        }
        /// <summary>
        /// TurnType has only two labels in TurnTypeName: 0 and everything else.
        /// </summary>
        private int _TurnType;
        public int TurnType
        {
            get { return _TurnType; }
            set { _TurnType = value; }
        }
        public string TurnTypeName
        {
            get 
            {
                // 0 shows as 轮单 (taken in rotation). Any other value, such as 1, 2 or -1, shows as
                // 点单 (specifically requested).
                if (_TurnType == 0)
                    return "轮单";
                else
                    return "点单"; 
            }
        }
        /// <summary>
        /// PerforAmt, DeductFee and DeductScale are stored separately. DeductFee is not computed
        /// from PerforAmt times DeductScale, and DeductScale has no range check.
        /// </summary>
        private decimal _PerforAmt;
        public decimal PerforAmt
        {
            get { return _PerforAmt; }
            set { _PerforAmt = value; }
        }
        private decimal _DeductFee;
        public decimal DeductFee
        {
            get { return _DeductFee; }
            set { _DeductFee = value; }
        }
        private decimal _DeductScale;
        public decimal DeductScale
        {
            get { return _DeductScale; }
            set { _DeductScale = value; }
        }
        /// <summary>
        /// StartTime and EndTime are not checked for order, so EndTime may be earlier than
        /// StartTime.
        /// </summary>
        private DateTime _StartTime;
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private DateTime _EndTime;
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        /// <summary>
        /// Status and IsNet are raw ints with no derived label and no range check in this class.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// A free-form string with no format enforced here.
        /// </summary>
        private string _ItemTag;
        public string ItemTag
        {
            get { return _ItemTag; }
            set { _ItemTag = value; }
        }
        private int _IsNet;
        public int IsNet
        {
            get { return _IsNet; }
            set { _IsNet = value; }
        }
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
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
