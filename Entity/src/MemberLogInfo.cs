/*
 * Stores one entry of a member operation log: the member and card, the bill code, the kind of
 * operation and its text, who did it and when. Every property is a plain get/set pair over its
 * field, with no checks or derived values. LogType is a free string rather than a coded integer,
 * and there is no label property for it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    /// 会员操作记录
    /// </summary>
    public class MemberLogInfo
    {

        #region Model
        private string _GID;
        private string _BillCode;
        /// <summary>
        /// Member ID, name and card number are independent copies. Updating the member elsewhere
        /// does not change them.
        /// </summary>
        private string _MemberID;
        private string _MemberName;
        private string _CardNumber;
        /// <summary>
        /// LogType and LogContent accept any string, including null and empty, and nothing here
        /// limits their length.
        /// </summary>
        private string _LogType;
        private string _LogContent;
        /// <summary>
        /// The operator is kept as an ID plus a name copy.
        /// </summary>
        private string _OperatorID;
        private string _OperatorName;
        /// <summary>
        /// CreateTime is DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _CreateTime;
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
        /// 单据编号
        /// </summary>
        public string BillCode
        {
            set { _BillCode = value; }
            get { return _BillCode; }
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberID
        {
            set { _MemberID = value; }
            get { return _MemberID; }
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName
        {
            set { _MemberName = value; }
            get { return _MemberName; }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber
        {
            set { _CardNumber = value; }
            get { return _CardNumber; }
        }


        /// <summary>
        /// 操作类型
        /// </summary>
        public string LogType
        {
            set { _LogType = value; }
            get { return _LogType; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string LogContent
        {
            set { _LogContent = value; }
            get { return _LogContent; }
        }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string OperatorID
        {
            set { _OperatorID = value; }
            get { return _OperatorID; }
        }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperatorName
        {
            set { _OperatorName = value; }
            get { return _OperatorName; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }

        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }
        /// <summary>
        /// ShopName is stored as given, next to AccountID.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
        #endregion Model
    }
}
