/*
 * Reads and writes discount package rows in FZ_DiscountSuit through the database helper from
 * BaseProcess.GetDbUtility, passing each value as a numbered {n} argument alongside the SQL text.
 * Write methods report success when at least one row is affected. Every read method maps a row the
 * same way, column by column, and fills ShopName through GetShopName using the row's AccountID. In
 * each read, the reader is closed and disposed in finally whether mapping succeeds or throws.
 * IsHasBuyRecord counts purchases of a package in FZ_MemberDiscountSuit, and GetDiscountName looks
 * up a name in an array the caller supplies, such as one returned by GetList.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using Entity;
using DataAccess;

namespace DataProcess
{
	/// <summary>
	/// 折扣套餐表
	/// </summary>
	public class DiscountSuit:BaseProcess
	{
		#region 增加
		/// <summary>
		/// The row takes AccountID from BaseProcess.SoftAccountID rather than from dsi.AccountID,
		/// and CreateTime is not among the inserted columns; the caller must set dsi.GID, since it
		/// is the key that Update, Delete and GetItem match on.
		/// </summary>
		public bool Add(DiscountSuitInfo dsi)
		{
			int result=BaseProcess.GetDbUtility().ExecuteNonQuery("insert into FZ_DiscountSuit(GID,SuitName,PinYin,SuitFee,Discount,ExpireLength,DeductProperty,TimeLimit,IsUseMemberDeduct,IsCanScore,ProjectProperty,ProductProperty,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13})",
				dsi.GID,
				dsi.SuitName,
				dsi.PinYin,
				dsi.SuitFee,
				dsi.Discount,
				dsi.ExpireLength,
				dsi.DeductProperty,
				dsi.TimeLimit,
				dsi.IsUseMemberDeduct,
				dsi.IsCanScore,
				dsi.ProjectProperty,
				dsi.ProductProperty,
				dsi.IsEnabled,
				BaseProcess.SoftAccountID);
            
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 更新
		/// <summary>
		/// Every editable column is overwritten with whatever dsi holds, so unset fields replace
		/// stored values; GID is the last argument, {12}, and AccountID is left unchanged. Returns
		/// false when no row has that GID.
		/// </summary>
		public bool Update(DiscountSuitInfo dsi)
		{
			int result=BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_DiscountSuit set SuitName={0},PinYin={1},SuitFee={2},Discount={3},ExpireLength={4},DeductProperty={5},TimeLimit={6},IsUseMemberDeduct={7},IsCanScore={8},ProjectProperty={9},ProductProperty={10},IsEnabled={11} where GID={12}",
				dsi.SuitName,
				dsi.PinYin,
				dsi.SuitFee,
				dsi.Discount,
				dsi.ExpireLength,
				dsi.DeductProperty,
				dsi.TimeLimit,
				dsi.IsUseMemberDeduct,
				dsi.IsCanScore,
				dsi.ProjectProperty,
				dsi.ProductProperty,
				dsi.IsEnabled,
				dsi.GID);
            
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 删除
		/// <summary>
		/// Removes the row outright and does not itself call IsHasBuyRecord; returns false when no
		/// row has that GID.
		/// </summary>
		public bool Delete(string GID)
		{
			int result=BaseProcess.GetDbUtility().ExecuteNonQuery("delete from FZ_DiscountSuit where GID={0}",GID);
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 判断是否有销售记录，有则不允许删除
		/// <summary>
		/// True when any row of FZ_MemberDiscountSuit has a SuitID equal to this GID; the scalar
		/// count is unboxed straight to long.
		/// </summary>
		public bool IsHasBuyRecord(string GID)
		{
			long result=(long)BaseProcess.GetDbUtility().ExecuteScalar("select count(*) from FZ_MemberDiscountSuit where SuitID={0}",GID);
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 设置状态可用
		/// <summary>
		/// IsEnabled=1 is the value GetEnabledList filters on, and SetDisEnable writes 0; both
		/// return false only when no row matches the GID.
		/// </summary>
		public bool SetEnable(string GID)
		{
			int result=BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_DiscountSuit set IsEnabled=1 where GID={0}",GID);
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 设置状态不可用
		public bool SetDisEnable(string GID)
		{
			int result=BaseProcess.GetDbUtility().ExecuteNonQuery("update FZ_DiscountSuit set IsEnabled=0 where GID={0}",GID);
			if(result>0) return true;
			return false;
		}
		#endregion

		#region 获取实体
		/// <summary>
		/// Returns a new, empty DiscountSuitInfo rather than null when no row matches, so a miss
		/// has to be told apart by its unset fields. A DBNull in any mapped column makes its cast
		/// throw InvalidCastException, which reaches the caller after finally closes the reader.
		/// </summary>
		public DiscountSuitInfo GetItem(string GID)
		{
			DiscountSuitInfo dsi=new DiscountSuitInfo();
			DbDataReader dr=BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_DiscountSuit where GID={0}",GID);
			try
			{
				if(dr.Read())
				{
					dsi.GID = (string)dr["GID"];
					dsi.SuitName = (string)dr["SuitName"];
					dsi.PinYin = (string)dr["PinYin"];
					dsi.SuitFee = (decimal)dr["SuitFee"];
					dsi.Discount = (decimal)dr["Discount"];
					dsi.ExpireLength = (int)dr["ExpireLength"];
					dsi.DeductProperty = (string)dr["DeductProperty"];
					dsi.TimeLimit = (string)dr["TimeLimit"];
					dsi.IsUseMemberDeduct = (int)dr["IsUseMemberDeduct"];
					dsi.IsCanScore = (int)dr["IsCanScore"];
					dsi.ProjectProperty = (string)dr["ProjectProperty"];
					dsi.ProductProperty = (string)dr["ProductProperty"];
					dsi.IsEnabled = (int)dr["IsEnabled"];
                    dsi.CreateTime = (DateTime)dr["CreateTime"];
                    dsi.AccountID = (long)dr["AccountID"];
                    // GetShopName is called while the reader is still open, once for each mapped
                    // row.
                    dsi.ShopName = GetShopName(dsi.AccountID);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				dr.Close();
				dr.Dispose();
			}
			return dsi;
		}
		#endregion

		#region 获取列表
		/// <summary>
		/// Loads every row in the table, with no filter on IsEnabled or AccountID; an empty table
		/// gives an empty array, not null.
		/// </summary>
		public DiscountSuitInfo[] GetList()
		{
			ArrayList al=new ArrayList();
			DbDataReader dr=BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_DiscountSuit");
			try
			{
				while(dr.Read())
				{
					DiscountSuitInfo dsi=new DiscountSuitInfo();
					dsi.GID = (string)dr["GID"];
					dsi.SuitName = (string)dr["SuitName"];
					dsi.PinYin = (string)dr["PinYin"];
					dsi.SuitFee = (decimal)dr["SuitFee"];
					dsi.Discount = (decimal)dr["Discount"];
					dsi.ExpireLength = (int)dr["ExpireLength"];
					dsi.DeductProperty = (string)dr["DeductProperty"];
					dsi.TimeLimit = (string)dr["TimeLimit"];
					dsi.IsUseMemberDeduct = (int)dr["IsUseMemberDeduct"];
					dsi.IsCanScore = (int)dr["IsCanScore"];
					dsi.ProjectProperty = (string)dr["ProjectProperty"];
					dsi.ProductProperty = (string)dr["ProductProperty"];
					dsi.IsEnabled = (int)dr["IsEnabled"];
                    dsi.CreateTime = (DateTime)dr["CreateTime"];
                    dsi.AccountID = (long)dr["AccountID"];
                    dsi.ShopName = GetShopName(dsi.AccountID);
				    al.Add(dsi);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				dr.Close();
				dr.Dispose();
			}
			// ArrayList.ToArray with the element type builds a typed DiscountSuitInfo[] rather
			// than an object[].
			return (DiscountSuitInfo[])al.ToArray(typeof(DiscountSuitInfo));
		}
		#endregion

		#region 获取正常可用列表
		/// <summary>
		/// Uses the same mapping as GetList, limited to rows whose IsEnabled is 1, the value
		/// SetEnable writes.
		/// </summary>
		public DiscountSuitInfo[] GetEnabledList()
		{
			ArrayList al=new ArrayList();
			DbDataReader dr=BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_DiscountSuit where IsEnabled=1");
			try
			{
				while(dr.Read())
				{
					DiscountSuitInfo dsi=new DiscountSuitInfo();
					dsi.GID = (string)dr["GID"];
					dsi.SuitName = (string)dr["SuitName"];
					dsi.PinYin = (string)dr["PinYin"];
					dsi.SuitFee = (decimal)dr["SuitFee"];
					dsi.Discount = (decimal)dr["Discount"];
					dsi.ExpireLength = (int)dr["ExpireLength"];
					dsi.DeductProperty = (string)dr["DeductProperty"];
					dsi.TimeLimit = (string)dr["TimeLimit"];
					dsi.IsUseMemberDeduct = (int)dr["IsUseMemberDeduct"];
					dsi.IsCanScore = (int)dr["IsCanScore"];
					dsi.ProjectProperty = (string)dr["ProjectProperty"];
					dsi.ProductProperty = (string)dr["ProductProperty"];
					dsi.IsEnabled = (int)dr["IsEnabled"];
                    dsi.CreateTime = (DateTime)dr["CreateTime"];
                    dsi.AccountID = (long)dr["AccountID"];
                    dsi.ShopName = GetShopName(dsi.AccountID);
				    al.Add(dsi);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				dr.Close();
				dr.Dispose();
			}
			return (DiscountSuitInfo[])al.ToArray(typeof(DiscountSuitInfo));
		}
		#endregion

        #region 检索折扣套餐
        /// <summary>
        /// 根据服务项目ID检索出享受该服务项目的所有折扣套餐
        /// </summary>
        public DiscountSuitInfo[] SearchByProjectID(string[] ProjectIDS)
        {
            // Builds one LIKE test per ID, joined with OR, and numbers the placeholders to match
            // the args slots. For IDs A and B the clause is (ProjectProperty like {0}) or
            // (ProjectProperty like {1}), with args %A|% and %B|%.
            string whereOption = "";
            object[] args = new object[ProjectIDS.Length];
            for (int i = 0; i < ProjectIDS.Length; i++)
            {
                // With this pattern, a stored value matches only where the ID is immediately
                // followed by a '|' somewhere in ProjectProperty.
                args[i] = "%" + ProjectIDS[i] + "|%";
                // The last term gets no trailing or, so the WHERE text ends on a complete
                // condition.
                if (i == ProjectIDS.Length - 1)
                {
                    whereOption = whereOption + " (ProjectProperty like {" + i + "}) ";
                }
                else
                {
                    whereOption = whereOption + " (ProjectProperty like {" + i + "}) or ";
                }
            }
            ArrayList al = new ArrayList();
            // Disabled packages are not excluded, and each matching row is mapped as in GetList.
            DbDataReader dr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_DiscountSuit where " + whereOption, args);
            try
            {
                while (dr.Read())
                {
                    DiscountSuitInfo dsi = new DiscountSuitInfo();
                    dsi.GID = (string)dr["GID"];
                    dsi.SuitName = (string)dr["SuitName"];
                    dsi.PinYin = (string)dr["PinYin"];
                    dsi.SuitFee = (decimal)dr["SuitFee"];
                    dsi.Discount = (decimal)dr["Discount"];
                    dsi.ExpireLength = (int)dr["ExpireLength"];
                    dsi.DeductProperty = (string)dr["DeductProperty"];
                    dsi.TimeLimit = (string)dr["TimeLimit"];
                    dsi.IsUseMemberDeduct = (int)dr["IsUseMemberDeduct"];
                    dsi.IsCanScore = (int)dr["IsCanScore"];
                    dsi.ProjectProperty = (string)dr["ProjectProperty"];
                    dsi.ProductProperty = (string)dr["ProductProperty"];
                    dsi.IsEnabled = (int)dr["IsEnabled"];
                    dsi.CreateTime = (DateTime)dr["CreateTime"];
                    dsi.AccountID = (long)dr["AccountID"];
                    dsi.ShopName = GetShopName(dsi.AccountID);
                    al.Add(dsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (DiscountSuitInfo[])al.ToArray(typeof(DiscountSuitInfo));
        }

        /// <summary>
        /// 搜索出享受该商品的所有折扣套餐
        /// </summary>
        public DiscountSuitInfo[] SearchByProductID(string[] ProductIDS)
        {
            // Built the same way as SearchByProjectID but tested against ProductProperty, so each
            // ID is matched with %ID|% in the product list.
            string whereOption = "";
            object[] args = new object[ProductIDS.Length];
            for (int i = 0; i < ProductIDS.Length; i++)
            {
                args[i] = "%" + ProductIDS[i] + "|%";
                if (i == ProductIDS.Length - 1)
                {
                    whereOption = whereOption + " (ProductProperty like {" + i + "}) ";
                }
                else
                {
                    whereOption = whereOption + " (ProductProperty like {" + i + "}) or ";
                }
            }
            ArrayList al = new ArrayList();
            // A row matching several IDs appears once, since all the terms are ORed in a single
            // WHERE.
            DbDataReader dr = BaseProcess.GetDbUtility().ExecuteReader("select * from FZ_DiscountSuit where " + whereOption, args);
            try
            {
                while (dr.Read())
                {
                    DiscountSuitInfo dsi = new DiscountSuitInfo();
                    dsi.GID = (string)dr["GID"];
                    dsi.SuitName = (string)dr["SuitName"];
                    dsi.PinYin = (string)dr["PinYin"];
                    dsi.SuitFee = (decimal)dr["SuitFee"];
                    dsi.Discount = (decimal)dr["Discount"];
                    dsi.ExpireLength = (int)dr["ExpireLength"];
                    dsi.DeductProperty = (string)dr["DeductProperty"];
                    dsi.TimeLimit = (string)dr["TimeLimit"];
                    dsi.IsUseMemberDeduct = (int)dr["IsUseMemberDeduct"];
                    dsi.IsCanScore = (int)dr["IsCanScore"];
                    dsi.ProjectProperty = (string)dr["ProjectProperty"];
                    dsi.ProductProperty = (string)dr["ProductProperty"];
                    dsi.IsEnabled = (int)dr["IsEnabled"];
                    dsi.CreateTime = (DateTime)dr["CreateTime"];
                    dsi.AccountID = (long)dr["AccountID"];
                    dsi.ShopName = GetShopName(dsi.AccountID);
                    al.Add(dsi);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return (DiscountSuitInfo[])al.ToArray(typeof(DiscountSuitInfo));
        }
        #endregion

        #region 静态方法
        /// <summary>
		/// 根据折扣套餐ID获取折扣套餐名称
		/// </summary>
		/// <param name="SearchGID"></param>
		/// <returns></returns>
		public static string GetDiscountName(DiscountSuitInfo[] dsi,string SearchGID,ref string PinYin)
		{
			// Scans the supplied array for the first GID equal to SearchGID. On a hit it returns
			// SuitName and writes PinYin through the ref parameter; on a miss it returns an empty
			// string and leaves PinYin as the caller passed it.
			string result="";
			for(int i=0;i<dsi.Length;i++)
			{
				if(dsi[i].GID==SearchGID)
				{
					result=dsi[i].SuitName;
					PinYin=dsi[i].PinYin;
					return result;
				}
			}
			return result;
		}
		#endregion
	}
}
