/*
 * Holds a member's full record: identity and contact details, profile attributes, birth data, card
 * identifiers, and running money and score totals. Nearly every member is a get/set pair over its
 * own private field. TotalOffers, DiscountScale and MemberTimeLen are read-only values computed on
 * each get from TotalStore, OffersScale and CreateTime. Because they read the backing fields
 * directly, setting OffersScale or TotalStore changes them at once, and MemberTimeLen also moves
 * with the clock.
 */
using System;

namespace Entity
{
    public class MemberInfo
    {
        private string _GID;
        /// <summary>
        /// GradeName is stored beside GradeID rather than looked up, so the two can disagree unless
        /// both are set together.
        /// </summary>
        private string _GradeID;
        private string _GradeName;
        private string _MemberCode;
        private string _MemberName;
        private string _MobilePhone;
        private string _HomePhone;
        private string _IDCard;
        private string _Address;
        private string _Gender;
        private string _Email;
        private string _QQNumber;
        private string _Constellation;
        private string _CarType;
        private string _Hobby;
        private string _Professional;
        private string _Zodiac;
        private string _BloodType;
        /// <summary>
        /// Height and weight are decimal with no unit or range enforced here.
        /// </summary>
        private decimal _BodyHeight;
        private decimal _BodyWeight;
        private string _Introducer;
        private string _MemberImage;
        /// <summary>
        /// Birth data is kept both as three integer parts and as the BirthDate string, with
        /// BirthType beside them. No code here keeps these forms in step, so a writer must set all
        /// of them.
        /// </summary>
        private int _BirthYear;
        private int _BirthMonth;
        private int _BirthDay;
        private string _BirthDate;
        private string _BirthType;
        private string _CardNumber;
        private string _CardCode;
        /// <summary>
        /// InitBalance and InitOfferScale are stored apart from Balance and OffersScale, and no
        /// member here reads them. Changing them leaves the live values and the derived properties
        /// untouched.
        /// </summary>
        private decimal _InitBalance;
        private decimal _InitOfferScale;
        private decimal _Balance;
        private decimal _TotalStore;
        /// <summary>
        /// OffersScale feeds both TotalOffers and DiscountScale, so it acts as a fraction, for
        /// example 0.1, rather than a percentage like 10.
        /// </summary>
        private decimal _OffersScale;
        private int _TotalScore;
        /// <summary>
        /// BalanceScore and TotalScore are separate stored ints; no member here derives one from
        /// the other or keeps BalanceScore at or below TotalScore.
        /// </summary>
        private int _BalanceScore;
        private int _StoreTimes;
        private int _ConsumeTimes;
        private decimal _TotalConsume;
        /// <summary>
        /// Overdraft is a plain decimal; nothing in this class compares it with Balance.
        /// </summary>
        private decimal _Overdraft;
        private string _InfoOrign;
        private string _MemberPass;
        private string _Remark;
        /// <summary>
        /// Status is a free string, unlike the integer flags with label properties elsewhere in
        /// this namespace, so no display mapping is applied.
        /// </summary>
        private string _Status;
        private DateTime _ExpireTime;
        private DateTime _CreateTime;
        private DateTime _LastConsumeTime;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string GradeID
        {
            get { return _GradeID; }
            set { _GradeID = value; }
        }
        public string GradeName
        {
            get { return _GradeName; }
            set { _GradeName = value; }
        }
        public string MemberCode
        {
            get { return _MemberCode; }
            set { _MemberCode = value; }
        }
        public string MemberName
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }
        public string MobilePhone
        {
            get { return _MobilePhone; }
            set { _MobilePhone = value; }
        }
        public string HomePhone
        {
            get { return _HomePhone; }
            set { _HomePhone = value; }
        }
        public string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        public string Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string QQNumber
        {
            get { return _QQNumber; }
            set { _QQNumber = value; }
        }
        public string Constellation
        {
            get { return _Constellation; }
            set { _Constellation = value; }
        }
        public string CarType
        {
            get { return _CarType; }
            set { _CarType = value; }
        }
        public string Hobby
        {
            get { return _Hobby; }
            set { _Hobby = value; }
        }
        public string Professional
        {
            get { return _Professional; }
            set { _Professional = value; }
        }
        public string Zodiac
        {
            get { return _Zodiac; }
            set { _Zodiac = value; }
        }
        public string BloodType
        {
            get { return _BloodType; }
            set { _BloodType = value; }
        }
        public decimal BodyHeight
        {
            get { return _BodyHeight; }
            set { _BodyHeight = value; }
        }
        public decimal BodyWeight
        {
            get { return _BodyWeight; }
            set { _BodyWeight = value; }
        }
        public string Introducer
        {
            get { return _Introducer; }
            set { _Introducer = value; }
        }
        public string MemberImage
        {
            get { return _MemberImage; }
            set { _MemberImage = value; }
        }
        public int BirthYear
        {
            get { return _BirthYear; }
            set { _BirthYear = value; }
        }
        public int BirthMonth
        {
            get { return _BirthMonth; }
            set { _BirthMonth = value; }
        }
        public int BirthDay
        {
            get { return _BirthDay; }
            set { _BirthDay = value; }
        }
        public string BirthDate
        {
            get { return _BirthDate; }
            set { _BirthDate = value; }
        }
        public string BirthType
        {
            get { return _BirthType; }
            set { _BirthType = value; }
        }
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        public string CardCode
        {
            get { return _CardCode; }
            set { _CardCode = value; }
        }
        public decimal InitBalance
        {
            get { return _InitBalance; }
            set { _InitBalance = value; }
        }
        public decimal InitOfferScale
        {
            get { return _InitOfferScale; }
            set { _InitOfferScale = value; }
        }
        public decimal Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        public decimal TotalStore
        {
            get { return _TotalStore; }
            set { _TotalStore = value; }
        }
        /// <summary>
        /// Multiplies the stored total by the rate. For example, TotalStore 1000 with OffersScale
        /// 0.1 gives 100, and a zero on either side gives 0.
        /// </summary>
        public decimal TotalOffers
        {
            get { return _TotalStore * _OffersScale; }
        }
        public decimal OffersScale
        {
            get { return _OffersScale; }
            set { _OffersScale = value; }
        }
        public decimal DiscountScale
        {
            // Complement of OffersScale: 0.1 gives 0.9 and 0 gives 1. Nothing clamps the rate, so
            // an OffersScale above 1 makes this negative.
            get { return 1-_OffersScale; }
        }
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        public int BalanceScore
        {
            get { return _BalanceScore; }
            set { _BalanceScore = value; }
        }
        public int StoreTimes
        {
            get { return _StoreTimes; }
            set { _StoreTimes = value; }
        }
        public int ConsumeTimes
        {
            get { return _ConsumeTimes; }
            set { _ConsumeTimes = value; }
        }
        public decimal TotalConsume
        {
            get { return _TotalConsume; }
            set { _TotalConsume = value; }
        }
        public decimal Overdraft
        {
            get { return _Overdraft; }
            set { _Overdraft = value; }
        }
        public string InfoOrign
        {
            get { return _InfoOrign; }
            set { _InfoOrign = value; }
        }
        public string MemberPass
        {
            get { return _MemberPass; }
            set { _MemberPass = value; }
        }
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public DateTime ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// 会员注册时间长度
        /// </summary>
        public int MemberTimeLen
        {
            // TimeSpan.Days keeps whole days and drops the rest, so 36 hours reads as 1. A
            // CreateTime in the future gives a negative count, and an unset one
            // (DateTime.MinValue) gives a very large count. DateTime.Now is local time, so
            // CreateTime must be stored the same way for the count to be right.
            get { return (DateTime.Now - _CreateTime).Days; }
        }
        public DateTime LastConsumeTime
        {
            get { return _LastConsumeTime; }
            set { _LastConsumeTime = value; }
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
