/*
 * Reads and writes count-suit rows in the FZ_CountSuit table through the DbUtility that
 * GetDbUtility returns. Each write runs one statement whose numbered placeholders are filled from
 * the arguments that follow it. A write reports true only when at least one row is affected. Each
 * read maps every row into a CountSuitInfo by exact casts, fills ShopName from the row's
 * AccountID, and closes and disposes the reader in a finally block. SearchByProjectID builds an OR
 * chain of LIKE tests over ProjectProperty, and the static GetCountName searches an array that is
 * already loaded, without touching the database.
 */
using System;
using System.Data.Common;
using Entity;
using DataAccess;
using System.Collections;
using PublicEntity;
using FuncUtility;
namespace DataProcess
{
	public class CountSuit : BaseProcess
	{
		public CountSuit()
		{
		}

		public bool Add(CountSuitInfo csi)
		{
			DbUtility db = GetDbUtility();
			// AccountID comes from SoftAccountID, not from csi, and CreateTime is not written by
			// this statement.
			int ret = db.ExecuteNonQuery(@"insert into FZ_CountSuit(GID,SuitType,SuitName,PinYin,SuitFee,TotalCount,DeductProperty,ProjectProperty,TimeLimit,ExpireLength,IsCanScore,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12})",
				csi.GID,csi.SuitType,csi.SuitName,csi.PinYin,csi.SuitFee,csi.TotalCount,csi.DeductProperty,csi.ProjectProperty,csi.TimeLimit,csi.ExpireLength,csi.IsCanScore,csi.IsEnabled,SoftAccountID
				);
			if(ret > 0)
				return true;
			else
				return false;
		}

		public bool Update(CountSuitInfo csi)
		{
			DbUtility db = GetDbUtility();
			// GID is the last placeholder, {11}, because it feeds only the where clause. AccountID
			// and CreateTime are left as stored, and the result is false when no row has this GID.
			int ret = db.ExecuteNonQuery(@"update FZ_CountSuit set SuitType={0},SuitName={1},PinYin={2},SuitFee={3},TotalCount={4},DeductProperty={5},ProjectProperty={6},TimeLimit={7},ExpireLength={8},IsCanScore={9},IsEnabled={10} where GID={11}",
				csi.SuitType,csi.SuitName,csi.PinYin,csi.SuitFee,csi.TotalCount,csi.DeductProperty,csi.ProjectProperty,csi.TimeLimit,csi.ExpireLength,csi.IsCanScore,csi.IsEnabled,csi.GID
				);
			if(ret > 0)
				return true;
			else
				return false;
		}

