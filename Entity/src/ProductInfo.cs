/*
 * Plain data holder for a product's catalog record: identity, type, prices, unit, spec, colour,
 * stock alert, expiry, sale flag, score scale and depot balance. All members are stored fields
 * behind get/set properties except CanSaleName, which turns the CanSale flag into display text.
 */
namespace Entity
{
    public class ProductInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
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

        /// <summary>
        /// TypeID and TypeName are set separately; nothing here checks that the name matches the
        /// id.
        /// </summary>
        private string _TypeID;
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }

        private string _TypeName;
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        /// <summary>
        /// SalePrice, CostPrice and SaleCost are stored independently; no price is derived from
        /// another here.
        /// </summary>
        private decimal _SalePrice;
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        private decimal _CostPrice;
        public decimal CostPrice
        {
            get { return _CostPrice; }
            set { _CostPrice = value; }
        }

        private decimal _SaleCost;
        public decimal SaleCost
        {
            get { return _SaleCost; }
            set { _SaleCost = value; }
        }

        private string _UnitName;
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        private string _ProductSpec;
        public string ProductSpec
        {
            get { return _ProductSpec; }
            set { _ProductSpec = value; }
        }

        private string _ProductColor;
        public string ProductColor
        {
            get { return _ProductColor; }
            set { _ProductColor = value; }
        }

        /// <summary>
        /// AlertThreshold and ExpiredDay are plain ints with no range check, so zero or negative
        /// values are stored as given.
        /// </summary>
        private int _AlertThreshold;
        public int AlertThreshold
        {
            get { return _AlertThreshold; }
            set { _AlertThreshold = value; }
        }

        private int _ExpiredDay;
        public int ExpiredDay
        {
            get { return _ExpiredDay; }
            set { _ExpiredDay = value; }
        }

        private bool _CanSale;
        public bool CanSale
        {
            get { return _CanSale; }
            set { _CanSale = value; }
        }
        /// <summary>
        /// Makes a two-way choice on the bool: true gives "外卖" and false gives "不售". Because a bool
        /// field defaults to false, a new product shows "不售" until CanSale is set.
        /// </summary>
        public string CanSaleName
        {
            get
            {
                if (_CanSale)
                {
                    return "外卖";
                }
                else
                {
                    return "不售";
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing here multiplies it by a price or amount.
        /// </summary>
        private decimal _ScoreScale;
        public decimal ScoreScale
        {
            get { return _ScoreScale; }
            set { _ScoreScale = value; }
        }

        /// <summary>
        /// An int here, while ProductBalanceInfo.Balance is a decimal. Copying a fractional
        /// quantity into it therefore needs an explicit conversion that drops or rounds the
        /// fraction.
        /// </summary>
        private int _DepotBalance;
        public int DepotBalance
        {
            get { return _DepotBalance; }
            set { _DepotBalance = value; }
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
