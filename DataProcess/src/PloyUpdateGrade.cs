/*
 * Stores and reads grade-upgrade policies in FZ_PloyUpdateGrade. Each policy is tied to the member
 * grade it is defined on (DefineGradeID) and holds four thresholds, for consumption, stored value,
 * score and membership time, each with a flag. The reads inner-join FZ_MemberGrade to get the
 * defining grade's name, so a policy whose grade row is missing is never returned.
 * IsMemberCanUpgrade loads the policy for a member's current grade through GetItemByGradeID and
 * checks the member's totals against it. It returns the policy when the member qualifies and null
 * otherwise.
 */
using System.Data.Common;
using System.Collections;
using DataAccess;
using Entity;

namespace DataProcess
{
	/// <summary>
	/// 升级策略的数据访问类。
	/// </summary>
	public class PloyUpdateGrade : BaseProcess
	{
		/// <summary>
		/// 添加升级策略
		/// </summary>
		/// <param name="pugi">升级策略实体类</param>
		/// <returns></returns>
		public bool Add(PloyUpdateGradeInfo pugi)
		{
			DbUtility db=GetDbUtility();
			// Fifteen values fill {0} to {14} in the listed column order; AccountID comes from
			// SoftAccountID rather than from the entity.
			int result=db.ExecuteNonQuery("insert into FZ_PloyUpdateGrade(GID,PloyName,DefineGradeID,TargetGradeIDS,ConsumeRequire,ConsumeRequireFlg,StoreRequire,StoreRequireFlg,ScoreRequire,ScoreRequireFlg,ScoreDecrease,TimeRequire,TimeRequireFlg,RequireItem,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14})",
				pugi.GID,pugi.PloyName,pugi.DefineGradeID,pugi.TargetGradeIDS,pugi.ConsumeRequire,pugi.ConsumeRequireFlg,pugi.StoreRequire,pugi.StoreRequireFlg,pugi.ScoreRequire,pugi.ScoreRequireFlg,pugi.ScoreDecrease,pugi.TimeRequire,pugi.TimeRequireFlg,pugi.RequireItem,SoftAccountID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 更新升级策略
		/// </summary>
		/// <param name="pugi">升级策略实体类</param>
		/// <returns></returns>
		public bool Update(PloyUpdateGradeInfo pugi)
		{
			DbUtility db=GetDbUtility();
			// GID is used only as the match key, so the ID and AccountID are left unchanged.
			int result=db.ExecuteNonQuery("update FZ_PloyUpdateGrade set PloyName={0},DefineGradeID={1},TargetGradeIDS={2},ConsumeRequire={3},ConsumeRequireFlg={4},StoreRequire={5},StoreRequireFlg={6},ScoreRequire={7},ScoreRequireFlg={8},ScoreDecrease={9},TimeRequire={10},TimeRequireFlg={11},RequireItem={12} where GID={13}",
				pugi.PloyName,pugi.DefineGradeID,pugi.TargetGradeIDS,pugi.ConsumeRequire,pugi.ConsumeRequireFlg,pugi.StoreRequire,pugi.StoreRequireFlg,pugi.ScoreRequire,pugi.ScoreRequireFlg,pugi.ScoreDecrease,pugi.TimeRequire,pugi.TimeRequireFlg,pugi.RequireItem,pugi.GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		
		public bool IsExist(string GradeID)
		{
			DbUtility db=GetDbUtility();
			// True when at least one policy is defined on the grade; the unboxing cast needs the
			// count to come back as a 64-bit integer.
			long result=(long)db.ExecuteScalar("select count(*) from FZ_PloyUpdateGrade where DefineGradeID={0}",GradeID);
			if(result>0)
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// 删除升级策略
		/// </summary>
		/// <param name="GID">升级策略ID</param>
		/// <returns></returns>
		public bool Delete(string GID)
		{
			DbUtility db=GetDbUtility();
			int result=db.ExecuteNonQuery("delete from FZ_PloyUpdateGrade where GID={0}",GID);
			if(result>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 获取一条升级策略信息
		/// </summary>
		/// <param name="GID">升级策略ID</param>
		/// <returns></returns>
		public PloyUpdateGradeInfo GetItem(string GID)
		{
			PloyUpdateGradeInfo pugi=new PloyUpdateGradeInfo();
			DbUtility db=GetDbUtility();
			// The comma join with its match in the where clause acts as an inner join: a policy
			// whose DefineGradeID has no FZ_MemberGrade row is skipped, and the unfilled entity is
			// returned.
			using(DbDataReader reader=db.ExecuteReader("select pug.*,mg.GradeName as DefineGradeName from FZ_PloyUpdateGrade as pug,FZ_MemberGrade as mg where mg.GID=pug.DefineGradeID and pug.GID={0}",GID))
			{
				try
				{
					if(reader.Read())
					{
						pugi.GID=(string)reader["GID"];
						pugi.PloyName=(string)reader["PloyName"];
						pugi.DefineGradeID=(string)reader["DefineGradeID"];
						pugi.DefineGradeName=(string)reader["DefineGradeName"];
						pugi.TargetGradeIDS=(string)reader["TargetGradeIDS"];
						pugi.ConsumeRequire=(decimal)reader["ConsumeRequire"];
						pugi.ConsumeRequireFlg=(int)reader["ConsumeRequireFlg"];
						pugi.StoreRequire=(decimal)reader["StoreRequire"];
						pugi.StoreRequireFlg=(int)reader["StoreRequireFlg"];
						// These int fields are unboxed straight from the reader, so each column
						// must hold a value of exactly that type or the cast throws.
						pugi.ScoreRequire=(int)reader["ScoreRequire"];
						pugi.ScoreRequireFlg=(int)reader["ScoreRequireFlg"];
						pugi.ScoreDecrease=(int)reader["ScoreDecrease"];
						pugi.TimeRequire=(int)reader["TimeRequire"];
						pugi.TimeRequireFlg=(int)reader["TimeRequireFlg"];
						pugi.RequireItem=(int)reader["RequireItem"];
						pugi.AccountID=(long)reader["AccountID"];
						pugi.ShopName=GetShopName(pugi.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			return pugi;
		}

		/// <summary>
		/// 根据对应的会员等级ID获取信息
		/// </summary>
		/// <param name="GradeID">待诤鹨设拎ID</param>
		/// <returns></returns>
		public PloyUpdateGradeInfo GetItemByGradeID(string GradeID)
		{
			PloyUpdateGradeInfo pugi=new PloyUpdateGradeInfo();
			DbUtility db=GetDbUtility();
			// Only the first row is read; if several policies share one grade, which one comes
			// first is not fixed, since the query has no order by.
			using(DbDataReader reader=db.ExecuteReader("select pug.*,mg.GradeName as DefineGradeName from FZ_PloyUpdateGrade as pug,FZ_MemberGrade as mg where mg.GID=pug.DefineGradeID and pug.DefineGradeID={0}",GradeID))
			{
				try
				{
					if(reader.Read())
					{
						pugi.GID=(string)reader["GID"];
						pugi.PloyName=(string)reader["PloyName"];
						pugi.DefineGradeID=(string)reader["DefineGradeID"];
						pugi.DefineGradeName=(string)reader["DefineGradeName"];
						pugi.TargetGradeIDS=(string)reader["TargetGradeIDS"];
						pugi.ConsumeRequire=(decimal)reader["ConsumeRequire"];
						pugi.ConsumeRequireFlg=(int)reader["ConsumeRequireFlg"];
						pugi.StoreRequire=(decimal)reader["StoreRequire"];
						pugi.StoreRequireFlg=(int)reader["StoreRequireFlg"];
						pugi.ScoreRequire=(int)reader["ScoreRequire"];
						pugi.ScoreRequireFlg=(int)reader["ScoreRequireFlg"];
						pugi.ScoreDecrease=(int)reader["ScoreDecrease"];
						pugi.TimeRequire=(int)reader["TimeRequire"];
						pugi.TimeRequireFlg=(int)reader["TimeRequireFlg"];
						pugi.RequireItem=(int)reader["RequireItem"];
						pugi.AccountID=(long)reader["AccountID"];
						pugi.ShopName=GetShopName(pugi.AccountID);
					}
				}
				catch
				{
					throw;
				}
			}
			return pugi;
		}

		/// <summary>
		/// 判断会员是否可以升级
		/// </summary>
		/// <param name="mi">会员实体类</param>
		/// <returns></returns>
		public PloyUpdateGradeInfo IsMemberCanUpgrade(MemberInfo mi)
		{
			PloyUpdateGradeInfo pugi=GetItemByGradeID(mi.GradeID);
			// GetItemByGradeID returns an unfilled entity when the grade has no policy, and a null
			// or empty name is taken to mean that case.
			if(pugi.PloyName==null||pugi.PloyName=="")
			{
				return null;
			}
			// Counts the optional criteria the member meets; mandatory criteria never add to it.
			int result=0;
			// Each of the four criteria is checked only when its threshold is above 0. Flag 0
			// makes a criterion mandatory, and a shortfall returns null at once; any other flag
			// makes it optional, and a met threshold adds one to result.
			if(pugi.ConsumeRequire>0)
			{
				if(pugi.ConsumeRequireFlg==0)
				{
					if(mi.TotalConsume<pugi.ConsumeRequire)
					{
						return null;
					}
				}
				else
				{
					if(mi.TotalConsume>=pugi.ConsumeRequire)
					{
						result++;
					}
				}
			}
			if(pugi.StoreRequire>0)
			{
				if(pugi.StoreRequireFlg==0)
				{
					if(mi.TotalStore<pugi.StoreRequire)
					{
						return null;
					}
				}
				else
				{
					if(mi.TotalStore>=pugi.StoreRequire)
					{
						result++;
					}
				}
			}
			if(pugi.ScoreRequire>0)
			{
				if(pugi.ScoreRequireFlg==0)
				{
					if(mi.BalanceScore<pugi.ScoreRequire)
					{
						return null;
					}
				}
				else
				{
					if(mi.BalanceScore>=pugi.ScoreRequire)
					{
						result++;
					}
				}
			}
			if(pugi.TimeRequire>0)
			{
				if(pugi.TimeRequireFlg==0)
				{
					if(mi.MemberTimeLen<pugi.TimeRequire)
					{
						return null;
					}
				}
				else
				{
					if(mi.MemberTimeLen>=pugi.TimeRequire)
					{
						result++;
					}
				}
			}
			// The number of optional criteria met must reach RequireItem. Example: consumption
			// 1000 with flag 0, store 500 and score 200 with flag 1, and RequireItem 1. A member
			// with 1200 consumed, 300 stored and a score of 250 passes the mandatory check and
			// meets only the score, so result is 1 and the policy is returned. With RequireItem 0,
			// any member who passes the mandatory checks qualifies.
			if(result<pugi.RequireItem)
			{
				return null;
			}
			return pugi;
		}

		/// <summary>
		/// 获取所有的升级策略
		/// </summary>
		/// <returns></returns>
		public PloyUpdateGradeInfo[] GetList()
		{
			ArrayList al=new ArrayList();
			DbUtility db=GetDbUtility();
			// Lists every policy whose defining grade exists; no account or grade filter is
			// applied.
			using(DbDataReader reader=db.ExecuteReader("select pug.*,mg.GradeName as DefineGradeName from FZ_PloyUpdateGrade as pug,FZ_MemberGrade as mg where mg.GID=pug.DefineGradeID"))
			{
				try
				{
					while(reader.Read())
					{
						PloyUpdateGradeInfo pugi=new PloyUpdateGradeInfo();
						pugi.GID=(string)reader["GID"];
						pugi.PloyName=(string)reader["PloyName"];
						pugi.DefineGradeID=(string)reader["DefineGradeID"];
						pugi.DefineGradeName=(string)reader["DefineGradeName"];
						pugi.TargetGradeIDS=(string)reader["TargetGradeIDS"];
						pugi.ConsumeRequire=(decimal)reader["ConsumeRequire"];
						pugi.ConsumeRequireFlg=(int)reader["ConsumeRequireFlg"];
						pugi.StoreRequire=(decimal)reader["StoreRequire"];
						pugi.StoreRequireFlg=(int)reader["StoreRequireFlg"];
						pugi.ScoreRequire=(int)reader["ScoreRequire"];
						pugi.ScoreRequireFlg=(int)reader["ScoreRequireFlg"];
						pugi.ScoreDecrease=(int)reader["ScoreDecrease"];
						pugi.TimeRequire=(int)reader["TimeRequire"];
						pugi.TimeRequireFlg=(int)reader["TimeRequireFlg"];
						pugi.RequireItem=(int)reader["RequireItem"];
						pugi.AccountID=(long)reader["AccountID"];
						pugi.ShopName=GetShopName(pugi.AccountID);
						al.Add(pugi);
					}
				}
				catch
				{
					throw;
				}
			}
			return (PloyUpdateGradeInfo[])al.ToArray(typeof(PloyUpdateGradeInfo));
		}
	}
}
