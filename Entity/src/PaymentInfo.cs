/*
 * Pairs a payment amount with the name of its payment method and the owning account and shop. All
 * four properties are plain get/set wrappers with no validation, so negative amounts or null names
 * are stored as given.
 */
namespace Entity
{
    public class PaymentInfo
    {
        private decimal _PayAmt;
        private string _PayName;
        private long _AccountID;
        private string _ShopName;

        public decimal PayAmt
        {
            get { return _PayAmt; }
            set { _PayAmt = value; }
        }
        public string PayName
        {
            get { return _PayName; }
            set { _PayName = value; }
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
