/*
 * Describes a stored-value plan as a mutable property bag. It holds a name, the grade it applies
 * to, minimum and maximum store amounts, offer and score scales, two int flags, and the owning
 * account and shop. The two read-only properties turn the flags into labels, each by testing for
 * 1. Nothing checks that the amounts or scales are consistent.
 */
using System;

namespace Entity
{
    //储值方案
    public class PloyStoreInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _PloyName;
        public string PloyName
        {
            get { return _PloyName; }
            set { _PloyName = value; }
        }
        /// <summary>
        /// EffectGradeID and EffectGradeName are set separately, and nothing keeps the name matched
        /// to the ID.
        /// </summary>
        private string _EffectGradeID;
        public string EffectGradeID
        {
            get { return _EffectGradeID; }
            set { _EffectGradeID = value; }
        }
        private string _EffectGradeName;
        public string EffectGradeName
        {
            get { return _EffectGradeName; }
            set { _EffectGradeName = value; }
        }
        /// <summary>
        /// MinStore and MaxStore have no ordering check, so MinStore may exceed MaxStore.
        /// </summary>
        private decimal _MinStore;
        public decimal MinStore
        {
            get { return _MinStore; }
            set { _MinStore = value; }
        }
        private decimal _MaxStore;
        public decimal MaxStore
        {
            get { return _MaxStore; }
            set { _MaxStore = value; }
        }
        /// <summary>
        /// Plain decimals with no range check. No property applies either scale to an amount.
        /// </summary>
        private decimal _OfferScale;
        public decimal OfferScale
        {
            get { return _OfferScale; }
            set { _OfferScale = value; }
        }
        private decimal _ScoreScale;
        public decimal ScoreScale
        {
            get { return _ScoreScale; }
            set { _ScoreScale = value; }
        }
        private int _CanChange;
        public int CanChange
        {
            get { return _CanChange; }
            set { _CanChange = value; }
        }
        public string CanChangeName
        {
            get 
            {
                // Only 1 reads as 可修改 (modifiable). 0, 2 or any other value reads as 不可改 (not
                // modifiable).
                if (_CanChange == 1)
                    return "可修改";
                else
                    return "不可改"; 
            }
        }
        private int _IsEnabled;
        public int IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }
        public string IsEnabledName
        {
            get 
            {
                // Only 1 reads as 启用 (enabled). This differs from DiscountSuitInfo, where any
                // non-zero value reads as enabled.
                if (_IsEnabled == 1)
                    return "启用";
                else
                    return "停用";
            }
        }

        private Int64 _AccountID;
        public Int64 AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        private String _ShopName;
        public String ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }


    }
    
}
