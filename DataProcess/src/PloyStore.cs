/*
 * Stores and reads stored-value tiers in FZ_PloyStore. Each tier belongs to a member grade and
 * covers a MinStore to MaxStore range, with OfferScale and ScoreScale rates. Every method gets its
 * own DbUtility from GetDbUtility and passes its values alongside numbered {n} placeholders in the
 * SQL text. The tiers of one grade form a chain: GetPriorItem and GetNextItem find a tier's
 * neighbours by comparing range bounds, UpdateMinStore and UpdateMaxStore move a shared boundary
 * on both sides, and IsCanDelete refuses deletion while a higher tier remains. The readers join
 * FZ_MemberGrade for the grade name and look up the shop name from the account ID.
 */
using System;
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;

namespace DataProcess
{
	/// <summary>
	/// 储值策略数据访问类。
	/// </summary>
	public class PloyStore:BaseProcess
	{
		public PloyStore()
		{
		}

		/// <summary>
		/// 添加储值策略
		/// </summary>
		/// <param name="psi">储值策略实体类</param>
		/// <returns></returns>
		public bool Add(PloyStoreInfo psi)
		{
			DbUtility db=GetDbUtility();
			// AccountID is taken from the inherited SoftAccountID, not from psi.AccountID; the ten
			// values fill placeholders {0} to {9} in the listed column order.
			int result=db.ExecuteNonQuery("insert into FZ_PloyStore(GID,PloyName,EffectGradeID,MinStore,MaxStore,OfferScale,ScoreScale,CanChange,IsEnabled,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})",
				psi.GID,psi.PloyName,psi.EffectGradeID,psi.MinStore,psi.MaxStore,psi.OfferScale,psi.ScoreScale,psi.CanChange,psi.IsEnabled,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 更新储值策略
		/// </summary>
		/// <param name="psi">储值策略实体类</param>
		/// <returns></returns>
		public bool Update(PloyStoreInfo psi)
		{
			DbUtility db=GetDbUtility();
			// GID is used only as the match key, so the row's ID and its AccountID stay as they
			// were inserted.
			int result=db.ExecuteNonQuery("update FZ_PloyStore set PloyName={0},EffectGradeID={1},MinStore={2},MaxStore={3},OfferScale={4},ScoreScale={5},CanChange={6},IsEnabled={7} where GID={8}",
				psi.PloyName,psi.EffectGradeID,psi.MinStore,psi.MaxStore,psi.OfferScale,psi.ScoreScale,psi.CanChange,psi.IsEnabled,psi.GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 更新最小储值金额值
		/// </summary>
		/// <param name="CurrentID">待更新ID</param>
		/// <param name="PriorID">上一个储值策略ID</param>
		/// <param name="MinStoreValue">储值策略最小储值金额</param>
		/// <returns></returns>
		public bool UpdateMinStore(string CurrentID,string PriorID,decimal MinStoreValue)
		{
			DbUtility db=GetDbUtility();
			// The current tier's lower bound moves first; if no row has CurrentID, nothing else
			// runs and false is returned.
			int result=db.ExecuteNonQuery("update FZ_PloyStore set MinStore={0} where GID={1}",MinStoreValue,CurrentID);
			if(result>0)
			{
				// An empty PriorID means the tier has no lower neighbour. Otherwise the
				// neighbour's MaxStore takes the same value so the two ranges keep meeting: with
				// prior 0-100 and current 100-500, a new value of 150 gives prior 0-150 and
				// current 150-500. The first update is not undone when this second one matches no
				// row, so a false result can follow an already changed current tier.
				if(PriorID!="")
				{
					int result_1=db.ExecuteNonQuery("update FZ_PloyStore set MaxStore={0} where GID={1}",MinStoreValue,PriorID);
					if(result_1>0)
					{
						return true;
					}
					return false;
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 更新最大储值金额值
		/// </summary>
		/// <param name="CurrentID">待更新ID</param>
		/// <param name="NextID">下一个储值策略ID</param>
		/// <param name="MaxStoreValue">储值策略的最大储值金额</param>
		/// <returns></returns>
		public bool UpdateMaxStore(string CurrentID,string NextID,decimal MaxStoreValue)
		{
			DbUtility db=GetDbUtility();
			// This mirrors UpdateMinStore: the current tier's upper bound moves, then the next
			// tier's MinStore takes the same value so the boundary stays shared; current 100-500
			// and next 500-1000 with a value of 800 become 100-800 and 800-1000.
			int result=db.ExecuteNonQuery("update FZ_PloyStore set MaxStore={0} where GID={1}",MaxStoreValue,CurrentID);
			if(result>0)
			{
				// An empty NextID marks the highest tier, so only the current row changes.
				if(NextID!="")
				{
					int result_1=db.ExecuteNonQuery("update FZ_PloyStore set MinStore={0} where GID={1}",MaxStoreValue,NextID);
					if(result_1>0)
					{
						return true;
					}
					return false;
				}
				else
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 删除储值策略
		/// </summary>
		/// <param name="GID">储值策略ID</param>
		/// <returns></returns>
		public bool Delete(string GID)
		{
			DbUtility db=GetDbUtility();
			int result=db.ExecuteNonQuery("delete from FZ_PloyStore where GID={0}",GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 判断储值策略是否可以删除
		/// </summary>
		/// <param name="psi">储值策略实体类</param>
		/// <returns></returns>
		public bool IsCanDelete(PloyStoreInfo psi)
		{
			DbUtility db=GetDbUtility();
			// Counts the tiers of the same grade that start at or above this tier's MaxStore,
			// which are the tiers above it. With tiers 0-100 and 100-500, deleting 0-100 finds the
			// 100-500 row (100>=100) and is refused; the top tier finds none and may be deleted.
			// The unboxing cast needs the count to come back as a 64-bit integer.
			long result=(long)db.ExecuteScalar("select count(*) from FZ_PloyStore where EffectGradeID={0} and MinStore>={1}",psi.EffectGradeID,psi.MaxStore);
			if(result>0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 设置储值策略可用
		/// </summary>
		/// <param name="GID">储值策略ID</param>
		/// <returns></returns>
		public bool SetEnabled(string GID)
		{
			DbUtility db=GetDbUtility();
			int result=db.ExecuteNonQuery("update FZ_PloyStore set IsEnabled=1 where GID={0}",GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 设置储值策略不可用
		/// </summary>
		/// <param name="GID">储值策略Id</param>
		/// <returns></returns>
		public bool SetUnEnabled(string GID)
		{
			DbUtility db=GetDbUtility();
			int result=db.ExecuteNonQuery("update FZ_PloyStore set IsEnabled=0 where GID={0}",GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		
		/// <summary>
		/// 获取最大储值金额
		/// </summary>
		/// <param name="EffectGradeID">策略所作用的会员等级ID</param>
		/// <returns></returns>
		public static decimal GetMaxStore(string EffectGradeID)
		{
			// Starting at 0 makes a grade with no tiers yield 0: max() over no rows gives NULL,
			// which arrives as DBNull and skips the conversion.
			decimal MaxStoreValue=0;
			DbUtility db=GetDbUtility();
			Object result=db.ExecuteScalar("select max(MaxStore) as MaxStoreValue from FZ_PloyStore where EffectGradeID={0}",
				EffectGradeID);
			if(result!=System.DBNull.Value)
			{
				MaxStoreValue=Convert.ToDecimal(result);
			}
			return MaxStoreValue;
		}

		/// <summary>
		/// 获取储值策略实体
		/// </summary>
		/// <param name="GID">储值策略ID</param>
		/// <returns></returns>
		public PloyStoreInfo GetItem(string GID)
		{
			// If no row matches, this entity is returned as constructed, with none of the reader
			// fields assigned.
			PloyStoreInfo psi=new PloyStoreInfo();
			DbUtility db=GetDbUtility();
			// The left join keeps a tier whose grade row is missing; its GradeName then comes back
			// as DBNull.
			using(DbDataReader reader=db.ExecuteReader("select ps.*,sg.GradeName from FZ_PloyStore as ps left join FZ_MemberGrade as sg on ps.EffectGradeID=sg.GID where ps.GID={0}",GID))
			{
				try
				{
					if(reader.Read())
					{
						psi.GID=(string)reader["GID"];
						psi.PloyName=(string)reader["PloyName"];
						psi.EffectGradeID=(string)reader["EffectGradeID"];
						if(reader["GradeName"]!=System.DBNull.Value)
						{
							psi.EffectGradeName=(string)reader["GradeName"];
						}
						else
						{
							// A missing grade is recorded as the four-letter text null, not as a
							// null reference.
							psi.EffectGradeName="null";
						}
						psi.MinStore=(decimal)reader["MinStore"];
						psi.MaxStore=(decimal)reader["MaxStore"];
						psi.OfferScale=(decimal)reader["OfferScale"];
						psi.ScoreScale=(decimal)reader["ScoreScale"];
						psi.IsEnabled=(int)reader["IsEnabled"];
						psi.AccountID=(long)reader["AccountID"];
						psi.ShopName=GetShopName(psi.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			return psi;
		}

		/// <summary>
		/// 获取上一个储值策略实体
		/// </summary>
		/// <param name="psi">储值策略实体类</param>
		/// <returns></returns>
		public PloyStoreInfo GetPriorItem(PloyStoreInfo psi)
		{
			PloyStoreInfo psi_1=new PloyStoreInfo();
			DbUtility db=GetDbUtility();
			// Picks the nearest lower tier of the same grade: rows ending at or below
			// psi.MinStore, largest MaxStore first, and only the first row is read. For psi
			// 100-500 with tiers 0-50 and 50-100, the 50-100 tier is returned.
			using(DbDataReader reader=db.ExecuteReader("select ps.*,sg.GradeName from FZ_PloyStore as ps left join FZ_MemberGrade as sg on ps.EffectGradeID=sg.GID where ps.MaxStore<={0} and ps.EffectGradeID={1} order by ps.MaxStore desc",psi.MinStore,psi.EffectGradeID))
			{
				try
				{
					if(reader.Read())
					{
						psi_1.GID=(string)reader["GID"];
						psi_1.EffectGradeID=(string)reader["EffectGradeID"];
						psi_1.PloyName=(string)reader["PloyName"];
						if(reader["GradeName"]!=System.DBNull.Value)
						{
							psi_1.EffectGradeName=(string)reader["GradeName"];
						}
						else
						{
							psi_1.EffectGradeName="null";
						}
						psi_1.MinStore=(decimal)reader["MinStore"];
						psi_1.MaxStore=(decimal)reader["MaxStore"];
						psi_1.OfferScale=(decimal)reader["OfferScale"];
						psi_1.ScoreScale=(decimal)reader["ScoreScale"];
						psi_1.IsEnabled=(int)reader["IsEnabled"];
						psi_1.AccountID=(long)reader["AccountID"];
						psi_1.ShopName=GetShopName(psi_1.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			// When there is no lower tier, the entity comes back unfilled, so its GID is not set
			// from the database.
			return psi_1;
		}

		/// <summary>
		/// 获取下一个储值策略实体
		/// </summary>
		/// <param name="psi">刺氩呗恢凳斩钗至</param>
		/// <returns></returns>
		public PloyStoreInfo GetNextItem(PloyStoreInfo psi)
		{
			PloyStoreInfo psi_1=new PloyStoreInfo();
			DbUtility db=GetDbUtility();
			// Picks the nearest higher tier: rows starting at or above psi.MaxStore, smallest
			// MaxStore first. For psi 100-500 with tiers 500-1000 and 1000-2000, the 500-1000 tier
			// is returned.
			using(DbDataReader reader=db.ExecuteReader("select ps.*,sg.GradeName from FZ_PloyStore as ps left join FZ_MemberGrade as sg on ps.EffectGradeID=sg.GID where ps.MinStore>={0} and ps.EffectGradeID={1} order by ps.MaxStore asc",psi.MaxStore,psi.EffectGradeID))
			{
				try
				{
					if(reader.Read())
					{
						psi_1.GID=(string)reader["GID"];
						psi_1.EffectGradeID=(string)reader["EffectGradeID"];
						psi_1.PloyName=(string)reader["PloyName"];
						if(reader["GradeName"]!=System.DBNull.Value)
						{
							psi_1.EffectGradeName=(string)reader["GradeName"];
						}
						else
						{
							psi_1.EffectGradeName="null";
						}
						psi_1.MinStore=(decimal)reader["MinStore"];
						psi_1.MaxStore=(decimal)reader["MaxStore"];
						psi_1.OfferScale=(decimal)reader["OfferScale"];
						psi_1.ScoreScale=(decimal)reader["ScoreScale"];
						psi_1.IsEnabled=(int)reader["IsEnabled"];
						psi_1.AccountID=(long)reader["AccountID"];
						psi_1.ShopName=GetShopName(psi_1.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			return psi_1;
		}

		/// <summary>
		/// 获取储值策略列表
		/// </summary>
		/// <param name="EffectGradeID">策略作用的会员等级ID</param>
		/// <returns></returns>
		public PloyStoreInfo[] GetList(string EffectGradeID)
		{
			// The 1=1 condition lets the optional grade filter begin with "and" whether or not it
			// is added.
			string sql_temp=" where 1=1";
			if(EffectGradeID!="")
			{
				sql_temp+=" and EffectGradeID={0} ";
			}
			ArrayList al=new ArrayList();
			DbUtility db=GetDbUtility();
			// EffectGradeID is passed even when it is empty and the SQL then has no {0}; an empty
			// ID returns the tiers of every grade.
			using(DbDataReader reader=db.ExecuteReader("select ps.*,sg.GradeName from FZ_PloyStore as ps left join FZ_MemberGrade as sg on ps.EffectGradeID=sg.GID "+sql_temp,EffectGradeID))
			{
				try
				{
					while(reader.Read())
					{
						PloyStoreInfo psi=new PloyStoreInfo();
						psi.GID=(string)reader["GID"];
						psi.PloyName=(string)reader["PloyName"];
						psi.EffectGradeID=(string)reader["EffectGradeID"];
						if(reader["GradeName"]!=System.DBNull.Value)
						{
							psi.EffectGradeName=(string)reader["GradeName"];
						}
						else
						{
							psi.EffectGradeName="null";
						}
						psi.MinStore=(decimal)reader["MinStore"];
						psi.MaxStore=(decimal)reader["MaxStore"];
						psi.OfferScale=(decimal)reader["OfferScale"];
						psi.ScoreScale=(decimal)reader["ScoreScale"];
						psi.IsEnabled=(int)reader["IsEnabled"];
						psi.AccountID=(long)reader["AccountID"];
						// The shop name is looked up per row, so a list of n tiers makes n
						// GetShopName calls.
						psi.ShopName=GetShopName(psi.AccountID);
						al.Add(psi);
					}
				}
				catch
				{
					throw;
				}
			}
			// ToArray with the element type gives a typed array; no rows give an empty array.
			return (PloyStoreInfo[])al.ToArray(typeof(PloyStoreInfo));
		}

		/// <summary>
		/// 获取可用的储值策略设置
		/// </summary>
		/// <returns></returns>
		public PloyStoreInfo[] GetEnabledList(string EffectGradeID)
		{
			ArrayList al=new ArrayList();
			DbUtility db=GetDbUtility();
			// Unlike GetList, the grade filter is always applied, and only rows with IsEnabled=1
			// are returned.
			using(DbDataReader reader=db.ExecuteReader("select ps.*,sg.GradeName from FZ_PloyStore as ps left join FZ_MemberGrade as sg on ps.EffectGradeID=sg.GID where ps.IsEnabled=1 and ps.EffectGradeID={0}",EffectGradeID))
			{
				try
				{
					while(reader.Read())
					{
						PloyStoreInfo psi=new PloyStoreInfo();
						psi.GID=(string)reader["GID"];
						psi.PloyName=(string)reader["PloyName"];
						psi.EffectGradeID=(string)reader["EffectGradeID"];
						if(reader["GradeName"]!=System.DBNull.Value)
						{
							psi.EffectGradeName=(string)reader["GradeName"];
						}
						else
						{
							psi.EffectGradeName="null";
						}
						psi.MinStore=(decimal)reader["MinStore"];
						psi.MaxStore=(decimal)reader["MaxStore"];
						psi.OfferScale=(decimal)reader["OfferScale"];
						psi.ScoreScale=(decimal)reader["ScoreScale"];
						psi.IsEnabled=(int)reader["IsEnabled"];
						psi.AccountID=(long)reader["AccountID"];
						psi.ShopName=GetShopName(psi.AccountID);
						al.Add(psi);
					}
				}
				catch
				{
					throw;
				}
			}
			return (PloyStoreInfo[])al.ToArray(typeof(PloyStoreInfo));
		}
	}
}
