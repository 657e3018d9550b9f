/*
 * Describes one service project: its name, code, PinYin text, its type as both an ID and a copied
 * TypeName, sale and cost prices, and a ScoreScale rate. All members are plain get/set properties
 * with no computed values or checks.
 */
namespace Entity
{
    public class ProjectInfo
    {
        private string _GID;
        private string _ProjectName;
        private string _ProjectCode;
        private string _PinYin;
        private string _TypeID;
        /// <summary>
        /// TypeName is stored beside TypeID rather than looked up, so the two can disagree unless
        /// both are set together.
        /// </summary>
        private string _TypeName;
        private decimal _SalePrice;
        private decimal _CostPrice;
        private decimal _ScoreScale;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        public string ProjectCode
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }
        public string PinYin
        {
            get { return _PinYin; }
            set { _PinYin = value; }
        }
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        /// <summary>
        /// No margin is derived here, and SalePrice and CostPrice may be set in any relation,
        /// including a cost above the sale price.
        /// </summary>
        public decimal CostPrice
        {
            get { return _CostPrice; }
            set { _CostPrice = value; }
        }
        /// <summary>
        /// A per-project decimal rate stored with no range check.
        /// </summary>
        public decimal ScoreScale
        {
            get { return _ScoreScale; }
            set { _ScoreScale = value; }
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
