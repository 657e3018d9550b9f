/*
 * Reads and writes FZ_MemberStoreDeduct rows, each pairing a member grade with a staff grade and a
 * StoreDeduct amount under a GID key. Writes return true when the statement touched at least one
 * row. Reads left-join both grade tables to get the grade names and look up the shop name from
 * AccountID. IsExist and the two-key GetItem search by the grade pair, so a caller can check for a
 * pair before calling Add.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using Entity;
using DataAccess;
using FuncUtility;
using PublicEntity;

namespace DataProcess
{
	public class MemberStoreDeduct:BaseProcess
	{
		public MemberStoreDeduct()
		{
		}
		#region Interface
		public bool Add(MemberStoreDeductInfo msdi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// AccountID comes from BaseProcess.SoftAccountID, not from msdi, so a new row is
			// stamped with the current account. The placeholders {0} to {4} follow the argument
			// order.
			int c=du.ExecuteNonQuery("insert into FZ_MemberStoreDeduct(GID,MemberGradeID,StaffGradeID,StoreDeduct,AccountID) values({0},{1},{2},{3},{4})",msdi.GID,msdi.MemberGradeID,msdi.StaffGradeID,msdi.StoreDeduct,BaseProcess.SoftAccountID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool Update(MemberStoreDeductInfo msdi)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// Only the grades and the amount change. GID comes last because it fills {3} in the
			// where clause, and the stored AccountID is kept. Returns false when no row has that
			// GID.
			int c=du.ExecuteNonQuery("update FZ_MemberStoreDeduct set MemberGradeID={0},StaffGradeID={1},StoreDeduct={2} where GID={3}",msdi.MemberGradeID,msdi.StaffGradeID,msdi.StoreDeduct,msdi.GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool Delete(string GID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// An unknown GID matches no row and gives false, not an exception.
			int c=du.ExecuteNonQuery("delete from FZ_MemberStoreDeduct where GID={0}",GID);
			if(c>0)
			{
				return true;
			}
			return false;
		}

		public bool IsExist(string MemberGradeID,string StaffGradeID)
		{
			DbUtility du=BaseProcess.GetDbUtility();
			// ExecuteScalar must return the count boxed as a long, because unboxing any other type
			// throws InvalidCastException. Example: two rows with the same pair give 2, so the
			// result is true.
			int c=(int)((long)du.ExecuteScalar("select count(*) from FZ_MemberStoreDeduct where MemberGradeID={0} and StaffGradeID={1}",MemberGradeID,StaffGradeID));
			if(c>0)
			{
				return true;
			}
			return false;
		}
		public MemberStoreDeductInfo GetItem(string GID)
		{
			// This object is returned even when no row matches, so the caller gets empty fields
			// rather than null.
			MemberStoreDeductInfo fzi=new MemberStoreDeductInfo();
			DbUtility du=BaseProcess.GetDbUtility();
			DbDataReader ddr=du.ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberStoreDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID where mod.GID={0}",GID);
			try
			{
				if(ddr.Read())
				{
					fzi.GID=(string)ddr["GID"];
					fzi.MemberGradeID=(string)ddr["MemberGradeID"];
					// The left join leaves the grade name DBNull when the grade row is missing,
					// and the literal text "null" is stored instead.
					if(ddr["MemberGradeName"]!=DBNull.Value)
					{
						fzi.MemberGradeName=(string)ddr["MemberGradeName"];
					}
					else
					{
						fzi.MemberGradeName="null";
					}
					fzi.StaffGradeID=(string)ddr["StaffGradeID"];
					if(ddr["StaffGradeName"]!=DBNull.Value)
					{
						fzi.StaffGradeName=(string)ddr["StaffGradeName"];
					}
					else
					{
						fzi.StaffGradeName="null";
					}
					// These casts need StoreDeduct to be a decimal and AccountID a 64-bit integer.
					// Any other type throws here, and the finally block still closes the reader.
					fzi.StoreDeduct=(decimal)ddr["StoreDeduct"];
					fzi.AccountID=(long)ddr["AccountID"];
					fzi.ShopName=BaseProcess.GetShopName(fzi.AccountID);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				ddr.Close();
				ddr.Dispose();
			}
			return fzi;
		}
		public MemberStoreDeductInfo GetItem(string MemberGradeID,string StaffGradeID)
		{
			MemberStoreDeductInfo fzi=new MemberStoreDeductInfo();
			DbUtility du=BaseProcess.GetDbUtility();
			// This uses the same mapping as GetItem by GID. If several rows share the grade pair,
			// only the first row read is returned.
			DbDataReader ddr=du.ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberStoreDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID where mod.MemberGradeID={0} and mod.StaffGradeID={1}",MemberGradeID,StaffGradeID);
			try
			{
				if(ddr.Read())
				{
					fzi.GID=(string)ddr["GID"];
					fzi.MemberGradeID=(string)ddr["MemberGradeID"];
					if(ddr["MemberGradeName"]!=DBNull.Value)
					{
						fzi.MemberGradeName=(string)ddr["MemberGradeName"];
					}
					else
					{
						fzi.MemberGradeName="null";
					}
					fzi.StaffGradeID=(string)ddr["StaffGradeID"];
					if(ddr["StaffGradeName"]!=DBNull.Value)
					{
						fzi.StaffGradeName=(string)ddr["StaffGradeName"];
					}
					else
					{
						fzi.StaffGradeName="null";
					}
					fzi.StoreDeduct=(decimal)ddr["StoreDeduct"];
					fzi.AccountID=(long)ddr["AccountID"];
					fzi.ShopName=BaseProcess.GetShopName(fzi.AccountID);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				ddr.Close();
				ddr.Dispose();
			}
			return fzi;
		}
		public MemberStoreDeductInfo[] GetList()
		{
			System.Collections.ArrayList ar=new System.Collections.ArrayList();
			DbUtility du=BaseProcess.GetDbUtility();
			// There is no AccountID filter, so rows of every account are listed, each tagged with
			// its own ShopName.
			DbDataReader ddr=du.ExecuteReader("select mod.*,mg.GradeName as MemberGradeName,sg.GradeName as StaffGradeName from FZ_MemberStoreDeduct as mod left join FZ_MemberGrade as mg on mod.MemberGradeID=mg.GID left join FZ_StaffGrade as sg on sg.GID=mod.StaffGradeID");
			try
			{
				while(ddr.Read())
				{
					MemberStoreDeductInfo fzi=new MemberStoreDeductInfo();
					fzi.GID=(string)ddr["GID"];
					fzi.MemberGradeID=(string)ddr["MemberGradeID"];
					if(ddr["MemberGradeName"]!=DBNull.Value)
					{
						fzi.MemberGradeName=(string)ddr["MemberGradeName"];
					}
					else
					{
						fzi.MemberGradeName="null";
					}
					fzi.StaffGradeID=(string)ddr["StaffGradeID"];
					if(ddr["StaffGradeName"]!=DBNull.Value)
					{
						fzi.StaffGradeName=(string)ddr["StaffGradeName"];
					}
					else
					{
						fzi.StaffGradeName="null";
					}
					fzi.StoreDeduct=(decimal)ddr["StoreDeduct"];
					fzi.AccountID=(long)ddr["AccountID"];
					fzi.ShopName=BaseProcess.GetShopName(fzi.AccountID);
					ar.Add(fzi);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				ddr.Close();
				ddr.Dispose();
			}
			// With no rows this returns an empty typed array, not null.
			return (MemberStoreDeductInfo[])ar.ToArray(typeof(MemberStoreDeductInfo));
		}
		#endregion
	}
}
