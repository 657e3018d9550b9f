/*
 * Describes one change to a member's stored-value balance and points, tied to a bill code, a
 * reason, a business type and an operator. Increase, decrease and modified values are kept as
 * separate fields for both balance and score. The class stores each independently and computes
 * none from the others. Member identity is copied in several forms (ID, name, code, phone, card
 * number). BizType is free text, not a numeric code, and has no display-name property.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    /// There is no explicit constructor. String fields start null, numeric fields 0, and CreateTime
    /// DateTime.MinValue.
    /// </summary>
    public class MemberBusinessInfo
    {
        #region Model
        private string _GID;
        private string _MemberID;
        private string _MemberName;
        private string _MemberCode;
        private string _MobilePhone;
        private string _CardNumber;
        private string _BillCode;
        /// <summary>
        /// Balance movements are decimal while score movements are int, so points can only be whole
        /// numbers.
        /// </summary>
        private decimal _BalanceIncrease;
        private decimal _BalanceDecrease;
        /// <summary>
        /// ModifiedBalance is stored as given and is not tied to BalanceIncrease minus
        /// BalanceDecrease or to any prior balance. A record with an increase of 50 keeps
        /// ModifiedBalance at 0 until it is assigned.
        /// </summary>
        private decimal _ModifiedBalance;
        private int _ScoreIncrease;
        private int _ScoreDecrease;
        /// <summary>
        /// ModifiedScore is likewise independent of ScoreIncrease and ScoreDecrease. These int
        /// fields hold values only up to 2,147,483,647.
        /// </summary>
        private int _ModifiedScore;
        /// <summary>
        /// BizReason and BizType accept any string, including null and empty; no set of allowed
        /// values is enforced.
        /// </summary>
        private string _BizReason;
        private string _BizType;
        /// <summary>
        /// The operator is held as an ID plus a separate name copy, and the two are not checked
        /// against each other.
        /// </summary>
        private string _OperatorID;
        private string _OperatorName;
        /// <summary>
        /// CreateTime keeps DateTime.MinValue until set, so an unset record shows that minimum
        /// date.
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
        /// 会员编号
        /// </summary>
        public string MemberCode
        {
            set { _MemberCode = value; }
            get { return _MemberCode; }
        }
        /// <summary>
        /// 会员手机
        /// </summary>
        public string MobilePhone
        {
            set { _MobilePhone = value; }
            get { return _MobilePhone; }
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
        /// 单据编号
        /// </summary>
        public string BillCode
        {
            set { _BillCode = value; }
            get { return _BillCode; }
        }
        /// <summary>
        /// 余额变化，增加值
        /// </summary>
        public decimal BalanceIncrease
        {
            set { _BalanceIncrease = value; }
            get { return _BalanceIncrease; }
        }
        /// <summary>
        /// 余额变化，减少值
        /// </summary>
        public decimal BalanceDecrease
        {
            set { _BalanceDecrease = value; }
            get { return _BalanceDecrease; }
        }
        /// <summary>
        /// 修改会员余额
        /// </summary>
        public decimal ModifiedBalance
        {
            set { _ModifiedBalance = value; }
            get { return _ModifiedBalance; }
        }
        /// <summary>
        /// 积分增加
        /// </summary>
        public int ScoreIncrease
        {
            set { _ScoreIncrease = value; }
            get { return _ScoreIncrease; }
        }
        /// <summary>
        /// 积分减少
        /// </summary>
        public int ScoreDecrease
        {
            set { _ScoreDecrease = value; }
            get { return _ScoreDecrease; }
        }
        /// <summary>
        /// 会员积分变化
        /// </summary>
        public int ModifiedScore
        {
            set { _ModifiedScore = value; }
            get { return _ModifiedScore; }
        }
        /// <summary>
        /// 业务原因
        /// </summary>
        public string BizReason
        {
            set { _BizReason = value; }
            get { return _BizReason; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BizType
        {
            set { _BizType = value; }
            get { return _BizType; }
        }
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OperatorID
        {
            set { _OperatorID = value; }
            get { return _OperatorID; }
        }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OperatorName
        {
            set { _OperatorName = value; }
            get { return _OperatorName; }
        }
        /// <summary>
        /// 发生时间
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
        /// ShopName sits beside AccountID with no link between them here.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }

        #endregion Model

    }
}
