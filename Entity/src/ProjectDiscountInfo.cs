/*
 * Holds the discount ratio that one member grade gets on one project, with the grade name copied
 * beside its ID. All properties are plain stored values without checks.
 */
using System.Runtime.CompilerServices;

namespace Entity
{
	public class ProjectDiscountInfo
	{
		/// <summary>
		/// The empty constructor leaves Scale and AccountID at 0 and all strings null.
		/// </summary>
		public ProjectDiscountInfo()
		{}
		#region Model
		private string _GID;
		private string _ProjectID;
		private string _GradeID;
        /// <summary>
        /// GradeName is a stored copy and is not looked up from GradeID.
        /// </summary>
        private string _GradeName;
		/// <summary>
		/// This class does not fix whether Scale is a fraction or a percentage, and it checks no
		/// range.
		/// </summary>
		private decimal _Scale;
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
		/// 项目ID
		/// </summary>
		public string ProjectID
		{
			set{ _ProjectID=value;}
			get{return _ProjectID;}
		}
		/// <summary>
		/// 会员级别ID
		/// </summary>
		public string GradeID
		{
			set{ _GradeID=value;}
			get{return _GradeID;}
		}


        public string GradeName
        {
            set { _GradeName = value; }
            get { return _GradeName; }
        }

		/// <summary>
		/// 折扣比例
		/// </summary>
		public decimal Scale
		{
			set{ _Scale=value;}
			get{return _Scale;}
		}
		/// <summary>
		/// 账号ID
		/// </summary>
		public long AccountID
		{
			set{ _AccountID=value;}
			get{return _AccountID;}
		}
        public string ShopName
        {
            set { _ShopName = value; }
            get { return _ShopName; }
        }
		#endregion Model

	}
}
