/*
 * Plain data holder linking a product to a grade with a decimal Scale and the account fields. Each
 * member is a stored field behind a get/set property.
 */
namespace Entity
{
    public class ProductDiscountInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _ProductID;
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        private string _GradeID;
        public string GradeID
        {
            get { return _GradeID; }
            set { _GradeID = value; }
        }

        private string _GradeName;
        public string GradeName
        {
            get { return _GradeName; }
            set { _GradeName = value; }

        }

        /// <summary>
        /// Stored exactly as set, with no range check. Nothing here applies it to a price or
        /// decides whether it is a fraction or a percentage.
        /// </summary>
        private decimal _Scale;
        public decimal Scale
        {
            get { return _Scale; }
            set { _Scale = value; }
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
