/*
 * Describes one discount rule: its name, an EffectHours text, separate discount values for
 * products and projects, the product and project property strings it applies to, and an enabled
 * flag. Values are stored unchanged through get/set pairs, and only IsEnabledName is computed.
 */
namespace Entity
{
    public class PloyDiscountInfo
    {
        private string _GID;
        private string _PloyName;
        /// <summary>
        /// EffectHours is free text; no member here parses it, so its format is set entirely by the
        /// code that reads it.
        /// </summary>
        private string _EffectHours;
        private decimal _ProductDiscount;
        private decimal _ProjectDiscount;
        private string _ProductProperty;
        private string _ProjectProperty;
        private int _IsEnabled;
        private long _AccountID;
        private string _ShopName;

        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        public string PloyName
        {
            get { return _PloyName; }
            set { _PloyName = value; }
        }
        public string EffectHours
        {
            get { return _EffectHours; }
            set { _EffectHours = value; }
        }
        /// <summary>
        /// The product and project discounts are independent decimals with no range check, so one
        /// can be set without the other.
        /// </summary>
        public decimal ProductDiscount
        {
            get { return _ProductDiscount; }
            set { _ProductDiscount = value; }
        }
        public decimal ProjectDiscount
        {
            get { return _ProjectDiscount; }
            set { _ProjectDiscount = value; }
        }
        public string ProductProperty
        {
            get { return _ProductProperty; }
            set { _ProductProperty = value; }
        }
        public string ProjectProperty
        {
            get { return _ProjectProperty; }
            set { _ProjectProperty = value; }
        }
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        /// <summary>
        /// Tests for exactly 1, so 1 shows 启用 (enabled) while 0, 2 or -1 all show 停用. CountSuitInfo
        /// and the member package classes instead treat every nonzero value as enabled.
        /// </summary>
        public string IsEnabledName
        {
            get 
            {
                if (_IsEnabled == 1)
                {
                    return "启用";
                }
                return "停用";
            }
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
