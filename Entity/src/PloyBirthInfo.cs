/*
 * Describes a birthday promotion policy. It sets when the policy applies (the whole birth month or
 * a window of days around the birthday), discount ratios for products and projects with their
 * scope strings, a points multiplier and an enabled flag. The stored fields are plain. Three
 * read-only properties build display labels from the codes, and IntervalName reads two fields,
 * with IsBirthMonth taking priority over Interval.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
	public class PloyBirthInfo
	{
		/// <summary>
		/// The empty constructor leaves every int and decimal at 0. A new policy is therefore not
		/// month-long, has a zero interval and is disabled.
		/// </summary>
		public PloyBirthInfo()
		{}
		#region Model
		private string _GID;
		private string _PloyName;
		private int _IsBirthMonth;
		private int _Interval;
		private decimal _ProductDiscount;
		private decimal _ProjectDiscount;
		/// <summary>
		/// The scope strings are stored as opaque text, and their format is not parsed here.
		/// </summary>
		private string _ProductProperty;
		private string _ProjectProperty;
		/// <summary>
		/// ScoreScale is a decimal, so non-integer multipliers can be stored.
		/// </summary>
		private decimal _ScoreScale;
		private int _IsEnabled;
		private long _AccountID;
        private string _ShopName;

		/// <summary>
		/// GID
		/// </summary>
		public string GID
		{
			set{ _GID=value;}
			get{return _GID;}
		}
		/// <summary>
		/// 策略名称
		/// </summary>
		public string PloyName
		{
			set{ _PloyName=value;}
            get { return _PloyName; }
		}
		/// <summary>
		/// 是否生日当月,1为是
		/// </summary>
		public int IsBirthMonth
		{
			set{ _IsBirthMonth=value;}
            get { return _IsBirthMonth; }
		}
        
        /// <summary>
        /// Only 1 yields the whole-month label; any other value shows a dash placeholder.
        /// </summary>
        public string IsBirthMonthName
        {
            get {
                if (_IsBirthMonth == 1)
                {
                    return "当月有效";
                }
                else {
                    return "----";
                }
            }
        }
		/// <summary>
		/// 前后N天，优惠策略有效, 大于0有效
		/// </summary>
		public int Interval
		{
			set{ _Interval=value;}
			get{return _Interval;}
		}


        /// <summary>
        /// IsBirthMonth 1 returns the month label whatever Interval holds. With IsBirthMonth 0,
        /// Interval 3 returns "前后3天", and Interval 0 or any negative value returns the same-day
        /// label.
        /// </summary>
        public string IntervalName
        {
            get {
                if (_IsBirthMonth == 1) {

                    return "当月有效";
                }
                else {
                    if (Interval <= 0)
                    {
                        return "当天有效";
                    }
                    else
                    {
                        return "前后" + _Interval.ToString() + "天";
                    }
                }
            }
        }
		/// <summary>
		/// 产品折扣比例
		/// </summary>
		public decimal ProductDiscount
		{
			set{ _ProductDiscount=value;}
			get{return _ProductDiscount;}
		}
		/// <summary>
		/// 项目折扣比例
		/// </summary>
		public decimal ProjectDiscount
		{
			set{ _ProjectDiscount=value;}
			get{return _ProjectDiscount;}
		}
		/// <summary>
		/// 产品适用范围
		/// </summary>
		public string ProductProperty
		{
			set{ _ProductProperty=value;}
			get{return _ProductProperty;}
		}
		/// <summary>
		/// 项目适用范围
		/// </summary>
		public string ProjectProperty
		{
			set{ _ProjectProperty=value;}
			get{return _ProjectProperty;}
		}
		/// <summary>
		/// 生日送积分倍数，正整数
		/// </summary>
		public decimal ScoreScale
		{
			set{ _ScoreScale=value;}
			get{return _ScoreScale;}
		}
		/// <summary>
		/// 是否启用，1为启用
		/// </summary>
		public int IsEnabled
		{
			set{ _IsEnabled=value;}
            get { return _IsEnabled; }
		}

        /// <summary>
        /// Only 1 shows as enabled; 0 and every other value show as disabled.
        /// </summary>
        public string IsEnabledName
        {
            get {
                if (_IsEnabled == 1) {
                    return "启用";
                }
                else {
                    return "停用";
                }
            }
        }



		/// <summary>
		/// AccountID
		/// </summary>
		public long AccountID
		{
			set{ _AccountID=value;}
			get{return _AccountID;}
		}
        /// <summary>
        /// ShopName is stored as given beside AccountID.
        /// </summary>
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
		#endregion Model

	}
}
