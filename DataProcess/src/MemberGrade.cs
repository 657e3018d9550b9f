/*
 * Creates, edits, deletes and reads membership grades in FZ_MemberGrade, each with project and
 * product discount rates, a card fee and an expiry day count. Add gives a new row the inherited
 * SoftAccountID. Update rewrites every editable column but leaves AccountID alone. Reads fill
 * MemberGradeInfo the same way and resolve ShopName from AccountID. CountMember counts FZ_Member
 * rows by GradeID.
 */
using System;
using System.Collections;
using Entity;
using DataAccess;
using System.Data.Common;

namespace DataProcess
{
	public class MemberGrade : BaseProcess
	{
		#region Insert/Delete/Update method
		public bool Add(MemberGradeInfo mgi)
		{
			DbUtility du = GetDbUtility();
			int res = du.ExecuteNonQuery("insert into FZ_MemberGrade(GID,GradeName,ProjectDiscount,ProductDiscount,CardFee,ExpiredDay,AccountID) values({0},{1},{2},{3},{4},{5},{6})",
										   mgi.GID,mgi.GradeName,mgi.ProjectDiscount,mgi.ProductDiscount
										   ,mgi.CardFee,mgi.ExpiredDay,SoftAccountID);
			if (res > 0)
			{
				return true;
			}
			return false;
		
		}

		/// <summary>
		/// Matches on GID only, so a missing grade returns false instead of failing.
		/// </summary>
		public bool Update(MemberGradeInfo mgi)
		{
			DbUtility du = GetDbUtility();
			int res = du.ExecuteNonQuery("update FZ_MemberGrade set GradeName={0},ProjectDiscount={1},ProductDiscount={2},CardFee={3},ExpiredDay={4} where GID={5}",
				mgi.GradeName,mgi.ProjectDiscount,mgi.ProductDiscount,mgi.CardFee,mgi.ExpiredDay
				,mgi.GID);
			if (res > 0)
			{
				return true;
			}
			return false;
		}


		public bool Delete(string gid)
		{
			DbUtility du = GetDbUtility();
			int res = du.ExecuteNonQuery("delete from FZ_MemberGrade where gid={0}",gid);
			if (res > 0)
			{
				return true;
			}
			return false;
		}


		public bool IsHaveMembers(string gid)
		{
			return false;
		}


		#endregion 



		#region Select method
		


		public MemberGradeInfo GetItem(string gid)
		{
			MemberGradeInfo mgi = new MemberGradeInfo();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			
			
			// If GIDs repeat, limit 1 keeps the first row. With no match, the returned object
			// keeps its defaults.
			reader = du.ExecuteReader("select * from FZ_MemberGrade where GID={0} limit 1", gid);
			
			try
			{
				if (reader.Read())
				{
					
					mgi.GID = (string)reader["GID"];
					mgi.GradeName = (string)reader["GradeName"];
					mgi.ProjectDiscount = (decimal)reader["ProjectDiscount"];
					mgi.ProductDiscount = (decimal)reader["ProductDiscount"];
					mgi.ExpiredDay = (int)reader["ExpiredDay"];
					mgi.CardFee = (decimal)reader["CardFee"];
					mgi.CreateTime = (DateTime)reader["CreateTime"];
					mgi.AccountID = (long)reader["AccountID"];
					mgi.ShopName = GetShopName(mgi.AccountID);
					
				}

			}
			catch
			{
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}

			return mgi;
		}


		/// <summary>
		/// Returns every grade, with no account filter. An empty table gives an empty array, not
		/// null.
		/// </summary>
		public MemberGradeInfo[] GetList()
		{
			ArrayList al = new ArrayList();
			DbUtility du = GetDbUtility();
			DbDataReader reader;
			reader = du.ExecuteReader("select * from FZ_MemberGrade");
			try
			{
				while (reader.Read())
				{
					MemberGradeInfo mgi = new MemberGradeInfo();
					
					mgi.GID = (string)reader["GID"];
					mgi.GradeName = (string)reader["GradeName"];
					mgi.ProjectDiscount = (decimal)reader["ProjectDiscount"];
					mgi.ProductDiscount = (decimal)reader["ProductDiscount"];
					mgi.ExpiredDay = (int)reader["ExpiredDay"];
					mgi.CardFee = (decimal)reader["CardFee"];
					mgi.CreateTime = (DateTime)reader["CreateTime"];
					mgi.AccountID = (long)reader["AccountID"];
					mgi.ShopName = GetShopName(mgi.AccountID);
					
					al.Add(mgi);
				}
				
			}
			catch
			{
				throw;
			}
			finally
			{
				reader.Close();
				reader.Dispose();
			}
			return (MemberGradeInfo[])al.ToArray(typeof(MemberGradeInfo));
		}

		/// <summary>
		/// A null or empty GradeID drops the where clause and counts all members. Otherwise only
		/// members whose GradeID equals it are counted.
		/// </summary>
		public long CountMember(string GradeID)
		{
			string strWhere = "";
			if (GradeID != null && GradeID != "")
			{
				strWhere += " where GradeID={0}";
			}
			DbUtility du = GetDbUtility();
			return (long)du.ExecuteScalar("select count(*) from FZ_Member " + strWhere, GradeID);
		}
		#endregion

	}
}
