/*
 * Describes one score rule with the same shape as PloyDiscountInfo, except that a single
 * ScoreScale replaces the two discount values. Fields are plain get/set pairs, and IsEnabledName
 * is the only computed member.
 */
namespace Entity
{
    public class PloyScoreInfo
    {
        private string _GID;
        private string _PloyName;
        private string _EffectHours;
        private  decimal _ScoreScale;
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
        /// One decimal rate covers both products and projects; it is stored with no range check.
        /// </summary>
        public decimal ScoreScale
        {
            get { return _ScoreScale; }
            set { _ScoreScale = value; }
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
        /// Only exactly 1 reads 启用; every other value, including 0 and negatives, reads 停用.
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
