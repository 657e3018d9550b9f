/*
 * A serializable property bag for a membership grade. It holds a name, separate project and
 * product discount rates, a card fee, an expiry day count, a creation time, and the owning account
 * and shop. No member computes or validates anything, so every value reads back exactly as
 * assigned.
 */
using System;

namespace Entity
{
    [Serializable]
    public class MemberGradeInfo
    {
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _GradeName;
        public string GradeName
        {
            get { return _GradeName; }
            set { _GradeName = value; }
        }
        /// <summary>
        /// The discount rates are plain decimals with no range check. Their scale (fraction or
        /// percentage) is not fixed by this class.
        /// </summary>
        private decimal _ProjectDiscount;
        public decimal ProjectDiscount
        {
            get { return _ProjectDiscount; }
            set { _ProjectDiscount = value; }
        }
        private decimal _ProductDiscount;
        public decimal ProductDiscount
        {
            get { return _ProductDiscount; }
            set { _ProductDiscount = value; }
        }
        private decimal _CardFee;
        public decimal CardFee
        {
            get { return _CardFee; }
            set { _CardFee = value; }
        }
        /// <summary>
        /// An int day count. Zero or negative values are stored as given.
        /// </summary>
        private int _ExpiredDay;
        public int ExpiredDay
        {
            get { return _ExpiredDay; }
            set { _ExpiredDay = value; }
        }
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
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
