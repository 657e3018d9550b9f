/*
 * Writes and reads the member overdraft log table. Add stamps each row with the current
 * SoftAccountID from BaseProcess. GetList and both Search overloads map every matching row into a
 * MemberOverdraftLogInfo, newest first, and fill ShopName through GetShopName for each row. The
 * reader is closed in finally even when mapping throws.
 */
using System;
using System.Collections;
using DataAccess;
using Entity;


namespace DataProcess
{
	/// <summary>
	/// 会员欠款日志
	/// </summary>
	public class MemberOverdraftLog : BaseProcess
	{
		/// <summary>
		/// 添加
		/// </summary>
		/// <param name="moi"></param>
		/// <returns></returns>
		public bool Add(MemberOverdraftLogInfo moi)
		{
			DbUtility su=GetDbUtility();
			// Arguments bind in order to {0}..{11}. AccountID comes from SoftAccountID, not from
			// moi, and CreateTime is not supplied here. Returns true only when at least one row
			// was inserted.
			int effect=su.ExecuteNonQuery("Insert into FZ_MemberOverdraftLog(GID,BillCode,MemberID,MemberName,CardNumber,Increase,Decrease,Overdraft,BizReason,OperatorID,OperatorName,AccountID) values({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11})",
				moi.GID,moi.BillCode,moi.MemberID,moi.MemberName,moi.CardNumber,moi.Increase,moi.Decrease,moi.Overdraft,moi.BizReason,moi.OperatorID,moi.OperatorName,SoftAccountID);
			if(effect>0)
				return true;

			return false;
		}
		//获得欠款日志列表
		public MemberOverdraftLogInfo[] GetList(string MemberID)
		{
			ArrayList itemList = new ArrayList();
			DbUtility su=GetDbUtility();
			System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_MemberOverdraftLog where MemberID={0} order by CreateTime Desc",MemberID);
			try
			{
				while(dr.Read())
				{
					MemberOverdraftLogInfo moli=new MemberOverdraftLogInfo();
					// The direct casts require non-NULL columns of matching types; a NULL makes
					// the cast from DBNull throw InvalidCastException, which the rethrow below
					// passes to the caller after finally closes the reader.
					moli.GID=(string)dr["GID"];
					moli.BillCode=(string)dr["BillCode"];
					moli.MemberID=(string)dr["MemberID"];
					moli.MemberName=(string)dr["MemberName"];
					moli.CardNumber=(string)dr["CardNumber"];
					moli.Increase=(decimal)dr["Increase"];
					moli.Decrease=(decimal)dr["Decrease"];
					moli.Overdraft=(decimal)dr["Overdraft"];
					moli.BizReason=(string)dr["BizReason"];
					moli.OperatorID=(string)dr["OperatorID"];
					moli.OperatorName=(string)dr["OperatorName"];
					moli.CreateTime=(DateTime)dr["CreateTime"];
					moli.AccountID=(long)dr["AccountID"];

					// Runs once for each row while the reader is still open.
					moli.ShopName=GetShopName(moli.AccountID);

					itemList.Add(moli);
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

			return (MemberOverdraftLogInfo[])itemList.ToArray(typeof(MemberOverdraftLogInfo));
		}
		//搜索会员欠款日志
		public MemberOverdraftLogInfo[] Search(DateTime StartTime,DateTime EndTime,string SearchType,string SearchKey)
		{
			// Both time bounds are exclusive: with StartTime at 10:00, a row created at exactly
			// 10:00 is left out.
			string strCondition=" CreateTime>{0} and CreateTime<{1}";
			//搜索
			if(SearchType=="业务单号")
				strCondition+=" and BillCode={3}";
			else if(SearchType=="会员姓名")
				strCondition+=" and MemberName={3}";
			else if(SearchType=="会员卡号")
				strCondition+=" and CardNumber={3}";

			ArrayList itemList = new ArrayList();
			DbUtility su=GetDbUtility();
			// Only fixed fragments are appended to the query text; StartTime, EndTime, SearchType
			// and SearchKey travel as arguments 0 to 3.
			System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_MemberOverdraftLog where "+strCondition+" order by CreateTime Desc",
				StartTime,EndTime,SearchType,SearchKey);
			try
			{
				while(dr.Read())
				{
					MemberOverdraftLogInfo moli=new MemberOverdraftLogInfo();
					moli.GID=(string)dr["GID"];
					moli.BillCode=(string)dr["BillCode"];
					moli.MemberID=(string)dr["MemberID"];
					moli.MemberName=(string)dr["MemberName"];
					moli.CardNumber=(string)dr["CardNumber"];
					moli.Increase=(decimal)dr["Increase"];
					moli.Decrease=(decimal)dr["Decrease"];
					moli.Overdraft=(decimal)dr["Overdraft"];
					moli.BizReason=(string)dr["BizReason"];
					moli.OperatorID=(string)dr["OperatorID"];
					moli.OperatorName=(string)dr["OperatorName"];
					moli.CreateTime=(DateTime)dr["CreateTime"];
					moli.AccountID=(long)dr["AccountID"];

					moli.ShopName=GetShopName(moli.AccountID);

					itemList.Add(moli);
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

			return (MemberOverdraftLogInfo[])itemList.ToArray(typeof(MemberOverdraftLogInfo));
		}
		//根据分店ID，搜索会员欠款日志
		public MemberOverdraftLogInfo[] Search(DateTime StartTime,DateTime EndTime,string SearchType,string SearchKey,long AccountID)
		{
			// Applies the same time and key filtering as the four-argument Search, with an
			// optional shop restriction added below.
			string strCondition=" CreateTime>{0} and CreateTime<{1}";
			//搜索
			if(SearchType=="业务单号")
				strCondition+=" and BillCode={3}";
			else if(SearchType=="会员姓名")
				strCondition+=" and MemberName={3}";
			else if(SearchType=="会员卡号")
				strCondition+=" and CardNumber={3}";

			// Zero or a negative AccountID adds no shop filter and returns rows for all shops; a
			// positive value binds to placeholder {4}.
			if(AccountID>0)
                strCondition+=" and AccountID={4}";

			ArrayList itemList = new ArrayList();
			DbUtility su=GetDbUtility();
			System.Data.Common.DbDataReader dr=su.ExecuteReader("select * from FZ_MemberOverdraftLog where "+strCondition+" order by CreateTime Desc",
				StartTime,EndTime,SearchType,SearchKey,AccountID);
			try
			{
				while(dr.Read())
				{
					MemberOverdraftLogInfo moli=new MemberOverdraftLogInfo();
					moli.GID=(string)dr["GID"];
					moli.BillCode=(string)dr["BillCode"];
					moli.MemberID=(string)dr["MemberID"];
					moli.MemberName=(string)dr["MemberName"];
					moli.CardNumber=(string)dr["CardNumber"];
					moli.Increase=(decimal)dr["Increase"];
					moli.Decrease=(decimal)dr["Decrease"];
					moli.Overdraft=(decimal)dr["Overdraft"];
					moli.BizReason=(string)dr["BizReason"];
					moli.OperatorID=(string)dr["OperatorID"];
					moli.OperatorName=(string)dr["OperatorName"];
					moli.CreateTime=(DateTime)dr["CreateTime"];
					moli.AccountID=(long)dr["AccountID"];

					moli.ShopName=GetShopName(moli.AccountID);

					itemList.Add(moli);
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

			return (MemberOverdraftLogInfo[])itemList.ToArray(typeof(MemberOverdraftLogInfo));
		}
	}
}
