/*
 * Plain data holder for one product's stock position in one depot, combining ids, display names,
 * quantities, and cost and sale values. Every member is a stored field behind a get/set property,
 * so nothing is derived or kept in step inside the class.
 */
namespace Entity
{
    public class ProductBalanceInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        /// <summary>
        /// DepotID and DepotName, like ProductID and ProductName, are set separately; nothing here
        /// checks that a name matches its id.
        /// </summary>
        private string _DepotID;
        public string DepotID
        {
            get { return _DepotID; }
            set { _DepotID = value; }
        }

        private string _DepotName;
        public string DepotName
        {
            get { return _DepotName; }
            set { _DepotName = value; }
        }

        private string _ProductID;
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _PinYin;
        public string PinYin
        {
            get { return _PinYin; }
            set { _PinYin = value; }
        }

        private string _UnitName;
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// Decimal, so fractional quantities are allowed; the value is kept exactly as set.
        /// </summary>
        private decimal _Balance;
        public decimal Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        private decimal _SaleCount;
        public decimal SaleCount
        {
            get { return _SaleCount; }
            set { _SaleCount = value; }
        }

        /// <summary>
        /// LastCostPrice and AvgCostPrice are independent stored values; neither is updated when
        /// the other one or Balance changes.
        /// </summary>
        private decimal _LastCostPrice;
        public decimal LastCostPrice
        {
            get { return _LastCostPrice; }
            set { _LastCostPrice = value; }
        }

        private decimal _AvgCostPrice;
        public decimal AvgCostPrice
        {
            get { return _AvgCostPrice; }
            set { _AvgCostPrice = value; }
        }

        /// <summary>
        /// Stored as given rather than derived, so reading it after changing Balance or a price
        /// returns the old total. For example, changing Balance from 10 to 12 leaves StoreCostValue
        /// at whatever was last assigned.
        /// </summary>
        private decimal _StoreCostValue;
        public decimal StoreCostValue
        {
            get { return _StoreCostValue; }
            set { _StoreCostValue = value; }
        }

        private decimal _StoreSaleValue;
        public decimal StoreSaleValue
        {
            get { return _StoreSaleValue; }
            set { _StoreSaleValue = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
    }
}