		public bool Delete(string GID)
		{
			DbUtility db = GetDbUtility();
			int ret = db.ExecuteNonQuery(@"delete from FZ_CountSuit where GID={0}",
				GID);
			if(ret > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 是有已经有购买记录?
		/// </summary>
		/// <param name="GID">疗程GID</param>
		public bool IsHasBuyRecord(string GID)
		{
			DbUtility db = GetDbUtility();
			// The scalar is cast straight to long, so the count must come back boxed as a 64-bit
			// integer or the cast throws. Any member purchase row whose SuitID equals this GID
			// makes the result true.
			long lRet = (long)db.ExecuteScalar(@"select count(*) from FZ_MemberCountSuit where SuitID={0}",GID);
			if(lRet>0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 根据GID启用疗程
		/// </summary>
		public bool SetEnable(string GID)
		{
			DbUtility db = GetDbUtility();
			int ret = db.ExecuteNonQuery(@"update FZ_CountSuit set IsEnabled=1 where GID={0}",
				GID);
			if(ret > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 根据GID禁用疗程
		/// </summary>
		public bool SetDisEnable(string GID)
		{
			DbUtility db = GetDbUtility();
			int ret = db.ExecuteNonQuery(@"update FZ_CountSuit set IsEnabled=0 where GID={0}",
				GID);
			if(ret > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 获取疗程信息根据GID
		/// </summary>
		public CountSuitInfo GetItem(string GID)
		{
			// When no row matches, this fresh, unfilled object is returned rather than null.
			CountSuitInfo csi = new CountSuitInfo();
			DbUtility db = GetDbUtility();
			DbDataReader dr = db.ExecuteReader(@"select * from FZ_CountSuit where GID={0}",GID);
			try
			{
				if(dr.Read())
				{
					// Every cast is exact, so a DBNull or a column of another type throws
					// InvalidCastException. The finally block still closes the reader before the
					// exception leaves.
					csi.GID = (string)dr["GID"];
					csi.SuitType = (int)dr["SuitType"];
					csi.SuitName = (string)dr["SuitName"];
					csi.PinYin = (string)dr["PinYin"];
					csi.SuitFee = (decimal)dr["SuitFee"];
					csi.TotalCount = (int)dr["TotalCount"];
					csi.DeductProperty = (string)dr["DeductProperty"];
					csi.ProjectProperty = (string)dr["ProjectProperty"];
					csi.TimeLimit = (string)dr["TimeLimit"];
					csi.ExpireLength = (int)dr["ExpireLength"];
					csi.IsCanScore = (int)dr["IsCanScore"];
					csi.IsEnabled = (int)dr["IsEnabled"];
					csi.CreateTime = (DateTime)dr["CreateTime"];
					csi.AccountID = (long)dr["AccountID"];
					// GetShopName is called while the reader is still open, once per row here and
					// in the list methods below.
					csi.ShopName = GetShopName(csi.AccountID);
				}
			}
			catch
			{
				// The bare throw keeps the original stack trace, so this catch changes nothing and
				// only pairs with the finally.
				throw;
			}
			finally
			{
				dr.Close();
				dr.Dispose();
			}
			return csi;
		}

		/// <summary>
		/// 获取疗程信息列表
		/// </summary>
		public CountSuitInfo[] GetList()
		{
			ArrayList tmpList = new ArrayList();
			DbUtility db = GetDbUtility();
			DbDataReader dr = db.ExecuteReader(@"select * from FZ_CountSuit");
			try
			{
				while(dr.Read())
				{
					CountSuitInfo csi = new CountSuitInfo();
					csi.GID = (string)dr["GID"];
					csi.SuitType = (int)dr["SuitType"];
					csi.SuitName = (string)dr["SuitName"];
					csi.PinYin = (string)dr["PinYin"];
					csi.SuitFee = (decimal)dr["SuitFee"];
					csi.TotalCount = (int)dr["TotalCount"];
					csi.DeductProperty = (string)dr["DeductProperty"];
					csi.ProjectProperty = (string)dr["ProjectProperty"];
					csi.TimeLimit = (string)dr["TimeLimit"];
					csi.ExpireLength = (int)dr["ExpireLength"];
					csi.IsCanScore = (int)dr["IsCanScore"];
					csi.IsEnabled = (int)dr["IsEnabled"];
					csi.CreateTime = (DateTime)dr["CreateTime"];
					csi.AccountID = (long)dr["AccountID"];
					csi.ShopName = GetShopName(csi.AccountID);
					tmpList.Add(csi);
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
			// A query with no rows yields an empty array, not null.
			return (CountSuitInfo[])tmpList.ToArray(typeof(CountSuitInfo));
		}

		/// <summary>
		/// 获取启用的疗程信息列表
		/// </summary>
		public CountSuitInfo[] GetEnabledList()
		{
			ArrayList tmpList = new ArrayList();
			DbUtility db = GetDbUtility();
			// The mapping is the same as in GetList, limited to rows where IsEnabled is 1, the
			// value that SetEnable writes.
			DbDataReader dr = db.ExecuteReader(@"select * from FZ_CountSuit where IsEnabled=1");
			try
			{
				while(dr.Read())
				{
					CountSuitInfo csi = new CountSuitInfo();
					csi.GID = (string)dr["GID"];
					csi.SuitType = (int)dr["SuitType"];
					csi.SuitName = (string)dr["SuitName"];
					csi.PinYin = (string)dr["PinYin"];
					csi.SuitFee = (decimal)dr["SuitFee"];
					csi.TotalCount = (int)dr["TotalCount"];
					csi.DeductProperty = (string)dr["DeductProperty"];
					csi.ProjectProperty = (string)dr["ProjectProperty"];
					csi.TimeLimit = (string)dr["TimeLimit"];
					csi.ExpireLength = (int)dr["ExpireLength"];
					csi.IsCanScore = (int)dr["IsCanScore"];
					csi.IsEnabled = (int)dr["IsEnabled"];
					csi.CreateTime = (DateTime)dr["CreateTime"];
					csi.AccountID = (long)dr["AccountID"];
					csi.ShopName = GetShopName(csi.AccountID);
					tmpList.Add(csi);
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
			return (CountSuitInfo[])tmpList.ToArray(typeof(CountSuitInfo));
		}

		/// <summary>
		/// 根据项目ID搜索
		/// </summary>
		public CountSuitInfo[] SearchByProjectID(string[] ProjectIDS)
		{
			string SearchWhere = "";
			object[] SearchArgs = new object[ProjectIDS.Length];
			for(int i=0;i<ProjectIDS.Length;i++)
			{
				// The IDs are wrapped as LIKE patterns. For {"A","B"} the arguments are "%A:%" and
				// "%B:%", and the text becomes " (ProjectProperty like {0}) or  (ProjectProperty
				// like {1}) ". A row matches when any ID is directly followed by a colon somewhere
				// in ProjectProperty. An empty array leaves the text empty, so the query ends in
				// "where ".
				SearchArgs[i] = "%" + ProjectIDS[i] + ":%";
				// Only the last condition omits the trailing "or", so the chain ends cleanly.
				if(i==ProjectIDS.Length-1)
				{
					SearchWhere += " (ProjectProperty like {" + i + "}) ";
				}
				else
				{
					SearchWhere += " (ProjectProperty like {" + i + "}) or ";
				}
			}
			ArrayList tmpList = new ArrayList();
			DbUtility db = GetDbUtility();
			// Only placeholder indices are joined into the SQL text, and the ID values travel
			// separately in SearchArgs.
			DbDataReader dr = db.ExecuteReader(@"select * from FZ_CountSuit where " + SearchWhere, SearchArgs);
			try
			{
				while(dr.Read())
				{
					CountSuitInfo csi = new CountSuitInfo();
					csi.GID = (string)dr["GID"];
					csi.SuitType = (int)dr["SuitType"];
					csi.SuitName = (string)dr["SuitName"];
					csi.PinYin = (string)dr["PinYin"];
					csi.SuitFee = (decimal)dr["SuitFee"];
					csi.TotalCount = (int)dr["TotalCount"];
					csi.DeductProperty = (string)dr["DeductProperty"];
					csi.ProjectProperty = (string)dr["ProjectProperty"];
					csi.TimeLimit = (string)dr["TimeLimit"];
					csi.ExpireLength = (int)dr["ExpireLength"];
					csi.IsCanScore = (int)dr["IsCanScore"];
					csi.IsEnabled = (int)dr["IsEnabled"];
					csi.CreateTime = (DateTime)dr["CreateTime"];
					csi.AccountID = (long)dr["AccountID"];
					csi.ShopName = GetShopName(csi.AccountID);
					tmpList.Add(csi);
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
			return (CountSuitInfo[])tmpList.ToArray(typeof(CountSuitInfo));
		}

		/// <summary>
		/// 根据GID取得美容疗程名字
		/// </summary>
		public static string GetCountName(CountSuitInfo[] dsi,string SearchGID,ref string SuitType)
		{
			string CountName = "";
			for(int i=0;i<dsi.Length;i++)
			{
				// String == compares contents and the first match wins. SuitType receives
				// SuitTypeName. With no match the result is an empty string and SuitType keeps the
				// value the caller passed in.
				if(dsi[i].GID == SearchGID)
				{
					CountName = dsi[i].SuitName;
					SuitType = dsi[i].SuitTypeName;
					return CountName;
				}
			}
			return CountName;
		}
	}
}
