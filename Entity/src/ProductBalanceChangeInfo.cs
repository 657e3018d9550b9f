/*
 * Records one stock movement for a product in a depot: the amounts added and removed, the
 * resulting balance, cost and sale prices, and the document (bill code and type) behind it. Values
 * are stored as given, so CurrentBalance is not recomputed from Increase and Decrease here.
 * BillTypeName maps the integer BillType to a document-type label and falls back to a default
 * label for unknown codes.
 */
using System;
using System.Runtime.CompilerServices;

namespace Entity
{
    /// <summary>
    ///产品余额变更记录
    /// </summary>
    public class ProductBalanceChangeInfo
    {
        private string _GID;
        private string _ProductID;
        private string _ProductName;
        /// <summary>
        /// The depot is held as an ID plus a name copy, and they are not checked against each
        /// other.
        /// </summary>
        private string _DepotID;
        private string _DepotName;
        /// <summary>
        /// Increase and Decrease are separate fields, and a single record can carry a value in
        /// either or both.
        /// </summary>
        private decimal _Increase;
        private decimal _Decrease;
        private string _BillCode;
        private int _BillType;
        /// <summary>
        /// This class does not read any prior balance. With an earlier balance of 10 and an
        /// Increase of 5, CurrentBalance stays at whatever is assigned until a caller sets it to
        /// 15.
        /// </summary>
        private decimal _CurrentBalance;
        /// <summary>
        /// AvgCostPrice and SalePrice are stored on the record and change only when set again.
        /// </summary>
        private decimal _AvgCostPrice;
        private decimal _SalePrice;
        /// <summary>
        /// InputTime holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _InputTime;
        private long _AccountID;
        private string _ShopName;

        /// <summary>
        ///GID
        /// </summary>
        public string GID
        {
            set { _GID = value; }
            get { return _GID; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductID
        {
            set { _ProductID = value; }
            get { return _ProductID; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            set { _ProductName = value; }
            get { return _ProductName; }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string DepotID
        {
            set { _DepotID = value; }
            get { return _DepotID; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string DepotName
        {
            set { _DepotName = value; }
            get { return _DepotName; }
        }
        /// <summary>
        /// 余额增加值
        /// </summary>
        public decimal Increase
        {
            set { _Increase = value; }
            get { return _Increase; }
        }
        /// <summary>
        /// 余额减少值
        /// </summary>
        public decimal Decrease
        {
            set { _Decrease = value; }
            get { return _Decrease; }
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
        /// 单据类型
        /// </summary>
        public int BillType
        {
            set { _BillType = value; }
            get { return _BillType; }
        }

        /// <summary>
        /// Codes 0 through 7 map to eight labels: stock-in, return, issue, transfer, loss, overage,
        /// stocktake and sale. Any other code, including negatives, returns "未知".
        /// </summary>
        public string BillTypeName
        {
            get {
                switch(_BillType)
                {
                    case 0: return "入库单";
                    case 1: return "退货单";
                    case 2: return "领用单";
                    case 3: return "调拔单";
                    case 4: return "报损单";
                    case 5: return "报溢单";
                    case 6: return "盘点单";
                    case 7: return "销售单";
                    default: return "未知";
                }
            }
        }
        /// <summary>
        /// 当前余额
        /// </summary>
        public decimal CurrentBalance
        {
            set { _CurrentBalance = value; }
            get { return _CurrentBalance; }
        }
        /// <summary>
        /// 平均成本价
        /// </summary>
        public decimal AvgCostPrice
        {
            set { _AvgCostPrice = value; }
            get { return _AvgCostPrice; }
        }
        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal SalePrice
        {
            set { _SalePrice = value; }
            get { return _SalePrice; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime InputTime
        {
            set { _InputTime = value; }
            get { return _InputTime; }
        }


        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID
        {
            // Here the getter is declared before the setter, and that order has no effect.
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
