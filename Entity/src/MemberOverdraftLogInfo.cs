/*
 * One overdraft log entry as a mutable property bag. It holds a bill code, the member and card,
 * increase and decrease amounts, a resulting overdraft figure, a reason text, the operator, a
 * creation time, and the owning account and shop. No member computes or checks anything. How the
 * three amounts relate is left to the code that builds each entry.
 */
using System;

namespace Entity
{
    public class MemberOverdraftLogInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _BillCode;
        public string BillCode
        {
            get { return _BillCode; }
            set { _BillCode = value; }
        }
        private string _MemberID;
        public string MemberID
        {
            get { return _MemberID; }
            set { _MemberID = value; }
        }
        private string _MemberName;
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }
        private string _CardNumber;
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        /// <summary>
        /// Increase, Decrease and Overdraft are three independent decimals. Overdraft is not
        /// derived from the other two here, so setting Increase=50 and Decrease=0 leaves Overdraft
        /// at whatever was assigned, 0 by default.
        /// </summary>
        private decimal _Increase;
        public decimal Increase
        {
            get { return _Increase; }
            set { _Increase = value; }
        }
        private decimal _Decrease;
        public decimal Decrease
        {
            get { return _Decrease; }
            set { _Decrease = value; }
        }
        private decimal _Overdraft;
        public decimal Overdraft
        {
            get { return _Overdraft; }
            set { _Overdraft = value; }
        }
        /// <summary>
        /// Free text with no length or content check.
        /// </summary>
        private string _BizReason;
        public string BizReason
        {
            get { return _BizReason; }
            set { _BizReason = value; }
        }
        private string _OperatorID;
        public string OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }
        private string _OperatorName;
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }
        /// <summary>
        /// Not filled in automatically. An entry built without setting it reads as
        /// DateTime.MinValue.
        /// </summary>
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
