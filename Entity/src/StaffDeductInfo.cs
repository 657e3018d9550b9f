/*
 * Records one staff member's commission on a bill. It holds the commission type and scale, the
 * total performance amount with its split by payment kind (cash, card, voucher, free, count
 * package, discount package), and the resulting commission. Every amount is a stored field. No
 * property sums the split amounts into TotalPerforAmt or derives DeductAmt from the scale.
 * DeductTypeName is the only computed member and maps the type code to a label.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///员工提成 
    /// </summary>
    public class StaffDeductInfo
    {
        private string _GID;
        private string _BillCode;
        /// <summary>
        /// The staff member is held as an ID plus a name copy.
        /// </summary>
        private string _StaffID;
        private string _StaffName;
        /// <summary>
        /// _DeductType starts at 0, which DeductTypeName shows as project service.
        /// </summary>
        private int _DeductType;
        private decimal _DeductScale;
        /// <summary>
        /// The split amounts are not added up here. CashPerforAmt 60 and CardPerforAmt 40 leave
        /// TotalPerforAmt unchanged until a caller sets it to 100.
        /// </summary>
        private decimal _TotalPerforAmt;
        private decimal _CashPerforAmt;
        private decimal _CardPerforAmt;
        private decimal _TicketPerforAmt;
        private decimal _FreePerforAmt;
        private decimal _CountSuitPerforAmt;
        private decimal _DiscountSuitPerforAmt;
        /// <summary>
        /// DeductAmt is stored as given and is not computed from DeductScale and TotalPerforAmt.
        /// </summary>
        private decimal _DeductAmt;
        /// <summary>
        /// CreateTime holds DateTime.MinValue until set.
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
        /// 员工ID
        /// </summary>
        public string StaffID
        {
            set { _StaffID = value; }
            get { return _StaffID; }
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
        /// 提成类型
        /// </summary>
        public int DeductType
        {
            set { _DeductType = value; }
            get { return _DeductType; }
        }
        /// <summary>
        /// Codes 0 to 6 map to seven labels: project service, product sale, account opening, card
        /// renewal, opening deposit, member deposit and package sale. Any other code yields
        /// "未定义类型".
        /// </summary>
        public string DeductTypeName
        {
            get
            {
                // The initial empty string never reaches the caller, because every branch,
                // including default, assigns strReturn before the return.
                String strReturn = "";
                switch (_DeductType)
                {
                    case 0:
                        strReturn = "项目服务"; break;
                    case 1:
                        strReturn = "产品销售"; break;
                    case 2:
                        strReturn = "会员开户"; break;
                    case 3:
                        strReturn = "会员卡续期"; break;
                    case 4:
                        strReturn = "开户存款"; break;
                    case 5:
                        strReturn = "会员存款"; break;
                    case 6:
                        strReturn = "套餐销售"; break;
                    default:
                        strReturn = "未定义类型"; break;
                }//End Switch
                return strReturn;
            }
        }

        /// <summary>
        /// 绩效提成比例
        /// </summary>
        public decimal DeductScale
        {
            set { _DeductScale = value; }
            get { return _DeductScale; }
        }
        /// <summary>
        /// 总绩效金额，绩效总金额
        /// </summary>
        public decimal TotalPerforAmt
        {
            set { _TotalPerforAmt = value; }
            get { return _TotalPerforAmt; }
        }
        /// <summary>
        /// 现金消费产生的绩效总金额
        /// </summary>
        public decimal CashPerforAmt
        {
            set { _CashPerforAmt = value; }
            get { return _CashPerforAmt; }
        }
        /// <summary>
        /// 会员卡消费产生的绩效总金额
        /// </summary>
        public decimal CardPerforAmt
        {
            set { _CardPerforAmt = value; }
            get { return _CardPerforAmt; }
        }
        /// <summary>
        /// 实物劵消费产生的绩效总金额
        /// </summary>
        public decimal TicketPerforAmt
        {
            set { _TicketPerforAmt = value; }
            get { return _TicketPerforAmt; }
        }
        /// <summary>
        /// 免费的绩效总金额
        /// </summary>
        public decimal FreePerforAmt
        {
            set { _FreePerforAmt = value; }
            get { return _FreePerforAmt; }
        }
        /// <summary>
        /// 计次套餐的绩效总金额
        /// </summary>
        public decimal CountSuitPerforAmt
        {
            set { _CountSuitPerforAmt = value; }
            get { return _CountSuitPerforAmt; }
        }
        /// <summary>
        /// 折扣套餐的绩效总金额
        /// </summary>
        public decimal DiscountSuitPerforAmt
        {
            set { _DiscountSuitPerforAmt = value; }
            get { return _DiscountSuitPerforAmt; }
        }
        /// <summary>
        /// 本单的提成总金额
        /// </summary>
        public decimal DeductAmt
        {
            set { _DeductAmt = value; }
            get { return _DeductAmt; }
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
        /// ShopName is stored as given beside AccountID.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
    }
}
