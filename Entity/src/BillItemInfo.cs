/*
 * Holds one line of a bill, a service item or a product charged to a member, as a set of
 * properties whose setters store values as given, without checks. The fee fields TotalFee,
 * DeductFee, OrignFee, Discount and UsageAmt are separate stored values, and no property derives
 * one from another. Three read-only properties, TypeName, ConsumeTypeName and StatusName, turn the
 * integer codes ItemType, ConsumeType and Status into Chinese display labels. They read the fields
 * on every call, so they always match the current codes.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///账单项目
    /// </summary>
    public class BillItemInfo
    {
        private string _GID;
        private string _BillID;
        private string _MemberID;
        private string _MemberName;
        /// <summary>
        /// The integer codes _ItemType, _ConsumeType and _Status start at 0 on a new instance. An
        /// unset line therefore reads as a service item, ordinary consumption and unsettled.
        /// </summary>
        private int _ItemType;
        private string _ItemID;
        private string _ItemName;
        /// <summary>
        /// Decimal amounts start at 0 and are never rounded or range-checked here.
        /// </summary>
        private decimal _Discount;
        private decimal _TotalFee;
        private decimal _DeductFee;
        /// <summary>
        /// OrignFee is stored, not computed, so nothing here keeps it equal to TotalFee minus
        /// DeductFee. Setting TotalFee to 100 and DeductFee to 20 leaves OrignFee at its old value
        /// (0 on a new object) until it is set to 80.
        /// </summary>
        private decimal _OrignFee;
        /// <summary>
        /// UsageAmt is a decimal, so fractional usage counts can be stored.
        /// </summary>
        private decimal _UsageAmt;
        private int _ConsumeType;
        private string _SuitRefererID;
        private string _ItemTag;
        private string _BillCode;
        private int _Status;
        /// <summary>
        /// _CreateTime holds DateTime.MinValue until it is assigned.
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
        /// 账单ID
        /// </summary>
        public string BillID
        {
            set { _BillID = value; }
            get { return _BillID; }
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
        /// 项目类型，0，项目，1，产品
        /// </summary>
        public int ItemType
        {
            set { _ItemType = value; }
            get { return _ItemType; }
        }

        /// <summary>
        /// Only 0 maps to the service-item label "项目". Every other value, including negative or
        /// undefined codes, shows as the product label "产品".
        /// </summary>
        public string TypeName
        {
            get {
                if (_ItemType == 0)
                {
                    return "项目";
                }
                else {
                    return "产品";
                }
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ItemID
        {
            set { _ItemID = value; }
            get { return _ItemID; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName
        {
            set { _ItemName = value; }
            get { return _ItemName; }
        }

        /// <summary>
        /// 项目折扣
        /// </summary>
        public decimal Discount
        {
            set { _Discount = value; }
            get { return _Discount; }
        }

        /// <summary>
        /// 项目原价
        /// </summary>
        public decimal TotalFee
        {
            set { _TotalFee = value; }
            get { return _TotalFee; }
        }
        /// <summary>
        /// 项目打折后扣除额
        /// </summary>
        public decimal DeductFee
        {
            set { _DeductFee = value; }
            get { return _DeductFee; }
        }

        /// <summary>
        /// 项目应收额=原价-扣除额
        /// </summary>
        public decimal OrignFee
        {
            set { _OrignFee = value; }
            get { return _OrignFee; }
        }

        /// <summary>
        /// 项目的实际消费次数,次为单位,产品忽略该项次
        /// </summary>
        public decimal UsageAmt
        {
            set { _UsageAmt = value; }
            get { return _UsageAmt; }
        }

        /// <summary>
        /// 消费类型，0，普通消费，1，普通计次，2，循环计次,3.折扣套餐
        /// </summary>
        public int ConsumeType
        {
            set { _ConsumeType = value; }
            get { return _ConsumeType; }
        }

        /// <summary>
        /// Checks codes 0 to 3 in turn. Any other value falls back to the same label as 0, so an
        /// unknown consume type displays as ordinary consumption.
        /// </summary>
        public string ConsumeTypeName
        {
            get { 
                if (_ConsumeType == 0) return "普通消费";
                if (_ConsumeType == 1) return "普通计次";
                if (_ConsumeType == 2) return "循环计次";
                if (_ConsumeType == 3) return "折扣套餐";
                return "普通消费";
            }
        }

        /// <summary>
        /// 适用套餐ID
        /// </summary>
        public string SuitRefererID
        {
            set { _SuitRefererID = value; }
            get { return _SuitRefererID; }
        }

        /// <summary>
        /// 项目标记
        /// </summary>
        public string ItemTag
        {
            set { _ItemTag = value; }
            get { return _ItemTag; }
        }


        /// <summary>
        /// 账单编号
        /// </summary>
        public string BillCode
        {
            set { _BillCode = value; }
            get { return _BillCode; }
        }

        /// <summary>
        /// 是否结账，0,未结账,1,已结账
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// Only 0 reads as unsettled. Any nonzero Status, not just 1, shows as settled.
        /// </summary>
        public string StatusName
        {
            get
            {
                if (_Status == 0) {
                    return "未结账";
                }
                else
                {
                    return "已结账";
                }
            }
        }

        /// <summary>
        /// 项目录入时间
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
        /// ShopName is set on its own and is not tied to AccountID here.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
    }
}
