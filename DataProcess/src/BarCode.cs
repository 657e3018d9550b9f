/*
 * Validates in-store barcodes and reads fields out of them. IsShopCode passes a 13-character code
 * only if its last digit matches GetCheckCode and the code starts with 20 to 24. GetCode and
 * GetPrice check the code with IsShopCode first, and return an empty string or 0 when it is
 * rejected.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using DataAccess;
using Entity;
using FuncUtility;

namespace DataProcess
{
	/// <summary>
	/// 条码管理
	/// </summary>
	public class BarCode
	{
		#region 判断是否为可称量的条码
		/// <summary>
		/// 判断条码是否为可称量的条码
		/// </summary>
		/// <param name="ProductCode">条码</param>
		/// <returns></returns>
		public static bool IsShopCode(string ProductCode)
		{
			//长度不对
			if(ProductCode.Length!=13) return false;
			//校验位
			int CheckCodeLast=Utils.GetInt(ProductCode.Substring(12,1));
			if(CheckCodeLast!=GetCheckCode(ProductCode)) return false;
			if(ProductCode.StartsWith("20") || ProductCode.StartsWith("21") || ProductCode.StartsWith("22") || ProductCode.StartsWith("23") || ProductCode.StartsWith("24"))
				return true;
			else
				return false;
		}
		#endregion

		#region 获取条码数值
		/// <summary>
		/// 获取条码数值
		/// </summary>
		/// <param name="ProductCode">条码</param>
		/// <returns></returns>
		public static string GetCode(string ProductCode)
		{
			// The item number is characters 2 to 6, for example 12345 in 2012345012349.
			if(IsShopCode(ProductCode))
				return Utils.GetInt(ProductCode.Substring(2,5)).ToString();
			else
                return "";
		}
		#endregion

		#region 获取价格值
		/// <summary>
		/// 获取条码价格
		/// </summary>
		/// <param name="ProductCode">条码</param>
		/// <returns>以元为单位</returns>
		public static decimal GetPrice(string ProductCode)
		{
			if(IsShopCode(ProductCode))
			{
				// Characters 7 to 11 hold the yuan digits and then the fen digits, so 01234 splits
				// into 012 and 34, giving 12.34.
				string all=ProductCode.Substring(7,5);
				string yuanDigits=all.Substring(0,3);
				string fenDigits=all.Substring(3,2);
				return Utils.RoundDecimal(Utils.GetDecimal(Utils.GetInt(yuanDigits).ToString()+"."+fenDigits),2);
			}
			return 0m;
		}
		#endregion

		#region 计算条码校验位
		/// <summary>
		/// 计算条码校验位
		/// </summary>
		/// <param name="ProductCode">条码</param>
		/// <returns>校验位 出错返回-1</returns>
		private static int GetCheckCode(string ProductCode)
		{
			if(ProductCode.Length!=13) return -1;
			char[] cArr=ProductCode.ToCharArray(0,ProductCode.Length);
			int[]   a=new int[cArr.Length];
			for(int i=0;i<a.Length;i++)
			{
				try
				{
					a[i]=int.Parse(cArr[i].ToString());
				}
				catch
				{
					return -1;
				}
			}
			// Odd indexes are weighted 3 and even indexes 1, and the check digit a[12] is left
			// out; for 2012345012349 this gives 12*3+15=51.
			int AddNum=(a[1]+a[3]+a[5]+a[7]+a[9]+a[11])*3+(a[0]+a[2]+a[4]+a[6]+a[8]+a[10]);
			string AddNumStr=AddNum.ToString();
			// The mod 10 maps a sum ending in 0 to a check digit of 0; a sum of 51 gives 9, which
			// matches the last digit.
			return (10-Utils.GetInt(AddNumStr.Substring(AddNumStr.Length-1,1)))%10;
		}
		#endregion
	}
}
